/*
 * Runs the UserEmail_List stored procedure for one page of rows between BeginTime and EndTime and
 * returns its first result table. The paging values go in through a parameter object, and the
 * procedure's record count is written back onto that same object, so callers read asp.RecordCount
 * after the call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_Email_List
    {
        public static DataTable Admins_Email_List(Proc.Parameter.Admin_Email_List asp)
        {
            DataTable dt = null;

            SqlCommand cmd = new SqlCommand("UserEmail_List");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Admin_Email_List_Parameter(asp, cmd);
            SqlConns conns = new SqlConns();
            object[] obj = null;
            try
            {
                obj = conns.ExecProcedures(cmd);
            }
            catch
            {
            }
            // The connection is closed whether or not execution threw. A failed call leaves obj
            // null, so the next block falls into its catch and returns null.
            conns.SqlClose();

            try
            {
                DataSet ds = (DataSet)obj[0];
                dt = ds.Tables[0];

                // The second result element is read as a list whose first entry becomes
                // RecordCount. If that entry is null, the caller's RecordCount is left unchanged.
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
        private static SqlCommand Admin_Email_List_Parameter(Proc.Parameter.Admin_Email_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;

            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            return cmd;
        }
    }
}
