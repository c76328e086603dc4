/*
 * Fetches a list through the w_SeftSuit_Clothes_List_V3_1 stored procedure, with the connection
 * flag isReadOnly set to 1, and returns the first table of the result. The helper maps the
 * argument's product id, order field, direction and category onto parameters. Errors are swallowed
 * and give a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_SeftSuit_Clothes_List_V3
    {
        public static DataTable SeftSuit_Clothes_List(w_SeftSuit_Clothes_List asp)
        {
            System.Data.DataTable dt = null;

            SqlCommand cmd = new SqlCommand("w_SeftSuit_Clothes_List_V3_1");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = SeftSuit_Clothes_List_Parameter(asp, cmd);

            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 1;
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
                // A failed call leaves res null, so this throws and dt stays null for the caller.
                DataSet myDs = (DataSet)res[0];
                dt = myDs.Tables[0];
            }
            catch
            {
            }
            return dt;
        }

        private static SqlCommand SeftSuit_Clothes_List_Parameter(w_SeftSuit_Clothes_List asp, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductID"].Value = asp.ProductID;

            cmd.Parameters.Add("@OrderField", SqlDbType.NVarChar, 50);
            cmd.Parameters["@OrderField"].Value = asp.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = asp.IsDesc;

            // @Cate is Char(1), so SqlClient sends only the first character of asp.Cate.
            cmd.Parameters.Add("@Cate", SqlDbType.Char, 1);
            cmd.Parameters["@Cate"].Value = asp.Cate;
            return cmd;
        }
    }
}
