/*
 * Wraps the Admin_Function_Collate table with static methods that read, page, insert, update and
 * delete rows by building SQL text and running it through SqlConn. Paged reads fill a
 * Parameter.Pagination_Currency object and hand it to Exec.Pagination_Currencys, which returns the
 * page and a total count. Inserts and whole-row updates build their column list in step with named
 * parameters; ParameterElse binds the values an insert needs. The string-based Update, Update_Row,
 * Select and Delete overloads put caller text straight into the statement after Set, Where or
 * Order by.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// All members are static, so the class holds no state between calls. Each call opens its own
    /// SqlConn or pager call.
    /// </summary>
    public class Admin_Function_Collate
    {
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">查询字段，需要筛选重复行时,请包含TableName和PKName</param>
        /// <param name="sqlWhere">sql条件语句，不含Where关键字</param>
        /// <param name="sqlSort">排序语句 Order by 部分</param>
        /// <param name="IndexPage">页数</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">总数量</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument into one pagination parameter object, so the pager gets table,
            // key, columns, filter, sort, page number and page size together.
            Parameter.Pagination_Currency par = new Parameter.Pagination_Currency();

            par.TableName = TableName;
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            // The caller's current count is passed in with the other settings before the pager
            // runs.
            par.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(par);

            // After the call the count is read back from par.RecordCount and cast to int. This is
            // how the ref argument returns the total to the caller.
            RecordCount = (int)par.RecordCount;
            return dt;
        }

        /// <param name="PKName">主键</param>
        /// <param name="Fields">查询字段，需要筛选重复行时,请包含TableName和PKName</param>
        /// <param name="sqlWhere">sql条件语句，不含Where关键字</param>
        /// <param name="sqlSort">排序语句 Order by 部分</param>
        /// <param name="IndexPage">页数</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">总数量</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Parameter.Pagination_Currency par = new Parameter.Pagination_Currency();

            // Works like the overload above, but the table name is fixed, so callers pass only
            // key, columns, filter and sort.
            par.TableName = "Admin_Function_Collate";
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(par);

            RecordCount = (int)par.RecordCount;
            return dt;
        }

        /// <param name="sqlWhere">sql条件语句，不含Where关键字</param>
        /// <param name="sqlSort">排序语句 Order by 部分</param>
        /// <param name="IndexPage">页数</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">总数量</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses "ID" as the key column and "*" as the column list, then pages through the
            // fixed-table overload.
            return Admin_Function_Collate.Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both the filter and the sort, with the same "ID" key and
            // "*" columns.
            return Admin_Function_Collate.Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 返回Admin_Function_Collate所有记录
        /// </summary>
        /// <param name="sqlWhere">sql条件语句，不含Where关键字</param>
        /// <param name="Sort">排序语句 Order by 部分</param>
        /// <returns>DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is only a placeholder. It is replaced by whatever sqlExecute
            // returns.
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM Admin_Function_Collate";

            // A clause is added only when its string differs from "", and null does not count as
            // empty. For example, ("ID=3", "AddDate desc") gives "SELECT * FROM
            // Admin_Function_Collate WHERE ID=3 Order by AddDate desc".
            if (sqlWhere != "")
            {
                sql += " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                sql += " Order by " + Sort;
            }

            dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);

            return dt;
        }

        /// <summary>
        /// 返回Admin_Function_Collate所有记录
        /// </summary>
        /// <param name="sqlWhere">sql条件语句，不含Where关键字</param>
        /// <returns>DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort, so no Order by clause is added.
            return Admin_Function_Collate.Select(sqlWhere, "");
        }

        /// <summary>
        /// 返回Admin_Function_Collate所有记录
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable Select()
        {
            // With both strings empty, the statement is the bare SELECT over the whole table.
            return Admin_Function_Collate.Select("", "");
        }

        #region 添加
        /****************根据Admin_Function_Collate类添加新记录到Admin_Function_Collate表中,返回是否成功****************************/
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Function_Collate admin_function_collate_obj)
        {
            // rTrue starts true and becomes false only if sqlUpdate throws. The return value
            // therefore reports whether the statement ran, not how many rows it affected.
            bool rTrue = true;
            string sql = "Insert Into Admin_Function_Collate ";
            string fields = "", fieldsValue = "";

            // fields starts empty, so this first block takes the else branch and each later block
            // appends with a comma. The lists end as "AdminUserID,FunctionID,Popedom,AddDate" and
            // "@AdminUserID,@FunctionID,@Popedom,@AddDate".
            if (fields != "")
            {
                fields += ",AdminUserID";
                fieldsValue += ",@AdminUserID";
            }
            else
            {
                fields = "AdminUserID";
                fieldsValue = "@AdminUserID";
            }

            if (fields != "")
            {
                fields += ",FunctionID";
                fieldsValue += ",@FunctionID";
            }
            else
            {
                fields = "FunctionID";
                fieldsValue = "@FunctionID";
            }

            if (fields != "")
            {
                fields += ",Popedom";
                fieldsValue += ",@Popedom";
            }
            else
            {
                fields = "Popedom";
                fieldsValue = "@Popedom";
            }

            if (fields != "")
            {
                fields += ",AddDate";
                fieldsValue += ",@AddDate";
            }
            else
            {
                fields = "AddDate";
                fieldsValue = "@AddDate";
            }

            // The result is "Insert Into Admin_Function_Collate
            // (AdminUserID,FunctionID,Popedom,AddDate) Values
            // (@AdminUserID,@FunctionID,@Popedom,@AddDate)". ID is not in the column list.
            sql += " (" + fields + ")";
            sql += " Values (" + fieldsValue + ")";
            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse must add parameters whose names match the placeholders in fieldsValue
            // exactly. Renaming a column on only one side leaves a placeholder unbound.
            cmd = ParameterElse(cmd, admin_function_collate_obj);
            // Only the execution is inside the try. Exceptions raised while building or binding
            // the command still reach the caller.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                rTrue = false;
            }
            return rTrue;
        }
        /****************根据Admin_Function_Collate类添加新记录到Admin_Function_Collate表中,返回是否成功****************************/
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Function_Collate admin_function_collate_obj, bool isRowlock)
        {
            // Same statement as the insert above, except that isRowlock can add a table hint.
            bool rTrue = true;
            string sql = "Insert Into Admin_Function_Collate ";
            if (isRowlock)
            {
                // The hint goes between the table name and the column list, giving "Insert Into
                // Admin_Function_Collate  WITH (ROWLOCK) (AdminUserID,...)".
                sql += " WITH (ROWLOCK)";
            }
            string fields = "", fieldsValue = "";

            if (fields != "")
            {
                fields += ",AdminUserID";
                fieldsValue += ",@AdminUserID";
            }
            else
            {
                fields = "AdminUserID";
                fieldsValue = "@AdminUserID";
            }

            if (fields != "")
            {
                fields += ",FunctionID";
                fieldsValue += ",@FunctionID";
            }
            else
            {
                fields = "FunctionID";
                fieldsValue = "@FunctionID";
            }

            if (fields != "")
            {
                fields += ",Popedom";
                fieldsValue += ",@Popedom";
            }
            else
            {
                fields = "Popedom";
                fieldsValue = "@Popedom";
            }

            if (fields != "")
            {
                fields += ",AddDate";
                fieldsValue += ",@AddDate";
            }
            else
            {
                fields = "AddDate";
                fieldsValue = "@AddDate";
            }

            sql += " (" + fields + ")";
            sql += " Values (" + fieldsValue + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, admin_function_collate_obj);
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                rTrue = false;
            }
            return rTrue;
        }
        #endregion

        #region 更新
        /// <summary>
        /// 全行更新(返回受影响的行数)
        /// </summary>
        /// <param name="admin_function_collate_obj">Admin_Function_Collate类</param>
        /// <returns>int</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Function_Collate admin_function_collate_obj)
        {
            // Rewrites one row, selected by the object's ID, and returns the row count from
            // sqlUpdate. Fields collects the SET assignments and Where collects the key condition
            // while each value is bound as a typed parameter.
            string Fields = "";
            string Where = "";
            SqlCommand cmd = new SqlCommand();



            // ID is bound only for the WHERE clause and is never assigned in SET. The row's key is
            // therefore never changed by this method.
            cmd.Parameters.AddWithValue("@ID", admin_function_collate_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;

            // Where starts empty, so it always becomes "ID=@ID".
            if (Where != "")
            {
                Where += " and ID=@ID";
            }
            else
            {
                Where += "ID=@ID";
            }

            // Each assignment is appended with a comma once Fields is non-empty. After Popedom,
            // Fields reads "AdminUserID=@AdminUserID,FunctionID=@FunctionID,Popedom=@Popedom".
            cmd.Parameters.AddWithValue("@AdminUserID", admin_function_collate_obj.AdminUserID);
            cmd.Parameters["@AdminUserID"].SqlDbType = SqlDbType.Int;
            if (Fields != "")
            {
                Fields += ",AdminUserID=@AdminUserID";
            }
            else
            {
                Fields += "AdminUserID=@AdminUserID";
            }

            cmd.Parameters.AddWithValue("@FunctionID", admin_function_collate_obj.FunctionID);
            cmd.Parameters["@FunctionID"].SqlDbType = SqlDbType.Int;
            if (Fields != "")
            {
                Fields += ",FunctionID=@FunctionID";
            }
            else
            {
                Fields += "FunctionID=@FunctionID";
            }

            cmd.Parameters.AddWithValue("@Popedom", admin_function_collate_obj.Popedom);
            // Popedom is sent as a SQL bit, overriding the type AddWithValue inferred from the
            // value.
            cmd.Parameters["@Popedom"].SqlDbType = SqlDbType.Bit;
            if (Fields != "")
            {
                Fields += ",Popedom=@Popedom";
            }
            else
            {
                Fields += "Popedom=@Popedom";
            }

            // SQL Server datetime starts at 1753-01-01, so an unset AddDate (DateTime.MinValue,
            // year 1) fails this test. In that case the column is left out of SET and keeps its
            // stored value. For example, a date in 2020 is written, but MinValue is skipped.
            if (admin_function_collate_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_function_collate_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
                if (Fields != "")
                {
                    Fields += ",AddDate=@AddDate";
                }
                else
                {
                    Fields += "AddDate=@AddDate";
                }
            }

            // This gives "Update Admin_Function_Collate Set AdminUserID=@AdminUserID,... Where
            // ID=@ID". The number of affected rows is passed through from sqlUpdate.
            cmd.CommandText = "Update Admin_Function_Collate Set " + Fields + " Where " + Where;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 全行更新(返回受影响的行数)
        /// </summary>
        /// <param name="admin_function_collate_obj">Admin_Function_Collate类</param>
        /// <returns>int</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Function_Collate admin_function_collate_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE as the update above. The only difference is the
            // optional row-lock hint chosen at the end.
            string Fields = "";
            string Where = "";
            SqlCommand cmd = new SqlCommand();



            cmd.Parameters.AddWithValue("@ID", admin_function_collate_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;

            if (Where != "")
            {
                Where += " and ID=@ID";
            }
            else
            {
                Where += "ID=@ID";
            }

            cmd.Parameters.AddWithValue("@AdminUserID", admin_function_collate_obj.AdminUserID);
            cmd.Parameters["@AdminUserID"].SqlDbType = SqlDbType.Int;
            if (Fields != "")
            {
                Fields += ",AdminUserID=@AdminUserID";
            }
            else
            {
                Fields += "AdminUserID=@AdminUserID";
            }

            cmd.Parameters.AddWithValue("@FunctionID", admin_function_collate_obj.FunctionID);
            cmd.Parameters["@FunctionID"].SqlDbType = SqlDbType.Int;
            if (Fields != "")
            {
                Fields += ",FunctionID=@FunctionID";
            }
            else
            {
                Fields += "FunctionID=@FunctionID";
            }

            cmd.Parameters.AddWithValue("@Popedom", admin_function_collate_obj.Popedom);
            cmd.Parameters["@Popedom"].SqlDbType = SqlDbType.Bit;
            if (Fields != "")
            {
                Fields += ",Popedom=@Popedom";
            }
            else
            {
                Fields += "Popedom=@Popedom";
            }

            if (admin_function_collate_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_function_collate_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
                if (Fields != "")
                {
                    Fields += ",AddDate=@AddDate";
                }
                else
                {
                    Fields += "AddDate=@AddDate";
                }
            }


            // The hint follows the table name, as in "Update Admin_Function_Collate With(rowlock)
            // Set ...".
            if (isRowlock)
            {
                cmd.CommandText = "Update Admin_Function_Collate With(rowlock) Set " + Fields + " Where " + Where;
            }
            else
            {
                cmd.CommandText = "Update Admin_Function_Collate Set " + Fields + " Where " + Where;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 根据条件参数更新(返回受影响的行数)
        /// </summary>
        /// <param name="sqlSet">SQL中Set后面的条件</param>
        /// <param name="sqlWhere">SQL中Where后面的条件</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both strings are inserted verbatim with no parameters. The caller must supply valid
            // SQL for both parts, and sqlWhere decides how many rows change.
            string sql = "Update Admin_Function_Collate Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件参数更新(返回受影响的行数)
        /// </summary>
        /// <param name="sqlSet">SQL中Set后面的条件</param>
        /// <param name="setParameters">SQL参数</param>
        /// <param name="sqlWhere">SQL中Where后面的条件</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Only the Parameters collection of setParameters is used. Its CommandText and
            // connection are ignored.
            string sql = "Update Admin_Function_Collate Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each parameter is recreated, because a SqlParameter that already belongs to one
                // command's collection cannot be added to another. Only name, SqlDbType, Size and
                // Value are carried over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 根据条件参数更新(返回受影响的行数)
        /// </summary>
        /// <param name="sqlSet">SQL中Set后面的条件</param>
        /// <param name="sqlWhere">SQL中Where后面的条件</param>
        /// <param name="isRowlock">是否WITH ROWLOCK</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // The text is identical to Update(sqlSet, sqlWhere) except for the optional WITH
            // (ROWLOCK) hint after the table name.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Admin_Function_Collate WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Admin_Function_Collate Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件参数更新(返回受影响的行数)
        /// </summary>
        /// <param name="sqlSet">SQL中Set后面的条件</param>
        /// <param name="setParameters">SQL参数</param>
        /// <param name="sqlWhere">SQL中Where后面的条件</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the rowlock choice of Update_Row with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Admin_Function_Collate WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Admin_Function_Collate Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sql);
            // The parameters are recreated by name, type, size and value, since they cannot be
            // shared with the source command.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        #endregion

        #region 删除
        /// <summary>
        /// 根据条件参数删除Admin_Function_Collate(返回受影响的行数)
        /// </summary>
        /// <param name="sqlWhere">SQL中Where后面的条件</param>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is appended after "Where" with no check. Every row it matches is removed,
            // and sqlUpdate returns the count.
            string sql = "Delete Admin_Function_Collate Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sql);
        }
        #endregion
        /// <summary>
        /// 为command附加参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="admin_function_collate_obj">Admin_Function_Collate类</param> 
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Function_Collate admin_function_collate_obj)
        {

            // Adds the four parameters named in the insert's Values list and returns the same
            // command object. AddWithValue infers a type from the value, and each following line
            // overrides it with Int, Bit or DateTime. AddDate is bound here with no date check.
            cmd.Parameters.AddWithValue("@AdminUserID", admin_function_collate_obj.AdminUserID);
            cmd.Parameters["@AdminUserID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@FunctionID", admin_function_collate_obj.FunctionID);
            cmd.Parameters["@FunctionID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Popedom", admin_function_collate_obj.Popedom);
            cmd.Parameters["@Popedom"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@AddDate", admin_function_collate_obj.AddDate);
            cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
            return cmd;
        }
    }
}
