/*
 * Returns the list for one clearType from the w_ClearCate_1 procedure as the first table of the
 * result, or null when the call or the read fails.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
namespace Selnotec.www.DatasInfo.Proc
{
    public class ClearCate
    {
        /// <summary>
        /// 获取集货馆列表
        /// </summary>
        /// <param name="clearType"></param>
        /// <returns></returns>
        public static DataTable ClearCateList(int clearType)
        {
            DataSet ds = null;
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[w_ClearCate_1]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ClearType", SqlDbType.Int).Value = clearType;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;
            // Execution and table extraction share one try, so any failure leaves dt null. The
            // connection is closed afterwards on both paths.
            try
            {
                obj = conn.ExecProcedures(cmd);
                ds = (DataSet)obj[0];
                dt = ds.Tables[0];

            }
            catch { }
            conn.SqlClose();
            return dt;

        }
    }
}
