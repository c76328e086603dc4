/*
 * Holds an integer key and two optional strings copied from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 商品推荐数据类
    /// </summary>
    public class w_ProductCommend
    {
        #region 构造函数

        public w_ProductCommend()
        { }

        public w_ProductCommend(DataRow dr)
        {
            PKID = Convert.ToInt32(dr["PKID"]);
            // ProductCode and commendText stay null for DBNull; PKID is converted directly, so a
            // DBNull there throws.
            if (!(dr["ProductCode"] is DBNull)) ProductCode = Convert.ToString(dr["ProductCode"]);
            if (!(dr["commendText"] is DBNull)) commendText = Convert.ToString(dr["commendText"]);
        }
        #endregion

        #region 属性

        /// <summary>
        /// [Int][0][0]
        /// </summary>
        public int PKID;
        /// <summary>
        /// [NVarChar][20][0]
        /// </summary>
        public string ProductCode;
        /// <summary>
        /// [NVarChar][40][0]
        /// </summary>
        public string commendText;
        #endregion
    }
}
