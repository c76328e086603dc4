/*
 * Runs the N_GetCateCount stored procedure for one PCID and type with isReadOnly set to 1, and
 * returns its first result table. The result is null when execution fails or yields no table, and
 * the connection is closed in finally either way.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.Proc
{
    public class N_GetCateCount
    {
        /// <param name="type">1 div 2 left menu</param>
        public static DataTable Search(int pcid,int type)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("N_GetCateCount");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@PCID", System.Data.SqlDbType.Int);
            cmd.Parameters["@PCID"].Value = pcid;

            cmd.Parameters.Add("@Type", System.Data.SqlDbType.Int);
            cmd.Parameters["@Type"].Value = type;

            SqlConns sqlConn = new SqlConns();
            object[] objs = null;

            try
            {
                sqlConn.isReadOnly = 1;
                objs = sqlConn.ExecProcedures(cmd);
            }
            catch
            {
            }
            finally
            {
                sqlConn.SqlClose();
            }
            try
            {                
                DataSet dts = (DataSet)objs[0];
                dt = dts.Tables[0];         
            }
            catch
            {
            }

            return dt;
        }
    }
}
