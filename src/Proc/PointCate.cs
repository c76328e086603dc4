/*
 * Returns the first table from the w_PointCate stored procedure, run with isReadOnly set on
 * SqlConns, or null if anything fails.
 */
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
namespace Selnotec.www.DatasInfo.Proc
{
    public class PointCate
    {
        /// <summary>
        /// 所有指向分类
        /// </summary>
        public static DataTable PointCateList()
        {
            DataSet ds = null;
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_PointCate");
            cmd.CommandType = CommandType.StoredProcedure;
            SqlConns queryHelper = new SqlConns();
            object[] resultAs = null;
            // Execution and both casts share one try block, so any failure leaves dt null.
            // SqlClose still runs afterwards.
            try
            {
                queryHelper.isReadOnly = 1;
                resultAs = queryHelper.ExecProcedures(cmd);
                ds = (DataSet)resultAs[0];
                dt = ds.Tables[0];
            }
            catch { }
            queryHelper.SqlClose();
            return dt;
        }
    }
}
