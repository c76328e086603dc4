/*
 * Links a StyleID to a CPVID, with the time the link was added. SAAID, StyleID and CPVID are
 * converted without a DBNull check, so a null in any of them throws.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 数据
    /// 产品属性表
    /// </summary>
    public class N_Style_Attribute
    {
        public int SAAID;
        public int StyleID;
        public int CPVID;
        public DateTime AddTime;
        public N_Style_Attribute()
        {
        }

        public N_Style_Attribute(DataRow dr)
        {
            SAAID = Convert.ToInt32(dr["SAAID"]);
            StyleID = Convert.ToInt32(dr["StyleID"]);
            CPVID = Convert.ToInt32(dr["CPVID"]);
            // A null AddTime leaves DateTime.MinValue.
            if (!(dr["AddTime"] is DBNull))
                AddTime = Convert.ToDateTime(dr["AddTime"]);
        }
    }
}
