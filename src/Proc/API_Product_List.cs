/*
 * Runs the API_Product_List stored procedure for one page of results. Select_Product_List has
 * Search_API_Product_List copy the fields of a Parameter.API_Product_List object onto the
 * command's parameters, then runs it with isReadOnly set on SqlConns. It returns the first result
 * table and writes the procedure's record count back into the same parameter object, so callers
 * read the paging total from the object they passed in.
 */
using System.Data.SqlClient;
using System.Data;
using System;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System.Collections;

namespace Selnotec.www.DatasInfo.Proc
{
    public class API_Product_List
    {
        /// <summary>
        /// 查询API浏览记录表
        /// </summary>
        /// <returns></returns>
        public static DataTable Select_Product_List(Selnotec.www.DatasInfo.Proc.Parameter.API_Product_List asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[API_Product_List]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_API_Product_List(asp, cmd);

            SqlConns queryHelper = new SqlConns();
            queryHelper.isReadOnly = 1;
            // resultAs stays null when execution throws. The second try then fails on resultAs[0],
            // so the method returns null and leaves asp.RecordCount as it was.
            object[] resultAs = null;
            try
            {
                resultAs = queryHelper.ExecProcedures(cmd);
            }
            catch { }
            // This call sits outside both try blocks, so the connection is closed whether or not
            // execution succeeded.
            queryHelper.SqlClose();

            try
            {
                DataSet rds = (DataSet)resultAs[0];
                dt = rds.Tables[0];
                ArrayList param = (ArrayList)resultAs[1];
                if (param[0] != null)
                    asp.RecordCount = Convert.ToInt32(param[0]);
            }
            catch { }
            return dt;
        }
        /// <summary>
        /// 定义查询参数
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <param name="cmd">SqlCommand</param>
        /// <returns>SqlCommand</returns>
        private static SqlCommand Search_API_Product_List(Selnotec.www.DatasInfo.Proc.Parameter.API_Product_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // Because this parameter is InputOutput, the caller's RecordCount is sent in and the
            // procedure's value comes back for Select_Product_List to copy.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
       }
    }
}
