/*
 * Provides static read, insert, update and delete methods for the N_Style_Property table. Paged
 * reads hand their arguments to an external pagination helper and copy the total row count back to
 * the caller. Plain selects, raw-string updates and deletes splice caller-supplied condition, sort
 * and SET text into the SQL. Inserts and model-based updates include only the model fields that
 * count as set. Insert builds its column list here and relies on ParameterElse to add matching
 * parameters under identical tests, while Update builds its SET clause and parameters in one pass.
 * Each call opens its own SqlConn and runs one statement, with no state shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using N_Style_Property_Model = Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Property;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 数据操作类：N_Style_Property
    /// </summary>
    public class N_Style_Property
    {
        #region 生成方法

        #region 分页实现方法（Select_）

        /// <summary>
        /// 多表分页方法
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">排序的字段 asc_desc</param>
        /// <param name="Fields">要查询的字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序 asc_desc</param>
        /// <param name="IndexPage">当前为第几页</param>
        /// <param name="PageSize">每页显示多少条数据</param>
        /// <param name="RecordCount">分页之前总条数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every argument is copied into the helper's parameter object, including the incoming
            // RecordCount; the helper runs the paged query from these values.
            Selnotec.SqlProc.Parameter.Pagination_Currency ParameterClass = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            ParameterClass.TableName = TableName;
            ParameterClass.Fields = Fields;
            ParameterClass.PKName = PKName;
            ParameterClass.sqlWhere = sqlWhere;
            ParameterClass.sqlSort = sqlSort;
            ParameterClass.IndexPage = IndexPage;
            ParameterClass.PageSize = PageSize;
            ParameterClass.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(ParameterClass);
            // The helper is expected to fill RecordCount with the total before paging, and it is
            // copied back into the ref argument so the caller can compute the page count.
            RecordCount = ParameterClass.RecordCount;

            return dt;
        }
        /// <summary>
        /// 主键分页方法
        /// </summary>
        /// <param name="PKName">主键，如果传空值就是当前表的主键</param>
        /// <param name="Fields">要查询的字段 *</param>
        /// <param name="sqlWhere">查询条件 如：where id=1</param>
        /// <param name="sqlSort">排序 asc_desc</param>
        /// <param name="IndexPage">当前为第几页</param>
        /// <param name="PageSize">每页显示多少条数据</param>
        /// <param name="RecordCount">分页之前总条数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency ParameterClass = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // The table is fixed to N_Style_Property; apart from that, this overload behaves
            // exactly like the multi-table one.
            ParameterClass.TableName = "N_Style_Property";
            ParameterClass.Fields = Fields;
            ParameterClass.PKName = PKName;
            ParameterClass.sqlWhere = sqlWhere;
            ParameterClass.sqlSort = sqlSort;
            ParameterClass.IndexPage = IndexPage;
            ParameterClass.PageSize = PageSize;
            ParameterClass.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(ParameterClass);
            RecordCount = ParameterClass.RecordCount;

            return dt;
        }
        /// <summary>
        /// 默认主键为当前表的主键分页方法
        /// </summary>
        /// <param name="sqlWhere">查询条件 如：where id=1</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前为第几页</param>
        /// <param name="PageSize">每页显示多少条数据</param>
        /// <param name="RecordCount">分页之前总条数</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // SPID is used as the paging key and "*" selects all columns; SPID is also the column
            // that the model-based Update methods match on.
            return Select_("SPID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 默认主键为当前表的主键分页方法 
        /// </summary>
        /// <param name="IndexPage">当前为第几页</param>
        /// <param name="PageSize">每页显示多少条数据</param>
        /// <param name="RecordCount">分页之前总条数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty condition and sort strings are passed straight through, so filtering and
            // ordering depend on how the pagination helper treats empty strings.
            return Select_("SPID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 基本信息操作
        /// <summary>
        /// 获取DataTable
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSQL = "SELECT * FROM N_Style_Property";
            // Only an exact empty string skips the clause. sqlWhere is a bare condition such as
            // "SPID=5" with no WHERE keyword, unlike the paged overloads, whose examples include
            // "where".
            if (!string.Empty.Equals(sqlWhere))
            {
                strSQL += " WHERE " + sqlWhere;
            }
		    if (!string.Empty.Equals(Sort))
            {
                // Sort is appended as written after ORDER BY, for example "SPID desc" giving
                // "SELECT * FROM N_Style_Property WHERE SPID>5 Order by SPID desc".
                strSQL += " Order by " + Sort;
            }
            SqlConn sql = new SqlConn();
            // sqlExecute runs the text and its returned table becomes the result.
            dt = sql.sqlExecute(strSQL);
            return dt;
        }
        /// <summary>
        /// 获取DataTable，排序默认（根据表中默认的顺序id）
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            // An empty sort adds no ORDER BY clause, so SQL Server guarantees no particular row
            // order.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 获取DataTable全部数据
        /// </summary>
        public static System.Data.DataTable Select()
        {
            // With both strings empty, the query is just "SELECT * FROM N_Style_Property" and
            // returns every row.
            return Select("", "");
        }
        /// <summary>
        /// 插入一条新数据.返回值：true 为成功，false 为失败
        /// </summary>
        public static bool Insert(N_Style_Property_Model n_style_property_obj)
        {
            // The result starts as success and becomes false only if executing the statement
            // throws.
            bool isSuccess = true;
            SqlCommand cmd = null;
            string strSql = "Insert Into N_Style_Property ";
            string strField = "";
            string strValue = "";
            // An unset DateTime holds DateTime.MinValue, which is far below this cutoff. The
            // cutoff sits just above the smallest value a SQL Server datetime column accepts, so
            // an unset or out-of-range AddTime is left out of the column list.
            if (n_style_property_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (strField != "")
                { strField += ",AddTime"; strValue += ",@AddTime"; }
                else
                { strField = "AddTime"; strValue = "@AddTime"; }
            }
            // Each string field is included when it is non-null, and an empty string still counts
            // as set. The strField check adds commas only between entries: with Name and Mark set,
            // the SQL ends in "(Name,Mark) Values (@Name,@Mark)".
            if (n_style_property_obj.SelBakImg != null)
            {
                if (strField != "")
                { strField += ",SelBakImg"; strValue += ",@SelBakImg"; }
                else
                { strField = "SelBakImg"; strValue = "@SelBakImg"; }
            }
            if (n_style_property_obj.Name != null)
            {
                if (strField != "")
                { strField += ",Name"; strValue += ",@Name"; }
                else
                { strField = "Name"; strValue = "@Name"; }
            }
            if (n_style_property_obj.UnSelBakImg != null)
            {
                if (strField != "")
                { strField += ",UnSelBakImg"; strValue += ",@UnSelBakImg"; }
                else
                { strField = "UnSelBakImg"; strValue = "@UnSelBakImg"; }
            }
            if (n_style_property_obj.DataField != null)
            {
                if (strField != "")
                { strField += ",DataField"; strValue += ",@DataField"; }
                else
                { strField = "DataField"; strValue = "@DataField"; }
            }
            if (n_style_property_obj.Mark != null)
            {
                if (strField != "")
                { strField += ",Mark"; strValue += ",@Mark"; }
                else
                { strField = "Mark"; strValue = "@Mark"; }
            }
            // Columns and placeholders are appended in the same order under the same tests, so the
            // nth column always pairs with the nth placeholder.
            strSql += " (" + strField + ")";
            strSql += " Values (" + strValue + ")";

            cmd = new SqlCommand(strSql);
            // ParameterElse repeats these exact field tests, so every placeholder gets exactly one
            // parameter. A field added to this method must be added there under the same
            // condition, or the statement will reference an undeclared parameter.
            cmd = ParameterElse(cmd, n_style_property_obj);
            try
            {
                SqlConn sql = new SqlConn();
                // Any exception from connecting or executing is swallowed and reported as false,
                // and the affected-row count from sqlUpdate is discarded.
                sql.sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }
        /// <summary>
        /// 插入一条新数据.返回值：true 为成功，false 为失败
        /// </summary>
        /// <param name="isRowlock">是否使用行锁</param>
        public static bool Insert(N_Style_Property_Model n_style_property_obj, bool isRowlock)
        {
            bool isSuccess = true;
            SqlCommand cmd = null;
            string strSql = "Insert Into N_Style_Property ";
            if (isRowlock)
            {
                // The hint goes between the table name and the column list, producing "Insert Into
                // N_Style_Property  WITH (ROWLOCK) (...) Values (...)".
                strSql += " WITH (ROWLOCK)";
            }
			
			string strField = "";
            string strValue = "";
            // The field tests, their order and the pairing with ParameterElse are identical to the
            // other Insert overload; only the optional hint differs.
            if (n_style_property_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (strField != "")
                { strField += ",AddTime"; strValue += ",@AddTime"; }
                else
                { strField = "AddTime"; strValue = "@AddTime"; }
            }
            if (n_style_property_obj.SelBakImg != null)
            {
                if (strField != "")
                { strField += ",SelBakImg"; strValue += ",@SelBakImg"; }
                else
                { strField = "SelBakImg"; strValue = "@SelBakImg"; }
            }
            if (n_style_property_obj.Name != null)
            {
                if (strField != "")
                { strField += ",Name"; strValue += ",@Name"; }
                else
                { strField = "Name"; strValue = "@Name"; }
            }
            if (n_style_property_obj.UnSelBakImg != null)
            {
                if (strField != "")
                { strField += ",UnSelBakImg"; strValue += ",@UnSelBakImg"; }
                else
                { strField = "UnSelBakImg"; strValue = "@UnSelBakImg"; }
            }
            if (n_style_property_obj.DataField != null)
            {
                if (strField != "")
                { strField += ",DataField"; strValue += ",@DataField"; }
                else
                { strField = "DataField"; strValue = "@DataField"; }
            }
            if (n_style_property_obj.Mark != null)
            {
                if (strField != "")
                { strField += ",Mark"; strValue += ",@Mark"; }
                else
                { strField = "Mark"; strValue = "@Mark"; }
            }
            strSql += " (" + strField + ")";
            strSql += " Values (" + strValue + ")";

            cmd = new SqlCommand(strSql);
            cmd = ParameterElse(cmd, n_style_property_obj);
            try
            {
                SqlConn sql = new SqlConn();
                sql.sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }
        /// <summary>
        /// 更新记录，成功时返回影响的行数
        /// </summary>
        public static int Update(N_Style_Property_Model n_style_property_obj)
        {
            // SET text and parameters are built together here rather than through ParameterElse.
            // Unlike Insert, exceptions from execution propagate to the caller.
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            // A default AddTime fails this test, so the column is left out of SET and keeps its
            // stored value. SqlDbType is forced to DateTime after AddWithValue has inferred a
            // type.
            if (n_style_property_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_property_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                { strSet += ",AddTime=@AddTime"; }
                else
                { strSet += "AddTime=@AddTime"; }
            } if (n_style_property_obj.SelBakImg != null)
            {
                cmd.Parameters.AddWithValue("@SelBakImg", n_style_property_obj.SelBakImg);
                cmd.Parameters["@SelBakImg"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",SelBakImg=@SelBakImg"; }
                else
                { strSet += "SelBakImg=@SelBakImg"; }
            }
            // SPID is always added and forms the whole WHERE clause, so only the row whose key
            // equals the model's SPID is targeted. Its position among the SET fields does not
            // matter, because SET and WHERE are built in separate strings.
            cmd.Parameters.AddWithValue("@SPID", n_style_property_obj.SPID);
            cmd.Parameters["@SPID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            { strWhere += " and SPID=@SPID"; }
            else
            { strWhere += "SPID=@SPID"; }
            // A null property is skipped, so leaving it null keeps the current column value; this
            // method has no path that writes NULL into a column.
            if (n_style_property_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", n_style_property_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",Name=@Name"; }
                else
                { strSet += "Name=@Name"; }
            } if (n_style_property_obj.UnSelBakImg != null)
            {
                cmd.Parameters.AddWithValue("@UnSelBakImg", n_style_property_obj.UnSelBakImg);
                cmd.Parameters["@UnSelBakImg"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",UnSelBakImg=@UnSelBakImg"; }
                else
                { strSet += "UnSelBakImg=@UnSelBakImg"; }
            }
            if (n_style_property_obj.DataField != null)
            {
                cmd.Parameters.AddWithValue("@DataField", n_style_property_obj.DataField);
                cmd.Parameters["@DataField"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",DataField=@DataField"; }
                else
                { strSet += "DataField=@DataField"; }
            }
            if (n_style_property_obj.Mark != null)
            {
                cmd.Parameters.AddWithValue("@Mark", n_style_property_obj.Mark);
                cmd.Parameters["@Mark"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",Mark=@Mark"; }
                else
                { strSet += "Mark=@Mark"; }
            }
            // Example: with Name and Mark set and SPID 5, the text is "Update N_Style_Property Set
            // Name=@Name,Mark=@Mark Where SPID=@SPID" and @SPID is 5.
            cmd.CommandText = "Update N_Style_Property Set " + strSet + " Where " + strWhere;
            SqlConn sql = new SqlConn();
            // The value from sqlUpdate is returned as is, which the summary describes as the
            // number of affected rows.
            return sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新记录，成功时返回影响的行数
        /// </summary>
        /// <param name="isRowlock">是否使用行锁</param>
        public static int Update(N_Style_Property_Model n_style_property_obj, bool isRowlock)
        {
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            // Field handling matches the Update overload without a lock flag; only the table hint
            // below differs.
            if (n_style_property_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_property_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                { strSet += ",AddTime=@AddTime"; }
                else
                { strSet += "AddTime=@AddTime"; }
            } if (n_style_property_obj.SelBakImg != null)
            {
                cmd.Parameters.AddWithValue("@SelBakImg", n_style_property_obj.SelBakImg);
                cmd.Parameters["@SelBakImg"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",SelBakImg=@SelBakImg"; }
                else
                { strSet += "SelBakImg=@SelBakImg"; }
            }
            cmd.Parameters.AddWithValue("@SPID", n_style_property_obj.SPID);
            cmd.Parameters["@SPID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            { strWhere += " and SPID=@SPID"; }
            else
            { strWhere += "SPID=@SPID"; }
            if (n_style_property_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", n_style_property_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",Name=@Name"; }
                else
                { strSet += "Name=@Name"; }
            } if (n_style_property_obj.UnSelBakImg != null)
            {
                cmd.Parameters.AddWithValue("@UnSelBakImg", n_style_property_obj.UnSelBakImg);
                cmd.Parameters["@UnSelBakImg"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",UnSelBakImg=@UnSelBakImg"; }
                else
                { strSet += "UnSelBakImg=@UnSelBakImg"; }
            }
            if (n_style_property_obj.DataField != null)
            {
                cmd.Parameters.AddWithValue("@DataField", n_style_property_obj.DataField);
                cmd.Parameters["@DataField"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",DataField=@DataField"; }
                else
                { strSet += "DataField=@DataField"; }
            }
            if (n_style_property_obj.Mark != null)
            {
                cmd.Parameters.AddWithValue("@Mark", n_style_property_obj.Mark);
                cmd.Parameters["@Mark"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                { strSet += ",Mark=@Mark"; }
                else
                { strSet += "Mark=@Mark"; }
            }
            // The hint is placed right after the table name; everything else in the statement is
            // the same in both branches.
            if (isRowlock)
            {
                cmd.CommandText = "Update N_Style_Property With(rowlock) Set " + strSet + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update N_Style_Property Set " + strSet + " Where " + strWhere;
            }
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新记录，成功时返回影响的行数
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both strings are spliced in verbatim, with no parameters. For example, sqlSet
            // "Mark='a'" and sqlWhere "SPID=5" give "Update N_Style_Property Set Mark='a' Where
            // SPID=5".
            string strSql = "Update N_Style_Property Set " + sqlSet + " Where " + sqlWhere;
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(strSql);
        }
        /// <summary>
        /// 更新记录，参数化方式，成功时返回影响的行数
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Here sqlSet and sqlWhere may contain placeholders such as "@Name", whose values come
            // from setParameters. Only that command's Parameters collection is read, so its
            // CommandText plays no part.
            string strSql = "Update N_Style_Property Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSql);
            // Each parameter is recreated on the new command instead of being moved, because a
            // SqlParameter can belong to only one SqlParameterCollection at a time. Only name,
            // type, size and value are carried over, so settings such as direction or precision
            // are not.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is set by looking up the new parameter's name, so two parameters with
                // the same name in setParameters would both write to the first one.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新记录，成功时返回影响的行数
        /// </summary>
        /// <param name="isRowlock">是否使用行锁</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            // The statement text is the same as Update(string, string) except for the optional
            // WITH (ROWLOCK) after the table name.
            if (isRowlock)
            {
                strSql = "Update N_Style_Property WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update N_Style_Property Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(strSql);
        }

        /// <summary>
        /// 更新记录，参数化方式，成功时返回影响的行数
        /// </summary>
        /// <param name="isRowlock">是否使用行锁</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update N_Style_Property WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update N_Style_Property Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSql);
            // The parameter copy works the same way as in the parameterized Update: name, type,
            // size and value are recreated on the new command.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// 删除记录，成功时返回影响的行数
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is required and spliced in as written; "SPID=5" deletes that one row, and a
            // broader condition deletes every matching row.
            string strSql = "Delete N_Style_Property Where " + sqlWhere;
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(strSql);
        }
        /// <summary>
        /// 为参数化命令添加参数
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, N_Style_Property_Model n_style_property_obj)
        {
            // The same command object is returned after parameters are added, and both Insert
            // overloads rely on this. Its set-field tests must stay identical to theirs: the same
            // AddTime cutoff, and non-null checks for the strings.
            if (n_style_property_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_property_obj.AddTime);
                // Setting SqlDbType after AddWithValue overrides the type inferred from the value,
                // so the column types sent to SQL Server are fixed here.
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (n_style_property_obj.SelBakImg != null)
            {
                cmd.Parameters.AddWithValue("@SelBakImg", n_style_property_obj.SelBakImg);
                // String fields are sent as NVarChar; because no Size is set, ADO.NET takes the
                // length from each value.
                cmd.Parameters["@SelBakImg"].SqlDbType = SqlDbType.NVarChar;
            }
            if (n_style_property_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", n_style_property_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
            }
            if (n_style_property_obj.UnSelBakImg != null)
            {
                cmd.Parameters.AddWithValue("@UnSelBakImg", n_style_property_obj.UnSelBakImg);
                cmd.Parameters["@UnSelBakImg"].SqlDbType = SqlDbType.NVarChar;
            }
            if (n_style_property_obj.DataField != null)
            {
                cmd.Parameters.AddWithValue("@DataField", n_style_property_obj.DataField);
                cmd.Parameters["@DataField"].SqlDbType = SqlDbType.NVarChar;
            }
            if (n_style_property_obj.Mark != null)
            {
                cmd.Parameters.AddWithValue("@Mark", n_style_property_obj.Mark);
                cmd.Parameters["@Mark"].SqlDbType = SqlDbType.NVarChar;
            }
            return cmd;
        }


        #endregion



        #endregion
    }
}
