/*
 * Reads and writes rows of the w_ProductsAndStyles table, either through the shared paging
 * executor or through SQL text run on a new SqlConn on each call. The paging overloads fill a
 * Pagination_Currency object, execute it and copy the total count back through the ref argument,
 * and the shorter overloads fix the table, the ID key and the defaults. Insert always names
 * StyleID, names ProductCode when it is not null and AddTime when it is later than a fixed cutoff
 * date, and ParameterElse adds the matching parameters using the same tests. The entity-based
 * Update matches rows by StyleID, and by ProductCode when one is given, and writes only AddTime.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper{
    /// <summary>
    /// All members are static and nothing is kept between calls; each database call constructs its
    /// own SqlConn instance.
    /// </summary>
    public class w_ProductsAndStyles{
    /// <summary>
    /// 依存储过程分页多个符合条件查询
    /// </summary>
    /// <param name="TableName">参加分页查询的表，可进行连接</param>
    /// <param name="PKName">表或连接表后所生成的虚表的主键列的列名</param>
    /// <param name="Fields">要查询的列</param>
    /// <param name="sqlWhere">查询条件(不包括Where关键字,若连接表时，要限定数据的来源表，可以将数据来源表的列名表示为:表名.列名)</param>
    /// <param name="sqlSort">生面记录的排序</param>
    /// <param name="IndexPage">当前页的索引</param>
    /// <param name="PageSize">当前页所容纳的记录数</param>
    /// <param name="RecordCount">返回记录的总数</param>
    /// <returns>经过分页查询后的DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Arguments are copied one-to-one into the parameter object and are not checked here,
            // so the executor receives empty strings or out-of-range page values exactly as given.
            Selnotec.SqlProc.Parameter.Pagination_Currency Parameters=new Selnotec.SqlProc.Parameter.Pagination_Currency();
                Parameters.TableName = TableName;
                Parameters.Fields = Fields;
                Parameters.PKName = PKName;
                Parameters.sqlWhere = sqlWhere;
                Parameters.sqlSort = sqlSort;
                Parameters.IndexPage = IndexPage;
                Parameters.PageSize = PageSize;
                Parameters.RecordCount = RecordCount;
               DataTable dt= Selnotec.SqlProc.Exec.Pagination_Currencys(Parameters);
               // The total is read back after Pagination_Currencys returns, so the caller's ref
               // value is replaced by whatever the executor leaves in Parameters.RecordCount.
               RecordCount = Parameters.RecordCount;
               return dt;
        }


        /// <summary>
        /// 依存储过程分页
        /// </summary>
        /// <param name="PKName">表或连接表后所生成的虚表的主键列的列名</param>
        /// <param name="Fields">要查询的列</param>
        /// <param name="sqlWhere">查询条件(不包括Where关键字,若连接表时，要限定数据的来源表，可以将数据来源表的列名表示为:表名.列名)</param>
        /// <param name="sqlSort">生面记录的排序</param>
        /// <param name="IndexPage">当前页的索引</param>
        /// <param name="PageSize">当前页所容纳的记录数</param>
        /// <param name="RecordCount">返回记录的总数</param>
        /// <returns>经过分页查询后的DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

            Selnotec.SqlProc.Parameter.Pagination_Currency Parameters = new Selnotec.SqlProc.Parameter.Pagination_Currency();
                // Only the table name is fixed; the key column, fields, filter, sort and page
                // still come from the caller.
                Parameters.TableName = "w_ProductsAndStyles";
                Parameters.Fields = Fields;
                Parameters.PKName = PKName;
                Parameters.sqlWhere = sqlWhere;
                Parameters.sqlSort = sqlSort;
                Parameters.IndexPage = IndexPage;
                Parameters.PageSize = PageSize;
                Parameters.RecordCount = RecordCount;
               DataTable dt= Selnotec.SqlProc.Exec.Pagination_Currencys(Parameters);
               RecordCount = Parameters.RecordCount;
               return dt;

        }


        /// <summary>
        /// 依存储过程分页
        /// </summary>
        /// <param name="sqlWhere">查询条件(不包括Where关键字,若连接表时，要限定数据的来源表，可以将数据来源表的列名表示为:表名.列名)</param>
        /// <param name="sqlSort">生面记录的排序</param>
        /// <param name="IndexPage">当前页的索引</param>
        /// <param name="PageSize">当前页所容纳的记录数</param>
        /// <param name="RecordCount">返回记录的总数</param>
        /// <returns>经过分页查询后的DataTable</returns>
        public static DataTable Select_( string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ID as the paging key, not StyleID, together with * for all columns; for
            // example, Select_("StyleID=7", "ID", 1, 10, ref n) pages the rows of style 7 ordered
            // by ID, 10 rows per page.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);

        }

                
        /// <summary>
        /// 依存储过程分页查询
        /// </summary>
        /// <param name="IndexPage">当前页的索引</param>
        /// <param name="PageSize">当前页所容纳的记录数</param>
        /// <param name="RecordCount">返回记录的总数</param>
        /// <returns>经过分页查询后的DataTable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Chains through the three-string overload with empty filter and sort, so the whole
            // table is paged by ID.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }
    /// <summary>
    /// 依靠子件生产的表单(w_ProductsAndStyles)的所有字段查询
    /// </summary>
    /// <param name="sqlWhere">查询条件(不包括Where关键字)</param>
    /// <param name="Sort">对查询结果的排序设置(不包含Order by关键字)</param>
    /// <returns>返回查询到的DataTable</returns>
        public static DataTable Select(string sqlWhere,string Sort)
        {
            DataTable dt = new DataTable();

            // Each clause is added only when its argument is not the empty string; a null argument
            // passes that test and leaves the keyword with nothing after it.
            string strSQL=@"SELECT * FROM w_ProductsAndStyles";
            if (sqlWhere != "")
            {
                strSQL = strSQL + " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                strSQL = strSQL + " Order by " + Sort;
            }

            // Runs the text with no parameters; for example, Select("ProductCode='X'", "") sends
            // SELECT * FROM w_ProductsAndStyles WHERE ProductCode='X', and that result replaces
            // the empty table created above.
            dt = (new SqlConn()).sqlExecute(strSQL);

            return dt;
        }

   /// <summary>
    /// 依靠子件生产的表单(w_ProductsAndStyles)的所有字段查询
    /// </summary>
    /// <param name="sqlWhere">查询条件(不包括Where关键字)</param>
    /// <returns>返回查询到的DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty Sort skips Order by, so row order is left to the server.
            return Select(sqlWhere,"");
        }

        /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的所有字段查询
        /// </summary>
        /// <returns>返回查询到的DataTable</returns>
       public static DataTable Select()
        {
            // With both arguments empty, every row and column of the table is returned.
            return Select("","");
        }
        /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的信息增加
        /// </summary>
        /// <param name="w_productsandstyles_obj">依靠子件生产的表单(w_ProductsAndStyles)实体类</param>
        /// <returns>数据增加是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndStyles w_productsandstyles_obj){
			// Only an exception from sqlUpdate turns flag false; the count it returns is ignored,
			// so an insert that affects no rows still reports true.
			bool flag=true;
			string strSql="Insert Into w_ProductsAndStyles ";						
			string sqlfield="";
            string sqlvalue = "";
			// sqlfield is empty at this point, so StyleID always becomes the first column and is
			// written even when the entity holds its default value.
			if(sqlfield!=""){
				sqlfield+=",StyleID";
				sqlvalue+=",@StyleID";
			}
			else{
				sqlfield="StyleID";
				sqlvalue="@StyleID";
			}
			// ProductCode is named only when not null, and ParameterElse uses the same null test,
			// so the placeholder list and the parameters stay matched.
			if(w_productsandstyles_obj.ProductCode!=null){
				if(sqlfield!=""){
					sqlfield+=",ProductCode";
					sqlvalue+=",@ProductCode";
				}
				else{
					sqlfield="ProductCode";
					sqlvalue="@ProductCode";
				}
			}	
			// A default DateTime (DateTime.MinValue) is not later than the cutoff parsed here, so
			// an unset AddTime is left out of the column list and this insert does not write that
			// column. ParameterElse repeats exactly this comparison.
			if (w_productsandstyles_obj.AddTime>DateTime.Parse("1753-1-2"))
			{
				if(sqlfield!=""){
					sqlfield+=",AddTime";
					sqlvalue+=",@AddTime";
				}
				else{
					sqlfield="AddTime";
					sqlvalue="@AddTime";
				}
			}
			// For example, StyleID 7 with a non-null ProductCode and a set AddTime gives Insert
			// Into w_ProductsAndStyles  (StyleID,ProductCode,AddTime) Values
			// (@StyleID,@ProductCode,@AddTime).
			strSql = strSql + " (" + sqlfield + ")";
			strSql = strSql + " Values (" + sqlvalue + ")";
			SqlCommand myCommand = new SqlCommand(strSql);			
			// Parameters are attached only after the text is final, using the same three tests
			// used to build the column list.
			myCommand=ParameterElse(myCommand,w_productsandstyles_obj);
			try{
				(new SqlConn()).sqlUpdate(myCommand);
			}
			catch{
				// Any exception is swallowed here, so the caller gets false with no detail about
				// the cause.
				flag=false;
			}
			return flag;
		}
		/// <summary>
       /// 依靠子件生产的表单(w_ProductsAndStyles)的信息增加
       /// </summary>
       /// <param name="w_productsandstyles_obj">依靠子件生产的表单(w_ProductsAndStyles)实体类</param>
       /// <param name="isRowlock">是否执行行锁定</param>
       /// <returns>数据增加是否成功</returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndStyles w_productsandstyles_obj,bool isRowlock){
			bool flag=true;
			string strSql="Insert Into w_ProductsAndStyles ";
			if (isRowlock)
			{
				// The hint is placed before the column list, giving Insert Into
				// w_ProductsAndStyles  WITH (ROWLOCK) (StyleID,...) Values (...); the rest is the
				// same as the one-argument Insert.
				strSql += " WITH (ROWLOCK)";
			}						
			string sqlfield="";
            string sqlvalue = "";
			if(sqlfield!=""){
				sqlfield+=",StyleID";
				sqlvalue+=",@StyleID";
			}
			else{
				sqlfield="StyleID";
				sqlvalue="@StyleID";
			}
			if(w_productsandstyles_obj.ProductCode!=null){
				if(sqlfield!=""){
					sqlfield+=",ProductCode";
					sqlvalue+=",@ProductCode";
				}
				else{
					sqlfield="ProductCode";
					sqlvalue="@ProductCode";
				}
			}	
			if (w_productsandstyles_obj.AddTime>DateTime.Parse("1753-1-2"))
			{
				if(sqlfield!=""){
					sqlfield+=",AddTime";
					sqlvalue+=",@AddTime";
				}
				else{
					sqlfield="AddTime";
					sqlvalue="@AddTime";
				}
			}
			strSql = strSql + " (" + sqlfield + ")";
			strSql = strSql + " Values (" + sqlvalue + ")";
			SqlCommand myCommand = new SqlCommand(strSql);			
			myCommand=ParameterElse(myCommand,w_productsandstyles_obj);
			try{
				(new SqlConn()).sqlUpdate(myCommand);
			}
			catch{
				flag=false;
			}
			return flag;
		}
		   /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的信息修改
        /// </summary>
        /// <param name="w_productsandstyles_obj">依靠子件生产的表单(w_ProductsAndStyles)实体类</param>
        /// <returns>数据修改是否成功</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndStyles w_productsandstyles_obj){			
			string sqlSet="";	
			string sqlWhere="";
			SqlCommand myCommand=new SqlCommand();
			// StyleID goes into WHERE, not SET, so it selects rows and is never changed by this
			// method.
			myCommand.Parameters.AddWithValue("@StyleID",w_productsandstyles_obj.StyleID);
			myCommand.Parameters["@StyleID"].SqlDbType=SqlDbType.Int;
			if(sqlWhere!=""){
				sqlWhere+=" and StyleID=@StyleID";
			}
			else{
				sqlWhere+="StyleID=@StyleID";
			}			
			// A non-null ProductCode narrows the match to StyleID and ProductCode together; a null
			// one matches every row with that StyleID.
			if(w_productsandstyles_obj.ProductCode!=null){
				myCommand.Parameters.AddWithValue("@ProductCode",w_productsandstyles_obj.ProductCode);
				myCommand.Parameters["@ProductCode"].SqlDbType=SqlDbType.NVarChar;
				if(sqlWhere!=""){
					sqlWhere+=" and ProductCode=@ProductCode";
				}
				else{
					sqlWhere+="ProductCode=@ProductCode";
				}
			}		
			// AddTime is the only column this method can set. The caller must supply a value later
			// than the cutoff, otherwise SET has nothing after it.
			if (w_productsandstyles_obj.AddTime>DateTime.Parse("1753-1-2"))
			{
				myCommand.Parameters.AddWithValue("@AddTime",w_productsandstyles_obj.AddTime);
				myCommand.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
				if(sqlSet!=""){
					sqlSet+=",AddTime=@AddTime";
				}
				else{
					sqlSet+="AddTime=@AddTime";
				}
			}
			// For example, StyleID 7, a non-null ProductCode and a set AddTime give Update
			// w_ProductsAndStyles Set AddTime=@AddTime Where StyleID=@StyleID and
			// ProductCode=@ProductCode.
			myCommand.CommandText="Update w_ProductsAndStyles Set "+sqlSet	+ " Where "	+sqlWhere;			
			SqlConn conn=new SqlConn();
			// There is no try/catch, so errors reach the caller and the int from sqlUpdate is
			// returned as is.
			return conn.sqlUpdate(myCommand);
		}
		/// <summary>
       /// 依靠子件生产的表单(w_ProductsAndStyles)的信息修改
       /// </summary>
       /// <param name="w_productsandstyles_obj">依靠子件生产的表单(w_ProductsAndStyles)实体类</param>
        /// <param name="isRowlock">是否执行行锁定</param>
       /// <returns>数据修改是否成功</returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndStyles w_productsandstyles_obj,bool isRowlock){			
			string sqlSet="";	
			string sqlWhere="";
			SqlCommand myCommand=new SqlCommand();
			myCommand.Parameters.AddWithValue("@StyleID",w_productsandstyles_obj.StyleID);
			myCommand.Parameters["@StyleID"].SqlDbType=SqlDbType.Int;
			if(sqlWhere!=""){
				sqlWhere+=" and StyleID=@StyleID";
			}
			else{
				sqlWhere+="StyleID=@StyleID";
			}			
			if(w_productsandstyles_obj.ProductCode!=null){
				myCommand.Parameters.AddWithValue("@ProductCode",w_productsandstyles_obj.ProductCode);
				myCommand.Parameters["@ProductCode"].SqlDbType=SqlDbType.NVarChar;
				if(sqlWhere!=""){
					sqlWhere+=" and ProductCode=@ProductCode";
				}
				else{
					sqlWhere+="ProductCode=@ProductCode";
				}
			}		
			if (w_productsandstyles_obj.AddTime>DateTime.Parse("1753-1-2"))
			{
				myCommand.Parameters.AddWithValue("@AddTime",w_productsandstyles_obj.AddTime);
				myCommand.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
				if(sqlSet!=""){
					sqlSet+=",AddTime=@AddTime";
				}
				else{
					sqlSet+="AddTime=@AddTime";
				}
			}
			if (isRowlock)
			{
				// The WHERE and SET parts are the same as in the one-argument Update; only the
				// With(rowlock) hint is added.
				myCommand.CommandText="Update w_ProductsAndStyles With(rowlock) Set "+sqlSet	+ " Where "	+sqlWhere;			
				
			}
			else
			{
				myCommand.CommandText="Update w_ProductsAndStyles Set "+sqlSet	+ " Where "	+sqlWhere;			
				
			}
			SqlConn conn=new SqlConn();
			return conn.sqlUpdate(myCommand);
		}
				
        /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的信息修改
        /// </summary>
        /// <param name="sqlSet">SET子句之后的字符串(不含set)</param>
        /// <param name="sqlWhere">SQL查询的WHERE子句的字符串(不含Where)</param>
        /// <returns>数据修改是否成功</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim; an empty sqlWhere leaves a bare Where that the
            // server rejects rather than updating every row.
            string strSQL = "Update w_ProductsAndStyles Set " + sqlSet
                + " Where " + sqlWhere;

            return (new SqlConn()).sqlUpdate(strSQL);
        }

        /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的信息修改
        /// </summary>
        /// <param name="sqlSet">SET子句之后的字符串(不含set)</param>
        /// <param name="setParameters">SET部分的参数</param>
        /// <param name="sqlWhere">SQL查询的WHERE子句的字符串(不含Where)</param>
        /// <returns>数据修改是否成功</returns>
        public static int Update(string sqlSet, SqlCommand setParameters,string sqlWhere)
        {
            string strSQL = "Update w_ProductsAndStyles Set " + sqlSet
                + " Where " + sqlWhere;

            // A new command is built from the text, and only the parameters are taken from
            // setParameters; its own CommandText and connection are not used.
            SqlCommand objCommand = new SqlCommand(strSQL);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each copy keeps only the name, SqlDbType and Size of its source, so other
                // parameter settings such as Direction are lost.
                objCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType,
                    setParameters.Parameters[i].Size);


                // The copy is looked up by name and given the value of the source parameter at the
                // same index.
                objCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

          


            return (new SqlConn()).sqlUpdate(objCommand);
        }

        /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的信息修改(条件为行级锁定)
        /// </summary>
        /// <param name="sqlSet">SET子句之后的字符串(不含set)</param>
        /// <param name="sqlWhere">SQL查询的WHERE子句的字符串(不含Where)</param>
        /// <param name="isRowlock">是否执行行锁定</param>
        /// <returns>数据修改是否成功</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlRowLock = "";

            if (isRowlock)
            {
                // With isRowlock false, this method sends the same text as Update(sqlSet,
                // sqlWhere).
                sqlRowLock = "Update w_ProductsAndStyles WITH (ROWLOCK) Set " + sqlSet
                    + " Where " + sqlWhere;
            }
            else
            {
                sqlRowLock = "Update w_ProductsAndStyles Set " + sqlSet
                + " Where " + sqlWhere;
            }

            return (new SqlConn()).sqlUpdate(sqlRowLock);
        }

        /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的信息修改(条件为行级锁定)
        /// </summary>
        /// <param name="sqlSet">SET子句之后的字符串(不含set)</param>
        /// <param name="setParameters">SET部分的参数</param>
        /// <param name="sqlWhere">SQL查询的WHERE子句的字符串(不含Where)</param>
        /// <param name="isRowlock">是否执行行锁定</param>
        /// <returns>数据修改是否成功</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlRowLock = "";

            if (isRowlock)
            {
                sqlRowLock = "Update w_ProductsAndStyles WITH (ROWLOCK) Set " + sqlSet
                    + " Where " + sqlWhere;
            }
            else
            {
                sqlRowLock = "Update w_ProductsAndStyles Set " + sqlSet
                + " Where " + sqlWhere;
            }

            SqlCommand objCommand = new SqlCommand(sqlRowLock);

            // Parameters are copied exactly as in Update(sqlSet, setParameters, sqlWhere), after
            // the hint has been chosen.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                objCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType,
                    setParameters.Parameters[i].Size);


                objCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }


            return (new SqlConn()).sqlUpdate(objCommand);
        }
		      /// <summary>
        /// 依靠子件生产的表单(w_ProductsAndStyles)的信息删除
        /// </summary>
        /// <param name="sqlWhere">SQL查询的WHERE子句的字符串(不含Where)</param>
        /// <returns>数据删除是否成功</returns>
        public static int Delete(string sqlWhere)
        {
            // The statement omits FROM, which SQL Server allows; an empty sqlWhere leaves a bare
            // Where and fails rather than clearing the table.
            string strSQL = "Delete w_ProductsAndStyles Where " + sqlWhere;

            return (new SqlConn()).sqlUpdate(strSQL);
        }
		

		
	    public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndStyles w_productsandstyles_obj){			
			cmd.Parameters.AddWithValue("@StyleID",w_productsandstyles_obj.StyleID);
			cmd.Parameters["@StyleID"].SqlDbType=SqlDbType.Int;
			if(w_productsandstyles_obj.ProductCode!=null){
				cmd.Parameters.AddWithValue("@ProductCode",w_productsandstyles_obj.ProductCode);
			    cmd.Parameters["@ProductCode"].SqlDbType=SqlDbType.NVarChar;
			}
			// This must match the test in Insert; otherwise the statement would name @AddTime
			// without a parameter, or carry a parameter it never uses.
			if (w_productsandstyles_obj.AddTime>DateTime.Parse("1753-1-2"))
			{
				cmd.Parameters.AddWithValue("@AddTime",w_productsandstyles_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
			}
			return cmd;
		}
	}
}
