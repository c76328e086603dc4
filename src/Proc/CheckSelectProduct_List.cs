/*
 * Runs the CheckSelectProduct_List stored procedure for one page of products, filtered by name and
 * ID and sorted by OrderField and isDesc. It builds the parameters, executes through SqlConns with
 * isReadOnly set to 1, and closes the connection. It then takes the first table and copies the
 * returned record count onto the parameter object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{

    /// <summary>
    /// 校对选货界面存储过程
    /// </summary>
    public class CheckSelectProduct_List
    {
        /// <summary>
        /// 商品列表
        /// </summary>
        /// <param name="asp">参数实例</param>
        /// <returns></returns>
        public static DataTable Admin_Order_List(Proc.Parameter.CheckSelectProduct_List asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("CheckSelectProduct_List");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = CheckSelectProduct_List_Parameter(asp, cmd);

            SqlConns conns = new SqlConns();
            conns.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = conns.ExecProcedures(cmd);
            }
            catch
            {
            }
            conns.SqlClose();

            try
            {
                // On any failure the method returns whatever dt holds at that point: null when
                // execution or the DataSet read failed, or the table when only the record count
                // could not be read.
                DataSet ds = (DataSet)obj[0];
                dt = ds.Tables[0];

                ArrayList arrRc = (ArrayList)obj[1];
                if (arrRc[0] != null)
                    asp.RecordCount = Convert.ToInt32(arrRc[0]);
            }
            catch
            {
                return dt;
            }


            return dt;
        }

        /// <summary>
        /// 商品列表
        /// </summary>
        /// <param name="parameter">参数实例</param>
        /// <param name="cmd">SqlCommand</param>
        /// <returns>SqlCommand</returns>
        private static SqlCommand CheckSelectProduct_List_Parameter(Proc.Parameter.CheckSelectProduct_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // RecordCount is sent as InputOutput so the procedure can return the total, which
            // Admin_Order_List then reads back.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // Sizes are fixed here: ProductName and ProductID go as NVarChar(20) and OrderField as
            // VarChar(50), so SqlClient truncates longer values before they reach the procedure.
            cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;


            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;


            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
    }
}
