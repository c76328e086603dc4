/*
 * Carries one recommendation row, with its link, title and time, and copies it out of a DataRow.
 */
using System;
using System.Data;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// ClothsCollegeCommend
    /// </summary>
    public class w_ClothsCollegeCommend
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;
        /// <summary>
        /// CTLID
        /// </summary>
        public int CTLID;
        /// <summary>
        /// LinkUrl
        /// </summary>
        public string LinkUrl;
        /// <summary>
        /// Title
        /// </summary>
        public string Title;
        /// <summary>
        /// AddTime
        /// </summary>
        public DateTime AddTime;

        public w_ClothsCollegeCommend()
        { }

        /// <summary>
        /// ID is read without a check and must be non-null. Every other column is copied only when
        /// it is not DBNull; otherwise its field keeps its default of 0, null or DateTime.MinValue.
        /// </summary>
        public w_ClothsCollegeCommend(DataRow dr)
        {
            this.ID = Convert.ToInt32(dr["ID"]);
            // Without this check, Convert.ToInt32 would throw InvalidCastException on a DBNull
            // CTLID.
            if (!(dr["CTLID"] is DBNull))
            {
                this.CTLID = Convert.ToInt32(dr["CTLID"]);
            }
            if (!(dr["LinkUrl"] is DBNull))
            {
                this.LinkUrl = Convert.ToString(dr["LinkUrl"]);
            }
            if (!(dr["Title"] is DBNull))
            {
                this.Title = Convert.ToString(dr["Title"]);
            }
            if (!(dr["AddTime"] is DBNull))
            {
                this.AddTime = Convert.ToDateTime(dr["AddTime"]);
            }
        }
    }
}
