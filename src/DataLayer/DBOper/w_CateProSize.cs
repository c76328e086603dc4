/*
 * Provides static data access for the w_CateProSize table; the class has no fields, so calls share
 * no state and may come in any order. Reads go either through the paging wrapper
 * Exec.Pagination_Currencys, whose shorter Select_ overloads fill in the table name, CPSID key and
 * all columns, or through plain SELECT text built from caller strings. Insert and the object-based
 * Update build their column lists from a DataClasses.w_CateProSize object and skip CPSUrl and
 * CPSDiv when they are null. Insert relies on ParameterElse to add the matching parameters. The
 * string-based Update, Update_Row and Delete overloads splice caller-written SET and WHERE
 * fragments straight into the command text.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using System.Linq;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Each WITH (ROWLOCK) variant differs from its plain twin only by that table hint after the
    /// table name.
    /// </summary>
    public class w_CateProSize
    {
        #region SelectFunction

        /// <summary>
        /// 通用分页存储过程
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="PKName">主健名称</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">筛选条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">默认每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>结果集</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument, including the incoming RecordCount, into the parameter object
            // that Exec.Pagination_Currencys consumes.
            Pagination_Currency par = new Pagination_Currency();
            par.TableName = TableName;
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;

            DataTable dtResult = Exec.Pagination_Currencys(par);
            // RecordCount is read back from par after the call, so the caller's ref variable ends
            // up with whatever value the paging call left there; the value passed in only seeds
            // par.
            RecordCount = par.RecordCount;
            return dtResult;
        }

        /// <summary>
        /// 通用分页存储过程
        /// </summary>
        /// <param name="PKName">主健名称</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">筛选条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">默认每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>结果集</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency par = new Pagination_Currency();
            // Same as the general overload except the table name is fixed to w_CateProSize, so
            // this overload cannot page another table.
            par.TableName = "w_CateProSize";
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;

            DataTable dtResult = Exec.Pagination_Currencys(par);
            RecordCount = par.RecordCount;
            return dtResult;
        }

        /// <summary>
        /// 通用分页存储过程
        /// </summary>
        /// <param name="sqlWhere">筛选条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">默认每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>结果集</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Supplies CPSID as the key and * as the field list, leaving only filter, sort and
            // paging to the caller.
            return w_CateProSize.Select_("CPSID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        
        }

        /// <summary>
        /// 通用分页存储过程
        /// </summary>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">默认每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>结果集</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings through the same chain, ending in the
            // seven-argument overload with table w_CateProSize.
            return w_CateProSize.Select_("CPSID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }

        /// <summary>
        /// 查询记录方法
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序条件</param>
        /// <returns></returns>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            // Both fragments below are appended verbatim, so sqlWhere must be a valid condition
            // and Sort a valid ORDER BY list. Example: Select("PCID=5", "CPSID") runs SELECT *
            // FROM w_CateProSize WHERE PCID=5 Order by CPSID.
            string cmdText = "SELECT * FROM w_CateProSize";

            // Only the empty string skips a clause; a null passes the != "" test and leaves a bare
            // WHERE or Order by in the text.
            if (sqlWhere != "") { cmdText = cmdText + " WHERE " + sqlWhere; }

            if (Sort != "") { cmdText = cmdText + " Order by " + Sort; }

            dt = new SqlConn().sqlExecute(cmdText);

            return dt;
        }

        /// <summary>
        /// 查询记录方法
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <returns></returns>
        public static System.Data.DataTable Select(string sqlWhere)
        {

            // An empty Sort skips the ORDER BY clause, so row order is left to the server.
            return w_CateProSize.Select(sqlWhere, "");

        }

        /// <summary>
        /// 查询记录方法
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable Select()
        {

            // Empty filter and sort return every row of the table.
            return w_CateProSize.Select("", "");

        }
        #endregion

        #region InsertFunciton
        /// <summary>
        /// 插入方法
        /// </summary>
        /// <param name="w_cateprosize_obj">DataClasses对象</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProSize w_cateprosize_obj)
        {
            // Starts true and becomes false only if sqlUpdate throws; the exception is not passed
            // on, so the flag is all the caller learns.
            bool result = true;

            string cmdText = "Insert Into w_CateProSize ";
            string f_str = "";
            string p_str = "";

            // f_str is still empty here, so PCID is always the first column and is inserted
            // whatever its value. CPSUrl and CPSDiv follow only when non-null; a null leaves that
            // column out of the INSERT. Example: CPSUrl set and CPSDiv null gives (PCID,CPSUrl)
            // Values (@PCID,@CPSUrl).
            if (f_str != "") { f_str += ",PCID"; p_str += ",@PCID"; } else { f_str = "PCID"; p_str = "@PCID"; }
            if (w_cateprosize_obj.CPSUrl != null) { if (f_str != "") { f_str += ",CPSUrl"; p_str += ",@CPSUrl"; } else { f_str = "CPSUrl"; p_str = "@CPSUrl"; } }
            if (w_cateprosize_obj.CPSDiv != null) { if (f_str != "") { f_str += ",CPSDiv"; p_str += ",@CPSDiv"; } else { f_str = "CPSDiv"; p_str = "@CPSDiv"; } }

            cmdText = cmdText + " (" + f_str + ")";
            cmdText = cmdText + " Values (" + p_str + ")";

            SqlCommand cmd = new SqlCommand(cmdText);

            // ParameterElse must add exactly the parameters named in p_str; it repeats the same
            // null checks, so the placeholders and parameters match only while both are edited
            // together.
            cmd = w_CateProSize.ParameterElse(cmd, w_cateprosize_obj);

            try { new SqlConn().sqlUpdate(cmd); }
            catch { result = false; }

            return result;
        }

        /// <summary>
        /// 插入方法
        /// </summary>
        /// <param name="w_cateprosize_obj">DataClasses对象</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProSize w_cateprosize_obj, bool isRowlock)
        {
            bool result = true;

            string cmdText = "Insert Into w_CateProSize ";
            // The hint sits right after the table name, giving Insert Into w_CateProSize WITH
            // (ROWLOCK) (PCID,...) Values (...).
            if (isRowlock) { cmdText += " WITH (ROWLOCK)"; }
            string f_str = "";
            string p_str = "";

            if (f_str != "") { f_str += ",PCID"; p_str += ",@PCID"; } else { f_str = "PCID"; p_str = "@PCID"; }
            if (w_cateprosize_obj.CPSUrl != null) { if (f_str != "") { f_str += ",CPSUrl"; p_str += ",@CPSUrl"; } else { f_str = "CPSUrl"; p_str = "@CPSUrl"; } }
            if (w_cateprosize_obj.CPSDiv != null) { if (f_str != "") { f_str += ",CPSDiv"; p_str += ",@CPSDiv"; } else { f_str = "CPSDiv"; p_str = "@CPSDiv"; } }

            cmdText = cmdText + " (" + f_str + ")";
            cmdText = cmdText + " Values (" + p_str + ")";

            SqlCommand cmd = new SqlCommand(cmdText);

            // Same parameter set as the plain Insert, because the column list above is built by
            // the same rules.
            cmd = w_CateProSize.ParameterElse(cmd, w_cateprosize_obj);

            // As in the plain Insert, any exception from sqlUpdate only turns the result to false.
            try { new SqlConn().sqlUpdate(cmd); }
            catch { result = false; }

            return result;
        }

        #endregion

        #region UpdateFunciton
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="w_cateprosize_obj">DataClasses对象</param>
        /// <returns></returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProSize w_cateprosize_obj)
        {

            string cmdSet = "";
            string cmdWhere = "";

            SqlCommand cmd = new SqlCommand();

            // CPSID only feeds the WHERE clause and is never in the SET list, so it selects the
            // row to change; cmdWhere is empty here, so it becomes exactly CPSID=@CPSID.
            cmd.Parameters.AddWithValue("@CPSID", w_cateprosize_obj.CPSID);
            // Setting SqlDbType after AddWithValue replaces the type inferred from the value.
            cmd.Parameters["@CPSID"].SqlDbType = System.Data.SqlDbType.Int;
            if (cmdWhere != "") { cmdWhere += " and CPSID=@CPSID"; } else { cmdWhere += "CPSID=@CPSID"; }

            // PCID is written on every call whatever its value, while CPSUrl and CPSDiv are
            // written only when non-null, so a null leaves the stored text unchanged rather than
            // clearing it. Example: CPSUrl set, CPSDiv null gives Update w_CateProSize Set
            // PCID=@PCID,CPSUrl=@CPSUrl Where CPSID=@CPSID.
            cmd.Parameters.AddWithValue("@PCID", w_cateprosize_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (cmdSet != "") { cmdSet += ",PCID=@PCID"; } else { cmdSet += "PCID=@PCID"; }
            if (w_cateprosize_obj.CPSUrl != null)
            {
                cmd.Parameters.AddWithValue("@CPSUrl", w_cateprosize_obj.CPSUrl);
                cmd.Parameters["@CPSUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (cmdSet != "") { cmdSet += ",CPSUrl=@CPSUrl"; } else { cmdSet += "CPSUrl=@CPSUrl"; }
            }

            if (w_cateprosize_obj.CPSDiv != null)
            {
                cmd.Parameters.AddWithValue("@CPSDiv", w_cateprosize_obj.CPSDiv);
                cmd.Parameters["@CPSDiv"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (cmdSet != "") { cmdSet += ",CPSDiv=@CPSDiv"; } else { cmdSet += "CPSDiv=@CPSDiv"; }
            }
            cmd.CommandText = "Update w_CateProSize Set " + cmdSet + " Where " + cmdWhere;

            // Returns the int from sqlUpdate; unlike Insert, exceptions are not caught here and
            // reach the caller.
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="w_cateprosize_obj">DataClasses对象</param>
        /// <returns></returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProSize w_cateprosize_obj, bool isRowlock)
        {

            string cmdSet = "";
            string cmdWhere = "";

            SqlCommand cmd = new SqlCommand();

            // Builds the same SET and WHERE lists as the plain Update; only the command text
            // chosen below differs.
            cmd.Parameters.AddWithValue("@CPSID", w_cateprosize_obj.CPSID);
            cmd.Parameters["@CPSID"].SqlDbType = System.Data.SqlDbType.Int;
            if (cmdWhere != "") { cmdWhere += " and CPSID=@CPSID"; } else { cmdWhere += "CPSID=@CPSID"; }

            cmd.Parameters.AddWithValue("@PCID", w_cateprosize_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (cmdSet != "") { cmdSet += ",PCID=@PCID"; } else { cmdSet += "PCID=@PCID"; }
            if (w_cateprosize_obj.CPSUrl != null)
            {
                cmd.Parameters.AddWithValue("@CPSUrl", w_cateprosize_obj.CPSUrl);
                cmd.Parameters["@CPSUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (cmdSet != "") { cmdSet += ",CPSUrl=@CPSUrl"; } else { cmdSet += "CPSUrl=@CPSUrl"; }
            }

            if (w_cateprosize_obj.CPSDiv != null)
            {
                cmd.Parameters.AddWithValue("@CPSDiv", w_cateprosize_obj.CPSDiv);
                cmd.Parameters["@CPSDiv"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (cmdSet != "") { cmdSet += ",CPSDiv=@CPSDiv"; } else { cmdSet += "CPSDiv=@CPSDiv"; }
            }
            if (isRowlock)
            {
                // The rowlock hint follows the table name and precedes Set.
                cmd.CommandText = "Update w_CateProSize With(rowlock) Set " + cmdSet + " Where " + cmdWhere;
            }
            else
            {
                cmd.CommandText = "Update w_CateProSize Set " + cmdSet + " Where " + cmdWhere;
            }

            // Exceptions from sqlUpdate reach the caller, as in the plain Update.
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件语句</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {

            // Both fragments are used as written: sqlSet must be a comma list of assignments and
            // sqlWhere a non-empty condition, because an empty one leaves a trailing Where that
            // SQL Server rejects as a syntax error.
            string cmdText = "Update w_CateProSize Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(cmdText);
        }

        /// <summary>
        ///更新方法
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="setParameters">更新语句变量</param>
        /// <param name="sqlWhere">条件语句</param>
        /// <returns></returns>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            // Placeholders in sqlSet or sqlWhere must match parameter names in setParameters; that
            // command's own text is not used.
            string cmdText = "Update w_CateProSize Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(cmdText);

            // Rebuilds each parameter from its name, SqlDbType, Size and Value only; other
            // settings of the source parameters are not carried over. Names must be unique, since
            // each value is assigned by looking its name up in the new command.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件语句</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string cmdText = "";

            if (isRowlock)
            {
                // Same text as Update(sqlSet, sqlWhere) apart from the WITH (ROWLOCK) hint, so the
                // same rules for the two fragments apply.
                cmdText = "Update w_CateProSize WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmdText = "Update w_CateProSize Set " + sqlSet + " Where " + sqlWhere;
            }

            return new SqlConn().sqlUpdate(cmdText);
        }

        /// <summary>
        ///更新方法
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="setParameters">更新语句变量</param>
        /// <param name="sqlWhere">条件语句</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string cmdText = "";

            if (isRowlock)
            {
                cmdText = "Update w_CateProSize WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmdText = "Update w_CateProSize Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(cmdText);

            // Same parameter copy as the three-argument Update: name, type, size and value per
            // parameter.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        #endregion

        #region DeleteFunciton

        /// <summary>
        ///删除方法
        /// </summary>
        /// <param name="sqlWhere">删除条件语句</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {

            // sqlWhere is appended verbatim and must be non-empty; an empty string leaves a
            // trailing Where that SQL Server rejects as a syntax error.
            string cmdText = "Delete w_CateProSize Where " + sqlWhere;

            return new SqlConn().sqlUpdate(cmdText);

        }
        #endregion

        #region OtherFunciton

        /// <summary>
        /// 与Insert()配套使用
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="w_cateprosize_obj">DataClasses对象</param>
        /// <returns></returns>
        public static System.Data.SqlClient.SqlCommand ParameterElse(System.Data.SqlClient.SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProSize w_cateprosize_obj )
        {
            
            // Adds @PCID unconditionally and the two NVarChar parameters only when non-null,
            // matching the placeholders Insert wrote; the cmd passed in is changed in place and
            // returned.
            cmd.Parameters.AddWithValue("@PCID", w_cateprosize_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (w_cateprosize_obj.CPSUrl != null) { cmd.Parameters.AddWithValue("@CPSUrl", w_cateprosize_obj.CPSUrl); cmd.Parameters["@CPSUrl"].SqlDbType = System.Data.SqlDbType.NVarChar; }
            if (w_cateprosize_obj.CPSDiv != null) { cmd.Parameters.AddWithValue("@CPSDiv", w_cateprosize_obj.CPSDiv); cmd.Parameters["@CPSDiv"].SqlDbType = System.Data.SqlDbType.NVarChar; }
            return cmd;
        }
        #endregion

    }
}
