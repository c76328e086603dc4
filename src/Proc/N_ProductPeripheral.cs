/*
 * Runs the N_ProductPeripheral stored procedure with a product code, a row count and a product id
 * list. It returns the first item of the result as a DataSet, or null when execution or the cast
 * fails. Errors are swallowed rather than passed to the caller.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class N_ProductPeripheral
    {
        public static DataSet Search(string productCode, int topNumber, string productIds)
        {
            DataSet result = null;
            SqlCommand cmd = new SqlCommand("[N_ProductPeripheral]");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductCode"].Value = productCode;

            cmd.Parameters.Add("@TopNumber", SqlDbType.Int);
            cmd.Parameters["@TopNumber"].Value = topNumber;

            cmd.Parameters.Add("@ProductIds", SqlDbType.NVarChar, 2000);
            cmd.Parameters["@ProductIds"].Value = productIds;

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
            // The connection is closed even when execution threw, because that exception was
            // swallowed above.
            sqlConns.SqlClose();
            try
            {
                // After a failed call res is still null, so this indexer throws and the empty
                // catch leaves result null.
                result = (DataSet)res[0];
            }
            catch
            {
            }
            return result;
        }
    }
}
