/*
 * Holds one price-control entry, with its name, code and note, read from a DataRow.
 */
using System;
using System.Data;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// PMS--产品控价
    /// </summary>
    public class w_ProControls
    {
        /// <summary>
        /// ID
        /// </summary>
        public int PConID;
        /// <summary>
        /// 类型
        /// </summary>
        public string PConName;
        /// <summary>
        /// 代码
        /// </summary>
        public string PConCode;
        /// <summary>
        /// 备注
        /// </summary>
        public string PConNote;

        public w_ProControls()
        { }

        public w_ProControls(DataRow dr)
        {
            // PConName and PConCode go through Convert.ToString without a check, which turns
            // DBNull into an empty string. PConNote is checked instead, so a DBNull note leaves it
            // null.
            this.PConID = Convert.ToInt32(dr["PConID"]);
            this.PConName = Convert.ToString(dr["PConName"]);
            this.PConCode = Convert.ToString(dr["PConCode"]);
            if (!(dr["PConNote"] is DBNull))
            {
                this.PConNote = Convert.ToString(dr["PConNote"]);
            }
        }
    }
}
