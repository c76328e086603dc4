/*
 * Fetches one page of products from the Product_List_2 procedure on the read-only connection.
 * Select_Product_List builds the command with Search_Product_List_2, runs it and closes the
 * connection. It then returns the first result table and copies the total count into
 * asp.RecordCount. Any failure in running or unpacking is swallowed and gives a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Product_List_2
    {
        public static DataTable Select_Product_List(Parameter.Product_List_2 asp)
        {
            DataTable dt = null;
            // The brackets quote the procedure name as a single identifier.
            SqlCommand sqlCommand = new SqlCommand("[Product_List_2]");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand = Search_Product_List_2(asp, sqlCommand);
            SqlConns sqlstrn = new SqlConns();
            sqlstrn.isReadOnly = 1;//采用只读库
            object[] obj = null;
            // When execution throws, obj stays null. The unpacking below then fails at obj[0], and
            // the method returns null with RecordCount unchanged.
            try
            {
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

        private static SqlCommand Search_Product_List_2(Parameter.Product_List_2 parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            // Size 20 truncates longer values, so a 25-character ProductID or ProductName is sent
            // as its first 20 characters.
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            // Sales, New and price_order go as the ints the parameter object holds. If a caller
            // leaves them unset, its defaults of -1, 0 and -1 are sent.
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
            cmd.Parameters.Add("@IsDuanMa", SqlDbType.Int);
            cmd.Parameters["@IsDuanMa"].Value = parameter.IsDuanMa;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
    }
}
