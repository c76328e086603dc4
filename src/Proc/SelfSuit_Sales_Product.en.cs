/*
 * Select_Product_List fetches one page of products through a stored procedure. It builds the
 * command from a SelfSuit_Sales_Product filter with Search_Product_Sales_Product and runs it on a
 * read-only SqlConns connection, then closes that connection. It returns the first table of the
 * first result element. When the first output entry is non-null, that entry is copied into the
 * filter's RecordCount. Any exception is caught and leaves the table null.
 */
using System;
using System.Data;
using System.Data.SqlClient; 
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod.Sql;
using System.Collections;

namespace Selnotec.www.DatasInfo.Proc
{
	public class SelfSiut_Sales_Product
	{

		public static DataTable Select_Product_List(SelfSuit_Sales_Product asp)
		{
			DataTable dt=null;
			#region 量词
			// The brackets are required because the procedure name contains dots, which would
			// otherwise be read as name parts.
			SqlCommand cmd = new SqlCommand("[SelfSiut_Product_List_1.0]");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd=Search_Product_Sales_Product(asp,cmd);
			#endregion
			#region 数据库连接
			SqlConns conn = new SqlConns();
			conn.isReadOnly = 1;
			object[] obj=null;
			try
			{
				obj =conn.ExecProcedures(cmd);
			}
			catch
			{}
			conn.SqlClose();
			#endregion
			
			try
			{
				#region 数据
				DataSet ds=(DataSet)obj[0];
				dt=ds.Tables[0];
			
				ArrayList sts=(ArrayList)obj[1];
				if(sts[0]!=null) asp.RecordCount=Convert.ToInt32(sts[0]);
				#endregion
			}catch{}
			return dt;
		}
		#region 参数
		private static SqlCommand Search_Product_Sales_Product(SelfSuit_Sales_Product parameter,SqlCommand cmd)
		{
            // Only IndexPage, PageSize, RecordCount, ProductID and isDesc are sent. RecordCount is
            // InputOutput so that the total can come back.
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
           
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;


			
			return cmd;
		}
		#endregion
	}
}
