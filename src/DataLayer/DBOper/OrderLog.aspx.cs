/*
 * Builds and runs SQL against the OrderLog table: paged reads through a shared pagination call,
 * plain SELECTs, inserts and updates from an OrderLog_Obj entity, updates with caller-written SET
 * and WHERE fragments, and deletes. Entity inserts and updates pick columns by the same rules:
 * FormCode and StatusID every time, Operater, IP and LogTxt only when non-null, and LogTime only
 * when later than 1753-01-02. Insert builds its column text itself and takes its parameters from
 * ParameterElse, so those two places must keep identical conditions. Every call creates a fresh
 * SqlConn and the class holds no state, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OrderLog_Obj = Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderLog;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Static gateway for the OrderLog table; the OrderLog_Obj alias names the entity class of the
    /// same name that lives in the DataClasses namespace.
    /// </summary>
    public class OrderLog
    {
        #region 执行sql(带分页)

        /// <summary>
        /// 执行sql(带分页)
        /// </summary>
        /// <param name="TableName">查询的表</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">显示的字段</param>
        /// <param name="sqlWhere">where条件 (不需要带where关键字,如果要多条件查询字段间连接词需加上and Date between...)</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Packs the arguments into the pagination parameter object; RecordCount goes in with
            // the caller's value.
            var param = new SqlProc.Parameter.Pagination_Currency();
            param.TableName = TableName;
            param.Fields = Fields;
            param.PKName = PKName;
            param.sqlWhere = sqlWhere;
            param.sqlSort = sqlSort;
            param.IndexPage = IndexPage;
            param.PageSize = PageSize;
            param.RecordCount = RecordCount;
            var dr = SqlProc.Exec.Pagination_Currencys(param);
            // Read back only after the call, so the count the pagination call leaves on param
            // reaches the caller through the ref argument; reading it earlier would just return
            // the caller's input.
            RecordCount = param.RecordCount;
            return dr;
        }

        /// <summary>
        /// 执行sql(带分页)(表名称:OrderLog)
        /// </summary>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">显示的字段</param>
        /// <param name="sqlWhere">where条件 (不需要带where关键字,如果要多条件查询字段间连接词需加上and Date between...)</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the overload above, but with the table fixed to OrderLog; callers still
            // choose the key column and the field list.
            var param = new SqlProc.Parameter.Pagination_Currency();
            param.TableName = "OrderLog";
            param.Fields = Fields;
            param.PKName = PKName;
            param.sqlWhere = sqlWhere;
            param.sqlSort = sqlSort;
            param.IndexPage = IndexPage;
            param.PageSize = PageSize;
            param.RecordCount = RecordCount;
            var dr = SqlProc.Exec.Pagination_Currencys(param);
            RecordCount = param.RecordCount;
            return dr;
        }

        /// <summary>
        /// 执行sql(带分页)(表名称:OrderLog,主键:LogID,显示的所有字段:*)
        /// </summary>
        /// <param name="sqlWhere">where条件 (不需要带where关键字,如果要多条件查询字段间连接词需加上and Date between...)</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key to LogID and the field list to *, passing the where and sort
            // fragments through unchanged.
            return Select_("LogID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 执行sql(带分页)(表名称:OrderLog,主键:LogID,显示的所有字段:*)
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings are passed on as they are; how they are treated is left
            // to the pagination call.
            return Select_("LogID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region Select查询
        /// <param name="sqlWhere">where条件 (不需要带where关键字)</param>
        /// <param name="Sort">Order排序条件</param>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // Only the exact empty string skips a clause; a null is not treated as empty. Both
            // fragments are appended as raw SQL, e.g. Select("StatusID=1", "LogTime desc") runs
            // "SELECT * FROM OrderLog WHERE StatusID=1 Order by LogTime desc".
            DataTable dbtable = new DataTable();
            string sqlText = "SELECT * FROM OrderLog";
            if (sqlWhere != "")
            {
                sqlText = sqlText + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlText = sqlText + " Order by " + Sort;
            }
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            // The empty DataTable created above is replaced by whatever sqlExecute returns.
            dbtable = sqlConn.sqlExecute(sqlText);

            return dbtable;
        }

        /// <param name="sqlWhere">where条件 (不需要带where关键字)</param>
        public static DataTable Select(string sqlWhere)
        {
            // No ordering: the empty Sort string skips the Order by clause.
            return Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            // Both clauses are skipped, so every row of OrderLog is read.
            return Select("", "");
        }
        #endregion

        #region 插入(Insert)
        /// <summary>
        /// 插入一条日志记录
        /// </summary>
        public static bool Insert(OrderLog_Obj orderlog_obj)
        {
            // Starts true and turns false only if creating the connection or running sqlUpdate
            // throws; the exception itself is discarded, so callers get nothing beyond the flag.
            bool IsSuccess = true;
            string sqlText = "Insert Into OrderLog ";
            string FieldText = "";
            string VlauesText = "";   //values正文

            // FieldText is still empty at this point, so FormCode always becomes the first column
            // and the leading-comma branch is not taken.
            if (FieldText != "") { FieldText += ",FormCode"; VlauesText += ",@FormCode"; }
            else { FieldText = "FormCode"; VlauesText = "@FormCode"; }

            // A null string leaves the column out of the statement entirely rather than inserting
            // an explicit NULL.
            if (orderlog_obj.Operater != null)
            {
                if (FieldText != "") { FieldText += ",Operater"; VlauesText += ",@Operater"; }
                else { FieldText = "Operater"; VlauesText = "@Operater"; }
            }

            if (orderlog_obj.IP != null)
            {
                if (FieldText != "") { FieldText += ",IP"; VlauesText += ",@IP"; }
                else { FieldText = "IP"; VlauesText = "@IP"; }
            }

            if (orderlog_obj.LogTxt != null)
            {
                if (FieldText != "") { FieldText += ",LogTxt"; VlauesText += ",@LogTxt"; }
                else { FieldText = "LogTxt"; VlauesText = "@LogTxt"; }
            }

            // A LogTime on or before 1753-01-02, including an unset default(DateTime), is left
            // out; 1753-01-01 is the lowest value SQL Server's datetime type accepts, and this
            // parameter is sent as SqlDbType.DateTime.
            if (orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
                if (FieldText != "") { FieldText += ",LogTime"; VlauesText += ",@LogTime"; }
                else { FieldText = "LogTime"; VlauesText = "@LogTime"; }
            }

            // StatusID is always written, like FormCode.
            if (FieldText != "") { FieldText += ",StatusID"; VlauesText += ",@StatusID"; }
            else { FieldText = "StatusID"; VlauesText = "@StatusID"; }

            // Example: with only LogTxt set and LogTime at its default, the text becomes "Insert
            // Into OrderLog  (FormCode,LogTxt,StatusID) Values (@FormCode,@LogTxt,@StatusID)".
            sqlText += " (" + FieldText + ")";
            sqlText += " Values (" + VlauesText + ")";


            SqlCommand cmd = new SqlCommand(sqlText);

            // ParameterElse adds parameters under the same conditions used for the column list
            // above. Every @name in Values needs a matching parameter, so a condition changed here
            // must also be changed there.
            cmd = ParameterElse(cmd, orderlog_obj);

            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                sqlConn.sqlUpdate(cmd);

            }
            catch
            {
                IsSuccess = false;

            }
            return IsSuccess;
        }

        /// <summary>
        /// 插入一条日志记录
        /// </summary>
        public static bool Insert(OrderLog_Obj orderlog_obj, bool isRowlock)
        {
            // Same as the single-argument Insert, except that isRowlock adds the WITH (ROWLOCK)
            // table hint; keep the column rules of both copies in step.
            bool IsSuccess = true;
            string sqlText = "Insert Into OrderLog ";
            if (isRowlock)
            {
                // Yields e.g. "Insert Into OrderLog WITH (ROWLOCK) (FormCode,...)" once the column
                // list is appended.
                sqlText += "WITH (ROWLOCK)";
            }
            string FieldText = "";
            string VlauesText = "";   //values正文

            if (FieldText != "") { FieldText += ",FormCode"; VlauesText += ",@FormCode"; }
            else { FieldText = "FormCode"; VlauesText = "@FormCode"; }

            if (orderlog_obj.Operater != null)
            {
                if (FieldText != "") { FieldText += ",Operater"; VlauesText += ",@Operater"; }
                else { FieldText = "Operater"; VlauesText = "@Operater"; }
            }

            if (orderlog_obj.IP != null)
            {
                if (FieldText != "") { FieldText += ",IP"; VlauesText += ",@IP"; }
                else { FieldText = "IP"; VlauesText = "@IP"; }
            }

            if (orderlog_obj.LogTxt != null)
            {
                if (FieldText != "") { FieldText += ",LogTxt"; VlauesText += ",@LogTxt"; }
                else { FieldText = "LogTxt"; VlauesText = "@LogTxt"; }
            }

            if (orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
                if (FieldText != "") { FieldText += ",LogTime"; VlauesText += ",@LogTime"; }
                else { FieldText = "LogTime"; VlauesText = "@LogTime"; }
            }

            if (FieldText != "") { FieldText += ",StatusID"; VlauesText += ",@StatusID"; }
            else { FieldText = "StatusID"; VlauesText = "@StatusID"; }

            sqlText += " (" + FieldText + ")";
            sqlText += " Values (" + VlauesText + ")";


            SqlCommand cmd = new SqlCommand(sqlText);

            cmd = ParameterElse(cmd, orderlog_obj);

            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                sqlConn.sqlUpdate(cmd);

            }
            catch
            {
                // As in the other overload, failure shows only through the returned flag.
                IsSuccess = false;

            }
            return IsSuccess;
        }
        #endregion

        #region 更新(Update)

        /// <summary>
        /// Update实体
        /// </summary>
        public static int Update(OrderLog_Obj orderlog_obj)
        {
            // Each parameter is added to cmd right where its SET item is chosen, so text and
            // parameters stay paired here, unlike Insert, which relies on ParameterElse.
            string SetText = "";
            string WhereText = "";
            SqlCommand cmd = new SqlCommand();

            //set和where通用部分
            cmd.Parameters.AddWithValue("@LogID", orderlog_obj.LogID);
            // AddWithValue infers a type from the value; setting SqlDbType afterwards fixes the
            // SQL type that is sent.
            cmd.Parameters["@LogID"].SqlDbType = System.Data.SqlDbType.Int;
            // LogID is the only WHERE condition, so the row is matched by key and LogID itself is
            // never changed.
            if (WhereText != "") { WhereText += " and LogID=@LogID"; }
            else { WhereText += "LogID=@LogID"; }

            cmd.Parameters.AddWithValue("@FormCode", orderlog_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;
            if (SetText != "") { SetText += ",FormCode=@FormCode"; }
            else { SetText += "FormCode=@FormCode"; }

            // A null value leaves the stored column untouched instead of writing NULL.
            if (orderlog_obj.Operater != null)
            {
                cmd.Parameters.AddWithValue("@Operater", orderlog_obj.Operater);
                cmd.Parameters["@Operater"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SetText != "") { SetText += ",Operater=@Operater"; }
                else { SetText += "Operater=@Operater"; }
            }

            if (orderlog_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", orderlog_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SetText != "") { SetText += ",IP=@IP"; }
                else { SetText += "IP=@IP"; }
            }

            if (orderlog_obj.LogTxt != null)  //如果LogTxt有值才运行
            {
                cmd.Parameters.AddWithValue("@LogTxt", orderlog_obj.LogTxt);
                cmd.Parameters["@LogTxt"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SetText != "") { SetText += ",LogTxt=@LogTxt"; }
                else { SetText += "LogTxt=@LogTxt"; }
            }

            // An unset LogTime likewise keeps the stored time.
            if (orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@LogTime", orderlog_obj.LogTime);
                cmd.Parameters["@LogTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (SetText != "") { SetText += ",LogTime=@LogTime"; }
                else { SetText += "LogTime=@LogTime"; }
            }

            cmd.Parameters.AddWithValue("@StatusID", orderlog_obj.StatusID);
            cmd.Parameters["@StatusID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SetText != "") { SetText += ",StatusID=@StatusID"; }
            else { SetText += "StatusID=@StatusID"; }

            // Example: LogTxt set, Operater and IP null, LogTime at its default gives "Update
            // OrderLog Set FormCode=@FormCode,LogTxt=@LogTxt,StatusID=@StatusID Where
            // LogID=@LogID". FormCode and StatusID are always overwritten, so callers must supply
            // their current values even when only the text changes.
            cmd.CommandText = "Update OrderLog Set " + SetText + " Where " + WhereText;

            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            // Returns whatever sqlUpdate reports; unlike Insert, exceptions are not caught here
            // and reach the caller.
            return sqlConn.sqlUpdate(cmd);

        }


        /// <summary>
        /// Update实体
        /// </summary>
        public static int Update(OrderLog_Obj orderlog_obj, bool isRowlock)
        {
            // Same as Update(orderlog_obj), differing only in the optional row lock hint chosen at
            // the end.
            string SetText = "";
            string WhereText = "";
            SqlCommand cmd = new SqlCommand();

            //set和where通用部分
            cmd.Parameters.AddWithValue("@LogID", orderlog_obj.LogID);
            cmd.Parameters["@LogID"].SqlDbType = System.Data.SqlDbType.Int;
            if (WhereText != "") { WhereText += " and LogID=@LogID"; }
            else { WhereText += "LogID=@LogID"; }

            cmd.Parameters.AddWithValue("@FormCode", orderlog_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;
            if (SetText != "") { SetText += ",FormCode=@FormCode"; }
            else { SetText += "FormCode=@FormCode"; }

            if (orderlog_obj.Operater != null)
            {
                cmd.Parameters.AddWithValue("@Operater", orderlog_obj.Operater);
                cmd.Parameters["@Operater"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SetText != "") { SetText += ",Operater=@Operater"; }
                else { SetText += "Operater=@Operater"; }
            }

            if (orderlog_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", orderlog_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SetText != "") { SetText += ",IP=@IP"; }
                else { SetText += "IP=@IP"; }
            }

            if (orderlog_obj.LogTxt != null)  //如果LogTxt有值才运行
            {
                cmd.Parameters.AddWithValue("@LogTxt", orderlog_obj.LogTxt);
                cmd.Parameters["@LogTxt"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SetText != "") { SetText += ",LogTxt=@LogTxt"; }
                else { SetText += "LogTxt=@LogTxt"; }
            }

            if (orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@LogTime", orderlog_obj.LogTime);
                cmd.Parameters["@LogTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (SetText != "") { SetText += ",LogTime=@LogTime"; }
                else { SetText += "LogTime=@LogTime"; }
            }

            cmd.Parameters.AddWithValue("@StatusID", orderlog_obj.StatusID);
            cmd.Parameters["@StatusID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SetText != "") { SetText += ",StatusID=@StatusID"; }
            else { SetText += "StatusID=@StatusID"; }

            if (isRowlock)
            {
                // With(rowlock) sits between the table name and Set; otherwise the text matches
                // the plain overload.
                cmd.CommandText = "Update OrderLog With(rowlock) Set " + SetText + " Where " + WhereText;
            }
            else
            {
                cmd.CommandText = "Update OrderLog Set " + SetText + " Where " + WhereText;
            }

            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(cmd);

        }


        /// <summary>
        /// Update
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件语句//不带where字句</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are inserted verbatim, e.g. Update("StatusID=2", "LogID=5") runs
            // "Update OrderLog Set StatusID=2 Where LogID=5". Both must be non-empty, because the
            // Set and Where keywords are always written.
            string sqlText = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;

            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(sqlText);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="sqlSet">更新语句参数化</param>
        /// <param name="sqlWhere">条件语句//不带where字句,主键值参数化@pkvalue</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlText = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;

            // setParameters serves only as a parameter holder; its CommandText and connection are
            // ignored.
            SqlCommand cmd = new SqlCommand(sqlText);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Fresh parameters are built from name, SqlDbType, Size and Value instead of
                // adding the same SqlParameter objects, because a parameter cannot belong to two
                // commands' collections at once. Other properties such as Direction, Precision or
                // Scale are not carried over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }


            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            // The returned value comes straight from sqlUpdate; exceptions are not caught.
            return sqlConn.sqlUpdate(cmd);

        }

        /// <summary>
        /// Update_Row
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件语句//不带where字句</param>
        /// <param name="isRowlock">带行锁的Update</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlText = "";

            // Table hint placement matches Update(orderlog_obj, isRowlock); the caller's fragments
            // are concatenated verbatim either way.
            if (isRowlock)
            {
                sqlText = "Update OrderLog WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlText = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;
            }

            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(sqlText);
        }

        /// <summary>
        /// Update_Row
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件语句//不带where字句,主键值参数化@pkvalue</param>
        /// <param name="isRowlock">带行锁的Update</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines Update_Row's optional row lock with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            string sqlText = "";

            if (isRowlock)
            {
                sqlText = "Update OrderLog WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlText = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(sqlText);
            // Copies name, type, size and value for the same reason as in the non-locking
            // overload.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(cmd);

        }
        #endregion

        #region 删除(Delete)

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="sqlWhere">条件语句//不带where字句</param>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is required because the Where keyword is always written; the fragment alone
            // decides how many rows are removed.
            string sqlText = "Delete OrderLog Where " + sqlWhere;


            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            // Returns the sqlUpdate result; there is no exception handling here.
            return sqlConn.sqlUpdate(sqlText);
        }

        #endregion

        #region 执行update.insert时带入参数
        /// <summary>
        /// 执行update.insert时带入参数
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, OrderLog_Obj orderlog_obj)
        {
            // The tests and their order mirror Insert's column list. SqlCommand binds parameters
            // by name, so their order does not matter, but the set of names must match the
            // placeholders in the text.
            cmd.Parameters.AddWithValue("@FormCode", orderlog_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;

            if (orderlog_obj.Operater != null)
            {
                cmd.Parameters.AddWithValue("@Operater", orderlog_obj.Operater);
                cmd.Parameters["@Operater"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (orderlog_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", orderlog_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (orderlog_obj.LogTxt != null)
            {
                cmd.Parameters.AddWithValue("@LogTxt", orderlog_obj.LogTxt);
                cmd.Parameters["@LogTxt"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Same 1753-01-02 threshold as in Insert and Update; changing it in only one place
            // would leave a @LogTime placeholder without its parameter, or a parameter without its
            // placeholder.
            if (orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@LogTime", orderlog_obj.LogTime);
                cmd.Parameters["@LogTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@StatusID", orderlog_obj.StatusID);
            cmd.Parameters["@StatusID"].SqlDbType = System.Data.SqlDbType.Int;
            // Returns the same cmd it was given, now carrying the parameters; Insert assigns it
            // back to its own variable.
            return cmd;
        }
        #endregion
        #region creator code
        /// <summary>
        /// All members are static, so an instance carries no state.
        /// </summary>
        public OrderLog()
        {
        }
        #endregion
    }
}
