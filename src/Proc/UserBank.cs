/*
 * Wraps three stored procedures that read and change a user's money balance. Each builds a
 * SqlCommand, runs it through a new SqlConns instance and closes that instance after the call. The
 * read path reports 0 on any failure, while the two write paths report success as a bool. Both
 * write paths set isReadOnly to 0 and send the caller's host address as @IP. A UserID of zero or
 * less skips the database entirely.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class UserBank
    {
        #region 查询

        /// <summary>
        /// 银行信息
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public static double SelectBankGetUserMoney(int UserID)
        {
            // Result stays 0 for a UserID of zero or less, a failed call or an empty return list,
            // so a 0 can mean any of these as well as a real zero balance.
            double result = 0; DataTable dt = null;
            if (UserID > 0)
            {
                SqlCommand SqlComm = new SqlCommand("[ProcBankGetUserMoney]");
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                // @reMoney is an input-output decimal(18,2) starting at 0.00. The amount is read
                // from the first entry of the list held in the second element of the returned
                // array.
                SqlComm.Parameters.Add(new SqlParameter("@reMoney", SqlDbType.Decimal, 18, ParameterDirection.InputOutput, false, 18, 2, "@reMoney", System.Data.DataRowVersion.Current, 0.00));

                SqlConns sqlCon = new SqlConns();
                object[] objReturnAry = null;
                try
                {
                    // Exceptions are swallowed here. objReturnAry then stays null, so the indexing
                    // below throws into its own empty catch and result stays 0.
                    objReturnAry = sqlCon.ExecProcedures(SqlComm);
                }
                catch (Exception)
                {
                }
                sqlCon.SqlClose();
                try
                {
                    System.Collections.ArrayList arrayListTemp = (System.Collections.ArrayList)objReturnAry[1];
                    if (arrayListTemp != null && arrayListTemp.Count > 0)
                    {
                        result = Convert.ToDouble(arrayListTemp[0]);
                    }
                }
                catch { }
            }
            return result;
        }

        #endregion

        #region 写入


        /// <summary>
        /// 更改用户资金￥资金日志[无汇率PaymentTypeID]// 返回True成功
        /// </summary>
        /// <param name="UserID">用户编码</param>
        /// <param name="UserMoney">余额</param>
        /// <param name="FormCode">关联单号</param>
        /// <returns>返回True成功</returns>
        public static bool SetBankUserMoney(int UserID, double UserMoney, long FormCode, string Remark)
        {
            // Success is assumed. Only a UserID of zero or less or an exception from
            // ExecProcedures turns the result false; nothing the procedure returns is inspected.
            bool result = true;
            if (UserID > 0)
            {
                SqlCommand SqlComm = new SqlCommand("[ProcBankSetUserMoneyEx]");
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                SqlComm.Parameters.Add("@UserMoney", SqlDbType.Decimal).Value = Convert.ToDecimal(UserMoney);//金额两位小数
                SqlComm.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
                // This variant gives payment type, gift sum, input man and by-people fixed empty
                // or zero values. Only the amount, form code and remark come from the caller.
                SqlComm.Parameters.Add("@PaymentTypeID", SqlDbType.Char, 2).Value = "";
                SqlComm.Parameters.Add("@GiftSum", SqlDbType.Decimal).Value = 0;
                SqlComm.Parameters.Add("@InputMan", SqlDbType.NVarChar, 20).Value = "";
                SqlComm.Parameters.Add("@ByPeople", SqlDbType.NVarChar, 20).Value = "";
                SqlComm.Parameters.Add("@Remark", SqlDbType.NVarChar, 1000).Value = Remark;//优惠券编码
                SqlComm.Parameters.Add("@IP", SqlDbType.NVarChar, 20).Value = Users.getUserHostAddress();

                SqlConns sqlCon = new SqlConns();
                // Set to 0 on both write paths, while the balance read leaves it unchanged.
                sqlCon.isReadOnly = 0;
                object[] objReturnAry = null;
                try
                {
                    objReturnAry = sqlCon.ExecProcedures(SqlComm);
                }
                catch (Exception)
                {
                    result = false;
                }
                // Reached after both success and failure, because the catch does not rethrow.
                sqlCon.SqlClose();
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 更改用户资金￥资金日志[有汇率PaymentTypeID][new]
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="UserMoney"></param>
        /// <param name="PaymentTypeID"></param>
        /// <param name="FormCode"></param>
        /// <param name="Remark"></param>
        /// <returns></returns>
        public static bool BankSetUserMoney(int UserID, double UserMoney,string PaymentTypeID, long FormCode, string Remark)
        {
            // Unlike SetBankUserMoney, this path reads the @IsError flag back. The result is false
            // when the flag returns 1, when the call throws, or when UserID is not positive, and
            // it stays true if the flag entry is null.
            bool result = true;
            if (UserID > 0)
            {
                SqlCommand SqlComm = new SqlCommand("[ProcBankSetUserMoneyEx_V3]");
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                SqlComm.Parameters.Add("@UserMoney", SqlDbType.Decimal).Value = Convert.ToDecimal(UserMoney);//金额两位小数
                SqlComm.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
                SqlComm.Parameters.Add("@PaymentTypeID", SqlDbType.Char, 2).Value = PaymentTypeID;
                SqlComm.Parameters.Add("@Remark", SqlDbType.NVarChar, 1000).Value = Remark;//优惠券编码
                SqlComm.Parameters.Add("@IP", SqlDbType.NVarChar, 20).Value = Users.getUserHostAddress();
                SqlComm.Parameters.Add("@IsError", SqlDbType.Bit).Value = 0;
                // Marked InputOutput so the procedure can overwrite the initial 0. It is read back
                // as the first entry of the list in objReturnAry[1].
                SqlComm.Parameters["@IsError"].Direction = System.Data.ParameterDirection.InputOutput;

                SqlConns sqlCon = new SqlConns();
                sqlCon.isReadOnly = 0;
                object[] objReturnAry = null;
                try
                {
                    objReturnAry = sqlCon.ExecProcedures(SqlComm);
                    System.Collections.ArrayList objAry = (System.Collections.ArrayList)objReturnAry[1];
                    // Example: a returned flag of 1 gives false and 0 gives true. A null list or
                    // an empty one throws and is caught as false.
                    if (objAry[0] != null)
                        result = (Convert.ToInt32(objAry[0]) == 1) ? false : true;
                }
                catch (Exception)
                {
                    result = false;
                }
                sqlCon.SqlClose();
            }
            else
            {
                result = false;
            }
            return result;
        }

        #endregion
    }
}
