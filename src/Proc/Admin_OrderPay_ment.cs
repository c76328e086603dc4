/*
 * Runs the Admin_OrderPay_ment procedure on the read-only connection for a time range, payment
 * type and select type, returning one page of its first result table. The list method builds the
 * command with its private helper, runs it, closes the connection, then copies the first element
 * of the returned ArrayList into asp.RecordCount. Errors while running or unpacking are swallowed,
 * so a failure shows up only as a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 查看收款统计（根据付款类型统计）工具类
    /// </summary>
    public class Admin_OrderPay_ment
    {

        public static DataTable Admin_OrderPay_ment_List(Parameter.Admin_OrderPay_ment asp)
        {
            DataTable dt = null;
            SqlCommand sqlCommand = new SqlCommand("Admin_OrderPay_ment");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand = Admin_OrderPay_ment_Parameter(asp, sqlCommand);
            SqlConns sqlstrn = new SqlConns();
            sqlstrn.isReadOnly = 1;//采用只读库
            object[] obj = null;
            // A thrown call leaves obj null, so obj[0] below throws inside the second try and null
            // is returned.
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
                DataSet dst = (DataSet)obj[0];
                dt = dst.Tables[0];
                System.Collections.ArrayList recordMes = (System.Collections.ArrayList)obj[1];
                if (recordMes[0] != null)
                    asp.RecordCount = Convert.ToInt32(recordMes[0]);//获取记录总数
            }
            catch { }
            return dt;
        }

        private static SqlCommand Admin_OrderPay_ment_Parameter(Parameter.Admin_OrderPay_ment parameter, SqlCommand cmd)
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
            // Unlike the daily statistics command, @PaymentTypeID is NVarChar here. It and the
            // other NVarChar parameters have no Size set, so each takes its length from its value.
            cmd.Parameters.Add("@PaymentTypeID", SqlDbType.NVarChar);
            cmd.Parameters["@PaymentTypeID"].Value = parameter.PaymentTypeID;
            cmd.Parameters.Add("@SelectType",SqlDbType.NVarChar);
            cmd.Parameters["@SelectType"].Value=parameter.SelectType;
            return cmd;
        }
    }
}
