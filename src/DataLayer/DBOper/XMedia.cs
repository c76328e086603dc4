/*
 * Builds and runs SQL for the XMedia table. Paged reads fill a pagination parameter object and
 * hand it to Exec.Pagination_Currencys. Plain reads, inserts, updates and deletes are assembled as
 * text and sent through a new SqlConn on each call. Insert and the object-based Update overloads
 * include MediaCode and MediaName only when they are non-null, and always write IsExpire.
 * ParameterElse adds parameters under the same null checks, so every INSERT placeholder has a
 * matching parameter. Where, sort and set fragments from callers are pasted into the statement
 * text as given, and nothing is kept between calls.
 */
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Static helpers only, with no fields. Each statement is run through a freshly created
	/// SqlConn, so consecutive calls share nothing held by this class.
	/// </summary>
	public class XMedia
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
			// Only collects the inputs; how IndexPage and PageSize turn into a row window is left
			// to Exec.Pagination_Currencys.
			Parameter.Pagination_Currency pmt = new Parameter.Pagination_Currency();	
			pmt.TableName = TableName;
			pmt.Fields = Fields;
			pmt.PKName = PKName;
			pmt.sqlWhere = sqlWhere;
			pmt.sqlSort = sqlSort;
			pmt.IndexPage = IndexPage;
			pmt.PageSize = PageSize;
			// RecordCount is both input and output. It is copied in here, and after the query it
			// is overwritten with whatever the pagination call left in pmt.RecordCount.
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
			// Identical to the overload above except that the table name is fixed, so callers
			// cannot point it at another table.
			pmt.TableName = "XMedia";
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
			// Fills in ID as the key column and * as the field list, then delegates to the
			// overload above.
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
			// Also blanks the filter and the sort. For example, Select_(2, 10, ref n) becomes
			// Select_("ID", "*", "", "", 2, 10, ref n), with n updated on return.
			return Select_( "ID","*","","",IndexPage,PageSize,ref RecordCount);
		}
		
		/// <summary>
		/// 条件查询多条记录(XMedia)
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt = new DataTable();
			
			string TbSql="SELECT * FROM XMedia";
			// An empty sqlWhere drops the WHERE clause and an empty Sort drops ORDER BY. For
			// example, Select("IsExpire=0", "") runs SELECT * FROM XMedia WHERE IsExpire=0.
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
		/// 条件查询多条记录(XMedia)(不排序)
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere, "");
		}
		/// <summary>
		/// 查询所有记录(XMedia)
		/// </summary>
		public static DataTable Select()
		{
			return Select("", "");
		}


		/// <summary>
		/// 添加(XMedia)
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.XMedia xmedia_obj)
		{
			// Starts as success and is cleared only if sqlUpdate throws; the returned row count is
			// not inspected.
			bool b = true;			

			string TbSql="Insert Into XMedia ";
			
			string sqlSubFields="";//子字段串
			string sqlSubValus="";//子值串
			
			// A nullable column is listed only when it has a value. The first listed column starts
			// both strings, and each later one is prefixed with a comma so the field and value
			// lists stay aligned.
			if (xmedia_obj.MediaCode != null)
			{
				if (sqlSubFields != "")
				{
					sqlSubFields += ",MediaCode";
					sqlSubValus += ",@MediaCode";
				}
				else 
				{
					sqlSubFields = "MediaCode";
					sqlSubValus = "@MediaCode";
				}
			}
			if (xmedia_obj.MediaName != null)
			{
				if (sqlSubFields != "")
				{
					sqlSubFields += ",MediaName";
					sqlSubValus += ",@MediaName";
				}
				else 
				{
					sqlSubFields = "MediaName";
					sqlSubValus = "@MediaName";
				}
			}
			// IsExpire is appended unconditionally, so both lists are never empty. For example,
			// MediaCode set and MediaName null gives (MediaCode,IsExpire) Values
			// (@MediaCode,@IsExpire).
			if (sqlSubFields != "")
			{
				sqlSubFields += ",IsExpire";
				sqlSubValus += ",@IsExpire";
			}
			else 
			{
				sqlSubFields = "IsExpire";
				sqlSubValus = "@IsExpire";
			}
			
			TbSql += " ("+sqlSubFields+")";
			TbSql += " Values ("+sqlSubValus+")";

			SqlCommand cmd = new SqlCommand(TbSql);
			// ParameterElse applies the same null tests as the lists above. Changing one without
			// the other would leave a placeholder without its parameter, or add a parameter that
			// is never referenced.
			cmd = ParameterElse(cmd, xmedia_obj);			

			try 
			{				
				// Any exception from the database call is swallowed here and surfaces only as a
				// false return value.
				int result = new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				b = false;
			}
			return b;
		}
		
		/// <summary>
		/// 添加(XMedia)(用于控制事物)
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.XMedia xmedia_obj, bool isRowlock)
		{
			bool b = true;			
						
			string TbSql="Insert Into XMedia ";
				
				
			// The hint goes straight after the table name, ahead of the column list. Apart from
			// that, the statement matches the one built by the overload without isRowlock.
			if (isRowlock)
			{
				 TbSql+=" WITH (ROWLOCK)";
			}
			
			string sqlSubFields="";//子字段串
			string sqlSubValus="";//子值串
			
			if (xmedia_obj.MediaCode != null)
			{
				if (sqlSubFields != "")
				{
					sqlSubFields += ",MediaCode";
					sqlSubValus += ",@MediaCode";
				}
				else 
				{
					sqlSubFields = "MediaCode";
					sqlSubValus = "@MediaCode";
				}
			}
			if (xmedia_obj.MediaName != null)
			{
				if (sqlSubFields != "")
				{
					sqlSubFields += ",MediaName";
					sqlSubValus += ",@MediaName";
				}
				else 
				{
					sqlSubFields = "MediaName";
					sqlSubValus = "@MediaName";
				}
			}
			if (sqlSubFields != "")
			{
				sqlSubFields += ",IsExpire";
				sqlSubValus += ",@IsExpire";
			}
			else 
			{
				sqlSubFields = "IsExpire";
				sqlSubValus = "@IsExpire";
			}
			
			TbSql += " ("+sqlSubFields+")";
			TbSql += " Values ("+sqlSubValus+")";

			SqlCommand cmd = new SqlCommand(TbSql);
			cmd = ParameterElse(cmd, xmedia_obj);			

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
		/// 修改(XMedia)
		/// </summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.XMedia xmedia_obj)
		{
			string sqlSet="";
			string sqlWhere="";
			SqlCommand cmd = new SqlCommand();
	
			
			// AutoID is always the only WHERE condition, so the update is aimed at the row with
			// that key.
			cmd.Parameters.AddWithValue("@AutoID",xmedia_obj.AutoID);
			cmd.Parameters["@AutoID"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlWhere != "")
			    sqlWhere += " and AutoID=@AutoID";
			else
				sqlWhere += "AutoID=@AutoID";

			// A null MediaCode or MediaName is left out of SET entirely, so passing null keeps the
			// stored value rather than clearing it.
			if (xmedia_obj.MediaCode != null)
			{
				cmd.Parameters.AddWithValue("@MediaCode",xmedia_obj.MediaCode);
				cmd.Parameters["@MediaCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
				
				if (sqlSet != "")
				    sqlSet += ",MediaCode=@MediaCode";
				else
					sqlSet += "MediaCode=@MediaCode";

			}
			if (xmedia_obj.MediaName != null)
			{
				cmd.Parameters.AddWithValue("@MediaName",xmedia_obj.MediaName);
				cmd.Parameters["@MediaName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				
				if (sqlSet != "")
				    sqlSet += ",MediaName=@MediaName";
				else
					sqlSet += "MediaName=@MediaName";

			}
			
			// IsExpire is always assigned, which keeps SET non-empty. With both strings null, the
			// command is Update XMedia Set IsExpire=@IsExpire Where AutoID=@AutoID.
			cmd.Parameters.AddWithValue("@IsExpire",xmedia_obj.IsExpire);
			cmd.Parameters["@IsExpire"].SqlDbType = System.Data.SqlDbType.Bit;
			
			if (sqlSet != "")
			    sqlSet += ",IsExpire=@IsExpire";
			else
				sqlSet += "IsExpire=@IsExpire";

			cmd.CommandText = "Update XMedia Set "+sqlSet+" Where "+sqlWhere;
			// Returns whatever sqlUpdate returns. Unlike Insert, exceptions are not caught and
			// reach the caller.
			return  new SqlConn().sqlUpdate(cmd);
		}



		/// <summary>
		/// 修改(XMedia)（用于控制事物）
		/// </summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.XMedia xmedia_obj,bool isRowlock)
		{
			string sqlSet="";
			string sqlWhere="";
			SqlCommand cmd = new SqlCommand();
	
			
			cmd.Parameters.AddWithValue("@AutoID",xmedia_obj.AutoID);
			cmd.Parameters["@AutoID"].SqlDbType = System.Data.SqlDbType.Int;
			
			if (sqlWhere != "")
			    sqlWhere += " and AutoID=@AutoID";
			else
				sqlWhere += "AutoID=@AutoID";

			if (xmedia_obj.MediaCode != null)
			{
				cmd.Parameters.AddWithValue("@MediaCode",xmedia_obj.MediaCode);
				cmd.Parameters["@MediaCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
				
				if (sqlSet != "")
				    sqlSet += ",MediaCode=@MediaCode";
				else
					sqlSet += "MediaCode=@MediaCode";

			}
			if (xmedia_obj.MediaName != null)
			{
				cmd.Parameters.AddWithValue("@MediaName",xmedia_obj.MediaName);
				cmd.Parameters["@MediaName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				
				if (sqlSet != "")
				    sqlSet += ",MediaName=@MediaName";
				else
					sqlSet += "MediaName=@MediaName";

			}
			
			cmd.Parameters.AddWithValue("@IsExpire",xmedia_obj.IsExpire);
			cmd.Parameters["@IsExpire"].SqlDbType = System.Data.SqlDbType.Bit;
			
			if (sqlSet != "")
			    sqlSet += ",IsExpire=@IsExpire";
			else
				sqlSet += "IsExpire=@IsExpire";
			
			
			// The row-lock hint is the only difference from the overload without isRowlock; SET,
			// WHERE and the parameters are built the same way.
			if (isRowlock)
			{
				cmd.CommandText = "Update XMedia With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				cmd.CommandText = "Update XMedia Set "+sqlSet+" Where "+sqlWhere;
			}
			
			return  new SqlConn().sqlUpdate(cmd);
		}
		
		
		
		
		/// <summary>
		/// 修改(XMedia)
		/// </summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are inserted verbatim. The Where keyword is always emitted, so
			// sqlWhere has to contain a condition.
			string TbSql="Update XMedia Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(TbSql);
		}
		/// <summary>
		/// 修改(XMedia)(重载)
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			// setParameters serves only as a carrier for parameters; its own command text is
			// ignored.
			string TbSql="Update XMedia Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd = new SqlCommand(TbSql);
			for (int i=0; i<setParameters.Parameters.Count; i++)
			{
				// Each parameter is recreated from its name, SqlDbType and Size, then given the
				// source Value. Other parameter settings are not carried over.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}
		
		
		/// <summary>
		/// 修改(XMedia)(用于控制事物)
		/// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
		{
			string TbSql="";
			// Chooses the WITH (ROWLOCK) form when asked; otherwise the text is the same as
			// Update(sqlSet, sqlWhere) produces.
			if(isRowlock)
			{
                TbSql="Update XMedia WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				TbSql="Update XMedia Set "+sqlSet+" Where "+sqlWhere;
			}
			return new SqlConn().sqlUpdate(TbSql);
		}
		/// <summary>
		/// 修改(XMedia)(重载)(用于控制事物)
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere,bool isRowlock)
		{
			string TbSql="";
			if(isRowlock)
			{
                TbSql="Update XMedia WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				TbSql="Update XMedia Set "+sqlSet+" Where "+sqlWhere;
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
		/// 删除(XMedia)
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			// Removes every row that sqlWhere matches. The condition is concatenated as text, and
			// Where is always present, so an empty argument leaves the statement without a
			// condition.
			string TbSql="Delete XMedia Where "+sqlWhere;
			return  new SqlConn().sqlUpdate(TbSql);
		}
		

		/// <summary>
		///  赋值ELSE类型的参数(XMedia)
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.www.DatasInfo.DataLayer.DataClasses.XMedia xmedia_obj)
		{
			// Mirrors the null tests Insert uses to list columns. MediaCode and MediaName are
			// typed NVarChar and IsExpire is typed Bit, so the declared type does not depend on
			// how AddWithValue infers it.
			if (xmedia_obj.MediaCode != null)
			{
				cmd.Parameters.AddWithValue("@MediaCode",xmedia_obj.MediaCode);
				cmd.Parameters["@MediaCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			if (xmedia_obj.MediaName != null)
			{
				cmd.Parameters.AddWithValue("@MediaName",xmedia_obj.MediaName);
				cmd.Parameters["@MediaName"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			
			cmd.Parameters.AddWithValue("@IsExpire",xmedia_obj.IsExpire);
			cmd.Parameters["@IsExpire"].SqlDbType = System.Data.SqlDbType.Bit;
			
			return cmd;
		}

	}
}
