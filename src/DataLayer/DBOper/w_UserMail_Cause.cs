/*
 * Builds and runs SQL for the w_UserMail_Cause table, with the same set of overloads as XMedia.
 * Paged reads go through Exec.Pagination_Currencys, and plain reads, inserts, updates and deletes
 * are assembled as text and sent through a new SqlConn per call. IsShow and Sort are written on
 * every insert and object-based update, while Cause is included only when non-null. ParameterElse
 * follows that same rule, so the INSERT placeholders and the parameters line up. Object-based
 * updates target a single row by ID, and fragments supplied by callers are pasted into the SQL
 * unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Holds no state; every method is static and creates its own SqlConn for the statement it
	/// runs.
	/// </summary>
	public class w_UserMail_Cause
	{
		/// <summary>
		/// 动态执行查询(临时自定义表)
		/// </summary>
		/// <param name="TableName"></param>
		/// <param name="PKName"></param>
		/// <param name="Fields"></param>
		/// <param name="sqlWhere"></param>
		/// <param name="sqlSort"></param>
		/// <param name="IndexPage"></param>
		/// <param name="PageSize"></param>
		/// <param name="RecordCount"></param>
		/// <returns></returns>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Only gathers the paging inputs; the query and row windowing happen inside
			// Exec.Pagination_Currencys.
			Parameter.Pagination_Currency pmt = new Parameter.Pagination_Currency();	
			pmt.TableName = TableName;
			pmt.Fields = Fields;
			pmt.PKName = PKName;
			pmt.sqlWhere = sqlWhere;
			pmt.sqlSort = sqlSort;
			pmt.IndexPage = IndexPage;
			pmt.PageSize = PageSize;
			// The caller's RecordCount goes in with the request and is replaced afterwards by the
			// value the pagination call leaves on pmt.
			pmt.RecordCount = RecordCount;
			
			DataTable dt = Exec.Pagination_Currencys(pmt);			
			RecordCount = pmt.RecordCount;

			return dt;
		}
		/// <summary>
		/// 动态执行查询
		/// </summary>
		/// <param name="PKName"></param>
		/// <param name="Fields"></param>
		/// <param name="sqlWhere"></param>
		/// <param name="sqlSort"></param>
		/// <param name="IndexPage"></param>
		/// <param name="PageSize"></param>
		/// <param name="RecordCount"></param>
		/// <returns></returns>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Parameter.Pagination_Currency pmt = new Parameter.Pagination_Currency();
			// Same as the overload above with the table locked to w_UserMail_Cause.
			pmt.TableName = "w_UserMail_Cause";
			pmt.Fields = Fields;
			pmt.PKName = PKName;
			pmt.sqlWhere = sqlWhere;
			pmt.sqlSort = sqlSort;
			pmt.IndexPage = IndexPage;
			pmt.PageSize = PageSize;
			pmt.RecordCount = RecordCount;
			
			DataTable dt = Exec.Pagination_Currencys(pmt);			
			RecordCount = pmt.RecordCount;

			return dt;
		}
		/// <summary>
		/// 动态执行查询(PKName=ID;Fields=*)
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <param name="sqlSort"></param>
		/// <param name="IndexPage"></param>
		/// <param name="PageSize"></param>
		/// <param name="RecordCount"></param>
		/// <returns></returns>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Defaults the key column to ID and the field list to *.
			return Select_( "ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
		}
		/// <summary>
		/// 动态执行查询(sqlWhere='', sqlSort='',PKName=ID;Fields=*)
		/// </summary>
		/// <param name="IndexPage"></param>
		/// <param name="PageSize"></param>
		/// <param name="RecordCount"></param>
		/// <returns></returns>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			// Additionally passes empty filter and sort, so Select_(1, 20, ref n) pages through
			// the whole table by ID.
			return Select_( "ID","*","","",IndexPage,PageSize,ref RecordCount);
		}
		
		/// <summary>
		/// 条件查询多条记录(w_UserMail_Cause)
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt = new DataTable();
			
			string TbSql="SELECT * FROM w_UserMail_Cause";
			// Empty strings suppress the clauses. For example, Select("IsShow=1", "Sort") yields
			// SELECT * FROM w_UserMail_Cause WHERE IsShow=1 Order by Sort.
			if (sqlWhere != "")
			{
				TbSql += " WHERE "+sqlWhere;
			}
			if (Sort != "")
			{
				TbSql += " Order by "+Sort;
			}
			
			dt = new SqlConn().sqlExecute(TbSql);
			return dt;
		}
		/// <summary>
		/// 条件查询多条记录(w_UserMail_Cause)(不排序)
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere, "");
		}
		/// <summary>
		/// 查询所有记录(w_UserMail_Cause)
		/// </summary>
		public static DataTable Select()
		{
			return Select("", "");
		}


		/// <summary>
		/// 添加(w_UserMail_Cause)
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_Cause w_usermail_cause_obj)
		{
			// Stays true unless sqlUpdate throws; the affected-row count is discarded.
			bool b = true;			

			string TbSql="Insert Into w_UserMail_Cause ";
			
			string sqlSubFields="";//子字段串
			string sqlSubValus="";//子值串
			
			// The lists are always empty at this point, so IsShow always becomes the first column,
			// followed by Sort.
			if (sqlSubFields != "")
			{
				sqlSubFields += ",IsShow";
				sqlSubValus += ",@IsShow";
			}
			else 
			{
				sqlSubFields = "IsShow";
				sqlSubValus = "@IsShow";
			}
			if (sqlSubFields != "")
			{
				sqlSubFields += ",Sort";
				sqlSubValus += ",@Sort";
			}
			else 
			{
				sqlSubFields = "Sort";
				sqlSubValus = "@Sort";
			}
			// Cause is added only when non-null. For example, a null Cause gives (IsShow,Sort)
			// Values (@IsShow,@Sort), and a set Cause appends ,Cause and ,@Cause.
			if (w_usermail_cause_obj.Cause != null)
			{
				if (sqlSubFields != "")
				{
					sqlSubFields += ",Cause";
					sqlSubValus += ",@Cause";
				}
				else 
				{
					sqlSubFields = "Cause";
					sqlSubValus = "@Cause";
				}
			}
			
			TbSql += " ("+sqlSubFields+")";
			TbSql += " Values ("+sqlSubValus+")";

			SqlCommand cmd = new SqlCommand(TbSql);
			// ParameterElse must keep the same null test on Cause as the block above, or the
			// INSERT would reference a parameter that was never added.
			cmd = ParameterElse(cmd, w_usermail_cause_obj);			

			try 
			{				
				// Any failure is caught and reported only as false; no details reach the caller.
				int result = new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				b = false;
			}
			return b;
		}
		
		/// <summary>
		/// 添加(w_UserMail_Cause)(用于控制事物)
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_Cause w_usermail_cause_obj, bool isRowlock)
		{
			bool b = true;			
						
			string TbSql="Insert Into w_UserMail_Cause ";
				
				
			// The hint sits between the table name and the column list; the rest of the statement
			// is built as in the plain Insert.
			if (isRowlock)
			{
				 TbSql+=" WITH (ROWLOCK)";
			}
			
			string sqlSubFields="";//子字段串
			string sqlSubValus="";//子值串
			
			if (sqlSubFields != "")
			{
				sqlSubFields += ",IsShow";
				sqlSubValus += ",@IsShow";
			}
			else 
			{
				sqlSubFields = "IsShow";
				sqlSubValus = "@IsShow";
			}
			if (sqlSubFields != "")
			{
				sqlSubFields += ",Sort";
				sqlSubValus += ",@Sort";
			}
			else 
			{
				sqlSubFields = "Sort";
				sqlSubValus = "@Sort";
			}
			if (w_usermail_cause_obj.Cause != null)
			{
				if (sqlSubFields != "")
				{
					sqlSubFields += ",Cause";
					sqlSubValus += ",@Cause";
				}
				else 
				{
					sqlSubFields = "Cause";
					sqlSubValus = "@Cause";
				}
			}
			
			TbSql += " ("+sqlSubFields+")";
			TbSql += " Values ("+sqlSubValus+")";

			SqlCommand cmd = new SqlCommand(TbSql);
			cmd = ParameterElse(cmd, w_usermail_cause_obj);			

			try 
			{				
				int result = new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				b = false;
			}
			return b;
		}
		
		
		
		/// <summary>
		/// 修改(w_UserMail_Cause)
		/// </summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_Cause w_usermail_cause_obj)
		{
			string sqlSet="";
			string sqlWhere="";
			SqlCommand cmd = new SqlCommand();
	
			
			// IsShow and Sort are always written, so SET is never empty even when Cause is null.
			cmd.Parameters.AddWithValue("@IsShow",w_usermail_cause_obj.IsShow);
			cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlSet != "")
			    sqlSet += ",IsShow=@IsShow";
			else
				sqlSet += "IsShow=@IsShow";
			
			// ID is the sole WHERE condition, placed between the SET parts only in source order;
			// the WHERE text is kept separately.
			cmd.Parameters.AddWithValue("@ID",w_usermail_cause_obj.ID);
			cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlWhere != "")
			    sqlWhere += " and ID=@ID";
			else
				sqlWhere += "ID=@ID";

			cmd.Parameters.AddWithValue("@Sort",w_usermail_cause_obj.Sort);
			cmd.Parameters["@Sort"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlSet != "")
			    sqlSet += ",Sort=@Sort";
			else
				sqlSet += "Sort=@Sort";

			// A null Cause is omitted from SET and keeps its stored value. With Cause null, the
			// command is Update w_UserMail_Cause Set IsShow=@IsShow,Sort=@Sort Where ID=@ID.
			if (w_usermail_cause_obj.Cause != null)
			{
				cmd.Parameters.AddWithValue("@Cause",w_usermail_cause_obj.Cause);
				cmd.Parameters["@Cause"].SqlDbType = System.Data.SqlDbType.NVarChar;
				
				if (sqlSet != "")
				    sqlSet += ",Cause=@Cause";
				else
					sqlSet += "Cause=@Cause";

			}

			cmd.CommandText = "Update w_UserMail_Cause Set "+sqlSet+" Where "+sqlWhere;
			// Passes through sqlUpdate's result; exceptions are not caught here, unlike in Insert.
			return  new SqlConn().sqlUpdate(cmd);
		}



		/// <summary>
		/// 修改(w_UserMail_Cause)（用于控制事物）
		/// </summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_Cause w_usermail_cause_obj,bool isRowlock)
		{
			string sqlSet="";
			string sqlWhere="";
			SqlCommand cmd = new SqlCommand();
	
			
			cmd.Parameters.AddWithValue("@IsShow",w_usermail_cause_obj.IsShow);
			cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlSet != "")
			    sqlSet += ",IsShow=@IsShow";
			else
				sqlSet += "IsShow=@IsShow";
			
			cmd.Parameters.AddWithValue("@ID",w_usermail_cause_obj.ID);
			cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlWhere != "")
			    sqlWhere += " and ID=@ID";
			else
				sqlWhere += "ID=@ID";

			cmd.Parameters.AddWithValue("@Sort",w_usermail_cause_obj.Sort);
			cmd.Parameters["@Sort"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlSet != "")
			    sqlSet += ",Sort=@Sort";
			else
				sqlSet += "Sort=@Sort";

			if (w_usermail_cause_obj.Cause != null)
			{
				cmd.Parameters.AddWithValue("@Cause",w_usermail_cause_obj.Cause);
				cmd.Parameters["@Cause"].SqlDbType = System.Data.SqlDbType.NVarChar;
				
				if (sqlSet != "")
				    sqlSet += ",Cause=@Cause";
				else
					sqlSet += "Cause=@Cause";

			}
			
			
			// Only the table hint depends on isRowlock; parameters and clauses match the overload
			// above.
			if (isRowlock)
			{
				cmd.CommandText = "Update w_UserMail_Cause With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				cmd.CommandText = "Update w_UserMail_Cause Set "+sqlSet+" Where "+sqlWhere;
			}
			
			return  new SqlConn().sqlUpdate(cmd);
		}
		
		
		
		
		/// <summary>
		/// 修改(w_UserMail_Cause)
		/// </summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are concatenated as given, and Where is always written, so sqlWhere
			// must supply a condition.
			string TbSql="Update w_UserMail_Cause Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(TbSql);
		}
		/// <summary>
		/// 修改(w_UserMail_Cause)(重载)
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			// Only the Parameters collection of setParameters is read; its command text plays no
			// part.
			string TbSql="Update w_UserMail_Cause Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd = new SqlCommand(TbSql);
			for (int i=0; i<setParameters.Parameters.Count; i++)
			{
				// Copies each parameter's name, SqlDbType and Size into a new parameter, then sets
				// its Value from the source. Other parameter settings are left at their defaults.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}
		
		
		/// <summary>
		/// 修改(w_UserMail_Cause)(用于控制事物)
		/// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
		{
			string TbSql="";
			// Selects the WITH (ROWLOCK) variant on request; otherwise the statement is identical
			// to Update(sqlSet, sqlWhere).
			if(isRowlock)
			{
                TbSql="Update w_UserMail_Cause WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				TbSql="Update w_UserMail_Cause Set "+sqlSet+" Where "+sqlWhere;
			}
			return new SqlConn().sqlUpdate(TbSql);
		}
		/// <summary>
		/// 修改(w_UserMail_Cause)(重载)(用于控制事物)
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere,bool isRowlock)
		{
			string TbSql="";
			if(isRowlock)
			{
                // The lock hint follows the table name. Parameters are then copied exactly as in
                // the non-locking overload.
                TbSql="Update w_UserMail_Cause WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				TbSql="Update w_UserMail_Cause Set "+sqlSet+" Where "+sqlWhere;
			}
			
			SqlCommand cmd = new SqlCommand(TbSql);
			for (int i=0; i<setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}
		
		

		/// <summary>
		/// 删除(w_UserMail_Cause)
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			// Deletes all rows matching the given text condition, and returns sqlUpdate's result
			// unchanged.
			string TbSql="Delete w_UserMail_Cause Where "+sqlWhere;
			return  new SqlConn().sqlUpdate(TbSql);
		}
		

		/// <summary>
		///  赋值ELSE类型的参数(w_UserMail_Cause)
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_Cause w_usermail_cause_obj)
		{
			// IsShow and Sort are always added as Int, matching the two columns Insert always
			// lists.
			cmd.Parameters.AddWithValue("@IsShow",w_usermail_cause_obj.IsShow);
			cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Int;
			
			cmd.Parameters.AddWithValue("@Sort",w_usermail_cause_obj.Sort);
			cmd.Parameters["@Sort"].SqlDbType = System.Data.SqlDbType.Int;
			
			// Cause gets a parameter only when non-null, in step with Insert's column list, and is
			// typed NVarChar.
			if (w_usermail_cause_obj.Cause != null)
			{
				cmd.Parameters.AddWithValue("@Cause",w_usermail_cause_obj.Cause);
				cmd.Parameters["@Cause"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			
			return cmd;
		}

	}
}
