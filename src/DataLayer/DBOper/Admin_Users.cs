/*
 * Builds and runs SQL statements against the Admin_Users table: paged queries go through a shared
 * pagination routine, and plain selects, inserts, updates and deletes are assembled as text and
 * executed through a new SqlConn instance each time. Inserts and the object-based updates build
 * their column lists and SqlCommand parameters from the same fields of a DataClasses.Admin_Users
 * object, skipping string fields that are null. Insert relies on ParameterElse to add exactly the
 * parameters its column list names, so the null checks in both places have to stay in step. The
 * string-based Update, Update_Row and Delete overloads paste caller-supplied SET and WHERE text
 * straight into the statement.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


///////
/////Create数据库操作语句
///
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Stateless static helper: every method creates its own command and connection object, so
    /// nothing is shared between calls.
    /// </summary>
    public class Admin_Users
    {		
	#region 存储过程相关方法[分页功能]
        /// <summary>
        /// 适用于分页存储过程
        /// </summary>
        /// <param name="TableName">表名,如果是多张表关联,直接写Left join语句</param>
        /// <param name="PKName">用于分页的主键</param>
        /// <param name="Fields">要得到的列</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序,用逗号分开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Datatable有序数据表</returns>
        public static System.Data.DataTable Select_(String TableName, String PKName, String Fields, String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        { 
        // The pagination parameter object carries all inputs in and the total count back out, so
        // the caller's RecordCount is loaded into it before the call.
        Selnotec.SqlProc.Parameter.Pagination_Currency para = new Selnotec.SqlProc.Parameter.Pagination_Currency();
        para.TableName = TableName;
        para.Fields = Fields;
        para.PKName = PKName;
        para.sqlWhere = sqlWhere;
        para.sqlSort = sqlSort;
        para.IndexPage = IndexPage;
        para.PageSize = PageSize;
        para.RecordCount = RecordCount;
        // RecordCount is read back from para after the call, so whatever value the pagination
        // routine leaves in para.RecordCount is what the caller's ref variable receives.
        System.Data.DataTable da= Selnotec.SqlProc.Exec.Pagination_Currencys(para);	RecordCount = para.RecordCount;
        return da;
        }
        /// <summary>
        /// 适用于分页存储过程
        /// </summary>
        /// <param name="PKName">用于分页的主键</param>
        /// <param name="Fields">要得到的列</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序,用逗号分开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Datatable有序数据表</returns>
        public static System.Data.DataTable Select_(String PKName, String Fields, String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        { 
        Selnotec.SqlProc.Parameter.Pagination_Currency para = new Selnotec.SqlProc.Parameter.Pagination_Currency();
        // Same as the overload above except the table name is fixed to Admin_Users, so callers
        // cannot pass a join here.
        para.TableName = "Admin_Users";
        para.Fields = Fields;
        para.PKName = PKName;
        para.sqlWhere = sqlWhere;
        para.sqlSort = sqlSort;
        para.IndexPage = IndexPage;
        para.PageSize = PageSize;
        para.RecordCount = RecordCount;
        System.Data.DataTable da= Selnotec.SqlProc.Exec.Pagination_Currencys(para);	RecordCount = para.RecordCount;
        return da;
        }
        /// <summary>
        /// 适用于分页存储过程
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序,用逗号分开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Datatable有序数据表</returns>
        public static System.Data.DataTable Select_(String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        { 
        // Defaults the paging key to the ID column and the field list to every column ("*").
        return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
        }

        /// <summary>
        /// 适用于分页存储过程
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示的记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Datatable有序数据表</returns>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        { 
        // Passes empty strings for both filter and sort, so how an unfiltered, unsorted page
        // behaves is decided by the pagination routine, not here.
        return Select_("ID","*","","",IndexPage,PageSize,ref RecordCount);
        }
	#endregion    
	#region 普通数据库操作
        /// <summary>
        /// 根据自定义Where语句和Order by 语句查询表的所有符合条件的数据
        /// </summary>
        /// <param name="sqlWhere">用于查询的where条件，不含where关键字。"" 则为不条件查询</param>
        /// <param name="Sort">用于查询结果排序的字段，不含order by关键字。 "" 则不排序。</param>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is only a placeholder; it is replaced by the result of sqlExecute
            // below.
            System.Data.DataTable dt = new System.Data.DataTable();
            string sqlStr = "SELECT * FROM Admin_Users";
            
            // Only an exact empty string skips the clause; a null sqlWhere is not equal to "" and
            // appends " WHERE " followed by nothing, because concatenating null yields an empty
            // string. Example: Select("ID=3", "") gives "SELECT * FROM Admin_Users WHERE ID=3".
            if (sqlWhere != "")
            {
                sqlStr = sqlStr + " WHERE " + sqlWhere;
            }

            // Sort is appended verbatim after " Order by ", so it may name several columns with
            // ASC/DESC as ordinary SQL text.
            if (Sort != "")
            {
                sqlStr = sqlStr + " Order by " + Sort;
            }
            // A fresh SqlConn is created for each query; the class keeps no connection between
            // calls.
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            dt = sqlConn.sqlExecute(sqlStr);
            return dt;
        }

        /// <summary>
        /// 根据条件查询数据表。
        /// </summary>
        /// <param name="sqlWhere">用于查询的where条件，不含where关键字，可为""</param>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            // Thin wrapper that passes an empty sort, so no Order by clause is added.
            return Admin_Users.Select(sqlWhere, "");
        }
        /// <summary>
        /// 查询数据表的所有数据。
        /// </summary>
        public static System.Data.DataTable Select()
        {
            // Both arguments empty yields the bare "SELECT * FROM Admin_Users".
            return Admin_Users.Select("", "");
        }



        /// <summary>
        /// 获取所有管理员
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable Select_AllAdminUsers()
        {
            // Reads every row and column; the loop below then picks columns by position, so it
            // depends on the physical column order of the table, not on column names.
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            System.Data.DataTable dt = sqlConn.sqlExecute("SELECT * FROM Admin_Users");


            // A DataColumn built from a name alone has the string type, so every value in the
            // returned table is text, including ID and AddTime.
            System.Data.DataTable newdt = new System.Data.DataTable();
            System.Data.DataColumn c1 = new DataColumn("ID");
            System.Data.DataColumn c2 = new DataColumn("UName");
            System.Data.DataColumn c3 = new DataColumn("Pwd");
            System.Data.DataColumn c4 = new DataColumn("RName");
            System.Data.DataColumn c5 = new DataColumn("Status");
            System.Data.DataColumn c6 = new DataColumn("AddTime");
            System.Data.DataColumn c7 = new DataColumn("IsLock");
            newdt.Columns.Add(c1);
            newdt.Columns.Add(c2);
            newdt.Columns.Add(c3);
            newdt.Columns.Add(c4);
            newdt.Columns.Add(c5);
            newdt.Columns.Add(c6);
            newdt.Columns.Add(c7);
            // Source positions map as 0→ID, 1→UName, 2→Pwd, 4→RName, 5→Status/IsLock, 6→AddTime;
            // position 3 is never read. A table with fewer than seven columns makes the indexer
            // throw.
            foreach (DataRow drin in dt.Rows)
            {
                // A SQL bit column read as bool turns into the text "True" through ToString, so
                // this compares against that exact spelling; DBNull becomes "" and falls into the
                // else branch.
                if (drin[5].ToString() == "True")
                {
                    // Position 5 equal to "True" produces Status "正常" with IsLock "False"; any
                    // other value produces "锁定" with IsLock "True", so IsLock is always the
                    // opposite of the source value.
                    newdt.Rows.Add(new string[] { drin[0].ToString(), drin[1].ToString(), drin[2].ToString(), drin[4].ToString(), "正常", drin[6].ToString(),"False" });
                }
                else
                {
                    newdt.Rows.Add(new string[] { drin[0].ToString(), drin[1].ToString(), drin[2].ToString(), drin[4].ToString(), "锁定", drin[6].ToString(),"True" });
                }
            }
            return newdt;
        }


        /// <summary>
        /// 新增表数据。
        /// </summary>
        /// <param name="admin_users_obj">类对象Admin_Users实例</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users admin_users_obj)
        {
            // Starts as true and is only cleared when execution throws; the value returned by
            // sqlUpdate is not examined, so true means no exception rather than a count of rows.
            Boolean rowsAffected = true;

            string sqlStr = "Insert Into Admin_Users ";
            string F0 = "";
            string F1 = "";

            // F0 accumulates the column list and F1 the matching placeholders in the same order;
            // each field adds a leading comma only when something is already present, so neither
            // list begins with a comma.
            if (admin_users_obj.AdminUserName != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",AdminUserName";
                    F1 = F1 + ",@AdminUserName";
                }
                else
                {
                    F0 = "AdminUserName";
                    F1 = "@AdminUserName";
                }
            }

            if (admin_users_obj.AdminPassWord != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",AdminPassWord";
                    F1 = F1 + ",@AdminPassWord";
                }
                else
                {
                    F0 = "AdminPassWord";
                    F1 = "@AdminPassWord";
                }
            }

            // GroupID is always included whatever its value, so from here on F0 is non-empty and
            // every later field takes the comma branch.
            if (F0 != "")
            {
                F0 = F0 + ",GroupID";
                F1 = F1 + ",@GroupID";
            }
            else
            {
                F0 = "GroupID";
                F1 = "@GroupID";
            }

            if (admin_users_obj.TrueName != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",TrueName";
                    F1 = F1 + ",@TrueName";
                }
                else
                {
                    F0 = "TrueName";
                    F1 = "@TrueName";
                }
            }

            // Enabled is always included as well, like GroupID. Example: with AdminUserName and
            // TrueName set, AdminPassWord null and AddDate set, F0 becomes
            // "AdminUserName,GroupID,TrueName,Enabled,AddDate".
            if (F0 != "")
            {
                F0 = F0 + ",Enabled";
                F1 = F1 + ",@Enabled";
            }
            else
            {
                F0 = "Enabled";
                F1 = "@Enabled";
            }

            if (admin_users_obj.AddDate != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",AddDate";
                    F1 = F1 + ",@AddDate";
                }
                else
                {
                    F0 = "AddDate";
                    F1 = "@AddDate";
                }
            }
            
            // The column list and the VALUES list come from the same branches, so their counts and
            // order match.
            sqlStr = sqlStr + " (" + F0 + ")";
            sqlStr = sqlStr + " Values (" + F1 + ")";
            SqlCommand cmd = new SqlCommand(sqlStr);
            // ParameterElse adds one parameter for each placeholder using the same null tests; a
            // field included here without a matching parameter would make the statement fail at
            // execution.
            cmd = Admin_Users.ParameterElse(cmd, admin_users_obj);
            // Any exception from creating the connection or executing the command is swallowed and
            // reported only as a false return.
            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                rowsAffected = false;
            }
            return rowsAffected;
        }


        /// <summary>
        /// 新增表数据。
        /// </summary>
        /// <param name="admin_users_obj">类对象Admin_Users实例</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users admin_users_obj, bool isRowlock)
        {
            Boolean rowsAffected = true;

            string sqlStr = "Insert Into Admin_Users ";
            // The ROWLOCK table hint is placed right after the table name and before the column
            // list, which is where SQL Server accepts a WITH hint in an INSERT.
            if (isRowlock == true)
            {
                sqlStr = sqlStr + " WITH (ROWLOCK)";
            }

            string F0 = "";
            string F1 = "";

            // The column and parameter building below is identical to the single-argument Insert;
            // a change to one has to be copied to the other and to ParameterElse.
            if (admin_users_obj.AdminUserName != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",AdminUserName";
                    F1 = F1 + ",@AdminUserName";
                }
                else
                {
                    F0 = "AdminUserName";
                    F1 = "@AdminUserName";
                }
            }

            if (admin_users_obj.AdminPassWord != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",AdminPassWord";
                    F1 = F1 + ",@AdminPassWord";
                }
                else
                {
                    F0 = "AdminPassWord";
                    F1 = "@AdminPassWord";
                }
            }

            if (F0 != "")
            {
                F0 = F0 + ",GroupID";
                F1 = F1 + ",@GroupID";
            }
            else
            {
                F0 = "GroupID";
                F1 = "@GroupID";
            }

            if (admin_users_obj.TrueName != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",TrueName";
                    F1 = F1 + ",@TrueName";
                }
                else
                {
                    F0 = "TrueName";
                    F1 = "@TrueName";
                }
            }

            if (F0 != "")
            {
                F0 = F0 + ",Enabled";
                F1 = F1 + ",@Enabled";
            }
            else
            {
                F0 = "Enabled";
                F1 = "@Enabled";
            }

            if (admin_users_obj.AddDate != null)
            {
                if (F0 != "")
                {
                    F0 = F0 + ",AddDate";
                    F1 = F1 + ",@AddDate";
                }
                else
                {
                    F0 = "AddDate";
                    F1 = "@AddDate";
                }
            }
            
            sqlStr = sqlStr + " (" + F0 + ")";
            sqlStr = sqlStr + " Values (" + F1 + ")";
            SqlCommand cmd = new SqlCommand(sqlStr);
            cmd = Admin_Users.ParameterElse(cmd, admin_users_obj);
            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                rowsAffected = false;
            }
            return rowsAffected;
        }
        /// <summary>
        /// 更新表数据
        /// </summary>
        /// <param name="admin_users_obj">类对象Admin_Users实例</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users admin_users_obj)
        {

            string arraySet = "";
            string arrayWhere = "";
            SqlCommand cmd = new SqlCommand();


            // The row to update is always chosen by ID, typed as int.
            cmd.Parameters.AddWithValue("@ID", admin_users_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;

            // arrayWhere is still empty here, so this test always takes the else branch and the
            // condition is exactly "ID=@ID".
            if (arrayWhere != "")
            {
                arrayWhere = arrayWhere + " and ID=@ID";
            }
            else
            {
                arrayWhere = arrayWhere + "ID=@ID";
            }

            // Null string fields are left out of the SET list, so null means leave the column
            // unchanged rather than write NULL.
            if (admin_users_obj.AdminUserName != null)
            {
                cmd.Parameters.AddWithValue("@AdminUserName", admin_users_obj.AdminUserName);
                cmd.Parameters["@AdminUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",AdminUserName=@AdminUserName";
                }
                else
                {
                    arraySet = arraySet + "AdminUserName=@AdminUserName";
                }
            }


            if (admin_users_obj.AdminPassWord != null)
            {
                cmd.Parameters.AddWithValue("@AdminPassWord", admin_users_obj.AdminPassWord);
                cmd.Parameters["@AdminPassWord"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",AdminPassWord=@AdminPassWord";
                }
                else
                {
                    arraySet = arraySet + "AdminPassWord=@AdminPassWord";
                }
            }


            // GroupID and Enabled are always written, which also guarantees arraySet is never
            // empty when the statement is assembled.
            cmd.Parameters.AddWithValue("@GroupID", admin_users_obj.GroupID);
            cmd.Parameters["@GroupID"].SqlDbType = System.Data.SqlDbType.Int;

            if (arraySet != "")
            {
                arraySet = arraySet + ",GroupID=@GroupID";
            }
            else
            {
                arraySet = arraySet + "GroupID=@GroupID";
            }


            if (admin_users_obj.TrueName != null)
            {
                cmd.Parameters.AddWithValue("@TrueName", admin_users_obj.TrueName);
                cmd.Parameters["@TrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",TrueName=@TrueName";
                }
                else
                {
                    arraySet = arraySet + "TrueName=@TrueName";
                }
            }


            // AddWithValue infers a type from the value and the next line overrides it to Bit; the
            // same pattern sets NVarChar, Int and DateTime for the other parameters.
            cmd.Parameters.AddWithValue("@Enabled", admin_users_obj.Enabled);
            cmd.Parameters["@Enabled"].SqlDbType = System.Data.SqlDbType.Bit;

            if (arraySet != "")
            {
                arraySet = arraySet + ",Enabled=@Enabled";
            }
            else
            {
                arraySet = arraySet + "Enabled=@Enabled";
            }


            // SQL Server's datetime type starts at 1753-01-01, so a date on or before 1753-01-02
            // (for example an unset DateTime of 0001-01-01) is left out and the stored AddDate is
            // kept.
            if (admin_users_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_users_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = System.Data.SqlDbType.DateTime;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",AddDate=@AddDate";
                }
                else
                {
                    arraySet = arraySet + "AddDate=@AddDate";
                }
            }

            // Example: with only GroupID and Enabled to write, the text becomes "Update
            // Admin_Users Set GroupID=@GroupID,Enabled=@Enabled Where ID=@ID".
            cmd.CommandText = "Update Admin_Users Set " + arraySet + " Where " + arrayWhere;
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            // Unlike Insert there is no try/catch, so execution errors reach the caller; the int
            // result is whatever sqlUpdate returns.
            return sqlConn.sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新表数据
        /// </summary>
        /// <param name="admin_users_obj">类对象Admin_Users实例</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users admin_users_obj, bool isRowlock)
        {

            string arraySet = "";
            string arrayWhere = "";
            SqlCommand cmd = new SqlCommand();


            cmd.Parameters.AddWithValue("@ID", admin_users_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = System.Data.SqlDbType.Int;

            if (arrayWhere != "")
            {
                arrayWhere = arrayWhere + " and ID=@ID";
            }
            else
            {
                arrayWhere = arrayWhere + "ID=@ID";
            }

            if (admin_users_obj.AdminUserName != null)
            {
                cmd.Parameters.AddWithValue("@AdminUserName", admin_users_obj.AdminUserName);
                cmd.Parameters["@AdminUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",AdminUserName=@AdminUserName";
                }
                else
                {
                    arraySet = arraySet + "AdminUserName=@AdminUserName";
                }
            }


            if (admin_users_obj.AdminPassWord != null)
            {
                cmd.Parameters.AddWithValue("@AdminPassWord", admin_users_obj.AdminPassWord);
                cmd.Parameters["@AdminPassWord"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",AdminPassWord=@AdminPassWord";
                }
                else
                {
                    arraySet = arraySet + "AdminPassWord=@AdminPassWord";
                }
            }


            cmd.Parameters.AddWithValue("@GroupID", admin_users_obj.GroupID);
            cmd.Parameters["@GroupID"].SqlDbType = System.Data.SqlDbType.Int;

            if (arraySet != "")
            {
                arraySet = arraySet + ",GroupID=@GroupID";
            }
            else
            {
                arraySet = arraySet + "GroupID=@GroupID";
            }


            if (admin_users_obj.TrueName != null)
            {
                cmd.Parameters.AddWithValue("@TrueName", admin_users_obj.TrueName);
                cmd.Parameters["@TrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",TrueName=@TrueName";
                }
                else
                {
                    arraySet = arraySet + "TrueName=@TrueName";
                }
            }


            cmd.Parameters.AddWithValue("@Enabled", admin_users_obj.Enabled);
            cmd.Parameters["@Enabled"].SqlDbType = System.Data.SqlDbType.Bit;

            if (arraySet != "")
            {
                arraySet = arraySet + ",Enabled=@Enabled";
            }
            else
            {
                arraySet = arraySet + "Enabled=@Enabled";
            }


            if (admin_users_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_users_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = System.Data.SqlDbType.DateTime;

                if (arraySet != "")
                {
                    arraySet = arraySet + ",AddDate=@AddDate";
                }
                else
                {
                    arraySet = arraySet + "AddDate=@AddDate";
                }
            }

            // Apart from this choice between a plain update and one with the rowlock table hint,
            // this overload builds the same SET list and condition as the one above.
            if (isRowlock == true)
            {
                cmd.CommandText = "Update Admin_Users With(rowlock) Set " + arraySet + " Where " + arrayWhere;
            }
            else
            {
                cmd.CommandText = "Update Admin_Users Set " + arraySet + " Where " + arrayWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }

        /// <summary>
        /// 依条件更新。
        /// </summary>
        /// <param name="sqlSet">第一个参数赋值语句,,可以有多个参数赋值比如:ParaName='value',ParaName2=Para2Name+1,ParaName3=GetDate()</param>
        /// <param name="sqlWhere">Where语句，可参数化，但需要与下面的SqlCommand 参数对象配合使用</param>
        public static int Update(string sqlSet,string sqlWhere)
        {
            // Both strings are inserted verbatim with no quoting or checking; the caller must
            // supply valid SQL, and an empty sqlWhere leaves a bare "Where" and an invalid
            // statement.
            string sqlStr = "Update Admin_Users Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(sqlStr);
        }

        /// <summary>
        /// 依条件更新。
        /// </summary>
        /// <param name="sqlSet">第一个参数赋值语句,,可以有多个参数赋值比如:ParaName='value',ParaName2=Para2Name+1,ParaName3=GetDate()</param>
        /// <param name="sqlWhere">Where语句，可参数化，但需要与下面的SqlCommand 参数化对象配合使用</param>
        /// <param name="setParameters">第一个参数赋值语句,参数化查询参数集合，如果有其他参数由sqlWhere表达并可以参数化，但需要读者自己考虑相关参数形成一个setCommand对象并作为第二个参数传入</param>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            string sqlStr = "Update Admin_Users Set " + sqlSet + " Where " + sqlWhere;
            // The statement is given to a new command rather than to setParameters, whose
            // CommandText is ignored.
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand(sqlStr);
            // Parameters are rebuilt instead of moved, because a SqlParameter that already belongs
            // to one command's collection cannot be added to another.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only name, SqlDbType, Size and Value are carried over; direction, precision and
                // scale keep their defaults on the new parameter.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }

        /// <summary>
        /// 依条件更新。
        /// </summary>
        /// <param name="sqlSet">第一个参数赋值语句,,可以有多个参数赋值比如:ParaName='value',ParaName2=Para2Name+1,ParaName3=GetDate()</param>
        /// <param name="sqlWhere">Where语句，可参数化，但需要与下面的SqlCommand 参数对象配合使用</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";

            // Same as Update(sqlSet, sqlWhere) apart from the optional WITH (ROWLOCK) hint after
            // the table name.
            if (isRowlock == true)
            {
                sqlStr = "Update Admin_Users WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update Admin_Users Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(sqlStr);
        }

        /// <summary>
        /// 依条件更新。
        /// </summary>
        /// <param name="sqlSet">第一个参数赋值语句,,可以有多个参数赋值比如:ParaName='value',ParaName2=Para2Name+1,ParaName3=GetDate()</param>
        /// <param name="sqlWhere">Where语句，可参数化，但需要与下面的SqlCommand 参数化对象配合使用</param>
        /// <param name="setParameters">第一个参数赋值语句,参数化查询参数集合，如果有其他参数由sqlWhere表达并可以参数化，但需要读者自己考虑相关参数形成一个setCommand对象并作为第二个参数传入</param>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";

            if (isRowlock == true)
            {
                // The parameter copy below follows the same rules as the three-argument Update,
                // with the lock hint chosen here first.
                sqlStr = "Update Admin_Users WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update Admin_Users Set " + sqlSet + " Where " + sqlWhere;
            }

            // setParameters must not be null; its Parameters collection is read on every loop
            // test.
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand(sqlStr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }

        /// <summary>
        /// 依条件删除。
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        public static int Delete(string sqlWhere)
        {
            // The WHERE keyword is always emitted, so an empty sqlWhere produces an invalid
            // statement rather than deleting every row.
            string sqlStr = "Delete Admin_Users Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlConn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlConn.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Adds parameters to the given command and returns that same instance, so the assignment
        /// in Insert just gets back its own command.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_Users admin_users_obj)
        {

            // Each null check here mirrors the one Insert uses to decide whether the column
            // appears, which keeps placeholders and parameters paired.
            if (admin_users_obj.AdminUserName != null)
            {

                cmd.Parameters.AddWithValue("@AdminUserName", admin_users_obj.AdminUserName);

                cmd.Parameters["@AdminUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (admin_users_obj.AdminPassWord != null)
            {

                cmd.Parameters.AddWithValue("@AdminPassWord", admin_users_obj.AdminPassWord);

                cmd.Parameters["@AdminPassWord"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }


            // GroupID and Enabled are added unconditionally, matching Insert always putting them
            // in its column list.
            cmd.Parameters.AddWithValue("@GroupID", admin_users_obj.GroupID);

            cmd.Parameters["@GroupID"].SqlDbType = System.Data.SqlDbType.Int;

            if (admin_users_obj.TrueName != null)
            {

                cmd.Parameters.AddWithValue("@TrueName", admin_users_obj.TrueName);

                cmd.Parameters["@TrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }


            cmd.Parameters.AddWithValue("@Enabled", admin_users_obj.Enabled);

            cmd.Parameters["@Enabled"].SqlDbType = System.Data.SqlDbType.Bit;
            // Like Insert, this adds @AddDate whenever AddDate is not null; it does not apply the
            // 1753 cutoff used by Update.
            if (admin_users_obj.AddDate != null)
            {

                cmd.Parameters.AddWithValue("@AddDate", admin_users_obj.AddDate);

                cmd.Parameters["@AddDate"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // The command still has its original CommandText; only its parameter collection has
            // grown.
            return cmd;
        }
	#endregion    
     }
}
