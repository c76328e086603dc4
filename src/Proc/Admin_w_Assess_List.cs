/*
 * Runs the two stored procedures behind the assess list: a paged search that returns a DataTable,
 * and an operation call that changes one record. Each public method builds a stored-procedure
 * SqlCommand, fills it through its private parameter helper, runs it through SqlConns and then
 * reads output parameters back off the same command. The Admin_w_Assess_List parameter object
 * works as both input and output, so callers read RecordCount, AUserID and AIntegral from it after
 * the call returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.PMethod;
using System.Web;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_w_Assess_List
    {
        /// <summary>
        /// 获取评论列表
        /// </summary>
        public static DataTable Admin_w_Assess_ListSearch(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_Assess_List asp)
        {
            DataTable odt = null;
            SqlCommand cmd = new SqlCommand("w_Assess_Search");
            cmd.CommandType = CommandType.StoredProcedure;
            // An empty EndTime skips the shift, but a null one throws here because Length is read
            // before any other check. A non-empty value must parse as a date.
            if (asp.EndTime.Length > 0)
            {
                // Moves the end bound forward one day and formats it as yyyy-MM-dd, so the value
                // sent is the midnight after the chosen day.
                asp.EndTime = DateTime.Parse(asp.EndTime).AddDays(1).ToString("yyyy-MM-dd");
            }
            cmd = Admin_w_Assess_List_Parameter(asp, cmd);
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 1;
            object[] objs = null;
            try
            {
                objs = conns.ExecProcedures(cmd);
            }
            catch
            {

            }
            // The connection is closed on both the success and failure paths. The output parameter
            // read below stays on the command object after the close.
            conns.SqlClose();
            try
            {
                // If execution threw, objs is still null and this line fails. The empty catch then
                // leaves odt null and RecordCount unchanged, so callers get null back.
                DataSet ds = (DataSet)objs[0];
                odt = ds.Tables[0];
                // RecordCount is the procedure's total match count, as opposed to the rows on the
                // current page, which callers can use for paging.
                asp.RecordCount = Convert.ToInt32(cmd.Parameters["@RecordCount"].SqlValue.ToString());
            }
            catch
            {
            }
            return odt;
        }

        static SqlCommand Admin_w_Assess_List_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_Assess_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.Output;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductCode"].Value = parameter.ProductCode;
            cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            cmd.Parameters.Add("@IsDisplay", SqlDbType.Int);
            cmd.Parameters["@IsDisplay"].Value = parameter.IsDisplay;
            cmd.Parameters.Add("@IsGood", SqlDbType.Int);
            cmd.Parameters["@IsGood"].Value = parameter.IsGood;
            cmd.Parameters.Add("@RootCateID", SqlDbType.Int);
            cmd.Parameters["@RootCateID"].Value = parameter.RootCateID;
            return cmd;
        }


        /// <summary>
        /// 操作评论列表.
        /// </summary>
        public static void Admin_w_Assess_Oper(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_Assess_List asp)
        {
            SqlCommand cmd = new SqlCommand("w_Assess_Admin");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Admin_w_Assess_Oper_Parameter(asp, cmd);
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            object[] objs = null;
            try
            {
                // Unlike the search, nothing here closes the connection after execution.
                objs = conns.ExecProcedures(cmd);

                // @giveIntegral and @UserID are Output parameters that only the procedure fills.
                // If it leaves @giveIntegral as DBNull, ToString gives an empty string, int.Parse
                // throws FormatException, and the catch leaves asp unchanged. Any other exception
                // reaches the caller.
                int i = int.Parse(cmd.Parameters["@giveIntegral"].Value.ToString());
                // A zero result means no points were granted, so AUserID and AIntegral keep their
                // previous values.
                if (i != 0)
                {
                    int j = int.Parse(cmd.Parameters["@UserID"].Value.ToString());
                    asp.AUserID = j;
                    asp.AIntegral = i;
                }
            }
            catch (FormatException)
            {

            }

        }

        static SqlCommand Admin_w_Assess_Oper_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_Assess_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@AssessID", SqlDbType.Int);
            cmd.Parameters["@AssessID"].Value = parameter.AssessID;
            cmd.Parameters.Add("@OperName", SqlDbType.NVarChar);
            cmd.Parameters["@OperName"].Value = parameter.OperName;
            cmd.Parameters.Add("@newValue", SqlDbType.NVarChar);
            cmd.Parameters["@newValue"].Value = parameter.NewValue;
            cmd.Parameters.Add("@UserID", SqlDbType.Int);
            cmd.Parameters["@UserID"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("@giveIntegral", SqlDbType.Int);
            cmd.Parameters["@giveIntegral"].Direction = ParameterDirection.Output;
            return cmd;
        }
    }
}
