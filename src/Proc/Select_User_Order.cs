/*
 * Reads one page of a user's orders through the w_User_Order_List_SplitOrder stored procedure. The
 * helper fills paging, user id, order field and direction parameters, with @RecordCount as
 * InputOutput. The method returns the first table of the result and copies the first output value
 * into the argument's RecordCount. Failures are swallowed and yield a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;


namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 用于获取需要后续Insert数据的Sql数据（或主键信息）
    /// </summary>
    public class Select_User_Order
    {
        public static DataTable User_Order_List(User_Order_List asp)
        {
            System.Data.DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_User_Order_List_SplitOrder");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = User_Order_List_Parameter(asp, cmd);
            SqlConns sqlConns = new SqlConns();
            // The connection flag is set to 0 here, whereas the channel and product list calls in
            // this document use 1.
            sqlConns.isReadOnly = 0;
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
                // res[1] is expected to be an ArrayList. Its first entry, when not null, becomes
                // the argument's RecordCount, so callers read the total from the object they
                // passed in.
                ArrayList al = (ArrayList)res[1];
                if (al[0] != null)
                    asp.RecordCount = Convert.ToInt32(al[0]);
            }
            catch
            {
            }
            return dt;
        }

        private static SqlCommand User_Order_List_Parameter(User_Order_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // Direction must be set to InputOutput so the total comes back in this parameter. A
            // plain input parameter would return nothing.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@UserID", SqlDbType.Int);
            cmd.Parameters["@UserID"].Value = parameter.UserID;

            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
    }
}
