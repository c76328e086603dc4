/*
 * Fetches one page of suits from the Suit_List procedure on the read-only connection, following
 * the same run, close and unpack steps as the product list. The first result table is returned and
 * the total count is copied into asp.RecordCount. Failures are swallowed and give a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Suit_List
    {
        public static DataTable Select_Product_List(Parameter.Suit_List asp)
        {
            DataTable dt = null;
            SqlCommand sqlCommand = new SqlCommand("[Suit_List]");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand = Search_Product_List_2(asp, sqlCommand);
            SqlConns sqlstrn = new SqlConns();
            sqlstrn.isReadOnly = 1;//采用只读库
            object[] obj = null;
            try
            {
                // A thrown error leaves obj null. The unpacking then throws on obj[0] and is
                // swallowed, so null is returned.
                obj = sqlstrn.ExecProcedures(sqlCommand);
            }
            catch
            {
            }
            sqlstrn.SqlClose();
            try
            {
                DataSet dst = (DataSet)obj[0];
                dt = dst.Tables[0];
                System.Collections.ArrayList recordMes = (System.Collections.ArrayList)obj[1];
                if (recordMes[0] != null)
                    asp.RecordCount = Convert.ToInt32(recordMes[0]);
            }
            catch { }
            return dt;
        }

        private static SqlCommand Search_Product_List_2(Parameter.Suit_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // This is marked InputOutput, but the caller's count is updated only from obj[1] in
            // Select_Product_List.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            // SuitCode and ProductName are truncated to 20 characters and OrderField to 50.
            cmd.Parameters.Add("@SuitCode", SqlDbType.NVarChar, 20);
            cmd.Parameters["@SuitCode"].Value = parameter.SuitCode;
            cmd.Parameters.Add("@Sales", SqlDbType.Int);
            cmd.Parameters["@Sales"].Value = parameter.Sales;
            cmd.Parameters.Add("@New", SqlDbType.Int);
            cmd.Parameters["@New"].Value = parameter.New;
            cmd.Parameters.Add("@price_order", SqlDbType.Int);
            cmd.Parameters["@price_order"].Value = parameter.price_order;
            cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
    }
}
