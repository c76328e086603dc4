/*
 * Runs the Source_Order_List stored procedure with four parameters taken from a
 * Parameter.Source_Order_List object and returns the first table of the DataSet the call yields.
 * Failures are swallowed, so a caller gets null instead of an exception.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 系统预留Source_Order_List
    /// </summary>
    public class Source_Order_List
    {
        #region 存储过程Source_Order_List方法
        public static System.Data.DataTable select_Source_Order_List(Parameter.Source_Order_List asp)
        {
            DataTable DT = null;
            SqlCommand Sqlcmd = new SqlCommand("Source_Order_List");
            Sqlcmd.CommandType = CommandType.StoredProcedure;
            Sqlcmd = Source_Order_List_Parameter(asp, Sqlcmd);
            PMethod.Sql.SqlConns sqlconns = new PMethod.Sql.SqlConns();
            object[] objs = null;
            try
            {
                objs = sqlconns.ExecProcedures(Sqlcmd);
            }
            catch { }
            // SqlClose runs between the two try blocks, so it is reached whether or not
            // ExecProcedures threw.
            sqlconns.SqlClose();
            try
            {
                // If the call threw, objs is null and indexing it throws inside this try, so null
                // is returned; the same happens when the first element is not a DataSet or has no
                // tables. A failing cast of the second element comes after DT is set, so the table
                // is still returned.
                DataSet ds = (DataSet)objs[0];
                DT = ds.Tables[0];
                ArrayList arrayL = (System.Collections.ArrayList)objs[1];
            }
            catch { }
            return DT;
        }
        #endregion
        #region 表参数
        private static SqlCommand Source_Order_List_Parameter(Parameter.Source_Order_List parameter, SqlCommand cmd)
        {
            // Start time, end time and user name are sent as NVarChar with no Size set, and isDesc
            // is sent as Int.
            cmd.Parameters.Add("@StartTime", SqlDbType.NVarChar);//开始时间
            cmd.Parameters["@StartTime"].Value = parameter.StartTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);//结束时间
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            cmd.Parameters.Add("@WebSourceUserName", SqlDbType.NVarChar);//网络来源用户名
            cmd.Parameters["@WebSourceUserName"].Value = parameter.WebSourceUserName;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);//是否倒序
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
        #endregion
    }
}
