/*
 * Runs GetHotSales for one PCID on the read-only connection and returns the first result table. It
 * returns null when execution or unpacking fails, and unlike the paged lists it writes no record
 * count back.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class GetHotSales
    {
        public static DataTable HotSales(int PCID)
        {
            DataTable dt = null;
            SqlCommand sqlCommand = new SqlCommand("GetHotSales");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.Add("@PCID", SqlDbType.Int);
            sqlCommand.Parameters["@PCID"].Value = PCID;
            SqlConns sqlstrn = new SqlConns();
            sqlstrn.isReadOnly = 1;//采用只读库
            object[] obj = null;
            try
            {
                obj = sqlstrn.ExecProcedures(sqlCommand);
            }
            catch
            {
            }
            sqlstrn.SqlClose();
            try
            {
                // A null obj from a failed call throws here and is swallowed, so the method
                // returns null.
                DataSet dst = (DataSet)obj[0];
                dt = dst.Tables[0];
                System.Collections.ArrayList recordMes = (System.Collections.ArrayList)obj[1];
            }
            catch { }
            return dt;
        }
    }
}
