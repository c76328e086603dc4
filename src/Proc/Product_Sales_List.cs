/*
 * Fetches one page of product sales data through the stored procedure w_Product_Sales_List_V3,
 * filtered by product ID and sort direction. The private parameter method adds paging, the in/out
 * record count and the filters to the command. The public method runs it read-only and returns the
 * first result table. It also copies the procedure's total count into asp.RecordCount.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
namespace Selnotec.www.DatasInfo.Proc
{
    public class Product_Sales_List

    {
        /// <summary>
        /// 取得商品数据
        /// </summary>
        public static DataTable Select_Product_List(Parameter.Product_Sales_List asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[w_Product_Sales_List_V3]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Product_Sales_List_List(asp, cmd);
            SqlConns p_sqlc = new SqlConns();
            p_sqlc.isReadOnly = 1;// 只读数据
            object[] paras = null;
            try
            {
                // On an exception here paras stays null. The next block's catch then swallows the
                // null access, so the method returns null.
                paras = p_sqlc.ExecProcedures(cmd);  //注，ExecProcedures()里有关闭连接的代码。
            }
            catch { }
            p_sqlc.SqlClose();
            try
            {
                DataSet ds = (DataSet)paras[0];
                dt = ds.Tables[0];
                // Index 1 of the returned array holds the output parameter values, and the first
                // of them is read as the total record count.
                ArrayList recount = (ArrayList)paras[1];
                //更新记录数
                if (recount[0] != null) asp.RecordCount = Convert.ToInt32(recount[0]);
            }
            catch
            {
            }
            return dt;
        }
        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static SqlCommand Product_Sales_List_List(Parameter.Product_Sales_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // The count is both sent and returned. The caller must read asp.RecordCount after the
            // call to see the procedure's total.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // @ProductID allows 500 characters, far wider than the comment search's 20, so longer
            // product ID strings pass through to the procedure unchanged.
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 500);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
    }
}
