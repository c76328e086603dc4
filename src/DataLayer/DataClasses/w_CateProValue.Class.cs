/*
 * Holds one row's four columns as public fields, copied from a DataRow by column name.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 商品分类属性值数据类
    /// </summary>
    public class w_CateProValue
    {
        #region 构造函数

        public w_CateProValue()
        { }

        public w_CateProValue(DataRow dr)
        {
            CPVID = Convert.ToInt32(dr["CPVID"]);
            // CPID and CPVDate keep 0 and DateTime.MinValue when their columns are DBNull; a
            // DBNull CPVID throws, and a DBNull CPVname becomes an empty string.
            if (!(dr["CPID"] is DBNull)) CPID = Convert.ToInt32(dr["CPID"]);
            CPVname = Convert.ToString(dr["CPVname"]);
            if (!(dr["CPVDate"] is DBNull)) CPVDate = Convert.ToDateTime(dr["CPVDate"]);
        }
        #endregion

        #region 属性

        /// <summary>
        /// [Int][0][1]
        /// </summary>
        public int CPVID;
        /// <summary>
        /// [Int][0][0]
        /// </summary>
        public int CPID;
        /// <summary>
        /// [NVarChar][50][0]
        /// </summary>
        public string CPVname;
        /// <summary>
        /// [DateTime][0][0]
        /// </summary>
        public DateTime CPVDate;
        #endregion
    }
}
