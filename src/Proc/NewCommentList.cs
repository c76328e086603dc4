/*
 * Fetches comments for one product id through the NewComment stored procedure and returns the
 * first result as a DataSet. It returns null when the call or the cast fails.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class NewCommentList
    {
        public static DataSet SelectByProductID(string productID)
        {
            System.Data.DataSet dt = null;
            SqlCommand cmd = new SqlCommand("NewComment");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductID"].Value = productID;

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
            sqlConns.SqlClose();
            try
            {
                // A swallowed failure leaves res null, so this line throws and the method returns
                // null.
                DataSet myDs = (DataSet)res[0];
                dt = myDs;
            }
            catch
            {
            }
            return dt;
        }

    }
}
