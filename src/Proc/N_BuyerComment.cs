/*
 * Fetches buyer comments for one style through the N_BuyerComment procedure and returns the whole
 * DataSet.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class N_BuyerComment
    {
        /// <summary>
        /// 根据StyleID检索前100条数据
        /// 如果StyleID为null或空,则返回所有数据中的前100条
        /// </summary>
        /// <param name="productID">原前台：@StyleID nvarchar(50) = NULL</param>
        /// <returns>返回的DataSet未排序</returns>
        public static DataSet SearchByStyleID(string productID)
        {
            DataSet dt = null;
            SqlCommand cmd = new SqlCommand("N_BuyerComment");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", SqlDbType.NVarChar, 50);
            cmd.Parameters["@StyleID"].Value = productID;
            SqlConns conn = new SqlConns();
            // isReadOnly is set to 1 for this fetch. The connection is closed before res is read.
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
                // If the call failed, res is null, the cast throws into the empty catch and the
                // method returns null.
                dt = (DataSet)res[0];
            }
            catch { }

            return dt;
        }
    }
}
