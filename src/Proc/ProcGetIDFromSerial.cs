/*
 * Runs ProcGetIDFromSerial with a sysFlag through SqlConn and returns the first cell of the first
 * row as a string. It returns an empty string when no row comes back.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    internal class ProcGetIDFromSerial
    {
        /// <summary>
        /// 取得当前的序列号
        /// </summary>
        /// <param name="sysFlag"></param>
        /// <returns></returns>
        public static string GetIDFromSerial(int sysFlag)
        {
            string ID = "";
            SqlCommand command = new SqlCommand("ProcGetIDFromSerial");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@sysFlag", SqlDbType.Int).Value = sysFlag;
            DataTable dt = new SqlConn().sqlExecute(command);
            if (dt.Rows.Count > 0)
            {
                // Concatenating with "" turns a null or DBNull cell into an empty string instead
                // of throwing.
                ID = dt.Rows[0][0] + "";
            }
            return ID;
        }
    }
}
