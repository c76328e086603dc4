/*
 * Carries one style row as public fields, set by the caller after the empty constructor or copied
 * column by column from a DataRow by the second.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Style: the data that the products of one style share.
    /// </summary>
    public class N_Style_Infomation
    {
        public int StyleID;
        public string Name;
        public string Description;
        public string Commend;
        public string Recommended;
        public string Related;
        public DateTime AddTime;
        public int IsOff;
        public int IsShow;
        public int Thickness;
        public int Temperature;
        public int SizeID;

        public N_Style_Infomation()
        {
        }

        /// <summary>
        /// Each column that holds DBNull is skipped, so its field keeps the default: null for the
        /// strings, 0 for the ints, DateTime.MinValue for AddTime. Every column named here must
        /// exist in the row's table, or the indexer throws.
        /// </summary>
        public N_Style_Infomation(DataRow dr)
        {
            if (!(dr["StyleID"] is DBNull)) StyleID = Convert.ToInt32(dr["StyleID"]);
            if (!(dr["Name"] is DBNull)) Name = Convert.ToString(dr["Name"]);
            if (!(dr["Description"] is DBNull)) Description = Convert.ToString(dr["Description"]);
            if (!(dr["Commend"] is DBNull)) Commend = Convert.ToString(dr["Commend"]);
            if (!(dr["Recommended"] is DBNull)) Recommended = Convert.ToString(dr["Recommended"]);
            if (!(dr["Related"] is DBNull)) Related = Convert.ToString(dr["Related"]);
            if (!(dr["AddTime"] is DBNull)) AddTime = Convert.ToDateTime(dr["AddTime"]);
            // IsOff and IsShow are read as ints, so a bit column that arrives as a bool converts
            // to 1 or 0.
            if (!(dr["IsOff"] is DBNull)) IsOff = Convert.ToInt32(dr["IsOff"]);
            if (!(dr["IsShow"] is DBNull)) IsShow = Convert.ToInt32(dr["IsShow"]);
            if (!(dr["Thickness"] is DBNull)) Thickness = Convert.ToInt32(dr["Thickness"]);
            if (!(dr["Temperature"] is DBNull)) Temperature = Convert.ToInt32(dr["Temperature"]);
            if (!(dr["SizeID"] is DBNull)) SizeID = Convert.ToInt32(dr["SizeID"]);
        }
    }
}
