/*
 * Holds one payment-log row as public fields. The DataRow constructor converts every column
 * directly, with no DBNull checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.www.DatasInfo.DataLayer.DataMap;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class OrderPay_Log
    {
        #region 属性
        public int ID;
        public Int64 OrderCode;
        public double PayMoney;
        public int IsPay;
        public DateTime PayDateTime;

        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public OrderPay_Log()
        {
        }

        /// <summary>
        /// 根据DataRow构造
        /// </summary>
        /// <param name="dr">DataRow</param>
        public OrderPay_Log(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            OrderCode = Convert.ToInt64(dr["OrderCode"]);
            PayMoney = Convert.ToDouble(dr["PayMoney"]);
            IsPay = Convert.ToInt32(dr["IsPay"]);
            PayDateTime = Convert.ToDateTime(dr["PayDateTime"]);
        }
        #endregion
    }
}
