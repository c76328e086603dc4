/*
 * Runs the Admin_WebSource_URL stored procedure for a paged, sortable listing filtered by user
 * name, URL and a time range. Admin_Order_List fills the command through
 * Admin_WebSource_URL_Parameter and executes it on a SqlConns connection that is closed in
 * finally. It then returns the first result table and writes the returned record count back into
 * the parameter object's RecordCount.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_WebSource_URL
    {
        public static System.Data.DataTable Admin_Order_List(Selnotec.www.DatasInfo.Proc.Parameter.Admin_WebSource_URL asp)
        {
            //新建参数cmd 
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Admin_WebSource_URL");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Admin_WebSource_URL_Parameter(asp, cmd);

            SqlConns sqlConn = new SqlConns();
            object[] objs = null;

            try
            {
                objs = sqlConn.ExecProcedures(cmd);
            }
            catch
            {
            }
            finally
            {
                sqlConn.SqlClose();
            }
            // If execution threw, objs is still null: the indexing below throws and is caught, and
            // the method returns null with RecordCount unchanged. Otherwise objs[0] is read as the
            // DataSet, and the first entry of the ArrayList in objs[1] as the value of
            // @RecordCount, the only InputOutput parameter.
            try
            {
                DataSet dts = (DataSet)objs[0];
                dt = dts.Tables[0];
                System.Collections.ArrayList arrCount = (System.Collections.ArrayList)objs[1];
                if (arrCount[0] != null)
                    asp.RecordCount = System.Convert.ToInt32(arrCount[0]);
            }
            catch
            {
            }

            return dt;
        }

        private static System.Data.SqlClient.SqlCommand Admin_WebSource_URL_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_WebSource_URL parameter, System.Data.SqlClient.SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage",System.Data.SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize",System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount",System.Data.SqlDbType.Int);
            // InputOutput sends the caller's RecordCount in and lets the procedure return the
            // total through the same parameter.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // The NVarChar parameters have no size, so ADO.NET derives it from each value. Only
            // @OrderField has a declared size, VarChar(50).
            cmd.Parameters.Add("@WebSourceUserName",System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@WebSourceUserName"].Value = parameter.WebSourceUserName;

            cmd.Parameters.Add("@WebSource_URL", System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@WebSource_URL"].Value = parameter.WebSource_URL;

            cmd.Parameters.Add("@BeginTime",System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
             
            cmd.Parameters.Add("@EndTime",System.Data.SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;

            cmd.Parameters.Add("@OrderField", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc",System.Data.SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
    }
}
