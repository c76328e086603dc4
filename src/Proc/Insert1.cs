/*
 * Calls the InsertOrderPay_Log1 stored procedure on the connection named DBCONNSTR_SELNOTEC_WEB
 * and returns the @ID value it hands back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
  public   class Insert1
    {
        /// <summary>
        /// 创建银行返回参数
        /// </summary>
      public static int InsertOrderPay_Log(Parameter.InsertOrderPay_Log asp)
      {
          // Stays 0 when execution throws or no returned value is found, so callers cannot tell a
          // failure from a returned 0. Exceptions are swallowed, and SqlClose runs either way.
          int result = 0;
          SqlCommand cmd = new SqlCommand("InsertOrderPay_Log1");
          cmd.CommandType = CommandType.StoredProcedure;
          cmd = Admin_Search_Product_Parameter(asp, cmd);
          SqlConns sc = new SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
          object[] ao = null;
          try
          {
              ao = sc.ExecProcedures(cmd);
          }
          catch { }
          sc.SqlClose();

          try
          {
              // ao[1] lists the returned parameter values. @ID is the only InputOutput parameter,
              // so its first entry is read as the result.
              System.Collections.ArrayList arDir = (System.Collections.ArrayList)ao[1];
              if (arDir[0] != null)
                  result = Convert.ToInt32(arDir[0]);
          }
          catch { }

          return result;
      }

      #region----创建参数类Parameter----
        /// <summary>
        /// 创建参数类
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
      private static SqlCommand Admin_Search_Product_Parameter(Parameter.InsertOrderPay_Log parameter, SqlCommand cmd)
      {
          cmd.Parameters.Add("@OrderCode", SqlDbType.BigInt);
          cmd.Parameters["@OrderCode"].Value = parameter.OrderCode;
          cmd.Parameters.Add("@PayMoney", SqlDbType.Decimal);
          cmd.Parameters["@PayMoney"].Value = parameter.PayMoney;
          cmd.Parameters.Add("@PaymentTypeID", SqlDbType.NVarChar, 10);
          cmd.Parameters["@PaymentTypeID"].Value = parameter.PaymentTypeId;
          // parameter.ID is sent in, and the procedure's value for @ID comes back only in the
          // return value, never in the parameter object.
          cmd.Parameters.Add("@ID", SqlDbType.Int);
          cmd.Parameters["@ID"].Direction = ParameterDirection.InputOutput;
          cmd.Parameters["@ID"].Value = parameter.ID;

          return cmd;
      }
      #endregion
    }
}
