/*
 * Search sends a product code to the N_ProductInfo stored procedure on a read-only SqlConns
 * connection and returns the first table of the first result element. The connection is closed
 * after the first try either way. Null comes back when execution or unpacking throws.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
	public class w_ProductInfo
	{
		public static DataTable Search(string productCode)
		{
            DataTable dt=null;
			#region 量词
			SqlCommand cmd = new SqlCommand("[N_ProductInfo]");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd=Search_Parameter(productCode,cmd);
			#endregion
			#region 数据库连接
			SqlConns con = new SqlConns();
			object[] obj=null;
			try
			{
				// The read-only flag is set before ExecProcedures so that it applies to this call.
				con.isReadOnly = 1;
				obj =con.ExecProcedures(cmd);
			}
			catch
			{}
			con.SqlClose();
			#endregion
			
			try
			{
				#region 数据
				DataSet ds=(DataSet)obj[0];
				dt=ds.Tables[0];
				#endregion
			}catch{}
            return dt;
		}
		#region 参数
		private static SqlCommand Search_Parameter(string productCode,SqlCommand cmd)
		{
 
			cmd.Parameters.Add("@ProductCode",SqlDbType.NVarChar,3000);
			cmd.Parameters["@ProductCode"].Value=productCode;

		
			return cmd;
		}
		#endregion

    }
}
