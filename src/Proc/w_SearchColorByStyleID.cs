/*
 * Looks up color data for a set of styles through w_SearchColorByStyleID_v2. It passes the style
 * ID string and a data-type value, and returns the first result table, or null on any failure.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_SearchColorByStyleID
    {
        /// <summary>
        /// 根据样式查找颜色信息
        /// </summary>
        /// <param name="styleIDs"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public static DataTable Search(string styleIDs, int dataType)
        {
            DataTable dt = null;

            SqlCommand cmd = new SqlCommand("[w_SearchColorByStyleID_v2]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_Parameter(styleIDs, dataType, cmd);

            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();

            // Execution and reading use separate tries. When execution fails, obj is null, the
            // cast throws and dt stays null.
            try
            {
                DataSet ds = (DataSet)obj[0];
                dt = ds.Tables[0];
            }
            catch { }

            return dt;

        }

        private static SqlCommand Search_Parameter(string styleIDs, int dataType, SqlCommand cmd)
        {
            cmd.Parameters.Add("@StyleIDs", SqlDbType.NVarChar, 3000);
            cmd.Parameters["@StyleIDs"].Value = styleIDs;

            cmd.Parameters.Add("@DataType", SqlDbType.Int);
            cmd.Parameters["@DataType"].Value = dataType;

            return cmd;
        }
    }
}
