/*
 * Runs two write procedures on connections with isReadOnly set to 0. One submits an order form
 * cancellation with operator, client IP and reason; the other logs a delivery info record as old
 * or new. Each reads the first entry of res[1] as its int result and falls back to 0 when the call
 * fails or returns nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System.Web;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_Users_Update
    {
        public static int Exe_ProcOrderFormUserCancel(OrderForm oform, string txt, int ReasonID)
        {
            int result = 0;
            SqlCommand cmd = new SqlCommand("ProcOrderFormUserCancel2");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@formcode", SqlDbType.BigInt).Value = oform.FormCode;
            cmd.Parameters.Add("@oper", SqlDbType.NVarChar, 50).Value = oform.UserName;
            // HttpContext.Current is null outside a web request, so this line throws there before
            // anything runs.
            cmd.Parameters.Add("@IP", SqlDbType.NVarChar, 20).Value = HttpContext.Current.Request.UserHostAddress;
            cmd.Parameters.Add("@ReasonID", SqlDbType.NVarChar, 200).Value = ReasonID;
            cmd.Parameters.Add("@Reason", SqlDbType.NVarChar, 300).Value = txt;
            cmd.Parameters.Add("@returns", SqlDbType.Int).Value = 1;
            // @returns starts at 1 and is InputOutput, so the procedure both receives 1 and can
            // overwrite it.
            cmd.Parameters["@returns"].Direction = ParameterDirection.InputOutput;

            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 0;
            object[] res = null;
            try
            {
                res = sqlConns.ExecProcedures(cmd);
            }
            catch
            {
            }
            sqlConns.SqlClose();
            try
            {
                ArrayList al = (ArrayList)res[1];
                if (al[0] != null)
                    result = Convert.ToInt32(al[0]);
            }
            catch
            {
            }
            // A 0 result can come from the procedure itself or from a swallowed failure. The two
            // cannot be told apart here.
            return result;
        }

        /// <summary>
        /// 插入或者修改DeliverInfoLog
        /// </summary>
        /// <param name="infoID">已改后的信息id</param>
        /// <param name="infoType">old(修改前)，new（修改后）</param>
        /// <returns></returns>
        public static int Exec_ProcDeliverInfoLogInsert(int infoID, string infoType)
        {
            int result = 0;
            SqlCommand cmd = new SqlCommand("ProcDeliverInfoLogInsert");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@infoID", SqlDbType.Int).Value = infoID;
            cmd.Parameters.Add("@infoType", SqlDbType.NVarChar, 3).Value = infoType;
            cmd.Parameters.Add("@rs", SqlDbType.Int).Value = 0;
            // @rs is sent as 0 and marked InputOutput so the procedure can hand a value back
            // through it.
            cmd.Parameters["@rs"].Direction = ParameterDirection.InputOutput;

            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 0;
            object[] res = null;
            try
            {
                res = sqlConns.ExecProcedures(cmd);
            }
            catch
            {
            }
            sqlConns.SqlClose();
            try
            {
                ArrayList al = (ArrayList)res[1];
                // Only a non-null first entry replaces the default 0.
                if (al[0] != null)
                    result = Convert.ToInt32(al[0]);
            }
            catch
            {
            }
            return result;
        }
    }
}
