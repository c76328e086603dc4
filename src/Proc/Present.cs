/*
 * Looks up presents for a set of product codes and category IDs through one stored procedure. It
 * returns the first result table, or null if the call or the read fails.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{    
    public class Present
    {
        public static DataTable GetPresentByProductIDsAndCateIds(string productCodes, string cateIds)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("n_PresentByProductIDsAndCateIds");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = PresentByProductIDsAndCateIds_Parameter(productCodes, cateIds, cmd);
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] res = null;
            try
            {
                res = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();

            try
            {
                // Only the first table of the returned DataSet is used.
                DataSet ds = (DataSet)res[0];
                dt = ds.Tables[0];
            }
            catch { }

            return dt;
        }
        /// <summary>
        /// Binds both lists as NVarChar with no size, so each length follows its value. A null or
        /// empty cateIds is sent as an empty string, while productCodes goes as given.
        /// </summary>
        private static SqlCommand PresentByProductIDsAndCateIds_Parameter(string productCodes,string cateIds,SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductIDs ", SqlDbType.NVarChar);
            cmd.Parameters["@ProductIDs "].Value = productCodes;
            if (string.IsNullOrEmpty(cateIds)) cateIds = "";
            cmd.Parameters.Add("@CateIds", SqlDbType.NVarChar);
            cmd.Parameters["@CateIds"].Value = cateIds;
            return cmd;
        }
    }    
}
