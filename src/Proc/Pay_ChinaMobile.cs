/*
 * Sends a payment record's log id, payment id and four decimal amounts to the Pay_ChinaMobile
 * stored procedure. It runs on a connection with isReadOnly set to 0. The helper copies the
 * argument's fields into command parameters before execution. Any error from execution is
 * swallowed, and the connection is then closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Pay_ChinaMobile
    {
        /// <summary>
        /// The parameter type must be fully qualified because, inside this class, the simple name
        /// Pay_ChinaMobile refers to the class itself.
        /// </summary>
        public static DataTable List_Pay_ChinaMobile(Selnotec.www.DatasInfo.Proc.Parameter.Pay_ChinaMobile asp)
        {
            System.Data.DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Pay_ChinaMobile");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Pay_ChinaBank_List_Parameter(asp, cmd);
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

            return dt;
        }

        private static SqlCommand Pay_ChinaBank_List_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Pay_ChinaMobile parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@PayLogID", SqlDbType.Int);
            cmd.Parameters["@PayLogID"].Value = parameter.PayLogID;

            cmd.Parameters.Add("@PaymentID", SqlDbType.NVarChar);
            cmd.Parameters["@PaymentID"].Value = parameter.PaymentID;

            cmd.Parameters.Add("@Amt_Txn", SqlDbType.Decimal);
            cmd.Parameters["@Amt_Txn"].Value = parameter.Amt_Txn;

            cmd.Parameters.Add("@Amt_Red", SqlDbType.Decimal);
            cmd.Parameters["@Amt_Red"].Value = parameter.Amt_Red;

            cmd.Parameters.Add("@Amt_Vch", SqlDbType.Decimal);
            cmd.Parameters["@Amt_Vch"].Value = parameter.Amt_Vch;

            cmd.Parameters.Add("@Amt_Pot", SqlDbType.Decimal);
            cmd.Parameters["@Amt_Pot"].Value = parameter.Amt_Pot;

            return cmd;
        }
    }
}
