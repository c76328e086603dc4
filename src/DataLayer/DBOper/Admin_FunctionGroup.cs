/*
 * Data access for the Admin_FunctionGroup table, plus a few queries and deletes on
 * Admin_FunctionList, whose rows point at a group through GroupID. Every method is static and
 * creates its own SqlConn for its single statement, so calls share no state and need no set order.
 * Insert and the object-based Update build their column lists from whichever fields of the
 * DataClasses object are set, and ParameterElse adds the matching parameters. The paging overloads
 * all end in one call to the shared pagination routine. The string-based Select, Update and Delete
 * overloads put the caller's WHERE, SET and ORDER BY text straight into the statement.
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
    /// All members are static. Because this class has the same name as the DataClasses type it
    /// reads from, that type is always written fully qualified.
    /// </summary>
    public class Admin_FunctionGroup
    {
        #region 自定义方法
        /// <summary>
        /// Lists the functions of one group and splits each FunctionName at its first '|' into
        /// NameField and ActionField. T-SQL SUBSTRING counts from 1, so starting at 0 with length
        /// CHARINDEX returns only the text before the bar. For 'Users|UserList', CHARINDEX is 6, so
        /// NameField is 'Users' and ActionField starts at 7 for 14-6=8 characters, giving
        /// 'UserList'. A name without '|' gives an empty NameField and puts the whole name in
        /// ActionField.
        /// </summary>
        public static DataTable Select_(string GroupID)
        {
            string sql = "SELECT ID,Substring(FunctionName,0,Charindex('|',FunctionName)) NameField,substring(FunctionName,charindex('|',FunctionName)+1,len(FunctionName)-charindex('|',FunctionName)) ActionField ,AddDate from admin_functionlist where GroupID=@GID";
            SqlCommand cmd = new SqlCommand(sql);
            // GroupID arrives as text and is converted here. A non-numeric value throws
            // FormatException before the query runs, and a null string converts to 0.
            cmd.Parameters.Add("@GID", SqlDbType.Int).Value = Convert.ToInt32(GroupID);
            SqlConn oSql = new SqlConn();
            return oSql.sqlExecute(cmd);
        }
        /// <summary>
        /// Applies the same split of FunctionName to every function and adds the owning group's
        /// name. The comma join with A.GroupID=B.ID is an inner join, so functions whose GroupID
        /// has no row in Admin_FunctionGroup are left out.
        /// </summary>
        public static DataTable Select_()
        {
            string sql = "SELECT A.ID,B.Function_GroupName,Substring(A.FunctionName,0,Charindex('|',A.FunctionName)) NameField,substring(A.FunctionName,charindex('|',A.FunctionName)+1,len(A.FunctionName)-charindex('|',A.FunctionName)) ActionField ,A.AddDate from admin_functionlist A,Admin_FunctionGroup B where A.GroupID=B.ID";
            SqlConn oSql = new SqlConn();
            return oSql.sqlExecute(sql);
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        public static void Delete_Bad(int FunctionID)
        {
            // Removes one Admin_FunctionList row by its own ID, not by group. The ID is sent as an
            // int parameter.
            SqlConn Sql = new SqlConn();
            SqlCommand cmd = new SqlCommand("DELETE FROM Admin_FunctionList WHERE ID=@FID");
            cmd.Parameters.Add("@FID", SqlDbType.Int).Value = FunctionID;
            Sql.sqlUpdate(cmd);
        }
        /// <summary>
        /// 清除英到的数据
        /// </summary>
        public static void Delete_Bad()
        {
            // Removes every Admin_FunctionList row, in any group, whose FunctionName equals the
            // empty string. Rows whose FunctionName is NULL do not compare equal to '' and are
            // kept.
            SqlConn Sql = new SqlConn();
            Sql.sqlUpdate("DELETE FROM Admin_FunctionList WHERE FunctionName=''");
        }
        #endregion
        #region Basis function
        /// <summary>
        /// 获取分页
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">关联主键</param>
        /// <param name="Fields">字段</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies the arguments into the parameter object that the pagination routine takes,
            // including the incoming RecordCount.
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
            // Reading RecordCount back from the parameter object is the only way the routine's
            // count reaches the caller. Without this line, the ref argument would keep its input
            // value.
            RecordCount = objPCParms.RecordCount;
            return dt;
        }
        /// <summary>
        /// 获取分页
        /// </summary>
        /// <param name="PKName">关联主键</param>
        /// <param name="Fields">字段</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页大小</param>
        /// <param name="RecordCount">总记录数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the overload above, except TableName is fixed to Admin_FunctionGroup, so
            // this one always pages the group table.
            Selnotec.SqlProc.Parameter.Pagination_Currency objPCParms = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            objPCParms.TableName = "Admin_FunctionGroup";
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
            // Pages the group table with ID as the key column and all columns selected. The caller
            // supplies the filter and the sort.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 默认取*，主键直接为ID，默认取全部
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pages every group with no filter, newest AddDate first. The sort text, including its
            // leading space, is passed to the routine unchanged.
            return Select_("ID", "*", "", " AddDate DESC", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 根据条件
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序</param>
        /// <returns>datatable结果集</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // Only an empty string leaves a clause out; any other text follows WHERE or Order by
            // exactly as given. For example, Select("ID=3", "") runs 'SELECT * FROM
            // Admin_FunctionGroup WHERE ID=3'. A null argument is not equal to "", so it still
            // adds the keyword with nothing after it.
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM Admin_FunctionGroup";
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
            // With an empty sort there is no ORDER BY, so rows come back in whatever order the
            // server returns them.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>datatable结果集</returns>
        public static DataTable Select()
        {
            // Both arguments are empty, so this returns every row of Admin_FunctionGroup,
            // unordered.
            return Select("", "");
        }
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="admin_functiongroup_obj">表类对象</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionGroup admin_functiongroup_obj)
        {
            // Builds the column list and the placeholder list side by side so their positions
            // match. The first field present starts each list, and later fields are appended after
            // a comma. With both fields set, the statement is 'Insert Into Admin_FunctionGroup
            // (Function_GroupName,AddDate) Values (@Function_GroupName,@AddDate)'.
            bool isSuccess = true;
            string coulnm = "Insert Into Admin_FunctionGroup ";
            string wherestr = "";
            string valuestr = "";
            if (admin_functiongroup_obj.Function_GroupName != null)
            {
                if (wherestr != "")
                {
                    wherestr = wherestr + ",Function_GroupName";
                    valuestr = valuestr + ",@Function_GroupName";
                }
                else
                {
                    wherestr = "Function_GroupName";
                    valuestr = "@Function_GroupName";
                }
            }
            if (admin_functiongroup_obj.AddDate != null)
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
            // ParameterElse repeats the same field checks, so each placeholder added above gets
            // its parameter. A change to one list must be made in the other as well.
            cmd = ParameterElse(cmd, admin_functiongroup_obj);
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            // Only failures during execution are turned into false. An exception raised while
            // building the command, such as from a null object, still reaches the caller.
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
        /// <param name="admin_functiongroup_obj">表类对象</param>
        /// <param name="isRowlock">是否出现共享锁</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionGroup admin_functiongroup_obj, bool isRowlock)
        {
            bool isSuccess = true;
            // The ROWLOCK hint sits between the table name and the column list. Apart from that,
            // the statement and its parameters match the single-argument Insert.
            string coulnm = "Insert Into Admin_FunctionGroup " + (isRowlock ? " WITH (ROWLOCK)" : ""); ;
            string wherestr = "";
            string valuestr = "";
            if (admin_functiongroup_obj.Function_GroupName != null)
            {
                if (wherestr != "")
                {
                    wherestr = wherestr + ",Function_GroupName";
                    valuestr = valuestr + ",@Function_GroupName";
                }
                else
                {
                    wherestr = "Function_GroupName";
                    valuestr = "@Function_GroupName";
                }
            }
            if (admin_functiongroup_obj.AddDate != null)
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
            cmd = ParameterElse(cmd, admin_functiongroup_obj);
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
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionGroup admin_functiongroup_obj)
        {
            // Updates the one group row chosen by ID. Function_GroupName is written only when it
            // is not null. AddDate is written only when it is later than 2 January 1753, just
            // above the lowest value SQL Server's datetime type accepts, so a date such as
            // DateTime.MinValue leaves the column unchanged.
            string ColumnStr = "";
            string WhereStr = "";
            SqlCommand cmd = new SqlCommand();
            // @ID is always added and is the only condition, so only the row with that ID can
            // change.
            cmd.Parameters.AddWithValue("@ID", admin_functiongroup_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (WhereStr != "")
            {
                WhereStr = WhereStr + " and " + "ID=@ID";
            }
            else
            {
                WhereStr = WhereStr + "ID=@ID";
            }
            if (admin_functiongroup_obj.Function_GroupName != null)
            {
                cmd.Parameters.AddWithValue("@Function_GroupName", admin_functiongroup_obj.Function_GroupName);
                cmd.Parameters["@Function_GroupName"].SqlDbType = SqlDbType.NVarChar;
                if (ColumnStr != "")
                {
                    ColumnStr = ColumnStr + ",Function_GroupName=@Function_GroupName";
                }
                else
                {
                    ColumnStr = ColumnStr + "Function_GroupName=@Function_GroupName";
                }
            }
            if (admin_functiongroup_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_functiongroup_obj.AddDate);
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
            // Callers must supply a name or a later date. With neither, ColumnStr stays empty and
            // nothing follows Set, which the server rejects.
            cmd.CommandText = "Update Admin_FunctionGroup Set " + ColumnStr + " Where " + WhereStr;
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(cmd);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns>受影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionGroup admin_functiongroup_obj, bool isRowlock)
        {
            // Uses the same column rules as the single-argument Update. isRowlock only decides
            // whether the With(rowlock) hint follows the table name.
            string ColumnStr = "";
            string WhereStr = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", admin_functiongroup_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (WhereStr != "")
            {
                WhereStr = WhereStr + " and " + "ID=@ID";
            }
            else
            {
                WhereStr = WhereStr + "ID=@ID";
            }
            if (admin_functiongroup_obj.Function_GroupName != null)
            {
                cmd.Parameters.AddWithValue("@Function_GroupName", admin_functiongroup_obj.Function_GroupName);
                cmd.Parameters["@Function_GroupName"].SqlDbType = SqlDbType.NVarChar;
                if (ColumnStr != "")
                {
                    ColumnStr = ColumnStr + ",Function_GroupName=@Function_GroupName";
                }
                else
                {
                    ColumnStr = ColumnStr + "Function_GroupName=@Function_GroupName";
                }
            }
            if (admin_functiongroup_obj.AddDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_functiongroup_obj.AddDate);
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
                cmd.CommandText = "Update Admin_FunctionGroup With(rowlock) Set " + ColumnStr + " Where " + WhereStr;
            }
            else
            {
                cmd.CommandText = "Update Admin_FunctionGroup Set " + ColumnStr + " Where " + WhereStr;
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
            // present, so neither may be empty. For example, ("AddDate=getdate()", "ID=4") gives
            // 'Update Admin_FunctionGroup Set AddDate=getdate() Where ID=4'.
            string sql = "Update Admin_FunctionGroup Set " + sqlSet + " Where " + sqlWhere;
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
            // The statement text comes from sqlSet and sqlWhere, while setParameters only carries
            // parameters. Each parameter is copied into a new command, so setParameters' own
            // CommandText is ignored and that command is never executed.
            string sqlstr = "Update Admin_FunctionGroup Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlstr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only the name, type, size and value of each parameter are carried over;
                // direction and other settings are not.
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
            // Same as Update(sqlSet, sqlWhere), with an optional ROWLOCK hint placed after the
            // table name.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Admin_FunctionGroup WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Admin_FunctionGroup Set " + sqlSet + " Where " + sqlWhere;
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
            // Combines the ROWLOCK choice of Update_Row with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string sqlstr = "";
            if (isRowlock)
            {
                sqlstr = "Update Admin_FunctionGroup WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstr = "Update Admin_FunctionGroup Set " + sqlSet + " Where " + sqlWhere;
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
            // Deletes every group row that matches sqlWhere. Because Where is always added, an
            // empty condition makes invalid SQL instead of deleting every row. Admin_FunctionList
            // rows that point at the deleted groups are not touched.
            string sql = "Delete Admin_FunctionGroup Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn Sql = new Selnotec.PMethod.Sql.SqlConn();
            return Sql.sqlUpdate(sql);
        }
        #endregion
        #region 数据结果集
        /// <summary>
        /// 共用类
        /// </summary>
        /// <param name="cmd"> expr1</param>
        /// <param name="admin_functiongroup_obj">expr2</param>
        /// <returns>cmd</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Admin_FunctionGroup admin_functiongroup_obj)
        {
            // Adds one parameter for each field that Insert put into its column list, using the
            // same checks, with the name typed as NVarChar and the date as DateTime. It changes
            // and returns the same command it was given.
            if (admin_functiongroup_obj.Function_GroupName != null)
            {
                cmd.Parameters.AddWithValue("@Function_GroupName", admin_functiongroup_obj.Function_GroupName);
                cmd.Parameters["@Function_GroupName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (admin_functiongroup_obj.AddDate != null)
            {
                cmd.Parameters.AddWithValue("@AddDate", admin_functiongroup_obj.AddDate);
                cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }
        #endregion
    }
}
