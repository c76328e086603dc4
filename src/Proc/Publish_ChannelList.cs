/*
 * Loads one page of channel items through the Publish_ChannelList stored procedure. The helper
 * turns the argument's paging, type, ordering and direction fields into parameters, with
 * @RecordCount sent both ways. After execution the first table of the returned DataSet is handed
 * back, and the total is written into the argument's RecordCount. A failure leaves the table null
 * and RecordCount unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Publish_ChannelList
    {
        /// <summary>
        /// The argument is a different class with the same simple name, hence the full namespace.
        /// The caller reads RecordCount back from this same object after the call.
        /// </summary>
        public static DataTable Publish_ChannelData(Selnotec.www.DatasInfo.Proc.Parameter.Publish_ChannelList asp)
        {
            System.Data.DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Publish_ChannelList");
            cmd.CommandType = CommandType.StoredProcedure;
            // Parameters must be attached before ExecProcedures runs, so the helper is called
            // right after the command is built.
            cmd = Publish_Channel_Parameter(asp, cmd);
            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 1;
            object[] res = null;
            try
            {
                res = sqlConns.ExecProcedures(cmd);
            }
            catch
            {
            }
            sqlConns.SqlClose();
            try
            {
                DataSet myDs = (DataSet)res[0];
                dt = myDs.Tables[0];
                // The first entry of the ArrayList in res[1] is copied into asp.RecordCount. For
                // example, a page of 20 rows out of 135 would leave RecordCount at 135 for the
                // caller's pager.
                ArrayList al = (ArrayList)res[1];
                if (al[0] != null)
                    asp.RecordCount = Convert.ToInt32(al[0]);
            }
            catch
            {
            }
            return dt;
        }

        private static SqlCommand Publish_Channel_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Publish_ChannelList parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // InputOutput passes the caller's current RecordCount in and lets the procedure send a
            // new total back in the same parameter.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@TypeID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@TypeID"].Value = parameter.TypeID;

            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
    }
}
