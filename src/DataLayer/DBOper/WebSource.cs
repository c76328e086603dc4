/*
 * Static data-access helpers for the WebSource table. Paged reads go through
 * Exec.Pagination_Currencys using a Pagination_Currency entity, while plain SELECT, UPDATE and
 * DELETE statements are built by putting caller-supplied condition, sort or SET text straight into
 * SQL. Insert and the object-based Update build their column lists from a DataClasses.WebSource
 * object: a string property is included only when it is non-null, AddDate only when it is later
 * than 1753-01-02, and CategoryID is always included. Insert relies on ParameterElse applying
 * those same tests, so every placeholder in its VALUES list gets a matching parameter. The class
 * holds no fields, and each method that runs SQL directly creates its own SqlConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// WebSource TableDataSourceName数据对象操作设计
	/// </summary>
	public class WebSource
	{

        #region Select

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="TableName">分页的表或视图或多表连查视图或复杂语句</param>
        /// <param name="PKName">主健</param>
        /// <param name="Fields">显示字段</param>
        /// <param name="sqlWhere">筛选条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns>指定的数据集视图点</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            //获取数据集指定参数变量实体			
            Pagination_Currency pcEntity = new Pagination_Currency();
            // The entity carries every paging input into the paging call; RecordCount is also
            // handed in, so the same object serves as both input and output.
            pcEntity.TableName = TableName;
            pcEntity.Fields = Fields;
            pcEntity.PKName = PKName;
            pcEntity.sqlWhere = sqlWhere;
            pcEntity.sqlSort = sqlSort;
            pcEntity.IndexPage = IndexPage;
            pcEntity.PageSize = PageSize;
            pcEntity.RecordCount = RecordCount;
            //########返回数据集
            DataTable dt = Exec.Pagination_Currencys(pcEntity);
            // The total is read back from the entity after the call, so whatever value
            // Pagination_Currencys leaves in RecordCount becomes the caller's ref value.
            RecordCount = pcEntity.RecordCount;
            return dt;
        }
        /// <summary>
        /// 分页
        /// </summary>
		/// <param name="PKName">主健</param>
        /// <param name="Fields">显示字段</param>
        /// <param name="sqlWhere">筛选条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns>指定的数据集视图点</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            //获取数据集指定参数变量实体			
            Pagination_Currency pcEntity = new Pagination_Currency();
            // Same flow as the first overload, with the source fixed to the WebSource table.
            pcEntity.TableName = "WebSource";
            pcEntity.Fields = Fields;
            pcEntity.PKName = PKName;
            pcEntity.sqlWhere = sqlWhere;
            pcEntity.sqlSort = sqlSort;
            pcEntity.IndexPage = IndexPage;
            pcEntity.PageSize = PageSize;
            pcEntity.RecordCount = RecordCount;
            //########返回数据集
            DataTable dt = Exec.Pagination_Currencys(pcEntity);
            RecordCount = pcEntity.RecordCount;
            return dt;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sqlWhere">筛选条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns>指定的数据集视图点</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
            // Defaults to key column "ID" and all fields "*", then delegates to the seven-argument
            // overload, which targets WebSource.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}


        /// <summary>
        /// 分页
        /// </summary>
		/// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns>指定的数据集视图点</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
            // Empty filter and sort strings make the paging call run with no WHERE or ORDER BY
            // text of its own.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}


		/// <summary>
		/// 获取数据集视图点-> Select WebSource
		/// </summary>
		/// <param name="sqlWhere">查询条件</param>
		/// <param name="Sort">排序条件</param>
		/// <returns>返回指定的数据集视图点</returns>
		public static DataTable Select(string sqlWhere,string Sort)
		{
			
            DataTable dt=new DataTable();
            // Only an exact empty string skips a clause. Example: sqlWhere "ID>5" and Sort "ID
            // desc" give "SELECT * FROM WebSource WHERE ID>5 Order by ID desc", with both texts
            // used verbatim.
            string sqlStr = "SELECT * FROM WebSource";
			if(sqlWhere!= "")
			{
				sqlStr += " WHERE " + sqlWhere;
			}
			if(Sort!= "")
			{
				sqlStr += " Order by " + Sort;
			}
						
            // sqlExecute's result replaces the empty DataTable created above, so that earlier
            // instance is never returned.
            SqlConn clsConn = new SqlConn();
            dt = clsConn.sqlExecute(sqlStr);
			return dt;
		}


		/// <summary>
		/// 按条件查询指定数据集 -> Select * WebSource
		/// </summary>
        /// <param name="sqlWhere">查询条件</param>
		/// <returns>返回指定的数据集视图点</returns>
		public static DataTable Select(string sqlWhere)
		{	
		   // An empty sort string means no Order by clause is appended.
		   return Select(sqlWhere,"");
		}


		/// <summary>
		/// 查询所有记录 -> Select * WebSource
		/// </summary>
		/// <returns>返回指定的数据集视图点</returns>
		public static DataTable Select()
		{	
			// Two empty strings produce a bare "SELECT * FROM WebSource".
			return Select("","");
		}	

		#endregion

		#region Insert

        /// <summary>
		/// 插入指定的数据对象 -> Insert WebSource
		/// </summary>
        /// <param name="websource_obj">指定对象变量</param>
		/// <returns></returns>
        public static bool Insert(DataClasses.WebSource websource_obj)
		{
			// Starts as true and turns false only when execution throws. Every exception is caught
			// and reduced to this flag, so callers see no error details.
			bool boolInfo=true;
			string sqlStr ="Insert Into WebSource ";
			string sqlField ="";
			string sqlParma ="";
	
				
			// The column list and the placeholder list grow in step, so the Nth column always
			// pairs with the Nth placeholder. A leading comma is added only once something is
			// already listed.
			if(websource_obj.WebSourceName!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",WebSourceName";
					sqlParma += ",@WebSourceName";
				}
				else
				{
					sqlField = "WebSourceName";
					sqlParma = "@WebSourceName";
				}
			}
				
			if(websource_obj.WebSourceText!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",WebSourceText";
					sqlParma += ",@WebSourceText";
				}
				else
				{
					sqlField = "WebSourceText";
					sqlParma = "@WebSourceText";
				}
			}
		
			// SQL Server's datetime type starts at 1753-01-01, and an unset DateTime defaults to
			// year 1. This test therefore leaves AddDate out of the INSERT unless a real date
			// later than 1753-01-02 was assigned.
			if(websource_obj.AddDate>System.Convert.ToDateTime("1753-01-02"))
			{
				if(sqlField !="")
				{
					sqlField += ",AddDate";
					sqlParma += ",@AddDate";
				}
				else
				{
					sqlField = "AddDate";
					sqlParma = "@AddDate";
				}
			}
				
			if(websource_obj.Password!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",Password";
					sqlParma += ",@Password";
				}
				else
				{
					sqlField = "Password";
					sqlParma = "@Password";
				}
			}
				
			if(websource_obj.WebSourceUserName!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",WebSourceUserName";
					sqlParma += ",@WebSourceUserName";
				}
				else
				{
					sqlField = "WebSourceUserName";
					sqlParma = "@WebSourceUserName";
				}
			}
				
	
			// CategoryID is always appended last, so the column list is never empty. Example: with
			// only WebSourceName set, this gives "(WebSourceName,CategoryID) Values
			// (@WebSourceName,@CategoryID)".
			if(sqlField !="")
			{
				sqlField += ",CategoryID";
				sqlParma += ",@CategoryID";
			}
			else
			{
				sqlField = "CategoryID";
				sqlParma = "@CategoryID";
			}	
			sqlStr += " (" + sqlField + ")";
			sqlStr += " Values (" + sqlParma + ")";


			//数据库连接执行
			SqlCommand cmd=new SqlCommand(sqlStr);
			// ParameterElse applies the same null and date tests as the blocks above. This matches
			// each placeholder with exactly one parameter; changing one side without the other
			// breaks the statement.
			cmd = ParameterElse(cmd,websource_obj);
			try
			{
                // The number of affected rows is discarded; success here only means sqlUpdate did
                // not throw.
                new SqlConn().sqlUpdate(cmd);
			}
			catch
			{ 
				boolInfo=false;
			}
			return boolInfo;
		}


        /// <summary>
        /// 插入指定的数据对象 -> Insert WebSource
        /// </summary>
        /// <param name="websource_obj">指定对象变量</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
        /// <returns></returns>
		public static bool Insert(DataClasses.WebSource websource_obj, bool isRowlock)
		{
			// Same column and parameter rules as the one-argument Insert; the only difference is
			// the optional table hint.
			bool boolInfo=true;
			string sqlStr ="Insert Into WebSource ";
			//行锁
			if(isRowlock)
			{	
				// The hint is placed between the table name and the column list, e.g. "Insert Into
				// WebSource  WITH (ROWLOCK) (CategoryID) Values (@CategoryID)".
				sqlStr+=" WITH (ROWLOCK)";
			}
			
			string sqlField ="";
			string sqlParma ="";
	
				
			if(websource_obj.WebSourceName!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",WebSourceName";
					sqlParma += ",@WebSourceName";
				}
				else
				{
					sqlField = "WebSourceName";
					sqlParma = "@WebSourceName";
				}
			}
				
			if(websource_obj.WebSourceText!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",WebSourceText";
					sqlParma += ",@WebSourceText";
				}
				else
				{
					sqlField = "WebSourceText";
					sqlParma = "@WebSourceText";
				}
			}
		
			if(websource_obj.AddDate>System.Convert.ToDateTime("1753-01-02"))
			{
				if(sqlField !="")
				{
					sqlField += ",AddDate";
					sqlParma += ",@AddDate";
				}
				else
				{
					sqlField = "AddDate";
					sqlParma = "@AddDate";
				}
			}
				
			if(websource_obj.Password!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",Password";
					sqlParma += ",@Password";
				}
				else
				{
					sqlField = "Password";
					sqlParma = "@Password";
				}
			}
				
			if(websource_obj.WebSourceUserName!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",WebSourceUserName";
					sqlParma += ",@WebSourceUserName";
				}
				else
				{
					sqlField = "WebSourceUserName";
					sqlParma = "@WebSourceUserName";
				}
			}
				
	
			if(sqlField !="")
			{
				sqlField += ",CategoryID";
				sqlParma += ",@CategoryID";
			}
			else
			{
				sqlField = "CategoryID";
				sqlParma = "@CategoryID";
			}	
			sqlStr += " (" + sqlField + ")";
			sqlStr += " Values (" + sqlParma + ")";


			//数据库连接执行
			SqlCommand cmd=new SqlCommand(sqlStr);
			cmd = ParameterElse(cmd,websource_obj);
			try
			{
                new SqlConn().sqlUpdate(cmd);
			}
			catch
			{ 
				boolInfo=false;
			}
			return boolInfo;
		}

		#endregion
		
		#region Update

		/// <summary>
		/// 修改指定的数据对象 -> Update WebSource		
		/// 参数添加，是按照数据对象的属性添加
		/// </summary>
		/// <param name="websource_obj">指定对象变量</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(DataClasses.WebSource websource_obj)
		{
			// sqlStr collects the SET assignments, sqlWhere holds the row filter, and parameters
			// are attached to cmd as each assignment is added.
			string sqlStr ="";
			string sqlWhere ="";
			SqlCommand cmd=new SqlCommand();	

			// ID is always bound as Int and used only in the WHERE clause, so it selects the row
			// but is never assigned.
			cmd.Parameters.AddWithValue("@ID", websource_obj.ID);
			cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
			
			// sqlWhere is still empty at this point, so the else branch always runs and the filter
			// becomes "ID=@ID".
			if(sqlWhere != "")
			{
				sqlWhere += " and ID=@ID";
			}
			else
			{
				sqlWhere += "ID=@ID";
			}
			
			// Each non-null string property adds both its NVarChar parameter and its assignment
			// together, which keeps the command text and the parameters in sync.
			if(websource_obj.WebSourceName!=null)
			{	
                cmd.Parameters.AddWithValue("@WebSourceName", websource_obj.WebSourceName);
				cmd.Parameters["@WebSourceName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",WebSourceName=@WebSourceName";
				}
				else
				{
					sqlStr += "WebSourceName=@WebSourceName";
				}
			}
				
			if(websource_obj.WebSourceText!=null)
			{	
                cmd.Parameters.AddWithValue("@WebSourceText", websource_obj.WebSourceText);
				cmd.Parameters["@WebSourceText"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",WebSourceText=@WebSourceText";
				}
				else
				{
					sqlStr += "WebSourceText=@WebSourceText";
				}
			}
			
			// The same 1753-01-02 cutoff as Insert: an unset AddDate is left unchanged in the row
			// rather than overwritten.
			if(websource_obj.AddDate>System.Convert.ToDateTime("1753-01-02"))
			{
				cmd.Parameters.AddWithValue("@AddDate", websource_obj.AddDate);
				cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
				if(sqlStr != "")
				{
					sqlStr += ",AddDate=@AddDate";
				}
				else
				{
					sqlStr += "AddDate=@AddDate";
				}
			}
				
			if(websource_obj.Password!=null)
			{	
                cmd.Parameters.AddWithValue("@Password", websource_obj.Password);
				cmd.Parameters["@Password"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",Password=@Password";
				}
				else
				{
					sqlStr += "Password=@Password";
				}
			}
				
			if(websource_obj.WebSourceUserName!=null)
			{	
                cmd.Parameters.AddWithValue("@WebSourceUserName", websource_obj.WebSourceUserName);
				cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",WebSourceUserName=@WebSourceUserName";
				}
				else
				{
					sqlStr += "WebSourceUserName=@WebSourceUserName";
				}
			}
				
	
			// CategoryID is always written, so the SET list is never empty even when every
			// optional property is null or unset.
			cmd.Parameters.AddWithValue("@CategoryID", websource_obj.CategoryID);
			cmd.Parameters["@CategoryID"].SqlDbType = SqlDbType.Int;
			if(sqlStr != "")
			{
				sqlStr += ",CategoryID=@CategoryID";
			}
			else
			{
				sqlStr += "CategoryID=@CategoryID";
			}
				
			
			// Example: with only Password set, the text becomes "Update WebSource Set
			// Password=@Password,CategoryID=@CategoryID Where ID=@ID".
			cmd.CommandText ="Update WebSource Set " + sqlStr + " Where " + sqlWhere;
            // Returns sqlUpdate's affected-row count. Unlike Insert, nothing is caught here, so
            // failures reach the caller.
            return new SqlConn().sqlUpdate(cmd);
		}


		/// <summary>
		/// 修改指定的数据对象 -> Update WebSource		
		/// 参数添加，是按照数据对象的属性添加
		/// </summary>
        /// <param name="websource_obj">指定对象变量</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(DataClasses.WebSource websource_obj, bool isRowlock)
		{
			// Builds the same SET list and ID filter as the one-argument Update; only the final
			// command text changes with isRowlock.
			string sqlStr ="";
			string sqlWhere ="";
			SqlCommand cmd=new SqlCommand();	

			cmd.Parameters.AddWithValue("@ID", websource_obj.ID);
			cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
			
			if(sqlWhere != "")
			{
				sqlWhere += " and ID=@ID";
			}
			else
			{
				sqlWhere += "ID=@ID";
			}
			
			if(websource_obj.WebSourceName!=null)
			{	
                cmd.Parameters.AddWithValue("@WebSourceName", websource_obj.WebSourceName);
				cmd.Parameters["@WebSourceName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",WebSourceName=@WebSourceName";
				}
				else
				{
					sqlStr += "WebSourceName=@WebSourceName";
				}
			}
				
			if(websource_obj.WebSourceText!=null)
			{	
                cmd.Parameters.AddWithValue("@WebSourceText", websource_obj.WebSourceText);
				cmd.Parameters["@WebSourceText"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",WebSourceText=@WebSourceText";
				}
				else
				{
					sqlStr += "WebSourceText=@WebSourceText";
				}
			}
			
			if(websource_obj.AddDate>System.Convert.ToDateTime("1753-01-02"))
			{
				cmd.Parameters.AddWithValue("@AddDate", websource_obj.AddDate);
				cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
				if(sqlStr != "")
				{
					sqlStr += ",AddDate=@AddDate";
				}
				else
				{
					sqlStr += "AddDate=@AddDate";
				}
			}
				
			if(websource_obj.Password!=null)
			{	
                cmd.Parameters.AddWithValue("@Password", websource_obj.Password);
				cmd.Parameters["@Password"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",Password=@Password";
				}
				else
				{
					sqlStr += "Password=@Password";
				}
			}
				
			if(websource_obj.WebSourceUserName!=null)
			{	
                cmd.Parameters.AddWithValue("@WebSourceUserName", websource_obj.WebSourceUserName);
				cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",WebSourceUserName=@WebSourceUserName";
				}
				else
				{
					sqlStr += "WebSourceUserName=@WebSourceUserName";
				}
			}
				
	
			cmd.Parameters.AddWithValue("@CategoryID", websource_obj.CategoryID);
			cmd.Parameters["@CategoryID"].SqlDbType = SqlDbType.Int;
			if(sqlStr != "")
			{
				sqlStr += ",CategoryID=@CategoryID";
			}
			else
			{
				sqlStr += "CategoryID=@CategoryID";
			}
				
			//判断是否启用行级锁
			if(isRowlock)
			{
				// The hint goes directly after the table name and before Set.
				cmd.CommandText ="Update WebSource With(rowlock) Set " + sqlStr + " Where " + sqlWhere;
			}
			else
			{
				cmd.CommandText ="Update WebSource Set " + sqlStr + " Where " + sqlWhere;
			}
            return new SqlConn().sqlUpdate(cmd);
		}



        /// <summary> 
		/// 修改指定的数据对象 -> Update WebSource
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="sqlWhere">筛选条件</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are inserted verbatim. Example: sqlSet "CategoryID=2" and sqlWhere
			// "ID=7" give "Update WebSource Set CategoryID=2 Where ID=7".
			string sqlStr ="Update WebSource Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
		}

		/// <summary> 
		/// 修改指定的数据对象 -> Update WebSource
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="setParameters">sql参数化,针对Update参数部分</param>
		/// <param name="sqlWhere">筛选条件</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			// The SET and WHERE text is built as in the string-only overload; values come from
			// setParameters instead of being written into the text.
			string sqlStr ="Update WebSource Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmd=new SqlCommand(sqlStr);
			// Each parameter's name, type, size and value is copied into the new command, so
			// setParameters serves only as a container. Its CommandText and connection are not
			// used.
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			
            return new SqlConn().sqlUpdate(cmd);
		}


		/// <summary>
		/// 修改指定的数据对象 -> Update WebSource
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="sqlWhere">筛选条件</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			// Same text as Update(sqlSet, sqlWhere) unless isRowlock adds the WITH (ROWLOCK) hint
			// after the table name.
			string sqlStr="";
			//判断是否启用行级锁
			if (isRowlock)
			{
				sqlStr = "Update WebSource WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update WebSource Set " + sqlSet + " Where " +  sqlWhere;
			}
            return new SqlConn().sqlUpdate(sqlStr);
		}



		/// <summary> 
		/// 修改指定的数据对象 -> Update WebSource
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="setParameters">sql参数化,针对Update参数部分</param>
		/// <param name="sqlWhere">筛选条件</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			// Combines the optional row-lock hint with the parameter copying used by
			// Update(sqlSet, setParameters, sqlWhere).
			string sqlStr="";
			//判断是否启用行级锁
			if (isRowlock)
			{
				sqlStr = "Update WebSource WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update WebSource Set " + sqlSet + " Where " + sqlWhere;
			}

			SqlCommand cmd=new SqlCommand(sqlStr);
			// Parameters are recreated on a fresh command rather than moved, so the caller's
			// command keeps its own collection.
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			
            return new SqlConn().sqlUpdate(cmd);
		}

		#endregion

		#region Delete

		/// <summary>
		/// 删除指定的数据对象 -> Delete WebSource
		/// </summary>
        /// <param name="sqlWhere">筛选条件</param>
		/// <returns>返回受影响的行数</returns>
		public static int Delete(string sqlWhere)
		{
			// The condition is used verbatim, so it alone decides which rows are removed. Example:
			// "ID=7" gives "Delete WebSource Where ID=7".
			string sqlStr="Delete WebSource Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
		}


		#endregion

		#region other
		/// <summary>
		/// 其它参数组织
		/// </summary>
		/// <param name="cmd">SqlCommand变量</param>
		/// <param name="websource_obj">类变量对象</param>
		/// <returns>返回SqlCommand变量</returns>
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.WebSource websource_obj)
		{
		   
				
			// Adds parameters to the command that is passed in and returns that same instance.
			// Each string property is added as NVarChar only when it is non-null, matching the
			// column tests in Insert.
			if(websource_obj.WebSourceName!=null)
			{	
				cmd.Parameters.AddWithValue("@WebSourceName", websource_obj.WebSourceName);
				cmd.Parameters["@WebSourceName"].SqlDbType = SqlDbType.NVarChar;
			}
				
			if(websource_obj.WebSourceText!=null)
			{	
				cmd.Parameters.AddWithValue("@WebSourceText", websource_obj.WebSourceText);
				cmd.Parameters["@WebSourceText"].SqlDbType = SqlDbType.NVarChar;
			}
	
			// The same 1753-01-02 cutoff as Insert, so @AddDate exists exactly when the AddDate
			// column was listed.
			if(websource_obj.AddDate>System.Convert.ToDateTime("1753-01-02"))
			{
				cmd.Parameters.AddWithValue("@AddDate", websource_obj.AddDate);
				cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
			}
				
			if(websource_obj.Password!=null)
			{	
				cmd.Parameters.AddWithValue("@Password", websource_obj.Password);
				cmd.Parameters["@Password"].SqlDbType = SqlDbType.NVarChar;
			}
				
			if(websource_obj.WebSourceUserName!=null)
			{	
				cmd.Parameters.AddWithValue("@WebSourceUserName", websource_obj.WebSourceUserName);
				cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
			}
				
	
			// CategoryID is always bound as Int, matching the CategoryID column that Insert always
			// appends.
			cmd.Parameters.AddWithValue("@CategoryID", websource_obj.CategoryID);
			cmd.Parameters["@CategoryID"].SqlDbType = SqlDbType.Int;
		
			return cmd;
		}

		#endregion

	}
}
