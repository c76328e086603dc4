/*
 * Fetches one page of product comments for an admin list through the Admin_ProductComments_List
 * stored procedure. The public method builds the command and lets the helper add the paging,
 * product, reply-flag, user, time-range and sort parameters. It then executes on a SqlConns
 * connection and closes it. It returns the first table of the result and stores the count from the
 * returned list in the caller's parameter object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_ProductComments_List
    {
        /// <summary>
        /// Null is the result on any failure. If ExecProcedures throws, obj stays null and the cast
        /// of obj[0] throws into the second empty catch. asp.RecordCount is left as it was unless
        /// the returned list's first entry is non-null.
        /// </summary>
        public static DataTable Admins_ProductComments_List(Parameter.Admin_ProductComments_List asp)
        {
            DataTable rs_table = null;
            SqlCommand cmd = new SqlCommand("Admin_ProductComments_List");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Admin_ProductComments_List_Parameter(asp, cmd);
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            // Runs once whether execution succeeded or threw, since the exception is already
            // caught above.
            conn.SqlClose();
            try
            {
                DataSet rs_set = (DataSet)obj[0];
                rs_table = rs_set.Tables[0];
                ArrayList alResult = (ArrayList)obj[1];
                if (alResult[0] != null)
                    asp.RecordCount = System.Convert.ToInt32(alResult[0]);
            }
            catch { }
            return rs_table;
        }

        private static SqlCommand Admin_ProductComments_List_Parameter(Parameter.Admin_ProductComments_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // InputOutput lets the count travel both ways: the caller's value is sent and whatever
            // comes back is read into asp.RecordCount.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // ProductID and UserName are NVarChar(20), while the time bounds go as NVarChar
            // strings with no size and not as date types.
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@IsRe", SqlDbType.Int);
            cmd.Parameters["@IsRe"].Value = parameter.IsRe;
            cmd.Parameters.Add("@UserName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@UserName"].Value = parameter.UserName;
            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;

        }
    }
}
