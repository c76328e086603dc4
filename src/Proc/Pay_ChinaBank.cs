/*
 * Writes back a bank card payment through the Pay_ChinaBank_V2 stored procedure and reports
 * success as a bool. It also sums what is still owed on an order. The write path builds the
 * command from the caller's parameter object, runs it on the writable setting, and reads the first
 * output value into asp.Isrror.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 中国银行会员卡支付时回写数据库状态 
    /// </summary>
    public class Pay_ChinaBank
    {
        #region 中国银行会员卡支付时回写数据库状态  
        /// <summary>
        /// 中国银行会员卡支付时回写数据库状态 
        /// </summary>
        /// <param name="asp"></param>
        /// <returns></returns>
        public static bool List_Pay_ChinaBank(Selnotec.www.DatasInfo.Proc.Parameter.Pay_ChinaBank asp)
        {
            SqlCommand cmd = new SqlCommand("Pay_ChinaBank_V2");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Pay_ChinaBank_List_Parameter(asp, cmd);
            SqlConns sip = new SqlConns();
            sip.isReadOnly = 0;//写读写分离
            object[] ao = null;
            // On an execution error the method returns false at once.
            try { ao = sip.ExecProcedures(cmd); }
            catch { return false; }
            sip.SqlClose();
            try
            {
                System.Collections.ArrayList al = (System.Collections.ArrayList)ao[1];
                // The Count check stops an empty output list from throwing. If no value comes
                // back, Isrror keeps whatever the caller set.
                if (al.Count > 0 && al[0] != null) asp.Isrror = Convert.ToInt32(al[0]);
            }
            catch { }
            // Only the value 1 counts as failure; 0 or any other number returns true.
            if (asp.Isrror == 1)
                return false;
            else
                return true;
        }
        #endregion

        #region 生成数据库语句所需要的参数
        /// <summary>
        /// 生成数据库语句所需要的参数 
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static SqlCommand Pay_ChinaBank_List_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Pay_ChinaBank parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@PayLogID", SqlDbType.Int);
            cmd.Parameters["@PayLogID"].Value = parameter.PayLogID;

            cmd.Parameters.Add("@paymoney", SqlDbType.Decimal);
            cmd.Parameters["@paymoney"].Value = parameter.paymoney;

            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt);
            cmd.Parameters["@FormCode"].Value = parameter.FormCode;

            // No sizes are given for the NVarChar parameters, so each size follows the value sent.
            cmd.Parameters.Add("@PaymentID", SqlDbType.NVarChar);
            cmd.Parameters["@PaymentID"].Value = parameter.PaymentID;

            cmd.Parameters.Add("@PaymentBank", SqlDbType.NVarChar);
            cmd.Parameters["@PaymentBank"].Value = parameter.PaymentBank;

            cmd.Parameters.Add("@MoneyType", SqlDbType.NVarChar);
            cmd.Parameters["@MoneyType"].Value = parameter.MoneyType;

            return cmd;
        }
        #endregion

        #region 订单还需要支付的钱
        /// <summary>
        /// 订单还需要支付的钱
        /// </summary>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static double OrderPaymoney(Int64 FormCode)
        {
            // Starts at 0, which is also returned when no row matches or the sum is NULL.
            double paymoney = 0.00;
            // Sums the unpaid amount over the order itself and every row whose FatherCode points
            // to it. For example, a parent at 100+10+0-50=60 and a child at 30+0+0-0=30 give 90. A
            // row with any NULL term adds nothing, because SUM skips NULLs.
            SqlCommand cmd = new SqlCommand("select sum(Price+TransferPrice+AdditionalPrice-PaidPrice) as Paymoney from OrderForm(nolock) where FormCode=@FormCode Or FatherCode=@FormCode");
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
            SqlConn sip = new SqlConn();
            DataTable dt = sip.sqlExecute(cmd);
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Paymoney"] != DBNull.Value)
            {
                paymoney = Convert.ToDouble(dt.Rows[0]["Paymoney"]);
            }
            return paymoney;
        }
        #endregion
    }
}
