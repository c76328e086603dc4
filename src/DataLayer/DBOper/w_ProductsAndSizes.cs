/*
 * Reads, pages, inserts, updates and deletes rows of the w_ProductsAndSizes table through static
 * methods that each open a new SqlConn, so no state is shared between calls. The paging overloads
 * fill a Pagination_Currency object, hand it to Exec.Pagination_Currencys and copy its RecordCount
 * back to the caller. Insert and the model-based Update build their column lists from the model:
 * ProductCode appears only when it is non-null, and SID appears every time. ParameterElse binds
 * the parameters Insert needs. The string-based Update, Update_Row and Delete overloads place
 * caller-written SET and WHERE text straight into the statement.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 产品与尺码对照表(v2)2013-6-3
    ///Table:w_ProductsAndSizes
    /// </summary>
    public class w_ProductsAndSizes
    {

        #region COMMON

        #region Select 
        /// <summary>
        /// 公共-分页访问
        /// <param name="TableName">表明</param>
        /// <param name="PKName">被访问表主键【不能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】</param>
        /// <param name="Fields">访问列名【可以是存储过程、能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】</param>
        /// <param name="sqlWhere">where条件 【可以是存储过程、能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】 </param>
        /// <param name="sqlSort">排序字段【可以是存储过程、能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页码大小</param>
        /// <param name="RecordCount">返回结果集数量</param>
        /// </summary>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The object carries every paging input to the executor; RecordCount goes in with the
            // caller's value so the executor sees it along with the other fields.
            Pagination_Currency pCurrency = new Pagination_Currency();
            pCurrency.TableName = TableName;
            pCurrency.Fields = Fields;
            pCurrency.PKName = PKName;
            pCurrency.sqlWhere = sqlWhere;
            pCurrency.sqlSort = sqlSort;
            pCurrency.IndexPage = IndexPage;
            pCurrency.PageSize = PageSize;
            pCurrency.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pCurrency);
            // RecordCount is read back from the same object after the call, so whatever the
            // executor stores there reaches the caller through the ref parameter; if nothing is
            // stored, the caller gets back the value it passed in.
            RecordCount = pCurrency.RecordCount;

            return dt;
        }

        /// <summary>
        /// 公共-分页访问
        /// 
        /// <param name="PKName">被访问表主键【不能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】</param>
        /// <param name="Fields">访问列名【可以是存储过程、能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】</param>
        /// <param name="sqlWhere">where条件 【可以是存储过程、能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】 </param>
        /// <param name="sqlSort">排序字段【可以是存储过程、能带表名1=1 2.任何情况下都不能带“Select”，“Where”，只能填字段】</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页码大小</param>
        /// <param name="RecordCount">返回结果集数量</param>
        /// </summary>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pCurrency = new Pagination_Currency();
            // Same as the overload above except the table is fixed to w_ProductsAndSizes, so the
            // caller supplies only key, columns, filter, sort and page.
            pCurrency.TableName = "w_ProductsAndSizes";
            pCurrency.Fields = Fields;
            pCurrency.PKName = PKName;
            pCurrency.sqlWhere = sqlWhere;
            pCurrency.sqlSort = sqlSort;
            pCurrency.IndexPage = IndexPage;
            pCurrency.PageSize = PageSize;
            pCurrency.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pCurrency);
            RecordCount = pCurrency.RecordCount;

            return dt;
        }

        /// <summary>
        /// 公共-分页访问
        /// 
        /// <param name="sqlWhere">where条件 【填充带“WHERE”】 </param>
        /// <param name="sqlSort">排序字段【填充带“ORDER BY”】</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页码大小</param>
        /// <param name="RecordCount">返回结果集数量</param>
        /// </summary>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fills in AID as the paging key and "*" for all columns. For example,
            // Select_("SID=3", "AID desc", 2, 20, ref n) pages through the filtered rows using AID
            // as the key.
            return Select_("AID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 公共-分页访问
        /// 
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页码大小</param>
        /// <param name="RecordCount">返回结果集数量</param>
        /// </summary>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings, so the whole table is paged with AID as the
            // key and every column returned.
            return Select_("AID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 普通-任意条件查询w_ProductsAndSizes
        /// </summary>
        /// <param name="sqlWhere">SQL where 条件</param>
        /// <param name="Sort">排序：格式：字段名 asc</param>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is only a placeholder; it is replaced by whatever sqlExecute
            // returns.
            DataTable dt = new DataTable();

            string sql = "SELECT * FROM w_ProductsAndSizes";
            //where
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }
            //排序
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            SqlConn conn = new SqlConn();
            dt = conn.sqlExecute(sql);


            return dt;
        }

        /// <summary>
        /// 普通-任意条件查询w_ProductsAndSizes
        /// </summary>
        /// <param name="sqlWhere">SQL where 条件</param>
        public static DataTable Select(string sqlWhere)
        {
            // No ordering is applied, so rows come back in whatever order the query returns them.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 普通-返回w_ProductsAndSizes所有信息
        /// </summary>
        public static DataTable Select()
        {
            // Both clauses are empty, so the whole table is returned.
            return Select("", "");
        }
        #endregion 表w_ProductsAndSizes表的操作

        #region insert
        /// <summary>
        /// 公共-插入w_ProductsAndSizes信息
        ///  AID不赋值
        /// </summary>
        /// <param name="w_productsandsizes_obj">w_productsandsizes_obj数据层模型</param>
        public static bool Insert(DataClasses.w_ProductsAndSizes w_productsandsizes_obj)
        {
            // isSuccess starts true and becomes false only when something inside the try throws,
            // so the result reports whether an exception occurred, not how many rows were written.
            bool isSuccess = true;
            string sql = "Insert Into w_ProductsAndSizes ";
            string col = "";
            string value = "";

            // ProductCode is put in the column list only when it is non-null, so a null value
            // leaves that column out of the statement entirely. With ProductCode "P01" the text
            // becomes "Insert Into w_ProductsAndSizes  (ProductCode,SID) Values
            // (@ProductCode,@SID)".
            if (w_productsandsizes_obj.ProductCode != null)
            {
                if (col != "") { col = col + ",ProductCode"; value = value + ",@ProductCode"; } else { col = "ProductCode"; value = "@ProductCode"; }
            }
            // SID is added without any test. Because ProductCode is the only column before it, col
            // here is either "ProductCode" or empty, and the ternary-style check picks the right
            // separator.
            if (col != "") { col = col + ",SID"; value = value + ",@SID"; } else { col = "SID"; value = "@SID"; }
            sql = sql + " (" + col + ")";
            sql = sql + " Values (" + value + ")";

            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse uses the same null test on ProductCode, so every placeholder in the
            // text has a matching parameter; if one condition changes, the other must change with
            // it.
            cmd = ParameterElse(cmd, w_productsandsizes_obj);
            try
            {
                // Exceptions are caught from both creating the connection and running the command,
                // and the caller sees only false.
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }
		/// <summary>
        /// 公共-插入w_ProductsAndSizes信息
        ///  AID不赋值
        /// </summary>
        /// <param name="w_productsandsizes_obj">w_productsandsizes_obj数据层模型</param>
        public static bool Insert(DataClasses.w_ProductsAndSizes w_productsandsizes_obj,bool isRowlock)
        {
            bool isSuccess = true;
            string sql = "Insert Into w_ProductsAndSizes ";
            // The hint goes right after the table name, producing "Insert Into w_ProductsAndSizes
            // WITH (ROWLOCK) (...)". Otherwise this matches the one-argument Insert step for step.
            if (isRowlock) { sql = sql + " WITH (ROWLOCK)"; }  
            string col = "";
            string value = "";

            if (w_productsandsizes_obj.ProductCode != null)
            {
                if (col != "") { col = col + ",ProductCode"; value = value + ",@ProductCode"; } else { col = "ProductCode"; value = "@ProductCode"; }
            }
            if (col != "") { col = col + ",SID"; value = value + ",@SID"; } else { col = "SID"; value = "@SID"; }
            sql = sql + " (" + col + ")";
            sql = sql + " Values (" + value + ")";

            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, w_productsandsizes_obj);
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }
        #endregion 表w_ProductsAndSizes的插入相关操作

        #region update
        /// <summary>
        /// 公共-更新w_ProductsAndSizes信息
        /// PK组【AID】
        /// </summary>
        /// <param name="w_productsandsizes_obj">w_productsandsizes_obj数据层模型</param>
        public static int Update(DataClasses.w_ProductsAndSizes w_productsandsizes_obj)
        {
            string col = "";//更新字段
            string condition = "";//where 条件
            SqlCommand cmd = new SqlCommand();

            // AID is always bound as Int and forms the only WHERE condition. condition is still
            // empty at this point, so it becomes exactly "AID=@AID".
            cmd.Parameters.AddWithValue("@AID", w_productsandsizes_obj.AID);
            cmd.Parameters["@AID"].SqlDbType = SqlDbType.Int;
            if (condition != "") { condition = condition + " and AID=@AID"; } else { condition = condition + "AID=@AID"; }
            // A null ProductCode is simply left out of the SET list, so the stored value stays as
            // it is.
            if (w_productsandsizes_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productsandsizes_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (col != "") { col = col + ",ProductCode=@ProductCode"; } else { col = col + "ProductCode=@ProductCode"; }
            }
            // SID is set on every call, so the model's SID value always overwrites the stored one.
            cmd.Parameters.AddWithValue("@SID", w_productsandsizes_obj.SID);
            cmd.Parameters["@SID"].SqlDbType = SqlDbType.Int;
            if (col != "") { col = col + ",SID=@SID"; } else { col = col + "SID=@SID"; }

            // With a non-null ProductCode the text becomes "Update w_ProductsAndSizes Set
            // ProductCode=@ProductCode,SID=@SID Where AID=@AID". The sqlUpdate result is returned,
            // and unlike Insert, exceptions are not caught here.
            cmd.CommandText = "Update w_ProductsAndSizes Set " + col + " Where " + condition;
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
		/// <summary>
        /// 公共-更新w_ProductsAndSizes信息
        /// PK组【AID】
        /// </summary>
        /// <param name="w_productsandsizes_obj">w_productsandsizes_obj数据层模型</param>
        public static int Update(DataClasses.w_ProductsAndSizes w_productsandsizes_obj,bool isRowlock)
        {
            string col = "";//更新字段
            string condition = "";//where 条件
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@AID", w_productsandsizes_obj.AID);
            cmd.Parameters["@AID"].SqlDbType = SqlDbType.Int;
            if (condition != "") { condition = condition + " and AID=@AID"; } else { condition = condition + "AID=@AID"; }
            if (w_productsandsizes_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productsandsizes_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (col != "") { col = col + ",ProductCode=@ProductCode"; } else { col = col + "ProductCode=@ProductCode"; }
            }
            cmd.Parameters.AddWithValue("@SID", w_productsandsizes_obj.SID);
            cmd.Parameters["@SID"].SqlDbType = SqlDbType.Int;
            if (col != "") { col = col + ",SID=@SID"; } else { col = col + "SID=@SID"; }

            // Only the command text differs between the two branches. The parameters built above
            // are the same in both.
            if(isRowlock){
				cmd.CommandText = "Update w_ProductsAndSizes With(rowlock) Set " + col + " Where " + condition;
			}else{
				cmd.CommandText = "Update w_ProductsAndSizes Set " + col + " Where " + condition;
			}
			
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
        /// <summary>
        /// 公共-更新w_ProductsAndSizes信息
        /// </summary>
        /// <param name="sqlSet">SET自定义语句</param>
        /// <param name="sqlWhere">Where自定义条件语句</param>
        public static int Update(string sqlSet, string sqlWhere)
        {               
        	 // Both fragments are inserted word for word, and "Where" is always written, so
        	 // callers must pass a non-empty condition along with SET text that already uses valid
        	 // column names.
        	 string sql = "Update w_ProductsAndSizes Set " + sqlSet + " Where "+sqlWhere;
		  	 SqlConn conn = new SqlConn();
		  	 return conn.sqlUpdate(sql);
        }
        /// <summary>
        /// 公共-更新w_ProductsAndSizes信息
        /// </summary>
        /// <param name="sqlSet">SET自定义语句</param>
        /// <param name="setParameters">SET自定义语句参数</param>
        /// <param name="sqlWhere">Where自定义条件语句</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The SET and WHERE fragments may refer to parameter names that setParameters
            // supplies; those names must match the text exactly.
            string sql = "Update w_ProductsAndSizes Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            // Each parameter is rebuilt from its name, type, size and value rather than moved
            // across, because ADO.NET lets a SqlParameter belong to only one collection at a time.
            // setParameters itself is never run, and only its parameter list is read.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is set by looking up the name just added. If two parameters share a
                // name, the lookup finds the first one.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn conn = new SqlConn();

            return conn.sqlUpdate(cmd);
        }
		/// <summary>
        /// 公共-更新w_ProductsAndSizes信息
        /// </summary>
        /// <param name="sqlSet">SET自定义语句</param>
        /// <param name="sqlWhere">Where自定义条件语句</param>
        /// <param name="isRowlock">是否使用行锁</param>
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {    
        	// Only the hint placement differs from Update(sqlSet, sqlWhere); the same non-empty
        	// WHERE requirement applies.
        	string sql = "";
            if(isRowlock){
				sql = "Update w_ProductsAndSizes WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}else{
				sql = "Update w_ProductsAndSizes Set " + sqlSet + " Where " + sqlWhere;
			}
			
		  	 SqlConn conn = new SqlConn();
		  	 return conn.sqlUpdate(sql);
        }
        /// <summary>
        /// 公共-更新w_ProductsAndSizes信息
        /// </summary>
        /// <param name="sqlSet">SET自定义语句</param>
        /// <param name="setParameters">SET自定义语句参数</param>
        /// <param name="sqlWhere">Where自定义条件语句</param>
        /// <param name="isRowlock">是否使用行锁</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
        	// Combines the row-lock choice with the same parameter copying used in Update(sqlSet,
        	// setParameters, sqlWhere).
        	string sql = "";
            if (isRowlock){
                sql = "Update w_ProductsAndSizes WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }else{
                sql = "Update w_ProductsAndSizes Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn conn = new SqlConn();

            return conn.sqlUpdate(cmd);
        }
        #endregion 表w_ProductsAndSizes更新相关操作
        #region delete
        /// <summary>
        /// 公共-删除w_ProductsAndSizes
        /// </summary>
        /// <param name="sqlWhere">Where自定义条件语句</param>
        public static int Delete(string sqlWhere)
        {
            // T-SQL accepts DELETE without FROM. The caller's condition is used as given, and the
            // sqlUpdate result is returned.
            string sql = "Delete w_ProductsAndSizes Where " + sqlWhere;
            SqlConn conn = new SqlConn();

            return conn.sqlUpdate(sql);
        }
        #endregion 表w_ProductsAndSizes删除相关操作
        #region 表涉及参数vss操作
        /// <summary>
        /// 公共-确认非空参数Parameter
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="w_productsandsizes_obj">w_productsandsizes_obj数据层模型</param>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ProductsAndSizes w_productsandsizes_obj)
        {
            // The same non-null test as Insert's column list decides whether @ProductCode is
            // bound, so placeholders and parameters stay in step.
            if (w_productsandsizes_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productsandsizes_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            // SID is bound on every call and typed Int to match the @SID placeholder that Insert
            // always writes.
            cmd.Parameters.AddWithValue("@SID", w_productsandsizes_obj.SID);
            cmd.Parameters["@SID"].SqlDbType = SqlDbType.Int;

            // Returns the same command it was given, now with the parameters added; Insert stores
            // this return value back into its own variable.
            return cmd;
        }
        #endregion 表w_ProductsAndSizes相关参数操作
        #endregion COMMON
    }
}
