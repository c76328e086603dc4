/*
 * Fetches one page of email-ordering records for an admin list by running the EmailOrdering_List
 * stored procedure on a SqlConns connection. The public method creates the command and hands it to
 * the private helper, which attaches the paging, time-range, user-name and sort parameters. The
 * public method then runs the command, closes the connection, returns the first table of the
 * DataSet it gets back and writes the returned count into the caller's parameter object. Every
 * failure is caught, so callers receive null instead of an exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_EmailOrdering_List
    {
        /// <summary>
        /// Returns null when execution fails or no DataSet comes back. In that case obj stays null,
        /// obj[0] throws inside the second try and rs_table keeps its initial null. asp.RecordCount
        /// changes only when the returned list's first entry is non-null.
        /// </summary>
        public static DataTable Admins_EmailOrdering_List(Parameter.Admin_EmailOrdering_List asp)
        {
            DataTable rs_table = null;
            SqlCommand cmd = new SqlCommand("EmailOrdering_List");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Admin_EmailOrdering_List_Parameter(asp, cmd);
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            // The close sits between the two tries and not in a finally, yet it is still reached
            // when ExecProcedures throws, because the first try already caught that exception.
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

        private static SqlCommand Admin_EmailOrdering_List_Parameter(Parameter.Admin_EmailOrdering_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // @RecordCount goes in with the caller's current value and is marked InputOutput, so a
            // value can come back; the method copies it into asp.RecordCount.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            cmd.Parameters.Add("@UserName", SqlDbType.NVarChar);
            cmd.Parameters["@UserName"].Value = parameter.UserName;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;

        }
    }
}
