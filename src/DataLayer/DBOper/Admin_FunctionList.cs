/*
 * Data access for Admin_FunctionList, whose rows hold a GroupID, a FunctionName of the form
 * 'name|action', and an AddDate. Rows with GroupID 0 serve as the reference set: HasSame counts
 * only those rows, and Select_PublicFunction lists the ones whose name a given group lacks.
 * Insert(FID, GID) copies the FunctionName of any row, found by its ID, into a new row for another
 * group. Every method is static and uses a new SqlConn for each statement, so calls share nothing.
 * The remaining methods mirror the group table's helpers: paging, string-built Select, Update and
 * Delete, and field-driven Insert and Update paired with ParameterElse.
 */
using System;
using System.Linq;
using Selnotec.PMethod;
using Selnotec.PMethod.Pagination;
using Selnotec.PMethod.Sql;
using Selnotec.PMethod.XMLConfigParms;
using System.Data.SqlClient;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// All members are static. The DataClasses type with the same name is therefore always written
    /// fully qualified.
    /// </summary>
    public class Admin_FunctionList
    {
        #region 自定义方法
        /// <summary>
        /// Returns true only when exactly one GroupID 0 row has a FunctionName ending in ACT; no
        /// match, or two or more matches, both give false. The pattern has a leading % and no
        /// trailing one, so ACT 'UserList' matches 'Users|UserList' but not 'Users|UserListAll'.
        /// ACT passes through StringOper.SqlSafeString before it is placed inside the quotes.
        /// </summary>
        public static bool HasSame(string ACT)
        {
            return Convert.ToInt32(new SqlConn().sqlExecute("SELECT COUNT(*) FROM Admin_FunctionList WHERE FunctionName LIKE '%" + StringOper.SqlSafeString(ACT, true) + "' AND GroupID=0").Rows[0][0].ToString())==1;
        }
        #endregion
        #region Basis function
        /// <summary>
        /// 表分页
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">语句字段</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fills the pagination routine's parameter object from the arguments. After the call,
            // it copies the object's RecordCount back into the ref argument, which is the only way
            // the total reaches the caller.
            Selnotec.SqlProc.Parameter.Pagination_Currency objPCParms = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            objPCParms.TableName = TableName;
            objPCParms.Fields = Fields;
            objPCParms.PKName = PKName;
            objPCParms.sqlWhere = sqlWhere;
            objPCParms.sqlSort = sqlSort;
            objPCParms.IndexPage = IndexPage;
            objPCParms.PageSize = PageSize;
            objPCParms.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(objPCParms);
            RecordCount = objPCParms.RecordCount;
            return dt;
        }
        /// <summary>
        /// 表分页
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">语句字段</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency objPCParms = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // TableName is fixed to Admin_FunctionList; otherwise this is identical to the
            // overload above.
            objPCParms.TableName = "Admin_FunctionList";
            objPCParms.Fields = Fields;
            objPCParms.PKName = PKName;
            objPCParms.sqlWhere = sqlWhere;
            objPCParms.sqlSort = sqlSort;
            objPCParms.IndexPage = IndexPage;
            objPCParms.PageSize = PageSize;
            objPCParms.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(objPCParms);
            RecordCount = objPCParms.RecordCount;
            return dt;
        }
        /// <summary>
        /// 默认取*
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ID as the key column and selects all columns. The filter and sort come from the
            // caller.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 默认取*，主键直接为ID，默认取全部
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Unlike the group table's version, the sort is empty, so page order is left to the
            // pagination routine.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 根据条件
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序</param>
        /// <returns>datatable结果集</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // An empty string leaves its clause out; any other text follows WHERE or Order by as
            // given. For example, Select("GroupID=3", "AddDate") runs 'SELECT * FROM
            // Admin_FunctionList WHERE GroupID=3 Order by AddDate'.
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM Admin_FunctionList";
            if (sqlWhere != "")
            {
                sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sql += " Order by " + Sort;
            }
            SqlConn Sql = new SqlConn();
            dt = Sql.sqlExecute(sql);
            return dt;
        }

        /// <summary>
        /// 根据条件
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns>datatable结果集</returns>
        public static DataTable Select(string sqlWhere)
        {
            // No ORDER BY is added, so rows come back in the server's order.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 根据GroupID获得对应的功能
        /// </summary>
        public static DataTable Select_OnlyName(string GID)
        {
            // GID is converted to int before it is joined into the condition, so the condition is
            // 'GroupID=' followed by an integer. A non-numeric GID throws FormatException before
            // any query runs.
            DataTable dt_tem = Select("GroupID=" + Convert.ToInt32(GID), "");
            DataTable TableInfo = new DataTable();
            // Columns created without a type hold strings, which is why every value below is added
            // through ToString.
            TableInfo.Columns.Add(new DataColumn("ID"));
            TableInfo.Columns.Add(new DataColumn("FunctionName"));
            TableInfo.Columns.Add(new DataColumn("AddDate"));
            foreach (DataRow dr_tem in dt_tem.Rows)
            {
                // Keeps only the part of FunctionName before the first '|', so 'Users|UserList'
                // becomes 'Users'. Every FunctionName must contain '|'. Otherwise IndexOf returns
                // -1, Substring throws ArgumentOutOfRangeException, and the whole call ends.
                // AddDate is converted with ToString, so its text follows the current culture.
                TableInfo.Rows.Add(new string[] { dr_tem["ID"].ToString(), dr_tem["FunctionName"].ToString().Substring(0, dr_tem["FunctionName"].ToString().IndexOf("|")), dr_tem["AddDate"].ToString() });
            }
            return TableInfo;
        }
        /// <summary>
        /// 获取公共函数
        /// </summary>
        /// <param name="GID">当前用户组的组号</param>
        public static DataTable Select_PublicFunction(string GID)
        {
            // Takes the GroupID 0 rows (B) and right-joins this group's rows (A) on an exact
            // FunctionName match. Keeping only rows where A.GroupID is NULL leaves the GroupID 0
            // functions this group has no row for. For example, if group 0 has 'Users|List' and
            // 'Orders|List' and group 5 has 'Users|List', GID 5 returns only the 'Orders|List'
            // row.
            string sql = "select B.* from (select * from admin_functionlist where groupid=@GID)A right outer join (select * from admin_functionlist where groupid=0) B on A.FunctionName=B.FunctionName WHERE A.GroupID is NULL";
            SqlCommand cmd = new SqlCommand(sql);
            // Convert.ToInt32 throws FormatException on non-numeric text before the query runs.
            cmd.Parameters.Add("@GID", SqlDbType.Int).Value = Convert.ToInt32(GID);
            DataTable dt_tem =new SqlConn().sqlExecute(cmd);
            DataTable TableInfo = new DataTable();
            TableInfo.Columns.Add(new DataColumn("ID"));
            TableInfo.Columns.Add(new DataColumn("FunctionName"));
            foreach (DataRow dr_tem in dt_tem.Rows)
            {
                // As in Select_OnlyName, only the text before the first '|' is kept, and a name
                // without '|' throws.
                TableInfo.Rows.Add(new string[] { dr_tem["ID"].ToString(), dr_tem["FunctionName"].ToString().Substring(0, dr_tem["FunctionName"].ToString().IndexOf("|")) });
            }
            return TableInfo;
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>datatable结果集</returns>
        public static DataTable Select()
        {
            // Returns every row of every group, including GroupID 0, unordered.
            return Select("", "");
        }
        /// <summary>
        /// 添加角色对应的功能权限
        /// </summary>
        public static bool Insert(int FID, int GID)
        {
            // Copies the FunctionName of the row whose ID is FID into a new row for group GID,
            // dated by the server's getdate(). If no row has ID FID, Rows[0] throws
            // IndexOutOfRangeException before anything is inserted. There is no duplicate check,
            // so calling it twice gives the group two rows with the same name.
            DataTable dt_temp = Select("ID=" + FID);
            // The VALUES clause has no column list, so it relies on the table's insertable columns
            // being in the order group, name, date.
            string sql = "INSERT INTO Admin_FunctionList VALUES(@GID,@FNAME,getdate())";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@GID", SqlDbType.Int).Value = GID;
            cmd.Parameters.Add("@FNAME", SqlDbType.NVarChar,50).Value = dt_temp.Rows[0]["FunctionName"].ToString();
            // Returns true only when sqlUpdate returns 1.
            return new SqlConn().sqlUpdate(cmd) == 1;
        }
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="admin_functionlist_obj">表类对象</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionList admin_functionlist_obj)
        {
            // GroupID always goes into the column list, matching ParameterElse, which always adds
            // @GroupID. FunctionName and AddDate join both lists under the same checks in both
            // places. With all three present, the statement is 'Insert Into Admin_FunctionList
            // (GroupID,FunctionName,AddDate) Values (@GroupID,@FunctionName,@AddDate)'.
            bool isSuccess = true;
            string coulnm = "Insert Into Admin_FunctionList ";
            string wherestr = "";
            string valuestr = "";
            if (wherestr != "")
            {
                wherestr = wherestr + ",GroupID";
                valuestr = valuestr + ",@GroupID";
            }
            else
            {
                wherestr = "GroupID";
                valuestr = "@GroupID";
            }
            if (admin_functionlist_obj.FunctionName != null)
            {
                if (wherestr != "")
                {
                    wherestr = wherestr + ",FunctionName";
                    valuestr = valuestr + ",@FunctionName";
                }
                else
                {
                    wherestr = "FunctionName";
                    valuestr = "@FunctionName";
                }
            }
            if (admin_functionlist_obj.AddDate != null)
            {
                if (wherestr != "")
                {
                    wherestr = wherestr + ",AddDate";
                    valuestr = valuestr + ",@AddDate";
                }
                else
                {
                    wherestr = "AddDate";
                    valuestr = "@AddDate";
                }
            }
            coulnm = coulnm + " (" + wherestr + ")";
            coulnm = coulnm + " Values (" + valuestr + ")";
            SqlCommand cmd = new SqlCommand(coulnm);
            cmd = ParameterElse(cmd, admin_functionlist_obj);
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            // Any exception from execution becomes false. The number sqlUpdate returns is not
            // checked, so an insert that adds no row still returns true.
            try
            {
                Sql.sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="admin_functionlist_obj">表类对象</param>
        /// <param name="isRowlock">是否出现共享锁</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionList admin_functionlist_obj, bool isRowlock)
        {
            bool isSuccess = true;
            // Identical to the single-argument Insert, except that the ROWLOCK hint sits between
            // the table name and the column list.
            string coulnm = "Insert Into Admin_FunctionList " + (isRowlock ? " WITH (ROWLOCK)" : ""); ;
            string wherestr = "";
            string valuestr = "";
            if (wherestr != "")
            {
                wherestr = wherestr + ",GroupID";
                valuestr = valuestr + ",@GroupID";
            }
            else
            {
                wherestr = "GroupID";
                valuestr = "@GroupID";
            }
            if (admin_functionlist_obj.FunctionName != null)
            {
                if (wherestr != "")
                {
                    wherestr = wherestr + ",FunctionName";
                    valuestr = valuestr + ",@FunctionName";
                }
                else
                {
                    wherestr = "FunctionName";
                    valuestr = "@FunctionName";
                }
            }
            if (admin_functionlist_obj.AddDate != null)
            {
                if (wherestr != "")
                {
                    wherestr = wherestr + ",AddDate";
                    valuestr = valuestr + ",@AddDate";
                }
                else
                {
                    wherestr = "AddDate";
                    valuestr = "@AddDate";
                }
            }
            coulnm = coulnm + " (" + wherestr + ")";
            coulnm = coulnm + " Values (" + valuestr + ")";
            SqlCommand cmd = new SqlCommand(coulnm);
            cmd = ParameterElse(cmd, admin_functionlist_obj);
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            try
            {
                Sql.sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>受影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionList admin_functionlist_obj)
        {
            // Targets one row by ID and always sets GroupID from the object, whatever value it
            // holds. FunctionName is set only when it is not null. AddDate is set only when it is
            // later than 2 January 1753, so a date below SQL Server's datetime range leaves the
            // column unchanged. Because GroupID is always included, the Set list is never empty.
            string ColumnStr = "";
            string WhereStr = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", admin_functionlist_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (WhereStr != "")
            {
                WhereStr = WhereStr + " and " + "ID=@ID";
            }
            else
            {
                WhereStr = WhereStr + "ID=@ID";
            }
            cmd.Parameters.AddWithValue("@GroupID", admin_functionlist_obj.GroupID);
            cmd.Parameters["@GroupID"].SqlDbType = SqlDbType.Int;
            if (ColumnStr != "")
            {
                ColumnStr = ColumnStr + ",GroupID=@GroupID";
            }
            else
            {
                ColumnStr = ColumnStr + "GroupID=@GroupID";
            }
            if (admin_functionlist_obj.FunctionName != null)
            {
                cmd.Parameters.AddWithValue("@FunctionName", admin_functionlist_obj.FunctionName);
                cmd.Parameters["@FunctionName"].SqlDbType = SqlDbType.NVarChar;
                if (ColumnStr != "")
                {
                    ColumnStr = ColumnStr + ",FunctionName=@FunctionName";
                }
                else
                {
                    ColumnStr = ColumnStr + "FunctionName=@FunctionName";
                }
            }
            if (admin_functionlist_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_functionlist_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
                if (ColumnStr != "")
                {
                    ColumnStr = ColumnStr + ",AddDate=@AddDate";
                }
                else
                {
                    ColumnStr = ColumnStr + "AddDate=@AddDate";
                }
            }
            cmd.CommandText = "Update Admin_FunctionList Set " + ColumnStr + " Where " + WhereStr;
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(cmd);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>受影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionList admin_functionlist_obj, bool isRowlock)
        {
            // Same rules as the Update above. isRowlock only adds With(rowlock) after the table
            // name.
            string ColumnStr = "";
            string WhereStr = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", admin_functionlist_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (WhereStr != "")
            {
                WhereStr = WhereStr + " and " + "ID=@ID";
            }
            else
            {
                WhereStr = WhereStr + "ID=@ID";
            }
            cmd.Parameters.AddWithValue("@GroupID", admin_functionlist_obj.GroupID);
            cmd.Parameters["@GroupID"].SqlDbType = SqlDbType.Int;
            if (ColumnStr != "")
            {
                ColumnStr = ColumnStr + ",GroupID=@GroupID";
            }
            else
            {
                ColumnStr = ColumnStr + "GroupID=@GroupID";
            }
            if (admin_functionlist_obj.FunctionName != null)
            {
                cmd.Parameters.AddWithValue("@FunctionName", admin_functionlist_obj.FunctionName);
                cmd.Parameters["@FunctionName"].SqlDbType = SqlDbType.NVarChar;
                if (ColumnStr != "")
                {
                    ColumnStr = ColumnStr + ",FunctionName=@FunctionName";
                }
                else
                {
                    ColumnStr = ColumnStr + "FunctionName=@FunctionName";
                }
            }
            if (admin_functionlist_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_functionlist_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
                if (ColumnStr != "")
                {
                    ColumnStr = ColumnStr + ",AddDate=@AddDate";
                }
                else
                {
                    ColumnStr = ColumnStr + "AddDate=@AddDate";
                }
            }
            if (isRowlock)
            {
                cmd.CommandText = "Update Admin_FunctionList With(rowlock) Set " + ColumnStr + " Where " + WhereStr;
            }
            else
            {
                cmd.CommandText = "Update Admin_FunctionList Set " + ColumnStr + " Where " + WhereStr;
            }
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">set值</param>
        /// <param name="sqlWhere">where值</param>
        /// <returns>受影响行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere go into the text unchanged, and both keywords are always
            // present, so neither may be empty. For example, ("GroupID=0", "ID=12") gives 'Update
            // Admin_FunctionList Set GroupID=0 Where ID=12'.
            string sql = "Update Admin_FunctionList Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(sql);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">set值</param>
        /// <param name="setParameters">含参数sqlSet语句</param>
        /// <param name="sqlWhere">where值</param>
        /// <returns>返回受影响行数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The statement text is built from sqlSet and sqlWhere. setParameters only supplies
            // parameters, and its own text is never run.
            string sqlstr = "Update Admin_FunctionList Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlstr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each parameter is copied by name, type, size and value into the new command;
                // direction and other settings are not copied.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">set语句</param>
        /// <param name="sqlWhere">where语句</param>
        /// <param name="isRowlock">是否出现共享锁</param>
        /// <returns>受影响行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // ROWLOCK variant of Update(sqlSet, sqlWhere), with the hint placed after the table
            // name.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Admin_FunctionList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Admin_FunctionList Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(sql);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">set语句</param>
        /// <param name="setParameters">含参数sqlSet语句</param>
        /// <param name="sqlWhere">where语句</param>
        /// <param name="isRowlock">是否出现共享锁</param>
        /// <returns>返回受影响行数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the ROWLOCK choice with the same parameter copying as Update(sqlSet,
            // setParameters, sqlWhere).
            string sqlstr = "";
            if (isRowlock)
            {
                sqlstr = "Update Admin_FunctionList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstr = "Update Admin_FunctionList Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlstr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqlWhere">删除条件</param>
        /// <returns>返回受影响行数</returns>
        public static int Delete(string sqlWhere)
        {
            // Deletes every row matching sqlWhere, including GroupID 0 rows if the condition
            // reaches them. Where is always added, so an empty condition fails instead of emptying
            // the table.
            string sql = "Delete Admin_FunctionList Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(sql);
        }
        #endregion
        #region 数据结果集
        /// <summary>
        /// 共用类
        /// </summary>
        /// <param name="cmd"> expr1</param>
        /// <param name="admin_functionlist_obj">expr2</param>
        /// <returns>cmd</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionList admin_functionlist_obj)
        {
            // Supplies the parameters for Insert's placeholders: @GroupID always, and
            // @FunctionName and @AddDate under the same checks Insert uses, so both lists keep the
            // same members. The command passed in is changed and returned.
            cmd.Parameters.AddWithValue("@GroupID", admin_functionlist_obj.GroupID);
            cmd.Parameters["@GroupID"].SqlDbType = SqlDbType.Int;
            if (admin_functionlist_obj.FunctionName != null)
            {
                cmd.Parameters.AddWithValue("@FunctionName", admin_functionlist_obj.FunctionName);
                cmd.Parameters["@FunctionName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (admin_functionlist_obj.AddDate != null)
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_functionlist_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }
        #endregion
    }
}
