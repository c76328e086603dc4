/*
 * Builds and runs SQL statements against the w_Product_Washing_Note table: paged and plain reads,
 * inserts and updates from a DataClasses.w_Product_Washing_Note object, and updates and deletes
 * from SQL fragments the caller writes. Every method is static and creates its own SqlConn or
 * Pagination_Currency per call, so no state is shared between calls. Each of the three data
 * columns, ImgPath, Note and AddTime, is optional, so the entity-based Insert, Update and
 * ParameterElse must all apply the same null and date tests. Caller-supplied where, sort, set and
 * field strings go into the SQL text unchanged.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
	/// w_Product_Washing_Note数据访问类
	/// </summary>
    public class w_Product_Washing_Note
    {
        #region 分页查询
        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="TableName">数据表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">数据表字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件格式：asc[desc]</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页数</param>
        /// <param name="RecordCount">返回记录数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument into a Pagination_Currency object for
            // Exec.Pagination_Currencys. The caller's RecordCount goes in as pm.RecordCount, and
            // the value the call leaves there comes back through the ref parameter.
            Pagination_Currency pm = new Pagination_Currency();
            pm.TableName = TableName;
            pm.Fields = Fields;
            pm.PKName = PKName;
            pm.sqlWhere = sqlWhere;
            pm.sqlSort = sqlSort;
            pm.IndexPage = IndexPage;
            pm.PageSize = PageSize;
            pm.RecordCount = RecordCount;

            DataTable dt= Exec.Pagination_Currencys(pm);
            // This must follow the Exec call, otherwise the caller just gets its own input back.
            RecordCount = pm.RecordCount;

            return dt;
        }

        /// <summary>
        /// 分页查询数据
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">数据表字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件格式：asc[desc]</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页数</param>
        /// <param name="RecordCount">返回记录数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the eight-argument overload, with TableName fixed to w_Product_Washing_Note.
            Pagination_Currency pm = new Pagination_Currency();
            pm.TableName = "w_Product_Washing_Note";
            pm.Fields = Fields;
            pm.PKName = PKName;
            pm.sqlWhere = sqlWhere;
            pm.sqlSort = sqlSort;
            pm.IndexPage = IndexPage;
            pm.PageSize = PageSize;
            pm.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pm);
            RecordCount = pm.RecordCount;

            return dt;
        }

        /// <summary>
        /// 分页查询数据,主键ID,字段所有
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件格式：asc[desc]</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页数</param>
        /// <param name="RecordCount">返回记录数</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ID as the key name and "*" as the field list. For example, Select_("", "ID
            // desc", 1, 10, ref n) passes IndexPage 1 and PageSize 10 and asks for every column.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页查询数据,无条件查询，主键ID,字段所有
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页数</param>
        /// <param name="RecordCount">返回记录数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings page through the whole table by ID.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region 查询
        /// <summary>
        /// 获取指定条件，指定字段的数据库列表
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序</param>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            SqlConn helper = new SqlConn();
            StringBuilder strSql = new StringBuilder();
            // An empty sqlWhere or Sort leaves its clause out. For example, Select("", "ID desc")
            // runs "SELECT * FROM w_Product_Washing_Note Order by ID desc". WHERE and Order by are
            // added here, so callers pass only the condition and the sort expression.
            strSql.Append("SELECT * FROM w_Product_Washing_Note");

            if (sqlWhere != "")
            {
                strSql.Append(" WHERE " + sqlWhere);
            }

            if (Sort != "")
            {
                strSql.Append(" Order by " + Sort);
            }
            // The DataTable created above is replaced by this result.
            dt = helper.sqlExecute(strSql.ToString());

            return dt;
        }

        /// <summary>
        /// 获取指定条件，指定字段的数据库列表
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort, so no Order by clause is added.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 获取指定条件，指定字段的数据库列表,无条件选择
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion

        #region 插入
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="w_product_washing_note_obj">w_product_washing_note实体类</param>
        public static bool Insert(DataClasses.w_Product_Washing_Note w_product_washing_note_obj)
        {
            // Both paths of the try/catch set r, so this starting value is never returned.
            bool r = true;
            SqlConn helper = new SqlConn();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into w_Product_Washing_Note ");

            // sqlKeys and sqlValues grow in step, with columns in one and their @ placeholders in
            // the other. A leading comma is added only when sqlKeys already holds text.
            StringBuilder sqlKeys = new StringBuilder();
            StringBuilder sqlValues = new StringBuilder();
            // A null ImgPath or Note keeps that column out of the statement. ParameterElse uses
            // the same tests, so every placeholder gets a parameter.
            if (w_product_washing_note_obj.ImgPath != null)
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",ImgPath");
                    sqlValues.Append(",@ImgPath");
                }
                else
                {
                    sqlKeys.Append("ImgPath");
                    sqlValues.Append("@ImgPath");
                }
            }
            if (w_product_washing_note_obj.Note != null)
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",Note");
                    sqlValues.Append(",@Note");
                }
                else
                {
                    sqlKeys.Append("Note");
                    sqlValues.Append("@Note");
                }
            }
            // AddTime is written only when it is later than the date in this condition. An unset
            // DateTime (default, year 1) fails the test, so the column is left out of the INSERT.
            if (w_product_washing_note_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",AddTime");
                    sqlValues.Append(",@AddTime");
                }
                else
                {
                    sqlKeys.Append("AddTime");
                    sqlValues.Append("@AddTime");
                }
            }

            // For example, with ImgPath set, Note null and AddTime unset, the text is "Insert Into
            // w_Product_Washing_Note  (ImgPath) Values (@ImgPath)".
            strSql.Append(" (" + sqlKeys.ToString() + ")");
            strSql.Append(" Values (" + sqlValues.ToString() + ")");

            SqlCommand sqlparame = new SqlCommand(strSql.ToString());
            // ParameterElse must keep the same three tests as the column blocks above; change them
            // together.
            sqlparame = ParameterElse(sqlparame, w_product_washing_note_obj);
            // Any exception from sqlUpdate becomes a false return, and the exception object is not
            // kept.
            try
            {
                helper.sqlUpdate(sqlparame);
                r = true;
            }
            catch
            {
                r = false;
            }

            return r;
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="w_product_washing_note_obj">w_product_washing_note实体类</param>
        /// <param name="isRowlock">是否行级锁定</param>
        public static bool Insert(DataClasses.w_Product_Washing_Note w_product_washing_note_obj, bool isRowlock)
        {
            // Same statement as the one-argument Insert, plus the optional table hint.
            bool r = true;
            SqlConn helper = new SqlConn();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into w_Product_Washing_Note ");
            // The hint goes between the table name and the column list, e.g. "Insert Into
            // w_Product_Washing_Note  WITH (ROWLOCK) (ImgPath,Note) Values (...)".
            if (isRowlock)
            {
                strSql.Append(" WITH (ROWLOCK)");
            }

            StringBuilder sqlKeys = new StringBuilder();
            StringBuilder sqlValues = new StringBuilder();
            // These column tests repeat the one-argument Insert and ParameterElse, and all three
            // must stay in step.
            if (w_product_washing_note_obj.ImgPath != null)
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",ImgPath");
                    sqlValues.Append(",@ImgPath");
                }
                else
                {
                    sqlKeys.Append("ImgPath");
                    sqlValues.Append("@ImgPath");
                }
            }
            if (w_product_washing_note_obj.Note != null)
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",Note");
                    sqlValues.Append(",@Note");
                }
                else
                {
                    sqlKeys.Append("Note");
                    sqlValues.Append("@Note");
                }
            }
            if (w_product_washing_note_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",AddTime");
                    sqlValues.Append(",@AddTime");
                }
                else
                {
                    sqlKeys.Append("AddTime");
                    sqlValues.Append("@AddTime");
                }
            }

            strSql.Append(" (" + sqlKeys.ToString() + ")");
            strSql.Append(" Values (" + sqlValues.ToString() + ")");

            SqlCommand sqlparame = new SqlCommand(strSql.ToString());
            sqlparame = ParameterElse(sqlparame, w_product_washing_note_obj);
            try
            {
                helper.sqlUpdate(sqlparame);
                r = true;
            }
            catch
            {
                r = false;
            }

            return r;
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="w_product_washing_note_obj">w_product_washing_note实体类</param>
        public static int Update(DataClasses.w_Product_Washing_Note w_product_washing_note_obj)
        {
            // Parameters and SET items are added together here, so ParameterElse is not used.
            StringBuilder sqlset = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
            SqlCommand setparameters = new SqlCommand();

            #region set 条件
            #region where条件
            // ID is bound as an Int and forms the only WHERE condition. sqlwhere is empty here, so
            // the clause is always "ID=@ID".
            setparameters.Parameters.AddWithValue("@ID", w_product_washing_note_obj.ID);
            setparameters.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlwhere.ToString() != "")
            {
                sqlwhere.Append(" and ID=@ID");
            }
            else
            {
                sqlwhere.Append("ID=@ID");
            }
            #endregion

            // A null ImgPath or Note leaves that column out of SET, so the stored value is kept
            // rather than overwritten.
            if (w_product_washing_note_obj.ImgPath != null)
            {
                setparameters.Parameters.AddWithValue("@ImgPath", w_product_washing_note_obj.ImgPath);
                setparameters.Parameters["@ImgPath"].SqlDbType = SqlDbType.NVarChar;

                if (sqlset.ToString() != "")
                {
                    sqlset.Append(",ImgPath=@ImgPath");
                }
                else
                {
                    sqlset.Append("ImgPath=@ImgPath");
                }
            }
            if (w_product_washing_note_obj.Note != null)
            {
                setparameters.Parameters.AddWithValue("@Note", w_product_washing_note_obj.Note);
                setparameters.Parameters["@Note"].SqlDbType = SqlDbType.NVarChar;

                if (sqlset.ToString() != "")
                {
                    sqlset.Append(",Note=@Note");
                }
                else
                {
                    sqlset.Append("Note=@Note");
                }
            }

            // The same date test as in Insert applies: an AddTime at or before that date leaves
            // the stored time untouched.
            if (w_product_washing_note_obj.AddTime > new DateTime(1753, 1, 2))
            {
            setparameters.Parameters.AddWithValue("@AddTime", w_product_washing_note_obj.AddTime);
            setparameters.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",AddTime=@AddTime");
            }
            else
            {
                sqlset.Append("AddTime=@AddTime");
            }
            }
            #endregion

            // For example, with only Note set and AddTime unset, the text is "Update
            // w_Product_Washing_Note Set Note=@Note Where ID=@ID".
            setparameters.CommandText = "Update w_Product_Washing_Note Set " + sqlset.ToString() + " Where " + sqlwhere.ToString();
            // There is no try/catch, so a failure from sqlUpdate reaches the caller. The int is
            // whatever sqlUpdate returns.
            return new SqlConn().sqlUpdate(setparameters);

        }

        /// <summary>
        ///  更新记录
        /// </summary>
        /// <param name="w_product_washing_note_obj">w_product_washing_note实体类</param>
        /// <param name="isRowlock">是否行级锁定</param>
        public static int Update(DataClasses.w_Product_Washing_Note w_product_washing_note_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE text as the one-argument Update; only the table hint
            // differs.
            StringBuilder sqlset = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
            SqlCommand setparameters = new SqlCommand();

            #region set 条件
            #region where条件
            setparameters.Parameters.AddWithValue("@ID", w_product_washing_note_obj.ID);
            setparameters.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlwhere.ToString() != "")
            {
                sqlwhere.Append(" and ID=@ID");
            }
            else
            {
                sqlwhere.Append("ID=@ID");
            }
            #endregion

            if (w_product_washing_note_obj.ImgPath != null)
            {
                setparameters.Parameters.AddWithValue("@ImgPath", w_product_washing_note_obj.ImgPath);
                setparameters.Parameters["@ImgPath"].SqlDbType = SqlDbType.NVarChar;

                if (sqlset.ToString() != "")
                {
                    sqlset.Append(",ImgPath=@ImgPath");
                }
                else
                {
                    sqlset.Append("ImgPath=@ImgPath");
                }
            }
            if (w_product_washing_note_obj.Note != null)
            {
                setparameters.Parameters.AddWithValue("@Note", w_product_washing_note_obj.Note);
                setparameters.Parameters["@Note"].SqlDbType = SqlDbType.NVarChar;

                if (sqlset.ToString() != "")
                {
                    sqlset.Append(",Note=@Note");
                }
                else
                {
                    sqlset.Append("Note=@Note");
                }
            }

            if (w_product_washing_note_obj.AddTime > new DateTime(1753, 1, 2))
            {
            setparameters.Parameters.AddWithValue("@AddTime", w_product_washing_note_obj.AddTime);
            setparameters.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",AddTime=@AddTime");
            }
            else
            {
                sqlset.Append("AddTime=@AddTime");
            }
            }
            #endregion

            // With(rowlock) is placed right after the table name, before Set.
            if (isRowlock)
            {
                setparameters.CommandText = "Update w_Product_Washing_Note With(rowlock) Set " + sqlset.ToString() + " Where " + sqlwhere.ToString();
            }
            else
            {
                setparameters.CommandText = "Update w_Product_Washing_Note Set " + sqlset.ToString() + " Where " + sqlwhere.ToString();
            }
            
            return new SqlConn().sqlUpdate(setparameters);

        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="sqlSet">更新的字段SET tablename.fieldname=@fieldname,tablename.fieldname=@fieldname [...]</param>
        /// <param name="sqlWhere">更新条件 tablename.fieldname=value</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // The fragments are placed verbatim after the Set and Where keywords. With no
            // parameters attached, values must be written into the text.
            string sql = "Update w_Product_Washing_Note Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 通用更新，可更新任意指定条件的数据。仅提供表字段以及条件的格式，具体语句在UI层拼做。
        /// </summary>
        /// <param name="sqlSet">更新的字段SET tablename.fieldname=@fieldname,tablename.fieldname=@fieldname [...]</param>
        /// <param name="setParameters">SET参数列表(表字段名与SET表字段名须一致，如In("@fieldname","1,2,3"))</param>
        /// <param name="sqlWhere">更新条件 tablename.fieldname=value</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Builds a new SqlCommand and copies each parameter's name, SqlDbType, Size and Value
            // into it. The original SqlParameter objects are not reused, because ADO.NET rejects a
            // parameter that already belongs to another command's collection. Direction, Precision
            // and other properties are not carried over.
            string sql = "Update w_Product_Washing_Note Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand sqlparames = new SqlCommand(sql);
            // Placeholders in sqlWhere also need entries in setParameters, since this loop is the
            // only source of values.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                sqlparames.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                sqlparames.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(sqlparames);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="sqlSet">更新的字段SET tablename.fieldname=@fieldname,tablename.fieldname=@fieldname [...]</param>
        /// <param name="sqlWhere">更新条件 tablename.fieldname=value</param>
        /// <param name="isRowlock">是否行级锁定</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Works like Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) hint after the
            // table name.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update w_Product_Washing_Note WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_Product_Washing_Note Set " + sqlSet + " Where " + sqlWhere;
            }
            
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 通用更新，可更新任意指定条件的数据。仅提供表字段以及条件的格式，具体语句在UI层拼做。
        /// </summary>
        /// <param name="sqlSet">更新的字段SET tablename.fieldname=@fieldname,tablename.fieldname=@fieldname [...]</param>
        /// <param name="setParameters">SET参数列表(表字段名与SET表字段名须一致，如In("@fieldname","1,2,3"))</param>
        /// <param name="sqlWhere">更新条件 tablename.fieldname=value</param>
        /// <param name="isRowlock">是否行级锁定</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the hint choice above with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            string sql = "";
            if (isRowlock)
            {
                sql = "Update w_Product_Washing_Note WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_Product_Washing_Note Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand sqlparames = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                sqlparames.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                sqlparames.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(sqlparames);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除指定条件的记录
        /// </summary>
        /// <param name="sqlWhere">删除的条件 tablename.fieldname=value</param>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is appended as-is, and every row it matches is deleted.
            string sql = "Delete w_Product_Washing_Note Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }
        #endregion

        #region 实体类参数赋值

        /// <summary>
        /// 设置其他Parameter
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_Product_Washing_Note w_product_washing_note_obj)
        {
            // Adds to cmd, and returns that same cmd, only the parameters whose columns the entity
            // Insert text names, using the same null and date tests. AddWithValue infers a type,
            // which the following line replaces with NVarChar or DateTime.
            if (w_product_washing_note_obj.ImgPath != null)
            {
                cmd.Parameters.AddWithValue("@ImgPath", w_product_washing_note_obj.ImgPath);
                cmd.Parameters["@ImgPath"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_product_washing_note_obj.Note != null)
            {
                cmd.Parameters.AddWithValue("@Note", w_product_washing_note_obj.Note);
                cmd.Parameters["@Note"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_product_washing_note_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_product_washing_note_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }

            return cmd;
        }
        #endregion
    }
}
