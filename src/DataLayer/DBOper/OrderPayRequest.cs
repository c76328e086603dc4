/*
 * Records online payments through a stored procedure and sums the amounts already paid, per order
 * and per user. It also checks whether a card number is already in use, reading OrderForm and
 * OrderPayRequest. Pay_ChinaBank fills six typed parameters through Pay_ChinaBank_List_Parameter,
 * runs the procedure on the DBCONNSTR_SELNOTEC_WEB connection, and turns its first output value
 * into a success flag. The summing methods concatenate numeric keys into SQL text and read one
 * aggregate row. Status 0 together with a PayType value decides which request rows count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Common.Logging;

using Selnotec.www.DatasInfo.Proc;
using PR = Selnotec.www.DatasInfo.Proc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///付款请求数据库操作类
    /// </summary>
    public class OrderPayRequest
    {
        #region --方法操作-

        /// <summary>
        /// 在线付款
        /// </summary>
        public static bool Pay_ChinaBank(PR.Pay_ChinaBank asp)
        {
            // Result code: it stays 0 unless the call throws (then -1) or the procedure reports a
            // value, and only 0 counts as success.
            int a = 0;
            SqlCommand cmd = new SqlCommand("w_OrderPayRequest_PayChinaBank");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Pay_ChinaBank_List_Parameter(asp, cmd);
            Selnotec.PMethod.Sql.SqlConns even = new PMethod.Sql.SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
            object[] obj_out = null;
            try
            {
                obj_out = even.ExecProcedures(cmd);
            }
            catch (Exception ex)
            {
                a = -1;
                try
                {
                    // Logging sits in its own try, so a missing HttpContext or logger cannot
                    // escape the outer catch; the request URL is written together with the error.
                    ILog log = LogManager.GetLogger("logger");
                    if (ex != null)
                        log.Error(n => n("URL:{0}\r\n在线支付请求失败:{1}", System.Web.HttpContext.Current.Request.Url, ex.Message), ex);
                }
                catch { }

            }
            // The connection is closed whether or not the procedure threw.
            even.SqlClose();
            try
            {
                // Element 1 of the returned array holds the output values, and its first entry is
                // the procedure's result code. If execution failed, obj_out is still null: the
                // access throws, the empty catch swallows it, and a keeps -1. Example: output 0
                // returns true, output 2 returns false.
                System.Collections.ArrayList array = (System.Collections.ArrayList)obj_out[1];
                if (array[0] != null)
                    a = Convert.ToInt32(array[0]);
            }
            catch { }
            if (a == 0)
            {
                return true;
            }
            return false;

        }

        //获得指定订单的所有已付款总额
        public static double OrderPaidPrice(long OrderCode)
        {
            double OrderPaidPrice = 0;
            DataTable dtb = null;
            // Sums paidprice over the order itself and over any order whose FatherCode points at
            // it. SUM yields NULL when no row matches or all values are NULL, and only then does
            // the method ask OrderPayRequest on the web connection, where ISNULL turns an empty
            // match into 0. Example: OrderForm rows of 30 and 20 give 50 without the second query.
            string sql = "SELECT SUM(paidprice) as PaymentSum FROM OrderForm(nolock) ";
            sql = sql + " WHERE FormCode='" + OrderCode + "' Or FatherCode='" + OrderCode + "' ";
            Selnotec.PMethod.Sql.SqlConn sqlconn = new PMethod.Sql.SqlConn();
            dtb = sqlconn.sqlExecute(sql);

            if (dtb != null && dtb.Rows.Count > 0 && !(dtb.Rows[0]["PaymentSum"] is DBNull))
            {
                OrderPaidPrice = Convert.ToDouble(dtb.Rows[0]["PaymentSum"]);
            }
            else
            {
                sql = "SELECT ISNULL(SUM(PaymentSum),0) as PaymentSum FROM OrderPayRequest(nolock) ";
                sql = sql + " WHERE FormCode='" + OrderCode + "' Or FatherCode='" + OrderCode + "' ";
                Selnotec.PMethod.Sql.SqlConn sqlconns = new PMethod.Sql.SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
                dtb = sqlconns.sqlExecute(sql);
                if (dtb != null && dtb.Rows.Count > 0 && !(dtb.Rows[0]["PaymentSum"] is DBNull))
                {
                    OrderPaidPrice = Convert.ToDouble(dtb.Rows[0]["PaymentSum"]);
                }
            }


            return OrderPaidPrice;
        }




        //获得指定订单的所有已付款总额(支付日志表只取一个正常付款记录) 
        public static double OrderPaidPrice_One(long OrderCode)
        {
            double  OrderPaidPrice=0;
            DataTable dtb = new DataTable();
            string sql = "SELECT ISNULL(SUM(PaymentSum),0) as PaymentSum FROM OrderPayRequest ";
            // Unlike OrderPaidPrice, only rows whose FormCode equals the order are counted, so
            // child orders are not added. ISNULL yields 0 when no rows exist.
            sql = sql + " WHERE FormCode='" + OrderCode + "' ";
            Selnotec.PMethod.Sql.SqlConn sqlconns = new PMethod.Sql.SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            using (DataTable dt = sqlconns.sqlExecute(sql))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    OrderPaidPrice=Convert.ToDouble(dt.Rows[0]["PaymentSum"]);
                }
            }
            return OrderPaidPrice;
        }



        //获得指定用户的暂存款支付总额
        public static double UserTempPaidPrice(int UserID)
        {
            double UserTempPaidPrice = 0;
            DataTable dtb = new DataTable();
            string sql = "SELECT ISNULL(SUM(PaymentSum),0) as PaymentSum FROM OrderPayRequest ";
            // Sums PaymentSum over this user's rows with Status 0 and PayType 3; with no such rows
            // the result is 0.
            sql = sql + " WHERE UserID='" + UserID + "' and Status=0 and PayType=3 ";
            Selnotec.PMethod.Sql.SqlConn sqlconns = new PMethod.Sql.SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            using (DataTable dt = sqlconns.sqlExecute(sql))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    UserTempPaidPrice = Convert.ToDouble(dt.Rows[0]["PaymentSum"]);
                }
            }
            return UserTempPaidPrice;
        }



        //获得指定用户的积分支付总数
        public static int UserTempPaidPoint(int UserID)
        {
            int UserTempPoint = 0;
            DataTable dtb = new DataTable();

            string sql = "SELECT ISNULL(SUM(PayPoints),0) as PayPoints FROM OrderPayRequest ";
            // Same filter shape as UserTempPaidPrice, but with PayType 4 and the PayPoints column,
            // read back as an int.
            sql = sql + " WHERE UserID='" + UserID + "' and Status=0 and PayType=4 ";
            Selnotec.PMethod.Sql.SqlConn sqlconns = new PMethod.Sql.SqlConn("DBCONNSTR_SELNOTEC_WEB", true);

            using (DataTable dt = sqlconns.sqlExecute(sql))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    UserTempPoint = Convert.ToInt32(dt.Rows[0]["PayPoints"]);
                }
            }
            return UserTempPoint;
        }



        //判断卡号是否已存在
        public static bool UserTempPaidCard(string CardNum)
        {
            bool result = false;
            DataTable dtb = new DataTable();
            string sql = "SELECT count(*) as cart FROM OrderPayRequest ";
            // A null card number is searched as the empty string, and single quotes are doubled so
            // the value stays inside the literal. The result is true when at least one row with
            // Status 0 and PayType 2 carries the number.
            sql = sql + " WHERE CardNum='" + (CardNum ?? "").Replace("'", "''") + "' and Status=0 and PayType=2 ";
            Selnotec.PMethod.Sql.SqlConn sqlconns = new PMethod.Sql.SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            using (DataTable dt = sqlconns.sqlExecute(sql))
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    result = Convert.ToInt32(dt.Rows[0]["cart"]) > 0;
                }
            }
            return result;
        }
        #endregion

        #region --方法封装-

        /// <summary>
        /// 在线付款
        /// </summary>
        private static SqlCommand Pay_ChinaBank_List_Parameter(PR.Pay_ChinaBank parameter, SqlCommand cmd)
        {
            // Each parameter is added with an explicit SqlDbType and then given its value, and the
            // names must match the parameters of w_OrderPayRequest_PayChinaBank. FormCode goes as
            // BigInt and paymoney as Decimal.
            cmd.Parameters.Add("@PayLogID", System.Data.SqlDbType.Int);
            cmd.Parameters["@PayLogID"].Value = parameter.PayLogID;
            cmd.Parameters.Add("@paymoney", System.Data.SqlDbType.Decimal);
            cmd.Parameters["@paymoney"].Value = parameter.paymoney;
            cmd.Parameters.Add("@FormCode", System.Data.SqlDbType.BigInt);
            cmd.Parameters["@FormCode"].Value = parameter.FormCode;
            cmd.Parameters.Add("@PaymentID", System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@PaymentID"].Value = parameter.PaymentID;
            cmd.Parameters.Add("@PaymentBank", System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@PaymentBank"].Value = parameter.PaymentBank;
            cmd.Parameters.Add("@MoneyType", System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@MoneyType"].Value = parameter.MoneyType;


            return cmd;
        }
        #endregion
    }
}
