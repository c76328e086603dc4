/*
 * Runs a paged product-comment search through the stored procedure Admin_ProductComments_List_V3
 * and writes the total row count back into the caller's parameter object.
 * Admins_w_ProductComments_List fills the command through the private parameter method and
 * executes it on a read-only connection. It then returns the first table of the resulting DataSet.
 * UpdateUpdateTime is independent: it copies reply times from approved replies onto their comments
 * for a given list of reply IDs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 评论查询处理 
    /// </summary>
    public class Admin_w_ProductComments_List
    {
        /// <summary>
        /// 取得商品数据
        /// </summary>
        public static DataTable Admins_w_ProductComments_List(Parameter.Admin_w_ProductComments_List asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Admin_ProductComments_List_V3");
            cmd.CommandType = CommandType.StoredProcedure;
            // Parameters are added to the same command object that is returned, so the
            // reassignment keeps the reference unchanged.
            cmd = Admin_w_ProductComments_List_Parameter(asp, cmd);
            SqlConns p_sqlc = new SqlConns();
            p_sqlc.isReadOnly = 1;// 只读数据
            object[] paras = null;
            try
            {
                paras = p_sqlc.ExecProcedures(cmd);  //注，ExecProcedures()里有关闭连接的代码。
            }
            catch { }
            p_sqlc.SqlClose();
            try
            {
                // paras is expected to hold the DataSet at index 0 and an ArrayList of output
                // values at index 1.
                DataSet ds = (DataSet)paras[0];
                dt = ds.Tables[0];
                System.Collections.ArrayList recount = (System.Collections.ArrayList)paras[1];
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
        private static SqlCommand Admin_w_ProductComments_List_Parameter(Parameter.Admin_w_ProductComments_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // @RecordCount is InputOutput, so the value sent in is the caller's current count and
            // the procedure can overwrite it.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // @ProductID and @UserName are sized to 20 characters, so longer values are truncated
            // when sent.
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@IsRe", SqlDbType.Int);
            cmd.Parameters["@IsRe"].Value = parameter.IsRe;
            cmd.Parameters.Add("@UserName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@UserName"].Value = parameter.UserName;
            // The begin and end times are passed as unsized NVarChar strings, not as dates, so the
            // procedure itself interprets their format.
            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            cmd.Parameters.Add("@IsShow", SqlDbType.Int);
            cmd.Parameters["@IsShow"].Value = parameter.IsShow;
            cmd.Parameters.Add("@IsHot", SqlDbType.Int);
            cmd.Parameters["@IsHot"].Value = parameter.IsHot;
            cmd.Parameters.Add("@RootCateID", SqlDbType.Int);
            cmd.Parameters["@RootCateID"].Value = parameter.RootCateID;
            return cmd;
        }
        /// <summary>
        /// 修改Product_Comment表中的UpdateTime为w_ProductComment_Re中的ReTime
        /// </summary>
        /// <param name="reCommentIDList">以逗号分隔的ReCommand</param>
        public static void UpdateUpdateTime(string reCommentIDList)
        {
            // Only a list of one or more integers separated by commas, with optional spaces around
            // each comma, passes. For example, "3, 5,7" is accepted. An empty string, "3," and
            // "a,1" fall into the empty branch, and nothing is updated.
            if (!Regex.IsMatch(reCommentIDList, @"^(\d+\s*,\s*)*\d+$"))
            {
            }
            else
            {
                // The checked list is spliced into the IN clause. Only replies with ReIsCheck=1
                // update their comment, and each comment is matched to its reply on the shared id
                // column.
                string sql = "update ProductComments set UpdateTime=re.ReTime from ProductComments pc inner join w_ProductComment_Re re on pc.id=re.id where ReIsCheck=1 and re.ReCommentID in (" + reCommentIDList + ")";
                new SqlConns().sqlUpdate(sql);
            }
        }
    }
}
