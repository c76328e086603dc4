/*
 * Builds and runs SQL against the WebSource_Category table, with CategoryID as the key for the
 * paging defaults and for the entity-based Update. The Select_ overloads go through a
 * Pagination_Currency object to Selnotec.SqlProc.Exec.Pagination_Currencys. Select, Update(sqlSet,
 * …), Update_Row and Delete put caller text directly into the statement. Insert and the
 * entity-based Update include CategoryName and CategoryText only when they are not null, and
 * AddTime only when it is later than 1753-01-02, so unset fields are left out of the statement.
 * Insert depends on ParameterElse applying exactly the same checks, because every placeholder in
 * its VALUES list needs a matching parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 表WebSource_Category的数据库操作类
    /// </summary>
    public class WebSource_Category
    {
        #region 表WebSource_Category的存储过程列表方法 —— Select_

        /// <summary>
        /// WebSource_Category表 存储过程方法
        /// </summary>
        /// <param name="TableName">表名,可以是联结多张表</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">要显示的字段,如果与主键相同可以返回RecordCount记录数（如果这样，SortAndWhere，PkSort就不用了）</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every argument is copied into the Pagination_Currency object, the only input
            // Pagination_Currencys receives.
            Pagination_Currency para_Pagination = new Pagination_Currency();
            para_Pagination.TableName = TableName;
            para_Pagination.Fields = Fields;
            para_Pagination.PKName = PKName;
            para_Pagination.sqlWhere = sqlWhere;
            para_Pagination.sqlSort = sqlSort;
            para_Pagination.IndexPage = IndexPage;
            para_Pagination.PageSize = PageSize;
            // RecordCount is passed in and then read back from the same object after the call;
            // that is how the ref argument gets the routine's result.
            para_Pagination.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para_Pagination);
            RecordCount = para_Pagination.RecordCount;
            return dt;
        }

        #region 应用层简单存储过程

        /// <summary>
        /// WebSource_Category表 存储过程方法
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">要显示的字段,如果与主键相同可以返回RecordCount记录数（如果这样，SortAndWhere，PkSort就不用了）</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency para_Pagination = new Pagination_Currency();
            // Fixes the table to WebSource_Category; otherwise identical to the eight-argument
            // overload.
            para_Pagination.TableName = "WebSource_Category";
            para_Pagination.Fields = Fields;
            para_Pagination.PKName = PKName;
            para_Pagination.sqlWhere = sqlWhere;
            para_Pagination.sqlSort = sqlSort;
            para_Pagination.IndexPage = IndexPage;
            para_Pagination.PageSize = PageSize;
            para_Pagination.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para_Pagination);
            RecordCount = para_Pagination.RecordCount;
            return dt;
        }
        
        /// <summary>
        /// WebSource_Category表 存储过程方法
        /// </summary>
        /// <param name="sqlWhere">Where条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses CategoryID as the paging key and returns all columns; e.g. Select_("",
            // "CategoryID", 1, 20, ref n) asks for the first page of 20 rows.
            return Select_("CategoryID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// WebSource_Category表 存储过程方法
        /// </summary>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes an empty condition and order; how they are handled is up to the paging
            // routine.
            return Select_("CategoryID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion
        #endregion

        #region Public method 应用层主方法

        #region 表WebSource_Category的检索方法 —— Select

        /// <summary>
        /// 根据条件检索表WebSource_Category记录
        /// </summary>
        /// <param name="sqlWhere">搜索条件</param>
        /// <param name="Sort">排序方式</param>
        /// <returns>返回存储数据的DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // Replaced by the sqlExecute result below.
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM WebSource_Category";
            // sqlWhere and Sort are inserted as raw SQL, and an empty string leaves its clause
            // out; e.g. Select("", "AddTime desc") gives SELECT * FROM WebSource_Category Order by
            // AddTime desc.
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere ;
            }
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }

        /// <summary>
        /// 根据条件检索表WebSource_Category记录（无排序方式）
        /// </summary>
        /// <param name="sqlWhere">搜索条件</param>
        /// <returns>返回存储数据的DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Empty sort, so no Order by clause is added.
            return Select(sqlWhere,"");
        }

        /// <summary>
        /// 检索表WebSource_Category记录
        /// </summary>
        /// <returns>返回存储数据的DataTable</returns>
        public static DataTable Select()
        {
            // Both arguments empty: the statement is just SELECT * FROM WebSource_Category.
            return Select("","");
        }

        #endregion

        #region 表WebSource_Category的插入方法 —— Insert

        /// <summary>
        /// 插入WebSource_Category记录
        /// </summary>
        /// <param name="websource_category_obj">Enity of WebSource_Category</param>
        /// <returns>成功返回true，失败返回false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.WebSource_Category websource_category_obj)
        {
            // Stays true unless sqlUpdate throws; the catch below reports any failure only as
            // false.
            bool IsSuccess=true;
            string sql = "Insert Into WebSource_Category ";
            string fun = "";
            string par = "";

            
            // fun is empty here, so CategoryID is always the first column and @CategoryID the
            // first placeholder; the key value comes from the caller's object.
            if (fun != "")
            {
                fun = fun + ",CategoryID";
                par = par + ",@CategoryID";
            }
            else
            {
                fun = "CategoryID";
                par = "@CategoryID";
            }
            
            // A null CategoryName drops both the column and its placeholder; an empty string is
            // not null and is still written.
            if (websource_category_obj.CategoryName != null)
            {
                if (fun != "")
                {
                    fun = fun + ",CategoryName";
                    par = par + ",@CategoryName";
                }
                else
                {
                    fun = "CategoryName";
                    par = "@CategoryName";
                }
            }
            
            // Same rule for CategoryText; the fun != "" test keeps the commas right whichever
            // earlier columns were included.
            if (websource_category_obj.CategoryText != null)
            {
                if (fun != "")
                {
                    fun = fun + ",CategoryText";
                    par = par + ",@CategoryText";
                }
                else
                {
                    fun = "CategoryText";
                    par = "@CategoryText";
                }
            }
            
            // AddTime is written only if it differs from DateTime(1), one tick after
            // DateTime.MinValue, and is later than 1753-01-02. A default DateTime (year 1) is
            // therefore excluded, and SQL Server's datetime type cannot hold dates before
            // 1753-01-01.
            if (websource_category_obj.AddTime != new System.DateTime(1)  && websource_category_obj.AddTime > new System.DateTime(1753,1,2))
            {
                if (fun != "")
                {
                    fun = fun + ",AddTime";
                    par = par + ",@AddTime";
                }
                else
                {
                    fun = "AddTime";
                    par = "@AddTime";
                }
            }
                    
            // With CategoryName set, CategoryText null and AddTime a recent date, this gives
            // Insert Into WebSource_Category  (CategoryID,CategoryName,AddTime) Values
            // (@CategoryID,@CategoryName,@AddTime).
            sql = sql  + " (" + fun + ")" ;
            sql = sql  + " Values (" + par + ")" ;
            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse repeats the null and date checks above, so the parameters it adds
            // match the placeholders in par one for one; a change to either set of checks must be
            // made in both places.
            cmd = ParameterElse(cmd, websource_category_obj);
            // Any exception from sqlUpdate ends here as false; the exception itself is not kept.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                IsSuccess=false;
            }
            return IsSuccess;
        }

        /// <summary>
        /// 插入WebSource_Category记录
        /// </summary>
        /// <param name="isRowlock">数据库操作是否用行级锁：true（加行级锁）/false（不加行级锁）</param>
        /// <param name="websource_category_obj">Enity of WebSource_Category</param>
        /// <returns>成功返回true，失败返回false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.WebSource_Category websource_category_obj,bool isRowlock)
        {
            bool IsSuccess=true;
            string sql = "Insert Into WebSource_Category ";
            // WITH (ROWLOCK) sits after the table name and before the column list; the column
            // choice below is the same as in the one-argument Insert.
            if (isRowlock)
            {
                sql = sql + " WITH (ROWLOCK)";
            }
            string fun = "";
            string par = "";

            
            if (fun != "")
            {
                fun = fun + ",CategoryID";
                par = par + ",@CategoryID";
            }
            else
            {
                fun = "CategoryID";
                par = "@CategoryID";
            }
            
            if (websource_category_obj.CategoryName != null)
            {
                if (fun != "")
                {
                    fun = fun + ",CategoryName";
                    par = par + ",@CategoryName";
                }
                else
                {
                    fun = "CategoryName";
                    par = "@CategoryName";
                }
            }
            
            if (websource_category_obj.CategoryText != null)
            {
                if (fun != "")
                {
                    fun = fun + ",CategoryText";
                    par = par + ",@CategoryText";
                }
                else
                {
                    fun = "CategoryText";
                    par = "@CategoryText";
                }
            }
            
            if (websource_category_obj.AddTime != new System.DateTime(1)  && websource_category_obj.AddTime > new System.DateTime(1753,1,2))
            {
                if (fun != "")
                {
                    fun = fun + ",AddTime";
                    par = par + ",@AddTime";
                }
                else
                {
                    fun = "AddTime";
                    par = "@AddTime";
                }
            }
                    
            sql = sql  + " (" + fun + ")" ;
            sql = sql  + " Values (" + par + ")" ;
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, websource_category_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                IsSuccess=false;
            }
            return IsSuccess;
        }

        #endregion

        #region 表WebSource_Category的更新方法 —— Update

        /// <summary>
        /// 更新WebSource_Category记录
        /// </summary>
        /// <param name="websource_category_obj">Enity of WebSource_Category</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.WebSource_Category websource_category_obj)
        {
            // Each parameter is added to cmd as its assignment is chosen; CommandText is built
            // last from sql_SET and sql_Where.
            string sql_SET = "";
            string sql_Where = "";
            SqlCommand cmd = new SqlCommand();
            
            // CategoryID is always bound and appears only in WHERE, so it selects the row and is
            // never changed.
            cmd.Parameters.AddWithValue("@CategoryID",websource_category_obj.CategoryID);
            cmd.Parameters["@CategoryID"].SqlDbType=SqlDbType.Int;

            // sql_Where is empty here, giving CategoryID=@CategoryID.
            if (sql_Where != "") 
            {
                sql_Where = sql_Where + " and CategoryID=@CategoryID";
            }
            else
            {
                sql_Where = sql_Where + "CategoryID=@CategoryID";
            }
             
            
            // A null CategoryName leaves that column unchanged in the row rather than setting it
            // to NULL; the parameter and the assignment are added together so they stay paired.
            if (websource_category_obj.CategoryName != null)
            {
                cmd.Parameters.AddWithValue("@CategoryName",websource_category_obj.CategoryName);
                cmd.Parameters["@CategoryName"].SqlDbType=SqlDbType.NVarChar;
                
                if (sql_SET != "")
                {
                    sql_SET = sql_SET + ",CategoryName=@CategoryName" ;
                }
                else
                {
                    sql_SET = sql_SET + "CategoryName=@CategoryName" ;
                }
            }
            
            // The sql_SET != "" test decides whether a comma is needed: if CategoryName was
            // skipped, CategoryText becomes the first assignment.
            if (websource_category_obj.CategoryText != null)
            {
                cmd.Parameters.AddWithValue("@CategoryText",websource_category_obj.CategoryText);
                cmd.Parameters["@CategoryText"].SqlDbType=SqlDbType.NVarChar;
                
                if (sql_SET != "")
                {
                    sql_SET = sql_SET + ",CategoryText=@CategoryText" ;
                }
                else
                {
                    sql_SET = sql_SET + "CategoryText=@CategoryText" ;
                }
            }
            
            // Same date rule as Insert: a value at or before 1753-01-02, a default DateTime
            // included, leaves AddTime unchanged.
            if (websource_category_obj.AddTime != new System.DateTime(1)  && websource_category_obj.AddTime > new System.DateTime(1753,1,2))
            {
                cmd.Parameters.AddWithValue("@AddTime",websource_category_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
                
                if (sql_SET != "")
                {
                    sql_SET = sql_SET + ",AddTime=@AddTime" ;
                }
                else
                {
                    sql_SET = sql_SET + "AddTime=@AddTime" ;
                }
            }
            
            // With only CategoryText set, this gives Update WebSource_Category Set
            // CategoryText=@CategoryText Where CategoryID=@CategoryID.
            cmd.CommandText ="Update WebSource_Category Set " + sql_SET +" Where " + sql_Where ;
            // The value from sqlUpdate is returned unchanged, and exceptions reach the caller.
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新WebSource_Category记录
        /// </summary>
        /// <param name="isRowlock">数据库操作是否用行级锁：true（加行级锁）/false（不加行级锁）</param>
        /// <param name="websource_category_obj">Enity of WebSource_Category</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.WebSource_Category websource_category_obj,bool isRowlock)
        {
            string sql_SET = "";
            string sql_Where = "";
            SqlCommand cmd = new SqlCommand();
            
            cmd.Parameters.AddWithValue("@CategoryID",websource_category_obj.CategoryID);
            cmd.Parameters["@CategoryID"].SqlDbType=SqlDbType.Int;

            if (sql_Where != "") 
            {
                sql_Where = sql_Where + " and CategoryID=@CategoryID";
            }
            else
            {
                sql_Where = sql_Where + "CategoryID=@CategoryID";
            }
             
            
            if (websource_category_obj.CategoryName != null)
            {
                cmd.Parameters.AddWithValue("@CategoryName",websource_category_obj.CategoryName);
                cmd.Parameters["@CategoryName"].SqlDbType=SqlDbType.NVarChar;
                
                if (sql_SET != "")
                {
                    sql_SET = sql_SET + ",CategoryName=@CategoryName" ;
                }
                else
                {
                    sql_SET = sql_SET + "CategoryName=@CategoryName" ;
                }
            }
            
            if (websource_category_obj.CategoryText != null)
            {
                cmd.Parameters.AddWithValue("@CategoryText",websource_category_obj.CategoryText);
                cmd.Parameters["@CategoryText"].SqlDbType=SqlDbType.NVarChar;
                
                if (sql_SET != "")
                {
                    sql_SET = sql_SET + ",CategoryText=@CategoryText" ;
                }
                else
                {
                    sql_SET = sql_SET + "CategoryText=@CategoryText" ;
                }
            }
            
            if (websource_category_obj.AddTime != new System.DateTime(1)  && websource_category_obj.AddTime > new System.DateTime(1753,1,2))
            {
                cmd.Parameters.AddWithValue("@AddTime",websource_category_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
                
                if (sql_SET != "")
                {
                    sql_SET = sql_SET + ",AddTime=@AddTime" ;
                }
                else
                {
                    sql_SET = sql_SET + "AddTime=@AddTime" ;
                }
            }
            
            // The only difference from the one-argument Update: With(rowlock) goes after the table
            // name.
            if (isRowlock)
            {
                cmd.CommandText="Update WebSource_Category With(rowlock) Set "+sql_SET+" Where "+sql_Where   ;
            }
            else
            {
                cmd.CommandText="Update WebSource_Category Set "+sql_SET+" Where "+sql_Where   ;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 根据条件更新表WebSource_Category记录
        /// </summary>
        /// <param name="sqlSet">表的字段赋值</param>
        /// <param name="sqlWhere">Where字句</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim, e.g. sqlSet "CategoryText=N'abc'" and sqlWhere
            // "CategoryID=4".
            string sql="Update WebSource_Category Set "+sqlSet+" Where "+sqlWhere ;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件更新表WebSource_Category记录
        /// </summary>
        /// <param name="setParameters">设置参数改变字段值</param>
        /// <param name="sqlSet">表的字段赋值</param>
        /// <param name="sqlWhere">Where字句</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters only carries parameters; its own CommandText is not used and it is
            // never run.
            string sql="Update WebSource_Category Set "+sqlSet+" Where "+sqlWhere ;
            SqlCommand cmd = new SqlCommand(sql);
            // Name, SqlDbType, Size and Value are copied for each parameter, while Direction and
            // other properties keep their defaults; the names must appear in sqlSet or sqlWhere.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 根据条件更新表WebSource_Category记录
        /// </summary>
        /// <param name="sqlSet">表的字段赋值</param>
        /// <param name="sqlWhere">Where字句</param>
        /// <param name="isRowlock">数据库操作是否用行级锁：true（加行级锁）/false（不加行级锁）</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            // isRowlock adds WITH (ROWLOCK) after the table name; otherwise this builds the same
            // text as Update(sqlSet, sqlWhere).
            if (isRowlock)
            {
                sql="Update WebSource_Category WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere ;
            }
            else
            {
                sql="Update WebSource_Category Set "+sqlSet+" Where "+sqlWhere ;
            }
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件更新表WebSource_Category记录
        /// </summary>
        /// <param name="setParameters">设置参数改变字段值</param>
        /// <param name="sqlSet">表的字段赋值</param>
        /// <param name="sqlWhere">Where字句</param>
        /// <param name="isRowlock">数据库操作是否用行级锁：true（加行级锁）/false（不加行级锁）</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                sql="Update WebSource_Category WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere ;
            }
            else
            {
                sql="Update WebSource_Category Set "+sqlSet+" Where "+sqlWhere ;
            }
            // Parameters are copied the same way as in Update(sqlSet, setParameters, sqlWhere).
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        #endregion

        #region 表WebSource_Category的删除方法 —— Delete

        /// <summary>
        /// 根据条件删除表WebSource_Category记录
        /// </summary>
        /// <param name="sqlWhere">搜索条件</param>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere follows Where as raw SQL, e.g. "CategoryID=4" removes the rows whose
            // CategoryID is 4.
            string sql = "Delete WebSource_Category Where "+sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }
        #endregion

        #region 添加额外属性SqlCommand

        /// <summary>
        /// Insert、Update操作添加额外属性
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="websource_category_obj">Enity of WebSource_Category</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.WebSource_Category websource_category_obj)
        {
            // @CategoryID is always added, matching Insert, which always lists the CategoryID
            // column.
            cmd.Parameters.AddWithValue("@CategoryID",websource_category_obj.CategoryID);
            cmd.Parameters["@CategoryID"].SqlDbType=SqlDbType.Int;
            // The string parameters use the same null tests as Insert and Update and are set to
            // NVarChar after AddWithValue.
            if (websource_category_obj.CategoryName != null)
            {
                cmd.Parameters.AddWithValue("@CategoryName",websource_category_obj.CategoryName);
                cmd.Parameters["@CategoryName"].SqlDbType=SqlDbType.NVarChar;
            }
            if (websource_category_obj.CategoryText != null)
            {
                cmd.Parameters.AddWithValue("@CategoryText",websource_category_obj.CategoryText);
                cmd.Parameters["@CategoryText"].SqlDbType=SqlDbType.NVarChar;
            }
            // Same date condition as Insert; when it fails no @AddTime parameter is added,
            // matching the placeholder Insert leaves out.
            if (websource_category_obj.AddTime != new System.DateTime(1)  && websource_category_obj.AddTime > new System.DateTime(1753,1,2))
            {
                cmd.Parameters.AddWithValue("@AddTime",websource_category_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
            }
            // Returns the same command instance it received, with the chosen parameters added.
            return cmd;
        }  

        #endregion ;

        #endregion
    }
}
