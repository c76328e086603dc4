/*
 * Reads and writes rows of the N_Style_Assess_Statistics table, which holds a StyleID key and
 * three decimal scores: Colligation, Appearance and Comfort. Paged reads fill a
 * Pagination_Currency parameter object and hand it to Selnotec.SqlProc.Exec.Pagination_Currencys.
 * Plain reads, inserts, updates and deletes build SQL text and run it through a new SqlConn on
 * each call. Entity-based insert and update read a DataClasses.N_Style_Assess_Statistics object,
 * and ParameterElse turns its four properties into typed parameters whose names match the
 * placeholders Insert writes. String-based update and delete overloads splice the caller's SET and
 * WHERE text into the statement as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// 项目名：ProSql_MyDataBase
	/// 类名：N_Style_Assess_Statistics
	/// 类说明：针对N_Style_Assess_Statistics表操作
    /// 生成时间:2013/10/23 18:00:08
	/// </summary>
	public class N_Style_Assess_Statistics
	{
        /// <summary>
        /// 分页(返回总数)
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键字段名</param>
        /// <param name="Fields">显示字段</param>
        /// <param name="sqlWhere">条件字符串</param>
        /// <param name="sqlSort">排序 (outer加在前面指定墙头表)</param>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页条数</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every argument is copied into the parameter object, including the incoming
            // RecordCount, because the executor works only on this object and never sees the
            // method's arguments.
            Selnotec.SqlProc.Parameter.Pagination_Currency p = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            // The ref total is reassigned from the parameter object after execution, so the caller
            // gets whatever the executor left in p.RecordCount rather than the value it passed in.
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// 分页(返回总数)
        /// </summary>
        /// <param name="PKName">主键字段名</param>
        /// <param name="Fields">显示字段</param>
        /// <param name="sqlWhere">条件字符串</param>
        /// <param name="sqlSort">排序 (outer加在前面指定墙头表)</param>
        /// <param name="IndexPage">页码</param> 
        /// <param name="PageSize">每页条数</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency p = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // Same steps as the overload above, but the table name is fixed, so callers choose
            // only the key, columns, filter and sort.
            p.TableName = "N_Style_Assess_Statistics";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// 分页(返回总数)
        /// </summary>
        /// <param name="sqlWhere">条件字符串</param>
        /// <param name="sqlSort">排序 (outer加在前面指定墙头表)</param>
        /// <param name="IndexPage">页码</param> 
        /// <param name="PageSize">每页条数</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults to StyleID as the key and all columns, and passes the caller's filter and
            // sort through unchanged.
            return Select_("StyleID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页(返回总数)
        /// </summary>
        /// <param name="IndexPage">页码</param> 
        /// <param name="PageSize">每页条数</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings ask for every row, still split into pages by IndexPage
            // and PageSize.
            return Select_("StyleID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

		///<summary>
		///通用Select
		///</summary>
		///<param name="sqlWhere">查询条件</param>
		///<param name="Sort">排序</param>
		public static DataTable Select( string sqlWhere, string Sort ) 
		{			
			DataTable dt = new DataTable();
			string strSql = "SELECT * FROM N_Style_Assess_Statistics";
			// An empty string leaves its clause out. For example, Select("StyleID=5", "Comfort
			// desc") yields SELECT * FROM N_Style_Assess_Statistics WHERE StyleID=5 Order by
			// Comfort desc.
			if( sqlWhere != "" ) { 
				strSql += " WHERE " + sqlWhere;
			}
			if( Sort != "" ) {
				strSql += " Order by " + Sort;
			}
			// The empty DataTable created above is replaced by the one sqlExecute returns.
			dt = new SqlConn().sqlExecute( strSql );
			return(dt);
		}

		///<summary>
		///通用Select
		///</summary>
		///<param name="sqlWhere">查询条件</param>
		public static DataTable Select( string sqlWhere ) 
		{			
			return( Select( sqlWhere , "" ) );
		}

		///<summary>
		///通用Select
		///</summary>
		public static DataTable Select() 
		{			
			// Both clauses are empty, so the whole table comes back in no set order.
			return( Select( "" , "" ));
		}

		///<summary>
		///通用Insert
		///</summary>
		///<param name="n_style_assess_statistics_obj">实体对象</param>
		public static bool Insert( DataClasses.N_Style_Assess_Statistics n_style_assess_statistics_obj )
		{
			
			bool isInsertSccessful = true;//是否插入成功
			string strSql = "Insert Into N_Style_Assess_Statistics ";

			// fields collects column names and fields_ collects the matching @placeholders in the
			// same order. Because fields starts empty, StyleID goes first and each later column is
			// appended after a comma, giving StyleID,Colligation,Appearance,Comfort.
			string fields = "";
			string fields_ = "";
			if( fields != "") 
			{
				fields += ",StyleID";
				fields_ += ",@StyleID";
			}
			else 
			{
				fields = "StyleID";
				fields_ = "@StyleID";
			}
			if( fields != "") 
			{
				fields += ",Colligation";
				fields_ += ",@Colligation";
			}
			else 
			{
				fields = "Colligation";
				fields_ = "@Colligation";
			}
			if( fields != "") 
			{
				fields += ",Appearance";
				fields_ += ",@Appearance";
			}
			else 
			{
				fields = "Appearance";
				fields_ = "@Appearance";
			}
			if( fields != "") 
			{
				fields += ",Comfort";
				fields_ += ",@Comfort";
			}
			else 
			{
				fields = "Comfort";
				fields_ = "@Comfort";
			}

			// The finished text is Insert Into N_Style_Assess_Statistics
			// (StyleID,Colligation,Appearance,Comfort) Values
			// (@StyleID,@Colligation,@Appearance,@Comfort).
			strSql += " (" + fields + ")";
			strSql += " Values (" + fields_ + ")";	

			SqlCommand sc = new SqlCommand( strSql );
			// ParameterElse supplies a value for each of the four placeholders, so its parameter
			// names and this column list must stay in step.
			sc = ParameterElse( sc , n_style_assess_statistics_obj ); 
            
			// Any exception during execution is caught and returned as false. The property reads
			// in ParameterElse run before the try, so a null entity throws to the caller instead.
			try
			{
				new SqlConn().sqlUpdate( sc );
			}
			catch( System.Exception ex )
			{
				string strErr = ex.Message;
				isInsertSccessful = false;
			}
			
			return isInsertSccessful;
		}

		///<summary>
		///通用Insert 可以设定为rowlock
		///</summary>
		///<param name="n_style_assess_statistics_obj">实体对象</param>
		///<param name="isRowlock">是否使用rowlock选项</param>
		public static bool Insert( DataClasses.N_Style_Assess_Statistics n_style_assess_statistics_obj,bool isRowlock )
		{
			
			// Builds the same column list and parameters as the plain Insert; the only difference
			// is the optional hint.
			bool isInsertSccessful = true;
			string strSql = "Insert Into N_Style_Assess_Statistics ";
			// The hint sits between the table name and the column list, as in Insert Into
			// N_Style_Assess_Statistics  WITH (ROWLOCK) (StyleID,Colligation,Appearance,Comfort).
			if(isRowlock)strSql += " WITH (ROWLOCK)";
			string fields = "";
			string fields_ = "";
			if( fields != "") 
			{
				fields += ",StyleID";
				fields_ += ",@StyleID";
			}
			else 
			{
				fields = "StyleID";
				fields_ = "@StyleID";
			}
			if( fields != "") 
			{
				fields += ",Colligation";
				fields_ += ",@Colligation";
			}
			else 
			{
				fields = "Colligation";
				fields_ = "@Colligation";
			}
			if( fields != "") 
			{
				fields += ",Appearance";
				fields_ += ",@Appearance";
			}
			else 
			{
				fields = "Appearance";
				fields_ = "@Appearance";
			}
			if( fields != "") 
			{
				fields += ",Comfort";
				fields_ += ",@Comfort";
			}
			else 
			{
				fields = "Comfort";
				fields_ = "@Comfort";
			}

			strSql += " (" + fields + ")";
			strSql += " Values (" + fields_ + ")";	

			SqlCommand sc = new SqlCommand( strSql );
			sc = ParameterElse( sc , n_style_assess_statistics_obj ); 
            
			try
			{
				new SqlConn().sqlUpdate( sc );
			}
			catch( System.Exception ex )
			{
				string strErr = ex.Message;
				isInsertSccessful = false;
			}
			
			return isInsertSccessful;
		}

		///<summary>
		///通用Update(不能更改主键)
		///</summary>
		///<param name="n_style_assess_statistics_obj">实体对象</param>
		public static int Update( DataClasses.N_Style_Assess_Statistics n_style_assess_statistics_obj )
		{
			string strSet = "";
			string strWhere = "";
			// The command starts without text. Parameters are attached first, and CommandText is
			// set only once the SET and WHERE parts are complete.
			SqlCommand setPara = new SqlCommand();
			
			//主键
		 	setPara.Parameters.AddWithValue( "@StyleID", n_style_assess_statistics_obj.StyleID );
			// The key is bound only in the WHERE part, so this update matches rows by StyleID and
			// never changes StyleID itself.
			setPara.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			if( strWhere != "" ) { 
				strWhere += " and StyleID=@StyleID";
			}
			else{
				strWhere += "StyleID=@StyleID";
			}
			// All three scores are written on every call, so the entity must carry current values
			// for each score, not only for the ones being changed.
			setPara.Parameters.AddWithValue( "@Colligation", n_style_assess_statistics_obj.Colligation );
			setPara.Parameters["@Colligation"].SqlDbType = SqlDbType.Decimal;
			if( strSet != "") 
			{
				strSet += ",Colligation=@Colligation";
			}
			else 
			{
				strSet += "Colligation=@Colligation";
			}
		 
			setPara.Parameters.AddWithValue( "@Appearance", n_style_assess_statistics_obj.Appearance );
			setPara.Parameters["@Appearance"].SqlDbType = SqlDbType.Decimal;
			if( strSet != "") 
			{
				strSet += ",Appearance=@Appearance";
			}
			else 
			{
				strSet += "Appearance=@Appearance";
			}
		 
			setPara.Parameters.AddWithValue( "@Comfort", n_style_assess_statistics_obj.Comfort );
			setPara.Parameters["@Comfort"].SqlDbType = SqlDbType.Decimal;
			if( strSet != "") 
			{
				strSet += ",Comfort=@Comfort";
			}
			else 
			{
				strSet += "Comfort=@Comfort";
			}
		 
		
			setPara.CommandText = "Update N_Style_Assess_Statistics Set " + strSet + " Where " + strWhere;
			
			// Returns the count that sqlUpdate gives for the command. Unlike Insert, this method
			// does not catch exceptions.
			return new SqlConn().sqlUpdate( setPara );
		}

		///<summary>
		///通用Update(不能更改主键) 可以设定为rowlock
		///</summary>
		///<param name="n_style_assess_statistics_obj">实体对象</param>
		///<param name="isRowlock">是否使用rowlock选项</param>
		public static int Update( DataClasses.N_Style_Assess_Statistics n_style_assess_statistics_obj,bool isRowlock )
		{
			// Parameters and the SET list are built exactly as in the Update above; only the
			// command text differs.
			string strSet = "";
			string strWhere = "";
			SqlCommand setPara = new SqlCommand();
			
			//主键
		 	setPara.Parameters.AddWithValue( "@StyleID", n_style_assess_statistics_obj.StyleID );
			setPara.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			if( strWhere != "" ) { 
				strWhere += " and StyleID=@StyleID";
			}
			else{
				strWhere += "StyleID=@StyleID";
			}
			setPara.Parameters.AddWithValue( "@Colligation", n_style_assess_statistics_obj.Colligation );
			setPara.Parameters["@Colligation"].SqlDbType = SqlDbType.Decimal;
			if( strSet != "") 
			{
				strSet += ",Colligation=@Colligation";
			}
			else 
			{
				strSet += "Colligation=@Colligation";
			}
		 
			setPara.Parameters.AddWithValue( "@Appearance", n_style_assess_statistics_obj.Appearance );
			setPara.Parameters["@Appearance"].SqlDbType = SqlDbType.Decimal;
			if( strSet != "") 
			{
				strSet += ",Appearance=@Appearance";
			}
			else 
			{
				strSet += "Appearance=@Appearance";
			}
		 
			setPara.Parameters.AddWithValue( "@Comfort", n_style_assess_statistics_obj.Comfort );
			setPara.Parameters["@Comfort"].SqlDbType = SqlDbType.Decimal;
			if( strSet != "") 
			{
				strSet += ",Comfort=@Comfort";
			}
			else 
			{
				strSet += "Comfort=@Comfort";
			}
		 
		
			// When the flag is set, With(rowlock) is written directly after the table name, ahead
			// of Set.
			if(isRowlock)setPara.CommandText = "Update N_Style_Assess_Statistics With(rowlock) Set " + strSet + " Where " + strWhere;
			else setPara.CommandText = "Update N_Style_Assess_Statistics Set " + strSet + " Where " + strWhere;
			
			return new SqlConn().sqlUpdate( setPara );
		}

 
		///<summary>
		///使用Sql语句Update记录
		///</summary>
		///<param name="sqlSet">Set部分的Sql语句</param>
		///<param name="sqlWhere">Where部分的Sql条件语句</param>
		public static int Update( string sqlSet, string sqlWhere )
		{
			// sqlSet and sqlWhere are inserted exactly as given, so each must be a complete SQL
			// fragment, such as Comfort=Comfort+1 and StyleID=5.
			string strSql = "Update N_Style_Assess_Statistics Set " + sqlSet + " Where " + sqlWhere;
			return new SqlConn().sqlUpdate( strSql );
		}

		///<summary>
		///使用Sql语句Update记录
		///</summary>
		///<param name="sqlSet">Set部分的Sql语句</param>
		///<param name="sqlWhere">Where部分的Sql条件语句</param>//Sql参数数组
		public static int Update( string sqlSet, SqlCommand setParameters, string sqlWhere )
		{
			string strSql = "Update N_Style_Assess_Statistics Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand( strSql );
			// Each parameter is recreated on the new command from its name, type, size and value
			// instead of being moved, because ADO.NET lets a SqlParameter belong to only one
			// collection. The CommandText of setParameters is never read.
			for( int i = 0; i < setParameters.Parameters.Count; i++ )
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate( cmd );
		}


		/**********************以下带rowlock***********************/

		///<summary>
		///使用Sql语句Update记录
		///</summary>
		///<param name="sqlSet">Set部分的Sql语句</param>
		///<param name="sqlWhere">Where部分的Sql条件语句</param>
		///<param name="isRowlock">是否锁定行(update seller,with rowlock set money=money-@parameters where id=@parameters)</param>
		public static int Update_Row( string sqlSet, string sqlWhere, bool isRowlock )
		{
			string strSql = "";
			// Like Update(sqlSet, sqlWhere), except that WITH (ROWLOCK) is placed after the table
			// name when requested.
			if(isRowlock) strSql = "Update N_Style_Assess_Statistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			else strSql = "Update N_Style_Assess_Statistics Set " + sqlSet + " Where " + sqlWhere;
			return new SqlConn().sqlUpdate( strSql );
		}

		/// <summary>
		///使用Sql语句Update记录
		///</summary>
		///<param name="sqlSet">Set部分的Sql语句</param>
		///<param name="setParameters">Set信息中参数</param>
		///<param name="sqlWhere">Where部分的Sql条件语句</param>//Sql参数数组
		///<param name="isRowlock">是否锁定行(update seller,with rowlock set money=money-@parameters where id=@parameters)</param>
		public static int Update_Row( string sqlSet, SqlCommand setParameters, string sqlWhere,bool isRowlock )
		{
			string strSql = "";
			if(isRowlock) strSql = "Update N_Style_Assess_Statistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			else strSql = "Update N_Style_Assess_Statistics Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand( strSql );
			// Parameters are copied one by one for the same reason as in Update(sqlSet,
			// setParameters, sqlWhere).
			for( int i = 0; i < setParameters.Parameters.Count; i++ )
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate( cmd );
		}
        ///<summary>
        ///通用Delete
        ///</summary>
        ///<param name="sqlWhere">Where部分的Sql条件语句</param>
		public static int Delete( string sqlWhere )
		{			
			// An empty sqlWhere leaves the statement ending in Where, which the server rejects
			// instead of deleting every row.
			string strSql = "Delete N_Style_Assess_Statistics Where " + sqlWhere;
			return new SqlConn().sqlUpdate( strSql );
		}

		///<summary>
		///通用的方法[SqlCommand]参数[其他信息]
		///</summary>
		///<param name="cmd">SqlCommand</param>
		///<param name="n_style_assess_statistics_obj">实体对象</param>
		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.N_Style_Assess_Statistics n_style_assess_statistics_obj )
		{
			
			// Adds one parameter per column: Int for StyleID and Decimal for the three scores. It
			// appends to the collection of the command it is given and returns that same command.
			cmd.Parameters.AddWithValue( "@StyleID", n_style_assess_statistics_obj.StyleID );
			cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue( "@Colligation", n_style_assess_statistics_obj.Colligation );
			cmd.Parameters["@Colligation"].SqlDbType = SqlDbType.Decimal;
			cmd.Parameters.AddWithValue( "@Appearance", n_style_assess_statistics_obj.Appearance );
			cmd.Parameters["@Appearance"].SqlDbType = SqlDbType.Decimal;
			cmd.Parameters.AddWithValue( "@Comfort", n_style_assess_statistics_obj.Comfort );
			cmd.Parameters["@Comfort"].SqlDbType = SqlDbType.Decimal;		
			return cmd;
		}
	}
}
