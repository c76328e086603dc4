/*
 * Reads and writes rows of the N_Style_Size table through the same kinds of paged, plain,
 * entity-based and string-based operations, and each call opens its own SqlConn. Its inserts first
 * draw a new SizeID from ProcGetIDFromSerial.GetIDFromSerial and store it on the entity. They also
 * leave out null string columns and an AddTime that has not been set. Insert chooses the columns
 * and ParameterElse adds the matching parameters under the same null and date tests, so the two
 * must change together. Entity updates use the same tests to decide which columns go into the SET
 * list. GetSiteType reads a site type number from the application settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// 项目名：ProSql_MyDataBase
	/// 类名：N_Style_Size
	/// 类说明：针对N_Style_Size表操作
    /// 生成时间:2012/3/24 15:02:35
	/// </summary>
	public class N_Style_Size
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
            // All arguments, including the incoming total, are copied into the parameter object
            // that the executor reads.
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
            // The total is read back from the parameter object after the call, which replaces the
            // value the caller passed by ref.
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
            // The table name is fixed here, so callers supply only the key, columns, filter and
            // sort.
            p.TableName = "N_Style_Size";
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
            // SizeID is the default key column and all columns are selected; the filter and sort
            // pass through unchanged.
            return Select_("SizeID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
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
            // Empty filter and sort strings ask for every row, split into pages.
            return Select_("SizeID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

		///<summary>
		///通用Select
		///</summary>
		///<param name="sqlWhere">查询条件</param>
		///<param name="Sort">排序</param>
		public static DataTable Select( string sqlWhere, string Sort ) 
		{			
			DataTable dt = new DataTable();
			string strSql = "SELECT * FROM N_Style_Size";
			// An empty string omits its clause. For example, Select("IsEnable=1", "") yields
			// SELECT * FROM N_Style_Size WHERE IsEnable=1.
			if( sqlWhere != "" ) { 
				strSql += " WHERE " + sqlWhere;
			}
			if( Sort != "" ) {
				strSql += " Order by " + Sort;
			}
			// The empty DataTable created above is replaced by the result of sqlExecute.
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
			// With both clauses empty, the whole table is returned in no set order.
			return( Select( "" , "" ));
		}

		///<summary>
		///通用Insert
		///</summary>
		///<param name="n_style_size_obj">实体对象</param>
		public static bool Insert( DataClasses.N_Style_Size n_style_size_obj )
		{
			
			bool isInsertSccessful = true;//是否插入成功
            // A new key is fetched before anything else. An empty string means no id was obtained,
            // and the insert stops with false before any SQL is built.
            string newid = Selnotec.www.DatasInfo.Proc.ProcGetIDFromSerial.GetIDFromSerial(3);
            if (newid == "") return false;
            // int.Parse runs outside the try below, so a non-numeric id throws to the caller. The
            // parsed value is written onto the entity the caller passed, which lets the caller
            // read the new SizeID afterwards.
            n_style_size_obj.SizeID = int.Parse(newid);
			
			string strSql = @" Insert Into N_Style_Size ";

			// SizeID always starts the list, so every later column is appended with a leading
			// comma. For example, with Name set, Description, Url and Div null, and AddTime unset,
			// the columns are SizeID,Name,PCID,IsEnable.
			string fields = @" SizeID";
			string fields_ = @" @SizeID";
			// A null string property leaves its column out of the statement entirely instead of
			// writing NULL into it.
			if(n_style_size_obj.Name != null)
			{
				if( fields != "") 
				{
					fields += ",Name";
					fields_ += ",@Name";
				}
				else 
				{
					fields = "Name";
					fields_ = "@Name";
				}
			}
			if(n_style_size_obj.Description != null)
			{
				if( fields != "") 
				{
					fields += ",Description";
					fields_ += ",@Description";
				}
				else 
				{
					fields = "Description";
					fields_ = "@Description";
				}
			}
			if(n_style_size_obj.Url != null)
			{
				if( fields != "") 
				{
					fields += ",Url";
					fields_ += ",@Url";
				}
				else 
				{
					fields = "Url";
					fields_ = "@Url";
				}
			}
			if(n_style_size_obj.Div != null)
			{
				if( fields != "") 
				{
					fields += ",Div";
					fields_ += ",@Div";
				}
				else 
				{
					fields = "Div";
					fields_ = "@Div";
				}
			}
			// PCID and IsEnable are always included, whatever their values.
			if( fields != "") 
			{
				fields += ",PCID";
				fields_ += ",@PCID";
			}
			else 
			{
				fields = "PCID";
				fields_ = "@PCID";
			}
			if( fields != "") 
			{
				fields += ",IsEnable";
				fields_ += ",@IsEnable";
			}
			else 
			{
				fields = "IsEnable";
				fields_ = "@IsEnable";
			}
			// AddTime is included only when it is later than 2 January 1753. A default DateTime,
			// in year 1, falls below this and below the earliest value SQL Server's datetime type
			// accepts, so that column is skipped.
			if(n_style_size_obj.AddTime > new DateTime(1753,01,02))
			{
				if( fields != "") 
				{
					fields += ",AddTime";
					fields_ += ",@AddTime";
				}
				else 
				{
					fields = "AddTime";
					fields_ = "@AddTime";
				}
			}

			strSql += " (" + fields + ")";
			strSql += " Values (" + fields_ + ")";	

			SqlCommand sc = new SqlCommand( strSql );
			// ParameterElse has to add exactly the placeholders chosen above, which is why it
			// repeats the same null and date tests.
			sc = ParameterElse( sc , n_style_size_obj ); 
            
			// Any exception during execution becomes a false return; the SizeID already stored on
			// the entity stays there.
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
		///<param name="n_style_size_obj">实体对象</param>
		///<param name="isRowlock">是否使用rowlock选项</param>
		public static bool Insert( DataClasses.N_Style_Size n_style_size_obj,bool isRowlock )
		{
			
			bool isInsertSccessful = true;
            // The id is fetched, checked and parsed exactly as in the plain Insert.
            string newid = Selnotec.www.DatasInfo.Proc.ProcGetIDFromSerial.GetIDFromSerial(3);
            if (newid == "") return false;
            n_style_size_obj.SizeID = int.Parse(newid);
			string strSql = "Insert Into N_Style_Size ";
			// The hint goes between the table name and the column list.
			if(isRowlock)strSql += " WITH (ROWLOCK)";
			string fields = "SizeID";
			string fields_ = "@SizeID";
			if(n_style_size_obj.Name != null)
			{
				if( fields != "") 
				{
					fields += ",Name";
					fields_ += ",@Name";
				}
				else 
				{
					fields = "Name";
					fields_ = "@Name";
				}
			}
			if(n_style_size_obj.Description != null)
			{
				if( fields != "") 
				{
					fields += ",Description";
					fields_ += ",@Description";
				}
				else 
				{
					fields = "Description";
					fields_ = "@Description";
				}
			}
			if(n_style_size_obj.Url != null)
			{
				if( fields != "") 
				{
					fields += ",Url";
					fields_ += ",@Url";
				}
				else 
				{
					fields = "Url";
					fields_ = "@Url";
				}
			}
			if(n_style_size_obj.Div != null)
			{
				if( fields != "") 
				{
					fields += ",Div";
					fields_ += ",@Div";
				}
				else 
				{
					fields = "Div";
					fields_ = "@Div";
				}
			}
			if( fields != "") 
			{
				fields += ",PCID";
				fields_ += ",@PCID";
			}
			else 
			{
				fields = "PCID";
				fields_ = "@PCID";
			}
			if( fields != "") 
			{
				fields += ",IsEnable";
				fields_ += ",@IsEnable";
			}
			else 
			{
				fields = "IsEnable";
				fields_ = "@IsEnable";
			}
			if(n_style_size_obj.AddTime > new DateTime(1753,01,02))
			{
				if( fields != "") 
				{
					fields += ",AddTime";
					fields_ += ",@AddTime";
				}
				else 
				{
					fields = "AddTime";
					fields_ = "@AddTime";
				}
			}

			strSql += " (" + fields + ")";
			strSql += " Values (" + fields_ + ")";	

			SqlCommand sc = new SqlCommand( strSql );
			sc = ParameterElse( sc , n_style_size_obj ); 
            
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
		///<param name="n_style_size_obj">实体对象</param>
		public static int Update( DataClasses.N_Style_Size n_style_size_obj )
		{
			string strSet = "";
			string strWhere = "";
			// The command has no text until both the SET and WHERE parts are built, and its
			// parameters are attached along the way.
			SqlCommand setPara = new SqlCommand();
			
			//主键
		 	setPara.Parameters.AddWithValue( "@SizeID", n_style_size_obj.SizeID );
			// The key appears only in the WHERE part, so SizeID selects the row and is itself
			// never changed.
			setPara.Parameters["@SizeID"].SqlDbType = SqlDbType.Int;
			if( strWhere != "" ) { 
				strWhere += " and SizeID=@SizeID";
			}
			else{
				strWhere += "SizeID=@SizeID";
			}
			// A null string is skipped, so the stored value for that column is kept rather than
			// cleared.
			if(n_style_size_obj.Name != null){
				setPara.Parameters.AddWithValue( "@Name", n_style_size_obj.Name );
				setPara.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Name=@Name";
				}
				else 
				{
					strSet += "Name=@Name";
				}
			}
		 
			if(n_style_size_obj.Description != null){
				setPara.Parameters.AddWithValue( "@Description", n_style_size_obj.Description );
				setPara.Parameters["@Description"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Description=@Description";
				}
				else 
				{
					strSet += "Description=@Description";
				}
			}
		 
			if(n_style_size_obj.Url != null){
				setPara.Parameters.AddWithValue( "@Url", n_style_size_obj.Url );
				setPara.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Url=@Url";
				}
				else 
				{
					strSet += "Url=@Url";
				}
			}
		 
			if(n_style_size_obj.Div != null){
				setPara.Parameters.AddWithValue( "@Div", n_style_size_obj.Div );
				setPara.Parameters["@Div"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Div=@Div";
				}
				else 
				{
					strSet += "Div=@Div";
				}
			}
		 
			// PCID and IsEnable are written on every call, so the entity's values for these two
			// always overwrite the stored ones.
			setPara.Parameters.AddWithValue( "@PCID", n_style_size_obj.PCID );
			setPara.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
			if( strSet != "") 
			{
				strSet += ",PCID=@PCID";
			}
			else 
			{
				strSet += "PCID=@PCID";
			}
		 
			setPara.Parameters.AddWithValue( "@IsEnable", n_style_size_obj.IsEnable );
			setPara.Parameters["@IsEnable"].SqlDbType = SqlDbType.Int;
			if( strSet != "") 
			{
				strSet += ",IsEnable=@IsEnable";
			}
			else 
			{
				strSet += "IsEnable=@IsEnable";
			}
		 
			// An unset AddTime is skipped just like a null string. Even when every optional column
			// is skipped, strSet still holds PCID and IsEnable, so the SET list is never empty.
			if(n_style_size_obj.AddTime > new DateTime(1753,01,02)){
				setPara.Parameters.AddWithValue( "@AddTime", n_style_size_obj.AddTime );
				setPara.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
				if( strSet != "") 
				{
					strSet += ",AddTime=@AddTime";
				}
				else 
				{
					strSet += "AddTime=@AddTime";
				}
			}
		
			setPara.CommandText = "Update N_Style_Size Set " + strSet + " Where " + strWhere;
			
			// Returns the count that sqlUpdate gives for the command; exceptions are not caught
			// here.
			return new SqlConn().sqlUpdate( setPara );
		}

		///<summary>
		///通用Update(不能更改主键) 可以设定为rowlock
		///</summary>
		///<param name="n_style_size_obj">实体对象</param>
		///<param name="isRowlock">是否使用rowlock选项</param>
		public static int Update( DataClasses.N_Style_Size n_style_size_obj,bool isRowlock )
		{
			string strSet = "";
			string strWhere = "";
			// The SET list and parameters are built exactly as in the Update above; only the final
			// command text differs.
			SqlCommand setPara = new SqlCommand();
			
			//主键
		 	setPara.Parameters.AddWithValue( "@SizeID", n_style_size_obj.SizeID );
			setPara.Parameters["@SizeID"].SqlDbType = SqlDbType.Int;
			if( strWhere != "" ) { 
				strWhere += " and SizeID=@SizeID";
			}
			else{
				strWhere += "SizeID=@SizeID";
			}
			if(n_style_size_obj.Name != null){
				setPara.Parameters.AddWithValue( "@Name", n_style_size_obj.Name );
				setPara.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Name=@Name";
				}
				else 
				{
					strSet += "Name=@Name";
				}
			}
		 
			if(n_style_size_obj.Description != null){
				setPara.Parameters.AddWithValue( "@Description", n_style_size_obj.Description );
				setPara.Parameters["@Description"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Description=@Description";
				}
				else 
				{
					strSet += "Description=@Description";
				}
			}
		 
			if(n_style_size_obj.Url != null){
				setPara.Parameters.AddWithValue( "@Url", n_style_size_obj.Url );
				setPara.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Url=@Url";
				}
				else 
				{
					strSet += "Url=@Url";
				}
			}
		 
			if(n_style_size_obj.Div != null){
				setPara.Parameters.AddWithValue( "@Div", n_style_size_obj.Div );
				setPara.Parameters["@Div"].SqlDbType = SqlDbType.NVarChar;
				if( strSet != "") 
				{
					strSet += ",Div=@Div";
				}
				else 
				{
					strSet += "Div=@Div";
				}
			}
		 
			setPara.Parameters.AddWithValue( "@PCID", n_style_size_obj.PCID );
			setPara.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
			if( strSet != "") 
			{
				strSet += ",PCID=@PCID";
			}
			else 
			{
				strSet += "PCID=@PCID";
			}
		 
			setPara.Parameters.AddWithValue( "@IsEnable", n_style_size_obj.IsEnable );
			setPara.Parameters["@IsEnable"].SqlDbType = SqlDbType.Int;
			if( strSet != "") 
			{
				strSet += ",IsEnable=@IsEnable";
			}
			else 
			{
				strSet += "IsEnable=@IsEnable";
			}
		 
			if(n_style_size_obj.AddTime > new DateTime(1753,01,02)){
				setPara.Parameters.AddWithValue( "@AddTime", n_style_size_obj.AddTime );
				setPara.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
				if( strSet != "") 
				{
					strSet += ",AddTime=@AddTime";
				}
				else 
				{
					strSet += "AddTime=@AddTime";
				}
			}
		
			// With the flag set, With(rowlock) follows the table name, ahead of Set.
			if(isRowlock)setPara.CommandText = "Update N_Style_Size With(rowlock) Set " + strSet + " Where " + strWhere;
			else setPara.CommandText = "Update N_Style_Size Set " + strSet + " Where " + strWhere;
			
			return new SqlConn().sqlUpdate( setPara );
		}

 
		///<summary>
		///使用Sql语句Update记录
		///</summary>
		///<param name="sqlSet">Set部分的Sql语句</param>
		///<param name="sqlWhere">Where部分的Sql条件语句</param>
		public static int Update( string sqlSet, string sqlWhere )
		{
			// sqlSet and sqlWhere are used exactly as given, so each must be a complete SQL
			// fragment, such as IsEnable=0 and SizeID=7.
			string strSql = "Update N_Style_Size Set " + sqlSet + " Where " + sqlWhere;
			return new SqlConn().sqlUpdate( strSql );
		}

		///<summary>
		///使用Sql语句Update记录
		///</summary>
		///<param name="sqlSet">Set部分的Sql语句</param>
		///<param name="sqlWhere">Where部分的Sql条件语句</param>//Sql参数数组
		public static int Update( string sqlSet, SqlCommand setParameters, string sqlWhere )
		{
			string strSql = "Update N_Style_Size Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand( strSql );
			// Each parameter is rebuilt on the new command from its name, type, size and value,
			// because ADO.NET lets a SqlParameter belong to only one collection. The command
			// passed in serves only as a holder, and its text is ignored.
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
			// Same text as Update(sqlSet, sqlWhere), with WITH (ROWLOCK) after the table name when
			// requested.
			if(isRowlock) strSql = "Update N_Style_Size WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			else strSql = "Update N_Style_Size Set " + sqlSet + " Where " + sqlWhere;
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
			if(isRowlock) strSql = "Update N_Style_Size WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			else strSql = "Update N_Style_Size Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand( strSql );
			// Parameters are copied one at a time for the same reason as in the non-rowlock
			// overload.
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
			// rather than deleting every row.
			string strSql = "Delete N_Style_Size Where " + sqlWhere;
			return new SqlConn().sqlUpdate( strSql );
		}

		///<summary>
		///通用的方法[SqlCommand]参数[其他信息]
		///</summary>
		///<param name="cmd">SqlCommand</param>
		///<param name="n_style_size_obj">实体对象</param>
		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.N_Style_Size n_style_size_obj )
		{
			
			// These tests mirror those in Insert, so each placeholder in the statement gets a
			// parameter and no parameter is added for a column that was skipped.
			if(n_style_size_obj.Name != null)
			{
				cmd.Parameters.AddWithValue( "@Name", n_style_size_obj.Name );
				cmd.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
			}
			if(n_style_size_obj.Description != null)
			{
				cmd.Parameters.AddWithValue( "@Description", n_style_size_obj.Description );
				cmd.Parameters["@Description"].SqlDbType = SqlDbType.NVarChar;
			}
			if(n_style_size_obj.Url != null)
			{
				cmd.Parameters.AddWithValue( "@Url", n_style_size_obj.Url );
				cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
			}
			if(n_style_size_obj.Div != null)
			{
				cmd.Parameters.AddWithValue( "@Div", n_style_size_obj.Div );
				cmd.Parameters["@Div"].SqlDbType = SqlDbType.NVarChar;
			}
			// PCID and IsEnable are added without any test, to match the two columns Insert always
			// lists.
			cmd.Parameters.AddWithValue( "@PCID", n_style_size_obj.PCID );
			cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue( "@IsEnable", n_style_size_obj.IsEnable );
			cmd.Parameters["@IsEnable"].SqlDbType = SqlDbType.Int;
			if(n_style_size_obj.AddTime > new DateTime(1753,01,02))
			{
				cmd.Parameters.AddWithValue( "@AddTime", n_style_size_obj.AddTime );
				cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
			}			
			cmd.Parameters.AddWithValue( "@sizeid", n_style_size_obj.SizeID );
			cmd.Parameters["@sizeid"].SqlDbType = SqlDbType.Int;		
			return cmd;
		}
        /// <summary>
        /// 获取type值，线上对应type值为2,0为DEV,1为TEST
        /// </summary>
        /// <returns></returns>
        public static int GetSiteType()
        {
            // Returns the number from the website application setting, or 1 when that setting
            // cannot be read as an integer.
            int siteType;
            try
            {
                // A missing website key makes AppSettings return null, so ToString throws; a
                // non-numeric value makes Convert.ToInt32 throw. Both cases end in the catch.
                siteType = Convert.ToInt32(ConfigurationManager.AppSettings["website"].ToString());
            }
            catch
            {
                siteType = 1;//如果没有获取到相关值，即为1
            }
            return siteType;
        }
	}
}
