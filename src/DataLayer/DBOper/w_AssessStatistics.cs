/*
 * Builds and runs SQL statements against the w_AssessStatistics table: paged and plain reads,
 * inserts and updates driven by a DataClasses.w_AssessStatistics object, and updates and deletes
 * driven by SQL fragments the caller writes. Every method is static and creates its own SqlConn or
 * Pagination_Currency per call, so no state carries over from one call to the next. The
 * entity-based Insert overloads build the column list first and then call ParameterElse for the
 * matching parameters, so both places must use the same null test on ProductCode. The entity-based
 * Update overloads add each parameter and its SET item together instead. Where, sort, set and
 * field strings from callers go into the SQL text unchanged.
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
	/// w_AssessStatistics数据访问类
	/// </summary>
    public class w_AssessStatistics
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
            // Copies every argument into a Pagination_Currency object and hands it to
            // Exec.Pagination_Currencys. The caller's RecordCount goes in as pm.RecordCount, and
            // whatever value the call leaves there is passed back through the ref parameter.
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
            // This has to come after the Exec call; read any earlier, it would only hand the
            // caller's own input back.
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
            // Works like the eight-argument overload, except that TableName is fixed to
            // w_AssessStatistics. sqlWhere and sqlSort are passed on untouched, so how empty
            // strings are handled depends on Exec.Pagination_Currencys.
            Pagination_Currency pm = new Pagination_Currency();
            pm.TableName = "w_AssessStatistics";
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
        /// 分页查询数据,主键ASID,字段所有
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件格式：asc[desc]</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页数</param>
        /// <param name="RecordCount">返回记录数</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key name to ASID and the field list to "*". For example, Select_("", "ASID
            // desc", 2, 20, ref n) passes IndexPage 2 and PageSize 20 and asks for every column.
            return Select_("ASID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页查询数据,无条件查询，主键ASID,字段所有
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页数</param>
        /// <param name="RecordCount">返回记录数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Both where and sort are empty strings, so the whole table is paged by ASID with
            // every column.
            return Select_("ASID", "*", "", "", IndexPage, PageSize, ref RecordCount);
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
            // This empty DataTable is replaced by whatever helper.sqlExecute returns.
            DataTable dt = new DataTable();
            SqlConn helper = new SqlConn();
            StringBuilder strSql = new StringBuilder();
            // Clauses are appended one by one, and an empty sqlWhere or Sort leaves its clause
            // out. For example, Select("ASID>5", "") runs "SELECT * FROM w_AssessStatistics WHERE
            // ASID>5". The WHERE and Order by keywords are added here, so callers pass only the
            // condition and the sort expression.
            strSql.Append("SELECT * FROM w_AssessStatistics");

            if (sqlWhere != "")
            {
                strSql.Append(" WHERE " + sqlWhere);
            }

            if (Sort != "")
            {
                strSql.Append(" Order by " + Sort);
            }
            dt = helper.sqlExecute(strSql.ToString());

            return dt;
        }

        /// <summary>
        /// 获取指定条件，指定字段的数据库列表
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort, so no Order by clause is added and the database decides the
            // row order.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 获取指定条件，指定字段的数据库列表,无条件选择
        /// </summary>
        public static DataTable Select()
        {
            // Both strings are empty, so the statement is just SELECT * FROM w_AssessStatistics.
            return Select("", "");
        }
        #endregion

        #region 插入
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="w_assessstatistics_obj">w_assessstatistics实体类</param>
        public static bool Insert(DataClasses.w_AssessStatistics w_assessstatistics_obj)
        {
            // Both paths of the try/catch below set r, so this initial true never reaches the
            // caller.
            bool r = true;
            SqlConn helper = new SqlConn();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into w_AssessStatistics ");

            // sqlKeys collects column names and sqlValues collects the matching @ placeholders, in
            // the same order. A block adds a leading comma only when sqlKeys already holds text.
            StringBuilder sqlKeys = new StringBuilder();
            StringBuilder sqlValues = new StringBuilder();
            // ProductCode is the only optional column here. When it is null, its column is left
            // out of the statement, and ParameterElse also skips @ProductCode.
            if (w_assessstatistics_obj.ProductCode != null)
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",ProductCode");
                    sqlValues.Append(",@ProductCode");
                }
                else
                {
                    sqlKeys.Append("ProductCode");
                    sqlValues.Append("@ProductCode");
                }
            }
            // This block runs unconditionally, so sqlKeys is never empty after it. The else branch
            // is taken only when ProductCode was null.
            if (sqlKeys.ToString() != "")
            {
                sqlKeys.Append(",ASOverall");
                sqlValues.Append(",@ASOverall");
            }
            else
            {
                sqlKeys.Append("ASOverall");
                sqlValues.Append("@ASOverall");
            }
            if (sqlKeys.ToString() != "")
            {
                sqlKeys.Append(",ASSnug");
                sqlValues.Append(",@ASSnug");
            }
            else
            {
                sqlKeys.Append("ASSnug");
                sqlValues.Append("@ASSnug");
            }
            if (sqlKeys.ToString() != "")
            {
                sqlKeys.Append(",ASAppearance");
                sqlValues.Append(",@ASAppearance");
            }
            else
            {
                sqlKeys.Append("ASAppearance");
                sqlValues.Append("@ASAppearance");
            }

            // With ProductCode null, the text is "Insert Into w_AssessStatistics
            // (ASOverall,ASSnug,ASAppearance) Values (@ASOverall,@ASSnug,@ASAppearance)". With
            // ProductCode set, ProductCode and @ProductCode come first in each list.
            strSql.Append(" (" + sqlKeys.ToString() + ")");
            strSql.Append(" Values (" + sqlValues.ToString() + ")");

            SqlCommand sqlparame = new SqlCommand(strSql.ToString());
            // ParameterElse adds @ProductCode under the same null test used above, which gives
            // every placeholder in the text a parameter. When adding a column, change both places
            // together.
            sqlparame = ParameterElse(sqlparame, w_assessstatistics_obj);
            // Any exception from sqlUpdate is caught here and turned into a false return. The
            // exception object itself is not kept.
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
        /// <param name="w_assessstatistics_obj">w_assessstatistics实体类</param>
        /// <param name="isRowlock">是否行级锁定</param>
        public static bool Insert(DataClasses.w_AssessStatistics w_assessstatistics_obj, bool isRowlock)
        {
            // Builds the same statement as the one-argument Insert; the only difference is the
            // optional table hint.
            bool r = true;
            SqlConn helper = new SqlConn();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into w_AssessStatistics ");
            // The hint goes between the table name and the column list, giving "Insert Into
            // w_AssessStatistics  WITH (ROWLOCK) (ASOverall,...) Values (...)". WITH (ROWLOCK) is
            // the SQL Server hint that asks for row-level locks.
            if (isRowlock)
            {
                strSql.Append(" WITH (ROWLOCK)");
            }

            StringBuilder sqlKeys = new StringBuilder();
            StringBuilder sqlValues = new StringBuilder();
            // The column rules and the ParameterElse call below repeat the one-argument Insert.
            // Keep the two overloads in step when a column is added.
            if (w_assessstatistics_obj.ProductCode != null)
            {
                if (sqlKeys.ToString() != "")
                {
                    sqlKeys.Append(",ProductCode");
                    sqlValues.Append(",@ProductCode");
                }
                else
                {
                    sqlKeys.Append("ProductCode");
                    sqlValues.Append("@ProductCode");
                }
            }
            if (sqlKeys.ToString() != "")
            {
                sqlKeys.Append(",ASOverall");
                sqlValues.Append(",@ASOverall");
            }
            else
            {
                sqlKeys.Append("ASOverall");
                sqlValues.Append("@ASOverall");
            }
            if (sqlKeys.ToString() != "")
            {
                sqlKeys.Append(",ASSnug");
                sqlValues.Append(",@ASSnug");
            }
            else
            {
                sqlKeys.Append("ASSnug");
                sqlValues.Append("@ASSnug");
            }
            if (sqlKeys.ToString() != "")
            {
                sqlKeys.Append(",ASAppearance");
                sqlValues.Append(",@ASAppearance");
            }
            else
            {
                sqlKeys.Append("ASAppearance");
                sqlValues.Append("@ASAppearance");
            }

            strSql.Append(" (" + sqlKeys.ToString() + ")");
            strSql.Append(" Values (" + sqlValues.ToString() + ")");

            SqlCommand sqlparame = new SqlCommand(strSql.ToString());
            sqlparame = ParameterElse(sqlparame, w_assessstatistics_obj);
            try
            {
                helper.sqlUpdate(sqlparame);
                r = true;
            }
            catch
            {
                // As in the other Insert, a failure comes back only as false.
                r = false;
            }

            return r;
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="w_assessstatistics_obj">w_assessstatistics实体类</param>
        public static int Update(DataClasses.w_AssessStatistics w_assessstatistics_obj)
        {
            // Unlike Insert, this method adds each parameter and its SET item in the same pass, so
            // ParameterElse is not used.
            StringBuilder sqlset = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
            SqlCommand setparameters = new SqlCommand();

            #region set 条件
            #region where条件
            // ASID is bound as an Int and is the only WHERE condition. sqlwhere is still empty at
            // this point, so the else branch always runs and the clause is "ASID=@ASID". An ASID
            // that matches no row leaves the table unchanged.
            setparameters.Parameters.AddWithValue("@ASID", w_assessstatistics_obj.ASID);
            setparameters.Parameters["@ASID"].SqlDbType = SqlDbType.Int;
            if (sqlwhere.ToString() != "")
            {
                sqlwhere.Append(" and ASID=@ASID");
            }
            else
            {
                sqlwhere.Append("ASID=@ASID");
            }
            #endregion

            // A null ProductCode keeps the column out of SET, so the stored value stays as it is.
            if (w_assessstatistics_obj.ProductCode != null)
            {
                setparameters.Parameters.AddWithValue("@ProductCode", w_assessstatistics_obj.ProductCode);
                setparameters.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;

                if (sqlset.ToString() != "")
                {
                    sqlset.Append(",ProductCode=@ProductCode");
                }
                else
                {
                    sqlset.Append("ProductCode=@ProductCode");
                }
            }

            // ASOverall, ASSnug and ASAppearance are written on every call, replacing the stored
            // values with whatever the object holds. Because ASOverall is always added, sqlset is
            // never empty when the statement is built.
            setparameters.Parameters.AddWithValue("@ASOverall", w_assessstatistics_obj.ASOverall);
            setparameters.Parameters["@ASOverall"].SqlDbType = SqlDbType.Decimal;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",ASOverall=@ASOverall");
            }
            else
            {
                sqlset.Append("ASOverall=@ASOverall");
            }

            setparameters.Parameters.AddWithValue("@ASSnug", w_assessstatistics_obj.ASSnug);
            setparameters.Parameters["@ASSnug"].SqlDbType = SqlDbType.Decimal;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",ASSnug=@ASSnug");
            }
            else
            {
                sqlset.Append("ASSnug=@ASSnug");
            }

            setparameters.Parameters.AddWithValue("@ASAppearance", w_assessstatistics_obj.ASAppearance);
            setparameters.Parameters["@ASAppearance"].SqlDbType = SqlDbType.Decimal;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",ASAppearance=@ASAppearance");
            }
            else
            {
                sqlset.Append("ASAppearance=@ASAppearance");
            }
            #endregion

            // With ProductCode null, the text is "Update w_AssessStatistics Set
            // ASOverall=@ASOverall,ASSnug=@ASSnug,ASAppearance=@ASAppearance Where ASID=@ASID".
            setparameters.CommandText = "Update w_AssessStatistics Set " + sqlset.ToString() + " Where " + sqlwhere.ToString();
            // There is no try/catch here, so an exception from sqlUpdate reaches the caller. The
            // int returned is whatever sqlUpdate returns.
            return new SqlConn().sqlUpdate(setparameters);

        }

        /// <summary>
        ///  更新记录
        /// </summary>
        /// <param name="w_assessstatistics_obj">w_assessstatistics实体类</param>
        /// <param name="isRowlock">是否行级锁定</param>
        public static int Update(DataClasses.w_AssessStatistics w_assessstatistics_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE text as the one-argument Update; only the table hint
            // differs.
            StringBuilder sqlset = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
            SqlCommand setparameters = new SqlCommand();

            #region set 条件
            #region where条件
            setparameters.Parameters.AddWithValue("@ASID", w_assessstatistics_obj.ASID);
            setparameters.Parameters["@ASID"].SqlDbType = SqlDbType.Int;
            if (sqlwhere.ToString() != "")
            {
                sqlwhere.Append(" and ASID=@ASID");
            }
            else
            {
                sqlwhere.Append("ASID=@ASID");
            }
            #endregion

            if (w_assessstatistics_obj.ProductCode != null)
            {
                setparameters.Parameters.AddWithValue("@ProductCode", w_assessstatistics_obj.ProductCode);
                setparameters.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;

                if (sqlset.ToString() != "")
                {
                    sqlset.Append(",ProductCode=@ProductCode");
                }
                else
                {
                    sqlset.Append("ProductCode=@ProductCode");
                }
            }

            setparameters.Parameters.AddWithValue("@ASOverall", w_assessstatistics_obj.ASOverall);
            setparameters.Parameters["@ASOverall"].SqlDbType = SqlDbType.Decimal;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",ASOverall=@ASOverall");
            }
            else
            {
                sqlset.Append("ASOverall=@ASOverall");
            }

            setparameters.Parameters.AddWithValue("@ASSnug", w_assessstatistics_obj.ASSnug);
            setparameters.Parameters["@ASSnug"].SqlDbType = SqlDbType.Decimal;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",ASSnug=@ASSnug");
            }
            else
            {
                sqlset.Append("ASSnug=@ASSnug");
            }

            setparameters.Parameters.AddWithValue("@ASAppearance", w_assessstatistics_obj.ASAppearance);
            setparameters.Parameters["@ASAppearance"].SqlDbType = SqlDbType.Decimal;

            if (sqlset.ToString() != "")
            {
                sqlset.Append(",ASAppearance=@ASAppearance");
            }
            else
            {
                sqlset.Append("ASAppearance=@ASAppearance");
            }
            #endregion

            // The hint goes straight after the table name, e.g. "Update w_AssessStatistics
            // With(rowlock) Set ASOverall=@ASOverall,... Where ASID=@ASID".
            if (isRowlock)
            {
                setparameters.CommandText = "Update w_AssessStatistics With(rowlock) Set " + sqlset.ToString() + " Where " + sqlwhere.ToString();
            }
            else
            {
                setparameters.CommandText = "Update w_AssessStatistics Set " + sqlset.ToString() + " Where " + sqlwhere.ToString();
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
            // Both fragments are inserted verbatim after the fixed Set and Where keywords, so
            // callers write only the assignments and the condition. No parameters are attached, so
            // any values must be written into the text itself.
            string sql = "Update w_AssessStatistics Set " + sqlSet + " Where " + sqlWhere;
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
            // into it. The SqlParameter objects themselves are not reused, because ADO.NET rejects
            // a parameter that already belongs to another command's collection. Other properties,
            // such as Direction or Precision, are not copied.
            string sql = "Update w_AssessStatistics Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand sqlparames = new SqlCommand(sql);
            // Placeholders used in sqlWhere also need their parameters in setParameters, because
            // this loop is the only source of values.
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
            // Works like Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) hint placed
            // after the table name.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update w_AssessStatistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_AssessStatistics Set " + sqlSet + " Where " + sqlWhere;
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
            // Combines the hint choice of the overload above with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string sql = "";
            if (isRowlock)
            {
                sql = "Update w_AssessStatistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_AssessStatistics Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand sqlparames = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each parameter is recreated by name, type and size and then given the source
                // value. The caller's command keeps its own parameters.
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
            // T-SQL accepts Delete without FROM. sqlWhere is appended as-is, every row it matches
            // is removed, and the int comes straight from sqlUpdate.
            string sql = "Delete w_AssessStatistics Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }
        #endregion

        #region 实体类参数赋值

        /// <summary>
        /// 设置其他Parameter
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_AssessStatistics w_assessstatistics_obj)
        {
            // Adds to cmd, and returns that same cmd, the parameters the entity Insert text refers
            // to: @ProductCode only when ProductCode is non-null, and the three decimal ones
            // always. AddWithValue infers a type from the value, and the line after each one
            // overrides it with an explicit SqlDbType.
            if (w_assessstatistics_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_assessstatistics_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@ASOverall", w_assessstatistics_obj.ASOverall);
            cmd.Parameters["@ASOverall"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@ASSnug", w_assessstatistics_obj.ASSnug);
            cmd.Parameters["@ASSnug"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@ASAppearance", w_assessstatistics_obj.ASAppearance);
            cmd.Parameters["@ASAppearance"].SqlDbType = SqlDbType.Decimal;

            return cmd;
        }
        #endregion
    }
}
