/*
 * Search passes a string of style IDs and a data type to the N_SearchColorByStyleID stored
 * procedure on a read-only SqlConns connection. It closes the connection, then returns the first
 * table of the first result element. An exception during execution or unpacking yields null.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
namespace Selnotec.www.DatasInfo.Proc
{
	public class N_SearchColorByStyleID
	{
		public static DataTable Search(string styleIDs,int dataType)
		{
            DataTable dt=null;
			#region 量词
			SqlCommand cmd = new SqlCommand("[N_SearchColorByStyleID]");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd=Search_Parameter(styleIDs,dataType,cmd);
			#endregion
			#region 数据库连接
			SqlConns con = new SqlConns();
			con.isReadOnly = 1;
			object[] obj=null;
			try
			{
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
		private static SqlCommand Search_Parameter(string styleIDs, int dataType, SqlCommand cmd)
		{
			// The IDs travel as a single NVarChar(3000) string, so the parameter size limits how
			// many fit.
			cmd.Parameters.Add("@StyleIDs",SqlDbType.NVarChar,3000);
			cmd.Parameters["@StyleIDs"].Value=styleIDs;


			cmd.Parameters.Add("@DataType",SqlDbType.Int);
			cmd.Parameters["@DataType"].Value=dataType;


			
			return cmd;
		}
		#endregion

	}
}
