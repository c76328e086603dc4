/*
 * Wraps one stored-procedure call that takes a product code and returns the procedure's result as
 * a DataSet, creating a new SqlConns for each call.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 调用存储过程w_SelectProductSalesFlag，获得产品的标签属性
    /// </summary>
    public class w_SelectProductSalesFlag
    {
        //读取产品的标签
        public static DataSet SelectProductSalesFlag(string productCode)
        {
            DataSet ds = null;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            using (SqlCommand sqlCmd = new SqlCommand("w_SelectProductSalesFlag"))
            {
                try
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    // The parameter is declared as NVarChar with size 20; SqlClient truncates a
                    // longer input value to that size before sending it.
                    sqlCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
                    sqlCmd.Parameters[0].Value = productCode;
                    object[] obj = conn.ExecProcedures(sqlCmd);
                    // The first element returned by ExecProcedures is cast to DataSet. A value of
                    // any other type throws InvalidCastException, while a null element passes the
                    // cast and is returned as null.
                    ds = (DataSet)obj[0];
                    conn.SqlClose();
                }
                finally
                {
                    // The finally block closes the connection even when the call or the cast
                    // throws, so the exception propagates only after cleanup.
                    conn.SqlClose();
                }
            }
            return ds;
        }
    }
}
