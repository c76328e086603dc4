/*
 * Builds and runs SQL statements against the User_Vote table, using SqlConn and the paging routine
 * Selnotec.SqlProc.Exec.Pagination_Currencys. The Select_ overloads fill a Pagination_Currency
 * object and hand it to that routine. Select, Update(sqlSet, …), Update_Row and Delete put caller
 * text such as WHERE and SET clauses directly into the statement. Insert and the entity-based
 * Update take a User_Vote data-class object and always write both Count and UserID as Int
 * parameters. Insert gets its parameters from ParameterElse, so the names ParameterElse adds must
 * match the placeholders Insert writes. The class has no fields, and the methods that run SQL
 * create a new SqlConn for each call, so calls share no state.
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
    /// 表User_Vote的数据库操作类
    /// </summary>
    public class User_Vote
    {
        #region 表User_Vote的存储过程列表方法 —— Select_

        /// <summary>
        /// User_Vote表 存储过程方法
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
            // Every argument is copied into one Pagination_Currency object, which is the only
            // input Pagination_Currencys receives.
            Pagination_Currency para_Pagination = new Pagination_Currency();
            para_Pagination.TableName = TableName;
            para_Pagination.Fields = Fields;
            para_Pagination.PKName = PKName;
            para_Pagination.sqlWhere = sqlWhere;
            para_Pagination.sqlSort = sqlSort;
            para_Pagination.IndexPage = IndexPage;
            para_Pagination.PageSize = PageSize;
            // RecordCount goes in with the caller's value and is read back from the same object
            // after the call, so the ref argument ends up with whatever the paging routine leaves
            // in para_Pagination.RecordCount.
            para_Pagination.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para_Pagination);
            // This read must come after Pagination_Currencys returns; before that, the property
            // still holds the value the caller passed in.
            RecordCount = para_Pagination.RecordCount;
            return dt;
        }

        #region 应用层简单存储过程

        /// <summary>
        /// User_Vote表 存储过程方法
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
            // Same flow as the eight-argument overload, but the table name is fixed to User_Vote,
            // so no joined tables can be requested here.
            Pagination_Currency para_Pagination = new Pagination_Currency();
            para_Pagination.TableName = "User_Vote";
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
        /// User_Vote表 存储过程方法
        /// </summary>
        /// <param name="sqlWhere">Where条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key to ID and the field list to all columns; e.g. Select_("UserID=5",
            // "ID desc", 2, 10, ref n) asks for page 2 at 10 rows per page with ID as key.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// User_Vote表 存储过程方法
        /// </summary>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">返回总记录数</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty strings for both condition and order pass straight into Pagination_Currency;
            // how empty values are handled is up to the paging routine.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion
        #endregion

        #region Public method 应用层主方法

        #region 表User_Vote的检索方法 —— Select

        /// <summary>
        /// 根据条件检索表User_Vote记录
        /// </summary>
        /// <param name="sqlWhere">搜索条件</param>
        /// <param name="Sort">排序方式</param>
        /// <returns>返回存储数据的DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This DataTable is replaced by the result of sqlExecute below.
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM User_Vote";
            // Only the empty string leaves the clause out; sqlWhere is inserted as raw SQL after
            // WHERE, so it must be a complete condition such as "UserID=3".
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere ;
            }
            if (Sort != "")
            {
                // With both arguments set, the text becomes e.g. SELECT * FROM User_Vote WHERE
                // UserID=3 Order by ID desc.
                sql = sql + " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }

        /// <summary>
        /// 根据条件检索表User_Vote记录（无排序方式）
        /// </summary>
        /// <param name="sqlWhere">搜索条件</param>
        /// <returns>返回存储数据的DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort, so no Order by clause is added.
            return Select(sqlWhere,"");
        }

        /// <summary>
        /// 检索表User_Vote记录
        /// </summary>
        /// <returns>返回存储数据的DataTable</returns>
        public static DataTable Select()
        {
            // Both arguments empty: the statement is just SELECT * FROM User_Vote.
            return Select("","");
        }

        #endregion

        #region 表User_Vote的插入方法 —— Insert

        /// <summary>
        /// 插入User_Vote记录
        /// </summary>
        /// <param name="user_vote_obj">Enity of User_Vote</param>
        /// <returns>成功返回true，失败返回false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.User_Vote user_vote_obj)
        {
            // Starts as true and turns false only when sqlUpdate throws.
            bool IsSuccess=true;
            string sql = "Insert Into User_Vote ";
            string fun = "";
            string par = "";

            
            // fun is still empty here, so the else branch runs and Count becomes the first column
            // and @Count the first placeholder.
            if (fun != "")
            {
                fun = fun + ",Count";
                par = par + ",@Count";
            }
            else
            {
                fun = "Count";
                par = "@Count";
            }
            
            // fun now holds Count, so UserID is appended after a comma; the column order in fun
            // must line up with the placeholder order in par.
            if (fun != "")
            {
                fun = fun + ",UserID";
                par = par + ",@UserID";
            }
            else
            {
                fun = "UserID";
                par = "@UserID";
            }
                    
            // Result: Insert Into User_Vote  (Count,UserID) Values (@Count,@UserID); no ID column
            // is supplied.
            sql = sql  + " (" + fun + ")" ;
            sql = sql  + " Values (" + par + ")" ;
            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse adds @Count and @UserID, the same two names written into par above;
            // adding or removing a column means changing both places.
            cmd = ParameterElse(cmd, user_vote_obj);
            // Any exception from sqlUpdate ends in the catch, which records only false and does
            // not keep the exception.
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
        /// 插入User_Vote记录
        /// </summary>
        /// <param name="isRowlock">数据库操作是否用行级锁：true（加行级锁）/false（不加行级锁）</param>
        /// <param name="user_vote_obj">Enity of User_Vote</param>
        /// <returns>成功返回true，失败返回false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.User_Vote user_vote_obj,bool isRowlock)
        {
            bool IsSuccess=true;
            string sql = "Insert Into User_Vote ";
            // The hint goes between the table name and the column list, giving Insert Into
            // User_Vote  WITH (ROWLOCK) (Count,UserID) Values (...); everything else matches the
            // one-argument Insert.
            if (isRowlock)
            {
                sql = sql + " WITH (ROWLOCK)";
            }
            string fun = "";
            string par = "";

            
            if (fun != "")
            {
                fun = fun + ",Count";
                par = par + ",@Count";
            }
            else
            {
                fun = "Count";
                par = "@Count";
            }
            
            if (fun != "")
            {
                fun = fun + ",UserID";
                par = par + ",@UserID";
            }
            else
            {
                fun = "UserID";
                par = "@UserID";
            }
                    
            sql = sql  + " (" + fun + ")" ;
            sql = sql  + " Values (" + par + ")" ;
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, user_vote_obj);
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

        #region 表User_Vote的更新方法 —— Update

        /// <summary>
        /// 更新User_Vote记录
        /// </summary>
        /// <param name="user_vote_obj">Enity of User_Vote</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.User_Vote user_vote_obj)
        {
            // sql_SET collects assignments and sql_Where the key condition; each parameter is
            // added to cmd as its piece is written, and CommandText is set only at the end.
            string sql_SET = "";
            string sql_Where = "";
            SqlCommand cmd = new SqlCommand();
            
            // The row to change is chosen only by user_vote_obj.ID, bound as Int.
            cmd.Parameters.AddWithValue("@ID",user_vote_obj.ID);
            cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;

            // sql_Where is empty here, so this yields just ID=@ID.
            if (sql_Where != "") 
            {
                sql_Where = sql_Where + " and ID=@ID";
            }
            else
            {
                sql_Where = sql_Where + "ID=@ID";
            }
             
            // Count and UserID are written unconditionally, so both columns are overwritten with
            // whatever the object holds, 0 included.
            cmd.Parameters.AddWithValue("@Count",user_vote_obj.Count);
            cmd.Parameters["@Count"].SqlDbType=SqlDbType.Int;
            
            if (sql_SET != "")
            {
                sql_SET = sql_SET + ",Count=@Count" ;
            }
            else
            {
                sql_SET = sql_SET + "Count=@Count" ;
            }
            cmd.Parameters.AddWithValue("@UserID",user_vote_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
            
            if (sql_SET != "")
            {
                sql_SET = sql_SET + ",UserID=@UserID" ;
            }
            else
            {
                sql_SET = sql_SET + "UserID=@UserID" ;
            }
            // Gives Update User_Vote Set Count=@Count,UserID=@UserID Where ID=@ID.
            cmd.CommandText ="Update User_Vote Set " + sql_SET +" Where " + sql_Where ;
            // The value from sqlUpdate is returned as-is, and no exception is caught here, unlike
            // Insert.
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新User_Vote记录
        /// </summary>
        /// <param name="isRowlock">数据库操作是否用行级锁：true（加行级锁）/false（不加行级锁）</param>
        /// <param name="user_vote_obj">Enity of User_Vote</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.User_Vote user_vote_obj,bool isRowlock)
        {
            string sql_SET = "";
            string sql_Where = "";
            SqlCommand cmd = new SqlCommand();
            
            cmd.Parameters.AddWithValue("@ID",user_vote_obj.ID);
            cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;

            if (sql_Where != "") 
            {
                sql_Where = sql_Where + " and ID=@ID";
            }
            else
            {
                sql_Where = sql_Where + "ID=@ID";
            }
             
            cmd.Parameters.AddWithValue("@Count",user_vote_obj.Count);
            cmd.Parameters["@Count"].SqlDbType=SqlDbType.Int;
            
            if (sql_SET != "")
            {
                sql_SET = sql_SET + ",Count=@Count" ;
            }
            else
            {
                sql_SET = sql_SET + "Count=@Count" ;
            }
            cmd.Parameters.AddWithValue("@UserID",user_vote_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
            
            if (sql_SET != "")
            {
                sql_SET = sql_SET + ",UserID=@UserID" ;
            }
            else
            {
                sql_SET = sql_SET + "UserID=@UserID" ;
            }
            // Only the command text differs from the one-argument Update: With(rowlock) follows
            // the table name.
            if (isRowlock)
            {
                cmd.CommandText="Update User_Vote With(rowlock) Set "+sql_SET+" Where "+sql_Where   ;
            }
            else
            {
                cmd.CommandText="Update User_Vote Set "+sql_SET+" Where "+sql_Where   ;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 根据条件更新表User_Vote记录
        /// </summary>
        /// <param name="sqlSet">表的字段赋值</param>
        /// <param name="sqlWhere">Where字句</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are joined verbatim with no parameters, so both must be complete
            // SQL fragments, e.g. sqlSet "Count=Count+1" and sqlWhere "ID=7".
            string sql="Update User_Vote Set "+sqlSet+" Where "+sqlWhere ;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件更新表User_Vote记录
        /// </summary>
        /// <param name="setParameters">设置参数改变字段值</param>
        /// <param name="sqlSet">表的字段赋值</param>
        /// <param name="sqlWhere">Where字句</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters serves only as a container: its CommandText is ignored and it is never
            // executed.
            string sql="Update User_Vote Set "+sqlSet+" Where "+sqlWhere ;
            SqlCommand cmd = new SqlCommand(sql);
            // Each parameter is rebuilt from its name, SqlDbType and Size and then given the same
            // Value; other properties such as Direction are not copied. The names must match
            // placeholders in sqlSet or sqlWhere.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 根据条件更新表User_Vote记录
        /// </summary>
        /// <param name="sqlSet">表的字段赋值</param>
        /// <param name="sqlWhere">Where字句</param>
        /// <param name="isRowlock">数据库操作是否用行级锁：true（加行级锁）/false（不加行级锁）</param>
        /// <returns>成功返回大于0的数，失败返回0或负数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            // isRowlock only inserts WITH (ROWLOCK) after the table name; otherwise this builds
            // the same text as Update(sqlSet, sqlWhere).
            if (isRowlock)
            {
                sql="Update User_Vote WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere ;
            }
            else
            {
                sql="Update User_Vote Set "+sqlSet+" Where "+sqlWhere ;
            }
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件更新表User_Vote记录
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
                sql="Update User_Vote WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere ;
            }
            else
            {
                sql="Update User_Vote Set "+sqlSet+" Where "+sqlWhere ;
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

        #region 表User_Vote的删除方法 —— Delete

        /// <summary>
        /// 根据条件删除表User_Vote记录
        /// </summary>
        /// <param name="sqlWhere">搜索条件</param>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is appended after Where as raw SQL, e.g. "UserID=3" deletes every row with
            // that UserID.
            string sql = "Delete User_Vote Where "+sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }
        #endregion

        #region 添加额外属性SqlCommand

        /// <summary>
        /// Insert、Update操作添加额外属性
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="user_vote_obj">Enity of User_Vote</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.User_Vote user_vote_obj)
        {
            // Both parameters are always added; AddWithValue infers a type from the property
            // value, and the next line forces it to Int.
            cmd.Parameters.AddWithValue("@Count",user_vote_obj.Count);
            cmd.Parameters["@Count"].SqlDbType=SqlDbType.Int;
            cmd.Parameters.AddWithValue("@UserID",user_vote_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
            // Returns the same command instance it received, now carrying both parameters.
            return cmd;
        }  

        #endregion ;

        #endregion
    }
}
