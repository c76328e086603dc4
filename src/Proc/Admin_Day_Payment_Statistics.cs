/*
 * Runs the Admin_Day_Payment_Statistics procedure for a time range and payment type and returns
 * one page of its first result table. The list method builds the command with the private helper,
 * runs it, closes the connection, then copies the first element of the returned ArrayList into
 * asp.RecordCount. Errors are swallowed, so a failure shows up only as a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 每日支付统计工具类
    /// </summary>
    public class Admin_Day_Payment_Statistics
    {

        public static DataTable Admin_Day_Payment_Statistics_List(Parameter.Admin_Day_Payment_Statistics asp)
        {
            DataTable dt = null;
            SqlCommand sqlCommand = new SqlCommand("Admin_Day_Payment_Statistics");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand = Admin_Day_Payment_Statistics_Parameter(asp, sqlCommand);
            SqlConns sqlstrn = new SqlConns();
            sqlstrn.isReadOnly = 1;//采用只读库
            object[] obj = null;
            // If execution throws, obj stays null. The next block then fails on obj[0], its catch
            // swallows that, and null is returned.
            try
            {
                obj = sqlstrn.ExecProcedures(sqlCommand);
            }
            catch
            {
            }
            sqlstrn.SqlClose();
            try
            {
                // dt is assigned before the count is read. A count element that fails to convert
                // still returns the table, but leaves asp.RecordCount at the value sent in.
                DataSet dst = (DataSet)obj[0];
                dt = dst.Tables[0];
                System.Collections.ArrayList recordMes = (System.Collections.ArrayList)obj[1];
                if (recordMes[0] != null)
                    asp.RecordCount = Convert.ToInt32(recordMes[0]);//获取记录总数
            }
            catch { }
            return dt;
        }

        private static SqlCommand Admin_Day_Payment_Statistics_Parameter(Parameter.Admin_Day_Payment_Statistics parameter, SqlCommand cmd)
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
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            // PayTypeID is sent under the name @PaymentTypeID as an int.
            cmd.Parameters.Add("@PaymentTypeID", SqlDbType.Int);
            cmd.Parameters["@PaymentTypeID"].Value = parameter.PayTypeID;
            return cmd;
        }

    }
}
