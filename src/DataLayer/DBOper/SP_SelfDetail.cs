/*
 * Builds and runs SQL text against the SP_SelfDetail table for paging, reading, inserting,
 * updating and deleting rows. Paged reads hand a Pagination_Currency entity to
 * Exec.Pagination_Currencys, plain reads go through SqlConns, and writes go through
 * SqlConn().sqlUpdate. Insert and the object-based Update build their column, SET and WHERE lists
 * only from the object's non-null text properties, always add MustNum, and bind values as
 * parameters. ParameterElse supplies Insert's parameters using the same null checks, so
 * placeholders and parameters match. The string-based Select, Update, Update_Row and Delete
 * overloads paste caller-supplied clauses into the SQL text as given, and the class keeps no state
 * between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// SP_SelfDetail TableDataSourceName数据对象操作设计
	/// </summary>
	public class SP_SelfDetail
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
            // Every argument is copied into the entity, including the incoming RecordCount,
            // because the entity is the only thing passed to Exec.Pagination_Currencys.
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
            // The total is read back from the entity after the call, so the ref parameter returns
            // whatever RecordCount the entity holds once Exec is done with it.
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
            // Same as the overload above except the source is fixed to the SP_SelfDetail table;
            // the shorter overloads below all end up here.
            pcEntity.TableName = "SP_SelfDetail";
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
            // Pages by the ID column and returns every column; for example Select_("MustNum>0",
            // "ID", 2, 20, ref n) becomes Select_("ID", "*", "MustNum>0", "ID", 2, 20, ref n).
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
            // Empty filter and sort strings are passed on, so paging runs over the whole table
            // with ID as the key and all columns returned.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}


		/// <summary>
		/// 获取数据集视图点-> Select SP_SelfDetail
		/// </summary>
		/// <param name="sqlWhere">查询条件</param>
		/// <param name="Sort">排序条件</param>
		/// <returns>返回指定的数据集视图点</returns>
		public static DataTable Select(string sqlWhere,string Sort)
		{
			
            // Created up front so that an empty table, not null, is returned when the query
            // throws, since the catch below discards the exception.
            DataTable dt=new DataTable();
            string sqlStr = "SELECT * FROM SP_SelfDetail";
			// An empty string means no filter; otherwise the text is appended as given, e.g.
			// Select("ID>5", "ID desc") runs SELECT * FROM SP_SelfDetail WHERE ID>5 Order by ID
			// desc.
			if(sqlWhere!= "")
			{
				sqlStr += " WHERE " + sqlWhere;
			}
			// Sort follows the same rule: an empty string leaves out the Order by clause.
			if(Sort!= "")
			{
				sqlStr += " Order by " + Sort;
			}
						
			SqlConns dbHelpers=new SqlConns();
		
			dbHelpers.isReadOnly = 0;
			try
			{
				// The result of sqlExecute replaces the empty table only when the call returns
				// normally.
				dt=dbHelpers.sqlExecute(sqlStr);
				dbHelpers.SqlClose();
			}
			catch{}
			dbHelpers.SqlClose();
		
			return dt;
		}


		/// <summary>
		/// 按条件查询指定数据集 -> Select * SP_SelfDetail
		/// </summary>
        /// <param name="sqlWhere">查询条件</param>
		/// <returns>返回指定的数据集视图点</returns>
		public static DataTable Select(string sqlWhere)
		{	
		   // Passing an empty sort string makes the two-argument Select skip Order by.
		   return Select(sqlWhere,"");
		}


		/// <summary>
		/// 查询所有记录 -> Select * SP_SelfDetail
		/// </summary>
		/// <returns>返回指定的数据集视图点</returns>
		public static DataTable Select()
		{	
			// Both empty strings make the query read every row with no filter and no Order by.
			return Select("","");
		}	

		#endregion

		#region Insert

        /// <summary>
		/// 插入指定的数据对象 -> Insert SP_SelfDetail
		/// </summary>
        /// <param name="sp_selfdetail_obj">指定对象变量</param>
		/// <returns></returns>
        public static bool Insert(DataClasses.SP_SelfDetail sp_selfdetail_obj)
		{
			// Stays true unless execution throws; the value from sqlUpdate is not checked, so true
			// only means no exception was raised.
			bool boolInfo=true;
			string sqlStr ="Insert Into SP_SelfDetail ";
			string sqlField ="";
			string sqlParma ="";
	
				
			// Only non-null properties become columns, so the others are left out of the
			// statement; the first column found starts the list and later ones are prefixed with a
			// comma.
			if(sp_selfdetail_obj.SelfCode!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",SelfCode";
					sqlParma += ",@SelfCode";
				}
				else
				{
					sqlField = "SelfCode";
					sqlParma = "@SelfCode";
				}
			}
				
			if(sp_selfdetail_obj.ProductCode!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",ProductCode";
					sqlParma += ",@ProductCode";
				}
				else
				{
					sqlField = "ProductCode";
					sqlParma = "@ProductCode";
				}
			}
				
			if(sp_selfdetail_obj.ProductName!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",ProductName";
					sqlParma += ",@ProductName";
				}
				else
				{
					sqlField = "ProductName";
					sqlParma = "@ProductName";
				}
			}
				
	
			// MustNum is always inserted, which also keeps the column list from being empty.
			// Example: SelfCode "S1", ProductCode null, ProductName "N" gives
			// (SelfCode,ProductName,MustNum) Values (@SelfCode,@ProductName,@MustNum).
			if(sqlField !="")
			{
				sqlField += ",MustNum";
				sqlParma += ",@MustNum";
			}
			else
			{
				sqlField = "MustNum";
				sqlParma = "@MustNum";
			}	
			sqlStr += " (" + sqlField + ")";
			sqlStr += " Values (" + sqlParma + ")";


			//数据库连接执行
			SqlCommand cmd=new SqlCommand(sqlStr);
			// ParameterElse adds parameters under the same null checks used for the column list,
			// so each placeholder in the Values list gets exactly one parameter.
			cmd = ParameterElse(cmd,sp_selfdetail_obj);
			try
			{
                // Any exception from the connection helper is caught and reported only as a false
                // return.
                new SqlConn().sqlUpdate(cmd);
			}
			catch
			{ 
				boolInfo=false;
			}
			return boolInfo;
		}
        /// <summary>
        /// 插入指定的数据对象 -> Insert SP_SelfDetail
        /// </summary>
        /// <param name="sp_selfdetail_obj">指定对象变量</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
        /// <returns></returns>
		public static bool Insert(DataClasses.SP_SelfDetail sp_selfdetail_obj, bool isRowlock)
		{
			bool boolInfo=true;
			string sqlStr ="Insert Into SP_SelfDetail ";
			//行锁
			if(isRowlock)
			{	
				// The hint goes right after the table name, before the column list, e.g. Insert
				// Into SP_SelfDetail  WITH (ROWLOCK) (SelfCode,MustNum) Values
				// (@SelfCode,@MustNum).
				sqlStr+=" WITH (ROWLOCK)";
			}
			
			string sqlField ="";
			string sqlParma ="";
	
				
			// From here on the statement is built exactly as in the single-argument Insert.
			if(sp_selfdetail_obj.SelfCode!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",SelfCode";
					sqlParma += ",@SelfCode";
				}
				else
				{
					sqlField = "SelfCode";
					sqlParma = "@SelfCode";
				}
			}
				
			if(sp_selfdetail_obj.ProductCode!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",ProductCode";
					sqlParma += ",@ProductCode";
				}
				else
				{
					sqlField = "ProductCode";
					sqlParma = "@ProductCode";
				}
			}
				
			if(sp_selfdetail_obj.ProductName!=null)
			{	
				if(sqlField !="")
				{
					sqlField += ",ProductName";
					sqlParma += ",@ProductName";
				}
				else
				{
					sqlField = "ProductName";
					sqlParma = "@ProductName";
				}
			}
				
	
			if(sqlField !="")
			{
				sqlField += ",MustNum";
				sqlParma += ",@MustNum";
			}
			else
			{
				sqlField = "MustNum";
				sqlParma = "@MustNum";
			}	
			sqlStr += " (" + sqlField + ")";
			sqlStr += " Values (" + sqlParma + ")";


			//数据库连接执行
			SqlCommand cmd=new SqlCommand(sqlStr);
			cmd = ParameterElse(cmd,sp_selfdetail_obj);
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
		/// 修改指定的数据对象 -> Update SP_SelfDetail		
		/// 参数添加，是按照数据对象的属性添加
		/// </summary>
		/// <param name="sp_selfdetail_obj">指定对象变量</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(DataClasses.SP_SelfDetail sp_selfdetail_obj)
		{
			// sqlStr collects SET assignments and sqlWhere collects filter conditions; the two
			// lists are filled from different properties.
			string sqlStr ="";
			string sqlWhere ="";
			SqlCommand cmd=new SqlCommand();	

			
				
			// SelfCode and ProductCode act as the row keys: each non-null one is bound as an
			// NVarChar parameter and ANDed into the WHERE clause, and neither is ever placed in
			// the SET list.
			if(sp_selfdetail_obj.SelfCode!=null)
			{	
                cmd.Parameters.AddWithValue("@SelfCode", sp_selfdetail_obj.SelfCode);
				// The type is set after AddWithValue so NVarChar replaces whatever type was
				// inferred from the value.
				cmd.Parameters["@SelfCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWhere != "")
				{
					sqlWhere += " and SelfCode=@SelfCode";
				}
				else
				{
					sqlWhere += "SelfCode=@SelfCode";
				}
			}
				
			if(sp_selfdetail_obj.ProductCode!=null)
			{	
                cmd.Parameters.AddWithValue("@ProductCode", sp_selfdetail_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWhere != "")
				{
					sqlWhere += " and ProductCode=@ProductCode";
				}
				else
				{
					sqlWhere += "ProductCode=@ProductCode";
				}
			}
				
			// ProductName is the only optional SET column; a null ProductName leaves the stored
			// value unchanged.
			if(sp_selfdetail_obj.ProductName!=null)
			{	
                cmd.Parameters.AddWithValue("@ProductName", sp_selfdetail_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",ProductName=@ProductName";
				}
				else
				{
					sqlStr += "ProductName=@ProductName";
				}
			}
				
	
			// MustNum is always written, so the SET list is never empty. Example: SelfCode "S1",
			// ProductCode "P1", ProductName null gives Update SP_SelfDetail Set MustNum=@MustNum
			// Where SelfCode=@SelfCode and ProductCode=@ProductCode.
			cmd.Parameters.AddWithValue("@MustNum", sp_selfdetail_obj.MustNum);
			cmd.Parameters["@MustNum"].SqlDbType = SqlDbType.Int;
			if(sqlStr != "")
			{
				sqlStr += ",MustNum=@MustNum";
			}
			else
			{
				sqlStr += "MustNum=@MustNum";
			}
				
			
			cmd.CommandText ="Update SP_SelfDetail Set " + sqlStr + " Where " + sqlWhere;
            // The value returned by sqlUpdate is passed back unchanged; exceptions are not caught
            // here, unlike Insert.
            return new SqlConn().sqlUpdate(cmd);
		}


		/// <summary>
		/// 修改指定的数据对象 -> Update SP_SelfDetail		
		/// 参数添加，是按照数据对象的属性添加
		/// </summary>
        /// <param name="sp_selfdetail_obj">指定对象变量</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(DataClasses.SP_SelfDetail sp_selfdetail_obj, bool isRowlock)
		{
			string sqlStr ="";
			string sqlWhere ="";
			SqlCommand cmd=new SqlCommand();	

			
				
			// Parameters, SET and WHERE lists are built as in the single-argument Update; only the
			// final statement text differs.
			if(sp_selfdetail_obj.SelfCode!=null)
			{	
                cmd.Parameters.AddWithValue("@SelfCode", sp_selfdetail_obj.SelfCode);
				cmd.Parameters["@SelfCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWhere != "")
				{
					sqlWhere += " and SelfCode=@SelfCode";
				}
				else
				{
					sqlWhere += "SelfCode=@SelfCode";
				}
			}
				
			if(sp_selfdetail_obj.ProductCode!=null)
			{	
                cmd.Parameters.AddWithValue("@ProductCode", sp_selfdetail_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWhere != "")
				{
					sqlWhere += " and ProductCode=@ProductCode";
				}
				else
				{
					sqlWhere += "ProductCode=@ProductCode";
				}
			}
				
			if(sp_selfdetail_obj.ProductName!=null)
			{	
                cmd.Parameters.AddWithValue("@ProductName", sp_selfdetail_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlStr != "")
				{
					sqlStr += ",ProductName=@ProductName";
				}
				else
				{
					sqlStr += "ProductName=@ProductName";
				}
			}
				
	
			cmd.Parameters.AddWithValue("@MustNum", sp_selfdetail_obj.MustNum);
			cmd.Parameters["@MustNum"].SqlDbType = SqlDbType.Int;
			if(sqlStr != "")
			{
				sqlStr += ",MustNum=@MustNum";
			}
			else
			{
				sqlStr += "MustNum=@MustNum";
			}
				
			//判断是否启用行级锁
			if(isRowlock)
			{
				// With(rowlock) sits between the table name and Set, the position SQL Server
				// accepts for a table hint on UPDATE.
				cmd.CommandText ="Update SP_SelfDetail With(rowlock) Set " + sqlStr + " Where " + sqlWhere;
			}
			else
			{
				cmd.CommandText ="Update SP_SelfDetail Set " + sqlStr + " Where " + sqlWhere;
			}
            return new SqlConn().sqlUpdate(cmd);
		}



        /// <summary> 
		/// 修改指定的数据对象 -> Update SP_SelfDetail
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="sqlWhere">筛选条件</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both strings are inserted verbatim and must already be valid SQL for this table,
			// e.g. Update("MustNum=0", "SelfCode='S1'") runs Update SP_SelfDetail Set MustNum=0
			// Where SelfCode='S1'.
			string sqlStr ="Update SP_SelfDetail Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
		}

		/// <summary> 
		/// 修改指定的数据对象 -> Update SP_SelfDetail
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="setParameters">sql参数化,针对Update参数部分</param>
		/// <param name="sqlWhere">筛选条件</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			// The SET text can name parameters such as @MustNum whose values come from
			// setParameters; the command passed in serves only as a parameter container and its
			// own text is not used.
			string sqlStr ="Update SP_SelfDetail Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmd=new SqlCommand(sqlStr);
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				// Each parameter is recreated by name, type and size and then given the same
				// value, because a SqlParameter already held by one command's collection cannot be
				// added to another.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			
            return new SqlConn().sqlUpdate(cmd);
		}


		/// <summary>
		/// 修改指定的数据对象 -> Update SP_SelfDetail
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="sqlWhere">筛选条件</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string sqlStr="";
			//判断是否启用行级锁
			if (isRowlock)
			{
				// The ROWLOCK hint is the only difference from Update(sqlSet, sqlWhere); with
				// isRowlock false both build the same statement.
				sqlStr = "Update SP_SelfDetail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update SP_SelfDetail Set " + sqlSet + " Where " +  sqlWhere;
			}
            return new SqlConn().sqlUpdate(sqlStr);
		}



		/// <summary> 
		/// 修改指定的数据对象 -> Update SP_SelfDetail
		/// </summary>
		/// <param name="sqlSet">字段和值</param>
		/// <param name="setParameters">sql参数化,针对Update参数部分</param>
		/// <param name="sqlWhere">筛选条件</param>
        /// <param name="isRowlock">是否行级锁定(主要用于高并发环境，当多个线程同时执行同一数据操作时，避免因缓存问题导致的错误)</param>
		/// <returns>返回受影响的行数</returns>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sqlStr="";
			//判断是否启用行级锁
			if (isRowlock)
			{
				// Statement text follows Update_Row(sqlSet, sqlWhere, isRowlock), and parameters
				// are copied as in Update(sqlSet, setParameters, sqlWhere).
				sqlStr = "Update SP_SelfDetail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update SP_SelfDetail Set " + sqlSet + " Where " + sqlWhere;
			}

			SqlCommand cmd=new SqlCommand(sqlStr);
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
		/// 删除指定的数据对象 -> Delete SP_SelfDetail
		/// </summary>
        /// <param name="sqlWhere">筛选条件</param>
		/// <returns>返回受影响的行数</returns>
		public static int Delete(string sqlWhere)
		{
			// The condition is appended verbatim and the number from sqlUpdate is passed back,
			// e.g. Delete("SelfCode='S1'") runs Delete SP_SelfDetail Where SelfCode='S1'.
			string sqlStr="Delete SP_SelfDetail Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
		}


		#endregion

		#region other
		/// <summary>
		/// 其它参数组织
		/// </summary>
		/// <param name="cmd">SqlCommand变量</param>
		/// <param name="sp_selfdetail_obj">类变量对象</param>
		/// <returns>返回SqlCommand变量</returns>
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.SP_SelfDetail sp_selfdetail_obj)
		{
		   
				
			// Each text property is bound only when non-null, matching the checks that decide
			// Insert's column list, since a placeholder without a matching parameter would fail at
			// execution.
			if(sp_selfdetail_obj.SelfCode!=null)
			{	
				cmd.Parameters.AddWithValue("@SelfCode", sp_selfdetail_obj.SelfCode);
				cmd.Parameters["@SelfCode"].SqlDbType = SqlDbType.NVarChar;
			}
				
			if(sp_selfdetail_obj.ProductCode!=null)
			{	
				cmd.Parameters.AddWithValue("@ProductCode", sp_selfdetail_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			}
				
			if(sp_selfdetail_obj.ProductName!=null)
			{	
				cmd.Parameters.AddWithValue("@ProductName", sp_selfdetail_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
			}
				
	
			// MustNum is bound unconditionally as Int, matching the @MustNum placeholder that
			// Insert always writes.
			cmd.Parameters.AddWithValue("@MustNum", sp_selfdetail_obj.MustNum);
			cmd.Parameters["@MustNum"].SqlDbType = SqlDbType.Int;
		
			// The same command instance that came in is returned, now carrying the added
			// parameters.
			return cmd;
		}

		#endregion

	}
}
