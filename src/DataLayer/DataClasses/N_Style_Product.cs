/*
 * Maps a row into an N_Style_Product. StyleID is required, a NULL ProductCode becomes an empty
 * string, and AddTime and SortVal keep DateTime.MinValue and 0 when their column is NULL.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class N_Style_Product
    {
        public int StyleID;
        public string ProductCode;
        public DateTime AddTime;
        public int SortVal;

        public N_Style_Product() { }
        public N_Style_Product(DataRow dr)
        {
            StyleID = Convert.ToInt32(dr["StyleID"]);
            ProductCode = Convert.ToString(dr["ProductCode"]);
            if (!(dr["AddTime"] is DBNull))
                AddTime = Convert.ToDateTime(dr["AddTime"]);
            if (!(dr["SortVal"] is DBNull))
                SortVal = Convert.ToInt32(dr["SortVal"]);
        }
    }
}
