/*
 * Runs the Product_List search stored procedure for one page of products and returns its first
 * result table. Select_Product_List hands the caller's parameter object to Search_Product_List to
 * fill the command. It then executes the command through SqlConns, closes the connection and
 * writes the total row count back into asp.RecordCount.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Product_List
    {
        #region 通过存储过程获得信息 [搜索优化存储过程] 
        /// <summary>
        /// 通过存储过程获得信息 [搜索优化存储过程]
        /// </summary>
        /// <param name="asp"></param>
        /// <returns></returns>
        public static DataTable Select_Product_List(Selnotec.www.DatasInfo.Proc.Parameter.Product_List asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[Product_List]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_Product_List(asp, cmd);
            // Unlike the clothes college queries, this does not set isReadOnly, so SqlConns' own
            // default applies.
            SqlConns sip = new SqlConns();
            object[] ao = null;
            // Failures are swallowed: ao stays null, the block below fails inside its own catch,
            // and the method returns null.
            try { ao = sip.ExecProcedures(cmd); }
            catch { }
            sip.SqlClose();
            try
            {
                DataSet ds = (DataSet)ao[0];
                dt = ds.Tables[0];
                // Reads the output list from slot 1. @RecordCount is the only output parameter, so
                // its value is expected at index 0.
                System.Collections.ArrayList al = (System.Collections.ArrayList)ao[1];
                if (al[0] != null) asp.RecordCount = Convert.ToInt32(al[0]);//返回总数
            }
            catch { }
            return dt;
        }
        #endregion
        #region  给需要通过参数 [搜索优化存储过程]
        /// <summary>
        /// 给需要通过参数 [搜索优化存储过程]
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static SqlCommand Search_Product_List(Selnotec.www.DatasInfo.Proc.Parameter.Product_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            // InputOutput lets the caller's RecordCount go in and the procedure's total come back.
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // ProductID and ProductName are each cut to 20 characters when sent.
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;

            cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;

            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
        #endregion
    }
}
