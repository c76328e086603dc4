/*
 * Reads and writes the w_UserMail_DisOrder table. Paged reads pass a Pagination_Currency parameter
 * object to Pagination_Currencys. Plain reads, updates and deletes join caller-supplied SQL
 * fragments onto fixed statements. The entity-based Insert and Update build their column and
 * parameter lists from the object's non-null strings plus the always-present IsQuery. Insert
 * writes placeholder text and then relies on ParameterElse to add the matching parameters, so the
 * null checks in both must agree. Select uses an SqlConns connection that it closes itself, while
 * each write creates a new SqlConn.
 */
using System.Diagnostics.CodeAnalysis;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///w_UserMail_DisOrder表数据操作类
    /// </summary>
    public class w_UserMail_DisOrder
    {
        /// <summary>
        /// Paged read against any table the caller names. RecordCount goes in through par and is
        /// read back from par.RecordCount after Pagination_Currencys returns, so the caller gets
        /// whatever value that call left there.
        /// </summary>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency par = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            par.TableName = TableName;
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;
            // The whole parameter object is handed to Pagination_Currencys, and the resulting
            // DataTable is returned as is.
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(par);
            RecordCount = par.RecordCount;
            return dt;
        }
        /// <summary>
        /// Table name fixed to w_UserMail_DisOrder. The remaining steps are a copy of the overload
        /// above rather than a call to it, so edits must be made in both.
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency par = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            par.TableName = "w_UserMail_DisOrder";
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(par);
            RecordCount = par.RecordCount;
            return dt;
        }
        /// <summary>
        /// Defaults the key column to ID and the field list to *.
        /// </summary>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Passes empty strings for filter and sort. For example, Select_(1, 50, ref n) passes
        /// IndexPage 1 and PageSize 50 over the whole table.
        /// </summary>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Only an empty string omits WHERE or Order by. For example, sqlWhere "IsQuery=0" with
        /// Sort "" gives SELECT * FROM w_UserMail_DisOrder WHERE IsQuery=0. The fragments run
        /// exactly as passed.
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strSql = "SELECT * FROM w_UserMail_DisOrder";
            if (sqlWhere != "")
            {
                strSql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql += " Order by " + Sort;
            }
            // Reads here use SqlConns rather than the SqlConn used by the write methods, and
            // isReadOnly is set to 0 before the query runs.
            Selnotec.PMethod.Sql.SqlConns conn = new Selnotec.PMethod.Sql.SqlConns();
            conn.isReadOnly = 0;
            dt = conn.sqlExecute(strSql);
            // The connection is closed once sqlExecute has produced the DataTable, before the
            // result is returned.
            conn.SqlClose();
            return dt;
        }
        public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        public static System.Data.DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
        /// 增加w_UserMail_DisOrder
        /// </summary>
        /// <param name="w_usermail_disorder_obj">w_UserMail_DisOrder实例</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_DisOrder w_usermail_disorder_obj)
        {
            // Starts true and becomes false only if creating the connection or running sqlUpdate
            // throws. The exception is discarded, so callers see just the flag.
            bool result = true;
            string i_sql = "Insert Into w_UserMail_DisOrder ";
            string iSql_P = "";
            string iSql_val = "";
            // Each string column is listed only when its value is non-null, so a null leaves the
            // column to the database instead of sending NULL. The columns are written in the order
            // TxtCause, EMail, SelCause.
            if (w_usermail_disorder_obj.TxtCause != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",TxtCause";
                    iSql_val += ",@TxtCause";
                }
                else
                {
                    iSql_P = "TxtCause";
                    iSql_val = "@TxtCause";
                }
            }
            if (w_usermail_disorder_obj.EMail != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",EMail";
                    iSql_val += ",@EMail";
                }
                else
                {
                    iSql_P = "EMail";
                    iSql_val = "@EMail";
                }
            }
            if (w_usermail_disorder_obj.SelCause != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",SelCause";
                    iSql_val += ",@SelCause";
                }
                else
                {
                    iSql_P = "SelCause";
                    iSql_val = "@SelCause";
                }
            }
            // IsQuery is always added and always last, so the column list is never empty, even
            // when all three strings are null.
            if (iSql_P != "")
            {
                iSql_P = iSql_P + ",IsQuery";
                iSql_val += ",@IsQuery";
            }
            else
            {
                iSql_P = "IsQuery";
                iSql_val = "@IsQuery";
            }
            // Example: TxtCause null with EMail and SelCause set gives Insert Into
            // w_UserMail_DisOrder  (EMail,SelCause,IsQuery) Values (@EMail,@SelCause,@IsQuery).
            // With all strings null, it is just (IsQuery) Values (@IsQuery).
            i_sql += " (" + iSql_P + ")";
            i_sql += " Values (" + iSql_val + ")";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(i_sql);
            // ParameterElse repeats the same null checks, adding one parameter for each
            // placeholder written above. A placeholder without a parameter would make the
            // statement fail when it runs.
            cmd = ParameterElse(cmd, w_usermail_disorder_obj);
            try
            {
                Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
                // The count from sqlUpdate is not used; success is judged only by whether an
                // exception occurred.
                conn.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 增加w_UserMail_DisOrder
        /// </summary>
        /// <param name="w_usermail_disorder_obj">w_UserMail_DisOrder实例</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_DisOrder w_usermail_disorder_obj, bool isRowlock)
        {
            // Same as the Insert above, with an optional ROWLOCK hint.
            bool result = true;
            string i_sql = "Insert Into w_UserMail_DisOrder ";
            // The hint lands after the table name and before the column list.
            if (isRowlock)
                i_sql += " WITH (ROWLOCK)";
            string iSql_P = "";
            string iSql_val = "";
            if (w_usermail_disorder_obj.TxtCause != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",TxtCause";
                    iSql_val += ",@TxtCause";
                }
                else
                {
                    iSql_P = "TxtCause";
                    iSql_val = "@TxtCause";
                }
            }
            if (w_usermail_disorder_obj.EMail != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",EMail";
                    iSql_val += ",@EMail";
                }
                else
                {
                    iSql_P = "EMail";
                    iSql_val = "@EMail";
                }
            }
            if (w_usermail_disorder_obj.SelCause != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",SelCause";
                    iSql_val += ",@SelCause";
                }
                else
                {
                    iSql_P = "SelCause";
                    iSql_val = "@SelCause";
                }
            }
            if (iSql_P != "")
            {
                iSql_P = iSql_P + ",IsQuery";
                iSql_val += ",@IsQuery";
            }
            else
            {
                iSql_P = "IsQuery";
                iSql_val = "@IsQuery";
            }
            i_sql += " (" + iSql_P + ")";
            i_sql += " Values (" + iSql_val + ")";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(i_sql);
            cmd = ParameterElse(cmd, w_usermail_disorder_obj);
            try
            {
                Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 更新w_UserMail_DisOrder
        /// </summary>
        /// <param name="w_usermail_disorder_obj">w_UserMail_DisOrder实例</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_DisOrder w_usermail_disorder_obj)
        {
            // Updates the row whose ID matches. SET items go into uSql_P and the key into uSql_K,
            // and the command text is assembled only after all parameters have been added.
            string uSql_P = "";
            string uSql_K = "";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // TxtCause is handled before the ID key. Parameters are matched by name, so their
            // order in the collection does not affect the statement.
            if (w_usermail_disorder_obj.TxtCause != null)
            {
                cmd.Parameters.AddWithValue("@TxtCause", w_usermail_disorder_obj.TxtCause);
                cmd.Parameters["@TxtCause"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",TxtCause=@TxtCause";
                }
                else
                {
                    uSql_P += "TxtCause=@TxtCause";
                }
            }
            cmd.Parameters.AddWithValue("@ID", w_usermail_disorder_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_K != "")
            {
                uSql_K += " and ID=@ID";
            }
            else
            {
                uSql_K += "ID=@ID";
            }
            // A null string keeps the stored value, so this method cannot write NULL into
            // TxtCause, EMail or SelCause. All three are sent as NVarChar.
            if (w_usermail_disorder_obj.EMail != null)
            {
                cmd.Parameters.AddWithValue("@EMail", w_usermail_disorder_obj.EMail);
                cmd.Parameters["@EMail"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",EMail=@EMail";
                }
                else
                {
                    uSql_P += "EMail=@EMail";
                }
            }
            if (w_usermail_disorder_obj.SelCause != null)
            {
                cmd.Parameters.AddWithValue("@SelCause", w_usermail_disorder_obj.SelCause);
                cmd.Parameters["@SelCause"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",SelCause=@SelCause";
                }
                else
                {
                    uSql_P += "SelCause=@SelCause";
                }
            }
            // IsQuery is always written as Int, which keeps the SET list non-empty.
            cmd.Parameters.AddWithValue("@IsQuery", w_usermail_disorder_obj.IsQuery);
            cmd.Parameters["@IsQuery"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_P != "")
            {
                uSql_P += ",IsQuery=@IsQuery";
            }
            else
            {
                uSql_P += "IsQuery=@IsQuery";
            }
            // Example: with only EMail set among the strings, the text is Update
            // w_UserMail_DisOrder Set EMail=@EMail,IsQuery=@IsQuery Where ID=@ID.
            cmd.CommandText = "Update w_UserMail_DisOrder Set " + uSql_P + " Where " + uSql_K;
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            // Returns the int from sqlUpdate unchanged. Exceptions propagate to the caller, unlike
            // Insert, which turns them into false.
            int r = conn.sqlUpdate(cmd);
            return r;
        }
        /// <summary>
        /// 更新w_UserMail_DisOrder
        /// </summary>
        /// <param name="w_usermail_disorder_obj">w_UserMail_DisOrder实例</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_DisOrder w_usermail_disorder_obj, bool isRowlock)
        {
            // Same steps as the Update above; isRowlock changes only the final statement.
            string uSql_P = "";
            string uSql_K = "";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            if (w_usermail_disorder_obj.TxtCause != null)
            {
                cmd.Parameters.AddWithValue("@TxtCause", w_usermail_disorder_obj.TxtCause);
                cmd.Parameters["@TxtCause"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",TxtCause=@TxtCause";
                }
                else
                {
                    uSql_P += "TxtCause=@TxtCause";
                }
            }
            cmd.Parameters.AddWithValue("@ID", w_usermail_disorder_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_K != "")
            {
                uSql_K += " and ID=@ID";
            }
            else
            {
                uSql_K += "ID=@ID";
            }
            if (w_usermail_disorder_obj.EMail != null)
            {
                cmd.Parameters.AddWithValue("@EMail", w_usermail_disorder_obj.EMail);
                cmd.Parameters["@EMail"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",EMail=@EMail";
                }
                else
                {
                    uSql_P += "EMail=@EMail";
                }
            }
            if (w_usermail_disorder_obj.SelCause != null)
            {
                cmd.Parameters.AddWithValue("@SelCause", w_usermail_disorder_obj.SelCause);
                cmd.Parameters["@SelCause"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",SelCause=@SelCause";
                }
                else
                {
                    uSql_P += "SelCause=@SelCause";
                }
            }
            cmd.Parameters.AddWithValue("@IsQuery", w_usermail_disorder_obj.IsQuery);
            cmd.Parameters["@IsQuery"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_P != "")
            {
                uSql_P += ",IsQuery=@IsQuery";
            }
            else
            {
                uSql_P += "IsQuery=@IsQuery";
            }
            // With(rowlock) is placed between the table name and Set.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_UserMail_DisOrder With(rowlock) Set " + uSql_P + " Where " + uSql_K;
            }
            else
            {
                cmd.CommandText = "Update w_UserMail_DisOrder Set " + uSql_P + " Where " + uSql_K;
            }
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(cmd);
            return r;
        }
        /// <summary>
        /// 按条件更新w_UserMail_DisOrder
        /// </summary>
        /// <param name="sqlSet">更新字段内容</param>
        /// <param name="sqlWhere">更新SQL条件</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are inserted verbatim. The Where keyword is always emitted, so
            // sqlWhere must hold a condition.
            string updateSql = "Update w_UserMail_DisOrder Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(updateSql);
            return r;
        }
        /// <summary>
        ///按条件更新w_UserMail_DisOrder
        /// </summary>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            // setParameters serves only as a holder for the parameters that the SET text refers
            // to.
            string updateSql = "Update w_UserMail_DisOrder Set " + sqlSet + " Where " + sqlWhere;
            System.Data.SqlClient.SqlCommand cmdSql = new System.Data.SqlClient.SqlCommand(updateSql);
            //参数赋值
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Parameters are re-created rather than moved, because a SqlParameter already in
                // one collection cannot be added to another. Only the name, SqlDbType, Size and
                // Value carry over, and names must be unique for the lookup on the next line.
                cmdSql.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdSql.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(cmdSql);
            return r;
        }
        /// <summary>
        /// 按条件更新w_UserMail_DisOrder,加是否对Row锁定
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string updateSql = "";
            // When isRowlock is true, WITH (ROWLOCK) follows the table name; otherwise the text
            // matches Update(sqlSet, sqlWhere).
            if (isRowlock)
            {
                updateSql = "Update w_UserMail_DisOrder WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                updateSql = "Update w_UserMail_DisOrder Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(updateSql);
            return r;
        }
        /// <summary>
        /// 按条件SQL更新w_UserMail_DisOrder, 加是否对Row锁定
        /// </summary>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Joins the ROWLOCK choice of Update_Row with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            string updateSql = "";
            if (isRowlock)
            {
                updateSql = "Update w_UserMail_DisOrder WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                updateSql = "Update w_UserMail_DisOrder Set " + sqlSet + " Where " + sqlWhere;
            }
            System.Data.SqlClient.SqlCommand cmdSql = new System.Data.SqlClient.SqlCommand(updateSql);
            //参数赋值
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdSql.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdSql.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(cmdSql);
            return r;
        }
        /// <summary>
        /// 按条件删除w_UserMail_DisOrder
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // Deletes every row matching sqlWhere. The Where keyword is always present, so a
            // non-empty condition is required.
            string deleteSql = "Delete w_UserMail_DisOrder Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(deleteSql);
            return r;
        }
        /// <summary>
        /// 对字段集赋值
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="w_usermail_disorder_obj">w_UserMail_DisOrder实例</param>
        public static System.Data.SqlClient.SqlCommand ParameterElse(System.Data.SqlClient.SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserMail_DisOrder w_usermail_disorder_obj)
        {
            // Must match Insert's column choice: the three strings are added only when non-null,
            // and IsQuery always. The same cmd instance is filled and then returned.
            if (w_usermail_disorder_obj.TxtCause != null)
            {
                cmd.Parameters.AddWithValue("@TxtCause", w_usermail_disorder_obj.TxtCause);
                cmd.Parameters["@TxtCause"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_usermail_disorder_obj.EMail != null)
            {
                cmd.Parameters.AddWithValue("@EMail", w_usermail_disorder_obj.EMail);
                cmd.Parameters["@EMail"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_usermail_disorder_obj.SelCause != null)
            {
                cmd.Parameters.AddWithValue("@SelCause", w_usermail_disorder_obj.SelCause);
                cmd.Parameters["@SelCause"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsQuery", w_usermail_disorder_obj.IsQuery);
            cmd.Parameters["@IsQuery"].SqlDbType = System.Data.SqlDbType.Int;

            return cmd;
        }
    }
}
