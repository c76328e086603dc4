/*
 * Builds and runs SQL for the w_CateProValue table: paged reads through a shared pagination
 * helper, plain filtered reads, a join that lists category properties and their values for a
 * product line, inserts, updates and deletes. Inserts and entity-based updates assemble their
 * column lists from whichever entity fields are set, and ParameterElse then supplies values under
 * the same conditions so each placeholder has a matching parameter. The string-based Update,
 * Update_Row and Delete overloads splice caller text directly into the statement. Each call opens
 * its own SqlConn, so no state is shared between methods.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Selnotec.www.DatasInfo.DataLayer.DataClasses;
    using Selnotec.PMethod.Sql;
    using Selnotec.SqlProc.Parameter;

    /// <summary>
    /// All members are static and hold no fields, so the class is used only as a set of helpers
    /// over one table.
    /// </summary>
    public class w_CateProValue
    {
        #region 查

        /// <summary>
        /// 返回记录集(通用)
        /// </summary>
        /// <param name="TableName">表名、视图名</param>
        /// <param name="PKName">唯一主键</param>
        /// <param name="Fields">需要显示的字段，不包括分页需要的字段</param>
        /// <param name="sqlWhere">显示条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The request object carries every paging input to the shared executor; RecordCount is
            // copied in as well as read back.
            Pagination_Currency pagination_obj = new Pagination_Currency();
            pagination_obj.TableName = TableName;
            pagination_obj.Fields = Fields;
            pagination_obj.PKName = PKName;
            pagination_obj.sqlWhere = sqlWhere;
            pagination_obj.sqlSort = sqlSort;
            pagination_obj.IndexPage = IndexPage;
            pagination_obj.PageSize = PageSize;
            pagination_obj.RecordCount = RecordCount;
            // The executor is handed the object rather than separate values, so it reports the
            // total by writing RecordCount back onto that object.
            DataTable select_dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_obj);
            // Copying the total back into the ref argument is how callers learn the full row count
            // beyond the single page returned.
            RecordCount = pagination_obj.RecordCount;
            return select_dt;

        }

        /// <summary>
        /// 返回记录集(专用)
        /// </summary>
        /// <param name="PKName">唯一主键</param>
        /// <param name="Fields">需要显示的字段，不包括分页需要的字段</param>
        /// <param name="sqlWhere">显示条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination_obj = new Pagination_Currency();
            // The table name is fixed here, so this overload only differs from the general one by
            // not taking TableName.
            pagination_obj.TableName = "w_CateProValue";
            pagination_obj.Fields = Fields;
            pagination_obj.PKName = PKName;
            pagination_obj.sqlWhere = sqlWhere;
            pagination_obj.sqlSort = sqlSort;
            pagination_obj.IndexPage = IndexPage;
            pagination_obj.PageSize = PageSize;
            pagination_obj.RecordCount = RecordCount;
            DataTable select_dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_obj);
            RecordCount = pagination_obj.RecordCount;
            return select_dt;

        }

        /// <summary>
        /// 返回记录集(专用)
        /// </summary>
        /// <param name="sqlWhere">显示条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // CPVID is the key column passed to the pager and "*" selects every column; this
            // overload only adds those two defaults.
            return Select_("CPVID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);

        }

        /// <summary>
        /// 返回记录集(专用)
        /// </summary>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings are passed on, so every row is paged in the pager's
            // default order.
            return Select_("CPVID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }



        /// <summary>
        /// Reads the whole matching set with no paging; the filter and sort strings are inserted
        /// into the statement as given.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string s_sql = "SELECT * FROM w_CateProValue";
            // Each clause is appended only when its text is non-empty, e.g. ("CPID=3", "CPVID
            // desc") gives "SELECT * FROM w_CateProValue WHERE CPID=3 Order by CPVID desc", while
            // ("", "") gives the bare SELECT.
            if (sqlWhere != "")
            {
                s_sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                s_sql += " Order by " + Sort;
            }
            // The DataTable created above is replaced by the one sqlExecute returns.
            dt = new SqlConn().sqlExecute(s_sql);
            return dt;
        }

        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            return Select("", "");
        }
        /// <summary>
        /// 通过产线id获取分类信息
        /// </summary>
        public static DataTable GetCatesByPCID(int PCID)
        {
            // Links properties (a) to their values (b) by cpid, then to w_cateselect (c) and
            // w_ProductCategorys (d) by pcid, keeping only categories whose isShow is 0 and whose
            // w_cateselect row has w_p_pcid equal to the argument. The NOLOCK hints read without
            // taking shared locks.
            string strInfo = "select a.CPNameCN,a.CPID,a.PCID,b.CPVID,b.CPVName  from w_CategoryProperty(nolock) a inner join w_CateProValue(nolock) b on a.cpid=b.cpid inner join w_cateselect(nolock) c on c.pcid=a.pcid inner join w_ProductCategorys(nolock) d on  (d.pcid=c.pcid and d.isShow=0)where c.w_p_pcid=@PCID";
            SqlCommand cmd = new SqlCommand(strInfo);
            // PCID travels as a typed Int parameter instead of being spliced into the text.
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = PCID;
            return new SqlConn().sqlExecute(cmd);
        }
        #endregion

        #region 增
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="w_cateprovalue_obj">添加实体</param>
        /// <returns>成功与否</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProValue w_cateprovalue_obj)
        {

            // Stays true unless the statement throws; any exception becomes a false return instead
            // of propagating.
            bool isSuccess = true;
            string s_sql = "Insert Into w_CateProValue ";
            string fields = "";
            string values = "";
            // fields is still empty at this point, so the else branch always runs and CPID is
            // always the first column written.
            if (fields != "")
            {
                fields += ",CPID";
                values += ",@CPID";
            }
            else
            {
                fields = "CPID";
                values = "@CPID";
            }

            // A null name leaves the column out of the insert entirely, so the table's own default
            // or NULL applies.
            if (w_cateprovalue_obj.CPVname != null)
            {
                if (fields != "")
                {
                    fields += ",CPVname";
                    values += ",@CPVname";
                }
                else
                {
                    fields = "CPVname";
                    values = "@CPVname";
                }
            }

            // Dates on or before 2 January 1753 are left out; SQL Server's datetime type begins in
            // 1753, so an unset DateTime (year 1) is never sent.
            if (w_cateprovalue_obj.CPVDate != null && w_cateprovalue_obj.CPVDate > new DateTime (1753, 1, 2))
            {
                if (fields != "")
                {
                    fields += ",CPVDate";
                    values += ",@CPVDate";
                }
                else
                {
                    fields = "CPVDate";
                    values = "@CPVDate";
                }
            }


            // With CPID=5, CPVname "Red" and an unset date this yields "Insert Into w_CateProValue
            // (CPID,CPVname) Values (@CPID,@CPVname)".
            s_sql += " (" + fields + ")";
            s_sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(s_sql);
            // ParameterElse adds values under the same null and date tests used above, keeping
            // placeholders and parameters in step.
            cmd = ParameterElse(cmd, w_cateprovalue_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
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
        /// <param name="w_cateprovalue_obj">参数实体</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>成功与否</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProValue w_cateprovalue_obj, bool isRowlock)
        {

            bool isSuccess = true;
            string s_sql = "Insert Into w_CateProValue ";
            if (isRowlock)
            {
                // The hint goes right after the table name and before the column list.
                s_sql += " WITH (ROWLOCK)";
            }
            string fields = "";
            string values = "";
            if (fields != "")
            {
                fields += ",CPID";
                values += ",@CPID";
            }
            else
            {
                fields = "CPID";
                values = "@CPID";
            }

            if (w_cateprovalue_obj.CPVname != null)
            {
                if (fields != "")
                {
                    fields += ",CPVname";
                    values += ",@CPVname";
                }
                else
                {
                    fields = "CPVname";
                    values = "@CPVname";
                }
            }

            if (w_cateprovalue_obj.CPVDate != null && w_cateprovalue_obj.CPVDate > new DateTime (1753, 1, 2))
            {
                if (fields != "")
                {
                    fields += ",CPVDate";
                    values += ",@CPVDate";
                }
                else
                {
                    fields = "CPVDate";
                    values = "@CPVDate";
                }
            }


            s_sql += " (" + fields + ")";
            s_sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(s_sql);
            cmd = ParameterElse(cmd, w_cateprovalue_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion

        #region 改
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="w_cateprovalue_obj">修改实体</param>
        /// <returns>影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProValue w_cateprovalue_obj)
        {
            // CPVID goes into the Where clause and every other set field into the Set list, each
            // with its own typed parameter on the same command.
            string fields = "";
            string where = "";
            SqlCommand cmd = new SqlCommand();
            // If CPVID is null, no key condition is added to the where string.
            if (w_cateprovalue_obj.CPVID != null)
            {
                cmd.Parameters.AddWithValue("@CPVID", w_cateprovalue_obj.CPVID);
                cmd.Parameters["@CPVID"].SqlDbType = System.Data.SqlDbType.Int;
                if (where != "")
                {
                    where += " and CPVID=@CPVID";
                }
                else
                {
                    where += "CPVID=@CPVID";
                }
            }
            // Set fields are joined with commas; e.g. CPVID=7 and CPVname "Blue" alone give
            // "Update w_CateProValue Set CPVname=@CPVname Where CPVID=@CPVID".
            if (w_cateprovalue_obj.CPID != null)
            {
                cmd.Parameters.AddWithValue("@CPID", w_cateprovalue_obj.CPID);
                cmd.Parameters["@CPID"].SqlDbType = System.Data.SqlDbType.Int;
                if (fields != "")
                {
                    fields += ",CPID=@CPID";
                }
                else
                {
                    fields += "CPID=@CPID";
                }
            }

            if (w_cateprovalue_obj.CPVname != null)
            {
                cmd.Parameters.AddWithValue("@CPVname", w_cateprovalue_obj.CPVname);
                cmd.Parameters["@CPVname"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",CPVname=@CPVname";
                }
                else
                {
                    fields += "CPVname=@CPVname";
                }
            }

            // Only the 1753 cut-off is tested here, with no separate null check, so an unset date
            // is not written.
            if (w_cateprovalue_obj.CPVDate > new DateTime (1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CPVDate", w_cateprovalue_obj.CPVDate);
                cmd.Parameters["@CPVDate"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (fields != "")
                {
                    fields += ",CPVDate=@CPVDate";
                }
                else
                {
                    fields += "CPVDate=@CPVDate";
                }
            }

            // The return value is the affected-row count from sqlUpdate, not a success flag as in
            // Insert.
            cmd.CommandText = "Update w_CateProValue Set " + fields + " Where " + where;
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="w_cateprovalue_obj">需要修改的实体</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProValue w_cateprovalue_obj, bool isRowlock)
        {
            string fields = "";
            string where = "";
            SqlCommand cmd = new SqlCommand();
            if (w_cateprovalue_obj.CPVID != null)
            {
                cmd.Parameters.AddWithValue("@CPVID", w_cateprovalue_obj.CPVID);
                cmd.Parameters["@CPVID"].SqlDbType = System.Data.SqlDbType.Int;
                if (where != "")
                {
                    where += " and CPVID=@CPVID";
                }
                else
                {
                    where += "CPVID=@CPVID";
                }
            }
            if (w_cateprovalue_obj.CPID != null)
            {
                cmd.Parameters.AddWithValue("@CPID", w_cateprovalue_obj.CPID);
                cmd.Parameters["@CPID"].SqlDbType = System.Data.SqlDbType.Int;
                if (fields != "")
                {
                    fields += ",CPID=@CPID";
                }
                else
                {
                    fields += "CPID=@CPID";
                }
            }

            if (w_cateprovalue_obj.CPVname != null)
            {
                cmd.Parameters.AddWithValue("@CPVname", w_cateprovalue_obj.CPVname);
                cmd.Parameters["@CPVname"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",CPVname=@CPVname";
                }
                else
                {
                    fields += "CPVname=@CPVname";
                }
            }

            if (w_cateprovalue_obj.CPVDate > new DateTime (1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CPVDate", w_cateprovalue_obj.CPVDate);
                cmd.Parameters["@CPVDate"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (fields != "")
                {
                    fields += ",CPVDate=@CPVDate";
                }
                else
                {
                    fields += "CPVDate=@CPVDate";
                }
            }

            // The two branches differ only by the With(rowlock) hint after the table name.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_CateProValue With(rowlock) Set " + fields + " Where " + where;
            }
            else
            {
                cmd.CommandText = "Update w_CateProValue Set " + fields + " Where " + where;
            }
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        ///  修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <returns>影响行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both arguments are used as raw SQL fragments, so any values inside them must already
            // be written as SQL literals.
            string s_sql = "Update w_CateProValue Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(s_sql);
        }

        /// <summary>
        ///  修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="setParameters">修改列字段参数</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <returns>影响行数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The statement text of setParameters is ignored; that command only carries the
            // parameters referenced in sqlSet and sqlWhere.
            string s_sql = "Update w_CateProValue Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(s_sql);
            // Each parameter is re-created on the new command with its name, type, size and value,
            // since one SqlParameter cannot sit in two collections at once.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>影响行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same as the two-string Update, with an optional WITH (ROWLOCK) hint chosen by the
            // flag.
            string s_sql="";
            if (isRowlock)
            {
                s_sql = "Update w_CateProValue WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                s_sql = "Update w_CateProValue Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(s_sql);
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="setParameters">修改列字段参数</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>影响行数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string s_sql="";
            if (isRowlock)
            {
                s_sql = "Update w_CateProValue WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                s_sql = "Update w_CateProValue Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(s_sql);
            // Copies parameters the same way as the three-argument Update, e.g. an @CPVname
            // NVarChar entry of size 50 reappears on cmd with its value.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }



        #endregion

        /// <summary>
        /// 对增加和修改时传的参数进行赋值
        /// </summary>
        /// <param name="cmd">参数cmd</param>
        /// <param name="w_cateprovalue_obj">参数实体</param>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CateProValue w_cateprovalue_obj)
        {
            // @CPVID is added here although neither insert statement names it, so for inserts it
            // is an extra parameter the text does not use.
            if (w_cateprovalue_obj.CPVID != null)
            {
                cmd.Parameters.AddWithValue("@CPVID", w_cateprovalue_obj.CPVID);
                cmd.Parameters["@CPVID"].SqlDbType = System.Data.SqlDbType.Int;
            }


            if (w_cateprovalue_obj.CPID != null)
            {
                cmd.Parameters.AddWithValue("@CPID", w_cateprovalue_obj.CPID);
                cmd.Parameters["@CPID"].SqlDbType = System.Data.SqlDbType.Int;
            }

            if (w_cateprovalue_obj.CPVname != null)
            {
                cmd.Parameters.AddWithValue("@CPVname", w_cateprovalue_obj.CPVname);
                cmd.Parameters["@CPVname"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Repeats the callers' date rule so @CPVDate exists exactly when the column was
            // listed.
            if (w_cateprovalue_obj.CPVDate != null && w_cateprovalue_obj.CPVDate > new DateTime (1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CPVDate", w_cateprovalue_obj.CPVDate);
                cmd.Parameters["@CPVDate"].SqlDbType = System.Data.SqlDbType.DateTime;
            }

            return cmd;
        }

        #region 删
        /// <summary>
        /// 删除分类属性值
        /// </summary>
        /// <param name="sqlWhere">条件集合</param>
        /// <returns>影响行数</returns>
        public static int Delete(string sqlWhere)
        {
            // Rows in w_ProCatePro are deleted first with the same condition text, so sqlWhere
            // must only name columns present in both tables.
            new SqlConn().sqlUpdate("DELETE FROM w_ProCatePro WHERE " + sqlWhere);
            // Only the count from this second delete is returned; rows removed from w_ProCatePro
            // are not counted.
            string s_sql = "Delete w_CateProValue Where " + sqlWhere;
            return new SqlConn().sqlUpdate(s_sql);
        }
        #endregion
    }
}
