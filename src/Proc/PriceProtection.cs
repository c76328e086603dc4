/*
 * Runs the ProcProtectivePriceList stored procedure to fetch one page of rows for a user and
 * status, returning the first result table and writing the total into pp.RecordCount.
 * PriceProtectionParameter fills the command, and GetPriceProtectionOrderByUserID runs it, closes
 * the connection and unpacks the result array.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// SQL语句处理类
    /// 备注说明：本类不包含业务处理逻辑，方法中不准引用业务命名空间中任何数据类型
    /// </summary>
    public class PriceProtection
    {
        public static DataTable GetPriceProtectionOrderByUserID(ref Parameter.PriceProtection pp)
        {
            // Null comes back if execution throws or the result lacks a table, and pp.RecordCount
            // is then left as it was.
            DataTable result = null;
            SqlCommand cmd = new SqlCommand("ProcProtectivePriceList");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = PriceProtectionParameter(pp, cmd);
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            object[] ao = null;
            try
            {
                ao = sc.ExecProcedures(cmd);
            }
            catch { }
            sc.SqlClose();

            try
            {
                DataSet ds = (DataSet)ao[0];
                result = ds.Tables[0];

                // The first returned value is the @Recount output, and it is stored through the
                // ref parameter.
                System.Collections.ArrayList arDir = (System.Collections.ArrayList)ao[1];
                if (arDir[0] != null)
                    pp.RecordCount = Convert.ToInt32(arDir[0]);
            }
            catch { }

            return result;
        }

        #region----创建参数类Parameter----
        /// <summary>
        /// 创建参数类
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static SqlCommand PriceProtectionParameter(Parameter.PriceProtection parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@UserID", SqlDbType.Int);
            cmd.Parameters["@UserID"].Value = parameter.UserID;
            cmd.Parameters.Add("@Status", SqlDbType.Bit);
            cmd.Parameters["@Status"].Value = parameter.Status;
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            // The procedure's parameter is named @Recount, not @RecordCount. The name must match
            // the procedure, while the value comes from parameter.RecordCount.
            cmd.Parameters.Add("@Recount", SqlDbType.Int);
            cmd.Parameters["@Recount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@Recount"].Value = parameter.RecordCount;

            return cmd;
        }
        #endregion
    }
}
