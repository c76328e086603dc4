/*
 * Builds and runs SQL against the w_ClothsCollegeCommend table. Paged reads go through a
 * Pagination_Currency parameter object handed to Pagination_Currencys. Plain reads, updates and
 * deletes join caller-supplied clauses onto fixed statements. The entity-based Insert and Update
 * build their column lists from the object's non-null strings, a valid AddTime and the
 * always-present CTLID. Insert writes placeholder text first and then calls ParameterElse, which
 * must add a parameter for exactly the placeholders written, so the null and date tests in both
 * places have to stay in step. Each call makes its own SqlConn, and no state is kept between
 * calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///w_ClothsCollegeCommend表数据操作类
    /// </summary>
    public class w_ClothsCollegeCommend
    {
        /// <summary>
        /// Paged read against any table the caller names. RecordCount goes in through par and is
        /// read back from par.RecordCount after Pagination_Currencys returns, so the caller's
        /// variable ends up with whatever value that call left in par.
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
            // Pagination_Currencys receives the whole parameter object, and the DataTable it
            // returns is passed straight back to the caller.
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(par);
            RecordCount = par.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same steps as the first overload with the table name fixed to w_ClothsCollegeCommend.
        /// The body is a copy rather than a call to that overload, so a change to one must be
        /// repeated in the other.
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency par = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            par.TableName = "w_ClothsCollegeCommend";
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
        /// Uses ID as the key column and * as the field list. For example, Select_("", "", 2, 20,
        /// ref n) passes IndexPage 2 and PageSize 20 with no filter and no sort.
        /// </summary>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Unfiltered, unsorted paging: empty strings are passed for both sqlWhere and sqlSort.
        /// </summary>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Builds SELECT * with an optional WHERE and ORDER BY, and only the empty string drops a
        /// clause. For example, sqlWhere "CTLID=3" with Sort "AddTime desc" gives SELECT * FROM
        /// w_ClothsCollegeCommend WHERE CTLID=3 Order by AddTime desc. Both fragments run exactly
        /// as passed, so they must already be valid SQL.
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strSql = "SELECT * FROM w_ClothsCollegeCommend";
            if (sqlWhere != "")
            {
                strSql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql += " Order by " + Sort;
            }
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            dt = conn.sqlExecute(strSql);
            return dt;
        }
        /// <summary>
        /// An empty sort means no Order by clause is added.
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        public static System.Data.DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
        /// 增加w_ClothsCollegeCommend
        /// </summary>
        /// <param name="w_clothscollegecommend_obj">w_ClothsCollegeCommend实例</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollegeCommend w_clothscollegecommend_obj)
        {
            // Starts true and becomes false only if creating the connection or running sqlUpdate
            // throws. The exception itself is discarded, so callers see just the flag.
            bool result = true;
            string i_sql = "Insert Into w_ClothsCollegeCommend ";
            string iSql_P = "";
            string iSql_val = "";
            // iSql_P is still empty at this point, so CTLID is always the first column and the
            // first placeholder.
            if (iSql_P != "")
            {
                iSql_P = iSql_P + ",CTLID";
                iSql_val += ",@CTLID";
            }
            else
            {
                iSql_P = "CTLID";
                iSql_val = "@CTLID";
            }
            // A null string leaves its column out of the INSERT entirely, so the database supplies
            // that column's value instead of being sent NULL.
            if (w_clothscollegecommend_obj.LinkUrl != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",LinkUrl";
                    iSql_val += ",@LinkUrl";
                }
                else
                {
                    iSql_P = "LinkUrl";
                    iSql_val = "@LinkUrl";
                }
            }
            if (w_clothscollegecommend_obj.Title != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",Title";
                    iSql_val += ",@Title";
                }
                else
                {
                    iSql_P = "Title";
                    iSql_val = "@Title";
                }
            }
            // Dates at or before 1753-01-02, such as an unset DateTime (0001-01-01), are left out.
            // SQL Server's datetime type starts at 1753-01-01, so those values could not be
            // stored.
            if (w_clothscollegecommend_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",AddTime";
                    iSql_val += ",@AddTime";
                }
                else
                {
                    iSql_P = "AddTime";
                    iSql_val = "@AddTime";
                }
            }
            // Example: LinkUrl null, Title "News" and a valid AddTime give Insert Into
            // w_ClothsCollegeCommend  (CTLID,Title,AddTime) Values (@CTLID,@Title,@AddTime). ID
            // never appears in the column list.
            i_sql += " (" + iSql_P + ")";
            i_sql += " Values (" + iSql_val + ")";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(i_sql);
            // ParameterElse applies the same null and date tests, so it adds parameters for
            // exactly the placeholders above. A placeholder without a matching parameter would
            // make the statement fail when it runs.
            cmd = ParameterElse(cmd, w_clothscollegecommend_obj);
            try
            {
                Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
                // The value returned by sqlUpdate is not used here; success is judged only by the
                // absence of an exception.
                conn.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 增加w_ClothsCollegeCommend
        /// </summary>
        /// <param name="w_clothscollegecommend_obj">w_ClothsCollegeCommend实例</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollegeCommend w_clothscollegecommend_obj, bool isRowlock)
        {
            // Same as the Insert above, with an optional ROWLOCK table hint.
            bool result = true;
            string i_sql = "Insert Into w_ClothsCollegeCommend ";
            // The hint goes right after the table name and before the column list, e.g. Insert
            // Into w_ClothsCollegeCommend  WITH (ROWLOCK) (CTLID,...) Values (...).
            if (isRowlock)
                i_sql += " WITH (ROWLOCK)";
            string iSql_P = "";
            string iSql_val = "";
            if (iSql_P != "")
            {
                iSql_P = iSql_P + ",CTLID";
                iSql_val += ",@CTLID";
            }
            else
            {
                iSql_P = "CTLID";
                iSql_val = "@CTLID";
            }
            if (w_clothscollegecommend_obj.LinkUrl != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",LinkUrl";
                    iSql_val += ",@LinkUrl";
                }
                else
                {
                    iSql_P = "LinkUrl";
                    iSql_val = "@LinkUrl";
                }
            }
            if (w_clothscollegecommend_obj.Title != null)
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",Title";
                    iSql_val += ",@Title";
                }
                else
                {
                    iSql_P = "Title";
                    iSql_val = "@Title";
                }
            }
            if (w_clothscollegecommend_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (iSql_P != "")
                {
                    iSql_P = iSql_P + ",AddTime";
                    iSql_val += ",@AddTime";
                }
                else
                {
                    iSql_P = "AddTime";
                    iSql_val = "@AddTime";
                }
            }
            i_sql += " (" + iSql_P + ")";
            i_sql += " Values (" + iSql_val + ")";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(i_sql);
            cmd = ParameterElse(cmd, w_clothscollegecommend_obj);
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
        /// 更新w_ClothsCollegeCommend
        /// </summary>
        /// <param name="w_clothscollegecommend_obj">w_ClothsCollegeCommend实例</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollegeCommend w_clothscollegecommend_obj)
        {
            // Updates the one row whose ID matches. uSql_P collects the SET items and uSql_K the
            // WHERE key. Parameters are added to cmd as each item is written, and the command text
            // is set last, once both strings are complete.
            string uSql_P = "";
            string uSql_K = "";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_clothscollegecommend_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_K != "")
            {
                uSql_K += " and ID=@ID";
            }
            else
            {
                uSql_K += "ID=@ID";
            }
            // CTLID is always set, so the SET list is never empty and the statement always has at
            // least one assignment.
            cmd.Parameters.AddWithValue("@CTLID", w_clothscollegecommend_obj.CTLID);
            cmd.Parameters["@CTLID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_P != "")
            {
                uSql_P += ",CTLID=@CTLID";
            }
            else
            {
                uSql_P += "CTLID=@CTLID";
            }
            // A null LinkUrl or Title leaves that column unchanged, so this method cannot write
            // NULL into them. LinkUrl is sent as VarChar, while Title is sent as NVarChar.
            if (w_clothscollegecommend_obj.LinkUrl != null)
            {
                cmd.Parameters.AddWithValue("@LinkUrl", w_clothscollegecommend_obj.LinkUrl);
                cmd.Parameters["@LinkUrl"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",LinkUrl=@LinkUrl";
                }
                else
                {
                    uSql_P += "LinkUrl=@LinkUrl";
                }
            }
            if (w_clothscollegecommend_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@Title", w_clothscollegecommend_obj.Title);
                cmd.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",Title=@Title";
                }
                else
                {
                    uSql_P += "Title=@Title";
                }
            }
            // Uses the same 1753-01-02 cut-off as Insert, so an unset AddTime keeps the value
            // already stored in the row.
            if (w_clothscollegecommend_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_clothscollegecommend_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;

                if (uSql_P != "")
                {
                    uSql_P += ",AddTime=@AddTime";
                }
                else
                {
                    uSql_P += "AddTime=@AddTime";
                }
            }
            // Example: LinkUrl null, Title set and AddTime unset give Update
            // w_ClothsCollegeCommend Set CTLID=@CTLID,Title=@Title Where ID=@ID.
            cmd.CommandText = "Update w_ClothsCollegeCommend Set " + uSql_P + " Where " + uSql_K;
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            // The int from sqlUpdate is passed back unchanged. Unlike Insert, this method does not
            // catch exceptions, so they reach the caller.
            int r = conn.sqlUpdate(cmd);
            return r;
        }
        /// <summary>
        /// 更新w_ClothsCollegeCommend
        /// </summary>
        /// <param name="w_clothscollegecommend_obj">w_ClothsCollegeCommend实例</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollegeCommend w_clothscollegecommend_obj, bool isRowlock)
        {
            // Same steps as the Update above; isRowlock changes only the final command text.
            string uSql_P = "";
            string uSql_K = "";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_clothscollegecommend_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_K != "")
            {
                uSql_K += " and ID=@ID";
            }
            else
            {
                uSql_K += "ID=@ID";
            }
            cmd.Parameters.AddWithValue("@CTLID", w_clothscollegecommend_obj.CTLID);
            cmd.Parameters["@CTLID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uSql_P != "")
            {
                uSql_P += ",CTLID=@CTLID";
            }
            else
            {
                uSql_P += "CTLID=@CTLID";
            }
            if (w_clothscollegecommend_obj.LinkUrl != null)
            {
                cmd.Parameters.AddWithValue("@LinkUrl", w_clothscollegecommend_obj.LinkUrl);
                cmd.Parameters["@LinkUrl"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",LinkUrl=@LinkUrl";
                }
                else
                {
                    uSql_P += "LinkUrl=@LinkUrl";
                }
            }
            if (w_clothscollegecommend_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@Title", w_clothscollegecommend_obj.Title);
                cmd.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (uSql_P != "")
                {
                    uSql_P += ",Title=@Title";
                }
                else
                {
                    uSql_P += "Title=@Title";
                }
            }
            if (w_clothscollegecommend_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_clothscollegecommend_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;

                if (uSql_P != "")
                {
                    uSql_P += ",AddTime=@AddTime";
                }
                else
                {
                    uSql_P += "AddTime=@AddTime";
                }
            }
            // With(rowlock) is placed between the table name and Set.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_ClothsCollegeCommend With(rowlock) Set " + uSql_P + " Where " + uSql_K;
            }
            else
            {
                cmd.CommandText = "Update w_ClothsCollegeCommend Set " + uSql_P + " Where " + uSql_K;
            }
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(cmd);
            return r;
        }
        /// <summary>
        /// 按条件更新w_ClothsCollegeCommend
        /// </summary>
        /// <param name="sqlSet">更新字段内容</param>
        /// <param name="sqlWhere">更新SQL条件</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both clauses are inserted verbatim. The Where keyword is always written, so callers
            // must always pass a non-empty condition.
            string updateSql = "Update w_ClothsCollegeCommend Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(updateSql);
            return r;
        }
        /// <summary>
        ///按条件更新w_ClothsCollegeCommend
        /// </summary>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            // Lets the SET text refer to parameters. The caller supplies them on a separate
            // SqlCommand whose only use here is to carry its Parameters collection.
            string updateSql = "Update w_ClothsCollegeCommend Set " + sqlSet + " Where " + sqlWhere;
            System.Data.SqlClient.SqlCommand cmdSql = new System.Data.SqlClient.SqlCommand(updateSql);
            //参数赋值
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each parameter is re-created rather than moved, because a SqlParameter already
                // held by one collection cannot be added to another. Only the name, SqlDbType,
                // Size and Value carry over. Names must be unique, since the value is set by
                // looking up the name just added.
                cmdSql.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdSql.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(cmdSql);
            return r;
        }
        /// <summary>
        /// 按条件更新w_ClothsCollegeCommend,加是否对Row锁定
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string updateSql = "";
            // When isRowlock is true, WITH (ROWLOCK) goes between the table name and Set;
            // otherwise the text matches Update(sqlSet, sqlWhere).
            if (isRowlock)
            {
                updateSql = "Update w_ClothsCollegeCommend WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                updateSql = "Update w_ClothsCollegeCommend Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(updateSql);
            return r;
        }
        /// <summary>
        /// 按条件SQL更新w_ClothsCollegeCommend, 加是否对Row锁定
        /// </summary>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the parameter copying of the three-argument Update with the ROWLOCK choice
            // of Update_Row.
            string updateSql = "";
            if (isRowlock)
            {
                updateSql = "Update w_ClothsCollegeCommend WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                updateSql = "Update w_ClothsCollegeCommend Set " + sqlSet + " Where " + sqlWhere;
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
        /// 按条件删除w_ClothsCollegeCommend
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // Removes every row matching sqlWhere. The Where keyword is always written, so a
            // non-empty condition is required.
            string deleteSql = "Delete w_ClothsCollegeCommend Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
            int r = conn.sqlUpdate(deleteSql);
            return r;
        }
        /// <summary>
        /// 对字段集赋值
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="w_clothscollegecommend_obj">w_ClothsCollegeCommend实例</param>
        public static System.Data.SqlClient.SqlCommand ParameterElse(System.Data.SqlClient.SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollegeCommend w_clothscollegecommend_obj)
        {
            // Must mirror the column choice in Insert: CTLID is always added, the two strings only
            // when non-null, and AddTime only when it is after 1753-01-02. The same cmd instance
            // is filled and then returned.
            cmd.Parameters.AddWithValue("@CTLID", w_clothscollegecommend_obj.CTLID);
            cmd.Parameters["@CTLID"].SqlDbType = System.Data.SqlDbType.Int;
            if (w_clothscollegecommend_obj.LinkUrl != null)
            {
                cmd.Parameters.AddWithValue("@LinkUrl", w_clothscollegecommend_obj.LinkUrl);
                cmd.Parameters["@LinkUrl"].SqlDbType = System.Data.SqlDbType.VarChar;
            }
            if (w_clothscollegecommend_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@Title", w_clothscollegecommend_obj.Title);
                cmd.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_clothscollegecommend_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_clothscollegecommend_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }

            return cmd;
        }
    }
}
