/*
 * Maps one product to one category property value, filled from a DataRow.
 */
using System;
using System.Data;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// PMS类目对应产品属性映射
    /// </summary>
    public class w_ProCatePro
    {
        /// <summary>
        /// PCPID
        /// </summary>
        public int PCPID;
        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductCode;
        /// <summary>
        /// 类目属性选项内容值
        /// </summary>
        public int CPVID;

        public w_ProCatePro()
        { }

        public w_ProCatePro(DataRow dr)
        {
            // PCPID is required and is read without a DBNull check. ProductCode stays null and
            // CPVID stays 0 when their columns are DBNull.
            this.PCPID = Convert.ToInt32(dr["PCPID"]);
            if (!(dr["ProductCode"] is DBNull))
            {
                this.ProductCode = Convert.ToString(dr["ProductCode"]);
            }
            if (!(dr["CPVID"] is DBNull))
            {
                this.CPVID = Convert.ToInt32(dr["CPVID"]);
            }
        }
    }
}
