/*
 * SelectByPro runs SelectTodaySales for one product ID and returns the first result element as a
 * DataSet. The connection is closed on both the success path and the exception path, and a failure
 * returns an empty DataSet, not null.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
	public class TodaySales
	{
		public static DataSet SelectByPro(string ProID)
		{
			SqlCommand cmd = new SqlCommand("SelectTodaySales");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.Add("@ProductID",SqlDbType.NVarChar,8);
			// Index 0 is used because @ProductID is the only parameter, and it is limited to 8
			// characters.
			cmd.Parameters[0].Value=ProID; 
			System.Data.DataSet result=new System.Data.DataSet();
			SqlConns conn = new SqlConns();
			conn.isReadOnly=1;
			try
			{
				result = (System.Data.DataSet)conn.ExecProcedures(cmd)[0];
				conn.SqlClose();
			}
			catch
			{
				conn.SqlClose();
			}
			return result;							
			
		}
	
	}
}
