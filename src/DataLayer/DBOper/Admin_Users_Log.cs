/*
 * Static data-access helpers for the Admin_Users_Log table, with no fields and so no state shared
 * between calls. Paged reads fill one pagination parameter object and pass it to a shared
 * executor. Plain reads, updates and deletes build SQL text and run it on a new SqlConn created in
 * each call. Insert and the object-based Update build their column lists from the fields of a
 * DataClasses.Admin_Users_Log object. Insert relies on ParameterElse to add exactly the parameters
 * its VALUES list names. Methods taking sqlSet or sqlWhere paste those fragments into the
 * statement as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///Admin_Users_Log表的数据查询操作
    /// </summary>
    public class Admin_Users_Log
    {
        /// <summary>
        /// 数据表查询
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询的字段，为多个字段时用“，”隔开，如id,name</param>
        /// <param name="sqlWhere">查询的where条件，如id=1 and name="xiaoming"</param>
        /// <param name="sqlSort">查询的sql的排序，如（id Desc）</param>
        /// <param name="IndexPage">索引页代码，从1开始</param>
        /// <param name="PageSize">每页显示的数据条数</param>
        /// <param name="RecordCount">返回查询出来的数据条数</param>
        /// <returns>DataTable:返回的查询数据表</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // All paging inputs are copied onto one Pagination_Currency object, which is the only
            // thing passed to the executor. TableName and PKName come from the caller, so this
            // overload can page any table, not just Admin_Users_Log.
            Selnotec.SqlProc.Parameter.Pagination_Currency parm = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            parm.TableName = TableName;
            parm.Fields = Fields;
            parm.PKName = PKName;
            parm.sqlWhere = sqlWhere;
            parm.sqlSort = sqlSort;
            parm.IndexPage = IndexPage;
            parm.PageSize = PageSize;
            // The caller's RecordCount is sent in too. After the call it is read back from parm,
            // so if Pagination_Currencys leaves parm.RecordCount unchanged, the caller gets its
            // own input value back.
            parm.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(parm);
            RecordCount = parm.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same as the overload above but with the table fixed to Admin_Users_Log. The body is a
        /// copy rather than a call to that overload, so a change to the paging steps has to be made
        /// in both.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency parm = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            parm.TableName = "Admin_Users_Log";
            parm.Fields = Fields;
            parm.PKName = PKName;
            parm.sqlWhere = sqlWhere;
            parm.sqlSort = sqlSort;
            parm.IndexPage = IndexPage;
            parm.PageSize = PageSize;
            parm.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(parm);
            RecordCount = parm.RecordCount;
            return dt;
        }
        /// <summary>
        /// Pages Admin_Users_Log with ID as the key column and every field returned. For example,
        /// sqlWhere "AdminUserID=3", sqlSort "ID Desc", IndexPage 2 and PageSize 20 ask for the
        /// second page of 20 matching rows.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Selnotec.www.DatasInfo.DataLayer.DBOper.Admin_Users_Log.Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Passes empty strings for both the where and the sort, so filtering and row order are
        /// left entirely to how Pagination_Currencys treats empty fragments.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Selnotec.www.DatasInfo.DataLayer.DBOper.Admin_Users_Log.Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查询Admin_Users_Log表
        /// </summary>
        /// <param name="sqlWhere">Where的查询条件</param>
        /// <param name="Sort">排序字段名</param>
        /// <returns>返回查询出来的DataTable</returns> 
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dtAdmin_Users_Log = new DataTable();
            string sqlstr = "";
            // Clauses are appended in WHERE then ORDER BY order. For example, Select("ID>10", "ID
            // Desc") runs "SELECT * FROM Admin_Users_Log WHERE ID>10 Order by ID Desc", and
            // Select("", "") runs the bare SELECT.
            sqlstr = "SELECT * FROM Admin_Users_Log";

            // Only the empty string skips a clause. A null sqlWhere is not equal to "", and
            // concatenating null adds nothing, so it produces a statement ending in a bare WHERE;
            // the same holds for a null Sort.
            if (sqlWhere != "")
            {
                sqlstr = sqlstr + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlstr = sqlstr + " Order by " + Sort;
            }

            // A fresh SqlConn is created for every call, and the DataTable from sqlExecute is
            // returned as it comes.
            SqlConn sqObj = new SqlConn();
            dtAdmin_Users_Log = sqObj.sqlExecute(sqlstr);

            return dtAdmin_Users_Log;
        }

        /// <summary>
        /// 查询Admin_Users_Log表
        /// </summary>
        /// <param name="sqlWhere">Where的查询条件</param>
        /// <returns>返回查询出来的DataTable</returns> 
        public static DataTable Select(string sqlWhere)
        {
            // Delegates with an empty sort, so no Order by is added.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询Admin_Users_Log表
        /// </summary>
        /// <returns>返回查询出来的DataTable</returns> 
        public static DataTable Select()
        {
            // With both fragments empty, the statement is SELECT * FROM Admin_Users_Log with no
            // clauses, which reads the whole table.
            return Select("", "");
        }

        /// <summary>
        /// 插入数据到Admin_Users_Log表
        /// </summary>
        /// <param name="admin_users_log_obj">Admin_Users_Log类的对象</param>
        /// <returns>bool：成功返回真，否则返回假</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users_Log admin_users_log_obj)
        {
            // isSuccess starts true and becomes false only when the execution inside the try
            // throws. Exceptions raised while building the command happen before the try and reach
            // the caller; a null admin_users_log_obj, for instance, fails on the Text check.
            bool isSuccess = true;
            string sqlstr = "Insert Into Admin_Users_Log ";
            // c collects the column names and v the matching parameter names. Each step adds a
            // leading comma only when its list already has an entry, so the two lists stay aligned
            // item for item.
            string c = "";
            string v = "";

            // c is still empty here, so AdminUserID always takes the else branch and becomes the
            // first column. Because it is added unconditionally, the column list can never end up
            // empty.
            if (c != "")
            {
                c = c + ",AdminUserID";
                v = v + ",@AdminUserID";
            }
            else
            {
                c = "AdminUserID";
                v = "@AdminUserID";
            }
            // Text, IpAddress and OperDate are listed only when not null, leaving an omitted
            // column to whatever the table assigns. ParameterElse uses the same null tests; the
            // two must stay in step, or the command names a parameter it never received.
            if (admin_users_log_obj.Text != null)
            {
                if (c != "")
                {
                    c = c + ",Text";
                    v = v + ",@Text";
                }
                else
                {
                    c = "Text";
                    v = "@Text";
                }
            }
            if (admin_users_log_obj.IpAddress != null)
            {
                if (c != "")
                {
                    c = c + ",IpAddress";
                    v = v + ",@IpAddress";
                }
                else
                {
                    c = "IpAddress";
                    v = "@IpAddress";
                }
            }
            if (admin_users_log_obj.OperDate != null)
            {
                if (c != "")
                {
                    c = c + ",OperDate";
                    v = v + ",@OperDate";
                }
                else
                {
                    c = "OperDate";
                    v = "@OperDate";
                }
            }

            // Example: Text "login", IpAddress null and OperDate set give c =
            // "AdminUserID,Text,OperDate". The command becomes "Insert Into Admin_Users_Log
            // (AdminUserID,Text,OperDate) Values (@AdminUserID,@Text,@OperDate)".
            sqlstr = sqlstr + " (" + c + ")";
            sqlstr = sqlstr + " Values (" + v + ")";

            SqlCommand scmd = new SqlCommand(sqlstr);
            // ParameterElse adds the values onto this same command and returns it, so the
            // reassignment keeps the one instance.
            scmd = Selnotec.www.DatasInfo.DataLayer.DBOper.Admin_Users_Log.ParameterElse(scmd, admin_users_log_obj);

            try
            {
                SqlConn sqObj = new SqlConn();
                // The int returned by sqlUpdate is not examined; any run that does not throw
                // counts as success.
                sqObj.sqlUpdate(scmd);
            }
            catch
            {
                // Every exception type is swallowed here, so callers see only false, with no error
                // detail.
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// 插入数据到Admin_Users_Log表
        /// </summary>
        /// <param name="admin_users_log_obj">Admin_Users_Log类的对象</param>
        /// <param name="isRowlock">是否进行过锁定</param>
        /// <returns>bool：成功返回真，否则返回假</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users_Log admin_users_log_obj, bool isRowlock)
        {
            bool isSuccess = true;
            string sqlstr = "Insert Into Admin_Users_Log ";
            // Apart from this hint, the method matches the one-argument Insert. A true isRowlock
            // places WITH (ROWLOCK) after the table name, giving "Insert Into Admin_Users_Log
            // WITH (ROWLOCK) (AdminUserID,...) Values (@AdminUserID,...)".
            if (isRowlock == true)
            {
                sqlstr = sqlstr + " WITH (ROWLOCK)";
            }
            string c = "";
            string v = "";

            // These column-list steps repeat those of the one-argument Insert. A new column has to
            // be added in both methods and in ParameterElse.
            if (c != "")
            {
                c = c + ",AdminUserID";
                v = v + ",@AdminUserID";
            }
            else
            {
                c = "AdminUserID";
                v = "@AdminUserID";
            }
            if (admin_users_log_obj.Text != null)
            {
                if (c != "")
                {
                    c = c + ",Text";
                    v = v + ",@Text";
                }
                else
                {
                    c = "Text";
                    v = "@Text";
                }
            }
            if (admin_users_log_obj.IpAddress != null)
            {
                if (c != "")
                {
                    c = c + ",IpAddress";
                    v = v + ",@IpAddress";
                }
                else
                {
                    c = "IpAddress";
                    v = "@IpAddress";
                }
            }
            if (admin_users_log_obj.OperDate != null)
            {
                if (c != "")
                {
                    c = c + ",OperDate";
                    v = v + ",@OperDate";
                }
                else
                {
                    c = "OperDate";
                    v = "@OperDate";
                }
            }

            sqlstr = sqlstr + " (" + c + ")";
            sqlstr = sqlstr + " Values (" + v + ")";

            SqlCommand scmd = new SqlCommand(sqlstr);
            scmd = Selnotec.www.DatasInfo.DataLayer.DBOper.Admin_Users_Log.ParameterElse(scmd, admin_users_log_obj);

            try
            {
                SqlConn sqObj = new SqlConn();
                sqObj.sqlUpdate(scmd);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// 更新Admin_Users_Log表
        /// </summary>
        /// <param name="admin_users_log_obj">Admin_Users_Log类的对象</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users_Log admin_users_log_obj)
        {
            // set gathers the assignments and where gathers the row condition. CommandText is
            // assigned only at the end, once every parameter the two lists refer to has been
            // added.
            string set = "";
            string where = "";

            SqlCommand scmd = new SqlCommand();

            // ID is the only condition, so where is always exactly "ID=@ID", and the statement
            // touches the rows whose ID equals the object's ID.
            scmd.Parameters.AddWithValue("@ID", admin_users_log_obj.ID);
            scmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
            if (where != "")
            {
                where = where + " and ID=@ID";
            }
            else
            {
                where = where + "ID=@ID";
            }
            // AdminUserID is always in SET, so the object's current AdminUserID replaces the
            // stored value even when only other columns were meant to change.
            scmd.Parameters.AddWithValue("@AdminUserID", admin_users_log_obj.AdminUserID);
            scmd.Parameters["@AdminUserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "")
            {
                set = set + ",AdminUserID=@AdminUserID";
            }
            else
            {
                set = set + "AdminUserID=@AdminUserID";
            }
            // A null Text, and likewise a null IpAddress, leaves that column out of SET, so its
            // stored value stays as it was.
            if (admin_users_log_obj.Text != null)
            {
                scmd.Parameters.AddWithValue("@Text", admin_users_log_obj.Text);
                scmd.Parameters["@Text"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set = set + ",Text=@Text";
                }
                else
                {
                    set = set + "Text=@Text";
                }
            }
            if (admin_users_log_obj.IpAddress != null)
            {
                scmd.Parameters.AddWithValue("@IpAddress", admin_users_log_obj.IpAddress);
                scmd.Parameters["@IpAddress"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set = set + ",IpAddress=@IpAddress";
                }
                else
                {
                    set = set + "IpAddress=@IpAddress";
                }
            }
            // OperDate is written only when it is later than 2 January 1753. A default DateTime,
            // which falls in year 1, fails the test, so an unset date leaves the stored one
            // untouched.
            if (admin_users_log_obj.OperDate > new DateTime(1753, 1, 2))
            {
                scmd.Parameters.AddWithValue("@OperDate", admin_users_log_obj.OperDate);
                scmd.Parameters["@OperDate"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "")
                {
                    set = set + ",OperDate=@OperDate";
                }
                else
                {
                    set = set + "OperDate=@OperDate";
                }
            }
            // Example: ID 5, AdminUserID 3, Text "login", IpAddress null and a default OperDate
            // give "Update Admin_Users_Log Set AdminUserID=@AdminUserID,Text=@Text Where ID=@ID".
            scmd.CommandText = "Update Admin_Users_Log Set " + set + " Where " + where;

            SqlConn sqObj = new SqlConn();
            // Unlike Insert, nothing here catches exceptions, and the int from sqlUpdate is passed
            // straight back.
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 更新Admin_Users_Log表
        /// </summary>
        /// <param name="admin_users_log_obj">Admin_Users_Log类的对象</param>
        /// <param name="isRowlock">是否进行过锁定</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users_Log admin_users_log_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE as the one-argument Update, and only the final
            // statement text differs. Changes to the column rules must be made in both methods.
            string set = "";
            string where = "";

            SqlCommand scmd = new SqlCommand();

            scmd.Parameters.AddWithValue("@ID", admin_users_log_obj.ID);
            scmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;
            if (where != "")
            {
                where = where + " and ID=@ID";
            }
            else
            {
                where = where + "ID=@ID";
            }
            scmd.Parameters.AddWithValue("@AdminUserID", admin_users_log_obj.AdminUserID);
            scmd.Parameters["@AdminUserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "")
            {
                set = set + ",AdminUserID=@AdminUserID";
            }
            else
            {
                set = set + "AdminUserID=@AdminUserID";
            }
            if (admin_users_log_obj.Text != null)
            {
                scmd.Parameters.AddWithValue("@Text", admin_users_log_obj.Text);
                scmd.Parameters["@Text"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set = set + ",Text=@Text";
                }
                else
                {
                    set = set + "Text=@Text";
                }
            }
            if (admin_users_log_obj.IpAddress != null)
            {
                scmd.Parameters.AddWithValue("@IpAddress", admin_users_log_obj.IpAddress);
                scmd.Parameters["@IpAddress"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set = set + ",IpAddress=@IpAddress";
                }
                else
                {
                    set = set + "IpAddress=@IpAddress";
                }
            }
            if (admin_users_log_obj.OperDate > new DateTime(1753, 1, 2))
            {
                scmd.Parameters.AddWithValue("@OperDate", admin_users_log_obj.OperDate);
                scmd.Parameters["@OperDate"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "")
                {
                    set = set + ",OperDate=@OperDate";
                }
                else
                {
                    set = set + "OperDate=@OperDate";
                }
            }

            // A true isRowlock puts the With(rowlock) hint after the table name, e.g. "Update
            // Admin_Users_Log With(rowlock) Set AdminUserID=@AdminUserID Where ID=@ID".
            if (isRowlock == true)
            {
                scmd.CommandText = "Update Admin_Users_Log With(rowlock) Set " + set + " Where " + where;
            }
            else
            {
                scmd.CommandText = "Update Admin_Users_Log Set " + set + " Where " + where;
            }

            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 更新Admin_Users_Log表
        /// </summary>
        /// <param name="sqlSet">更新字符</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are pasted in verbatim. For example, ("IpAddress=NULL", "ID=5") gives
            // "Update Admin_Users_Log Set IpAddress=NULL Where ID=5". An empty sqlWhere leaves a
            // bare Where, which SQL Server rejects as a syntax error.
            string sqlstr = "Update Admin_Users_Log Set " + sqlSet + " Where " + sqlWhere;

            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(sqlstr);
        }
        /// <summary>
        /// Lets the SET and WHERE fragments refer to parameters. setParameters serves only as a
        /// holder for them, and its own command text is ignored.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlstr = "Update Admin_Users_Log Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand scmd = new SqlCommand(sqlstr);

            // Each parameter is rebuilt on the new command from its name, SqlDbType, Size and
            // Value rather than moved, because an SqlParameter already in one command's collection
            // cannot be added to another. Other settings, such as Direction, are not carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                scmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                scmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 更新Admin_Users_Log表
        /// </summary>
        /// <param name="sqlSet">更新字符</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">是否进行过锁定</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // With isRowlock false, the text matches Update(sqlSet, sqlWhere). With it true, WITH
            // (ROWLOCK) follows the table name, as in "Update Admin_Users_Log WITH (ROWLOCK) Set
            // IpAddress=NULL Where ID=5".
            string sqlstr = "";
            if (isRowlock == true)
            {
                sqlstr = "Update Admin_Users_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstr = "Update Admin_Users_Log Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(sqlstr);
        }
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice of the method above with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string sqlstr = "";
            if (isRowlock == true)
            {
                sqlstr = "Update Admin_Users_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstr = "Update Admin_Users_Log Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand scmd = new SqlCommand(sqlstr);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                scmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                scmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 删除Admin_Users_Log表
        /// </summary>
        /// <param name="sqlWhere">删除的条件</param>
        /// <returns>int:最终操作影响的行数</returns> 
        public static int Delete(string sqlWhere)
        {
            // The condition is required. Delete("ID=5") runs "Delete Admin_Users_Log Where ID=5",
            // while an empty sqlWhere yields a bare Where that the server rejects, so an empty
            // string cannot remove every row.
            string sqlstr = "Delete Admin_Users_Log Where " + sqlWhere;

            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(sqlstr);
        }

        /// <summary>
        /// 设置SQL参数信息
        /// </summary>
        /// <param name="cmd">设置的参数</param>
        /// <returns>SQLCommand</returns> 
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users_Log admin_users_log_obj)
        {
            // Adds the parameters for Insert's VALUES list under the same tests Insert uses to
            // list columns: AdminUserID always, the other three only when not null. Each SqlDbType
            // is set after AddWithValue, replacing the type inferred from the value. The command
            // passed in is changed in place, and that same object is returned.
            cmd.Parameters.AddWithValue("@AdminUserID", admin_users_log_obj.AdminUserID);
            cmd.Parameters["@AdminUserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (admin_users_log_obj.Text != null)
            {
                cmd.Parameters.AddWithValue("@Text", admin_users_log_obj.Text);
                cmd.Parameters["@Text"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (admin_users_log_obj.IpAddress != null)
            {
                cmd.Parameters.AddWithValue("@IpAddress", admin_users_log_obj.IpAddress);
                cmd.Parameters["@IpAddress"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (admin_users_log_obj.OperDate != null)
            {
                cmd.Parameters.AddWithValue("@OperDate", admin_users_log_obj.OperDate);
                cmd.Parameters["@OperDate"].SqlDbType = System.Data.SqlDbType.DateTime;
            }

            return cmd;
        }
    }
}
