/*
 * Holds an integer id, an optional string and an optional timestamp read from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Email订阅列表数据类
    /// </summary>
    public class w_EmailOrderList
    {
        #region 构造函数

        public w_EmailOrderList()
        { }

        public w_EmailOrderList(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            // Email stays null and OrderDateTime stays DateTime.MinValue when their columns are
            // DBNull; ID is converted directly and throws on DBNull.
            if (!(dr["Email"] is DBNull)) Email = Convert.ToString(dr["Email"]);
            if (!(dr["OrderDateTime"] is DBNull)) OrderDateTime = Convert.ToDateTime(dr["OrderDateTime"]);
        }
        #endregion

        #region 属性

        /// <summary>
        /// [Int][0][0]
        /// </summary>
        public int ID;
        /// <summary>
        /// [NVarChar][128][0]
        /// </summary>
        public string Email;
        /// <summary>
        /// [DateTime][0][0]
        /// </summary>
        public DateTime OrderDateTime;
        #endregion
    }
}
