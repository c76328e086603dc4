/*
 * Fetches the rows of the w_DuanMaCate_1 stored procedure for a given @DuanmaType value as a
 * DataTable. Execution runs through SqlConns with isReadOnly set to 1, and the connection is
 * closed afterwards. Any failure inside the try yields a null result.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
   public class DuanMaCate
    {
       public static DataTable DuanMaCateList(int duanMaType)
       {
           DataSet ds = null;
           DataTable dt = null;

           //参数定义
           SqlCommand cmd = new SqlCommand("w_DuanMaCate_1");
           cmd.CommandType = CommandType.StoredProcedure;
           cmd.Parameters.Add("@DuanmaType", SqlDbType.Int).Value = duanMaType;

           SqlConns conns = new SqlConns();
           conns.isReadOnly = 1;

           object[] obj = null;
           try
           {
               obj = conns.ExecProcedures(cmd);
               ds = (DataSet)obj[0];
               dt = ds.Tables[0];
           }

           catch
           {
              
           }
           conns.SqlClose();

           return dt;
       }
    }
}
