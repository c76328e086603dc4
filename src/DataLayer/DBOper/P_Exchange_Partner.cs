/*
 * Static data-access helpers for the P_Exchange_Partner table. Paged reads go through
 * Pagination_Currencys, and other reads and writes build T-SQL text and run it on a new SqlConn
 * for each call. The entity-based Insert and Update include a column only when its value counts as
 * present: Connect, Url, Description and Name must be non-null, and Time must be later than
 * 1753-01-02. Insert takes its parameters from ParameterElse, which applies the same tests, so the
 * column list and the parameter set stay in step. PEPID serves only as the key of the entity
 * updates.
 */
using System;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 交换链接合作伙伴表（数据库操作层）
    /// </summary>
    public class P_Exchange_Partner
    {
        /// <summary>
        /// 根据传入参数查询(带排序)
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">所查询的字段名（多个用‘，’间隔）</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every argument, including the caller's current RecordCount, is packed into one
            // parameter object, because Pagination_Currencys takes nothing else.
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_param = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pagination_param.TableName = TableName;
            pagination_param.Fields = Fields;
            pagination_param.PKName = PKName;
            pagination_param.sqlWhere = sqlWhere;
            pagination_param.sqlSort = sqlSort;
            pagination_param.IndexPage = IndexPage;
            pagination_param.PageSize = PageSize;
            pagination_param.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_param);
            // The count is read back from the parameter object after the call; this copy is what
            // lets the ref argument return a value to the caller.
            RecordCount = pagination_param.RecordCount;
            return dt;
        }

        /// <summary>
        /// 根据传入参数查询(带排序)
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">所查询的字段名（多个用‘，’间隔）</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_param = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // The table name is fixed to P_Exchange_Partner; all other paging inputs come from the
            // caller.
            pagination_param.TableName = "P_Exchange_Partner";
            pagination_param.Fields = Fields;
            pagination_param.PKName = PKName;
            pagination_param.sqlWhere = sqlWhere;
            pagination_param.sqlSort = sqlSort;
            pagination_param.IndexPage = IndexPage;
            pagination_param.PageSize = PageSize;
            pagination_param.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_param);
            RecordCount = pagination_param.RecordCount;
            return dt;
        }

        /// <summary>
        /// 根据传入参数查询(带排序)
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // PEPID is used as the key and * for the fields; for example Select_("Name<>''", "Time
            // desc", 1, 20, ref n) forwards IndexPage 1 and PageSize 20 unchanged.
            return Select_("PEPID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 根据传入参数查询
        /// </summary>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Both clauses are passed as empty strings; what the paging routine does with them is
            // decided there.
            return Select_("PEPID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 根据传入参数查询
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序条件</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
                // sqlWhere and Sort are appended as raw T-SQL, so callers must supply complete,
                // correctly quoted fragments.
                string sqlCom = "SELECT * FROM P_Exchange_Partner";
                // Only "" omits a clause; a null argument still appends the keyword with nothing
                // after it. Select("PEPID=5", "") gives SELECT * FROM P_Exchange_Partner WHERE
                // PEPID=5.
                if (sqlWhere != "")
                {
                    sqlCom += " WHERE " + sqlWhere;
                }
                if (Sort != "")
                {
                    sqlCom += " Order by " + Sort;
                }

                // Each call creates a fresh SqlConn, and the empty DataTable made first is
                // replaced by the one sqlExecute returns.
                SqlConn c = new SqlConn();
                dt = c.sqlExecute(sqlCom);
            return dt;
        }

        /// <summary>
        /// 根据传入参数查询
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select()
        {
            // Empty strings for both arguments select every row with no ORDER BY, so row order is
            // not fixed.
            return Select("", "");
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="p_exchange_partner_obj">要新增的实体对象</param>
        /// <returns>成功true;失败false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Partner p_exchange_partner_obj)
        {
            bool reFalg = true;
            string sqlCmd = "Insert Into P_Exchange_Partner ";
            string sqlNames = "";
            string sqlNamesValues = "";

            // A null string property means the value was not supplied, so its column is skipped;
            // an empty string is not null and is inserted as an empty value.
            if (p_exchange_partner_obj.Connect != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Connect";
                    sqlNamesValues += ",@Connect";
                }
                else
                {
                    sqlNames = "Connect";
                    sqlNamesValues = "@Connect";
                }
            }
            // An unset DateTime (0001-01-01) lies below SQL Server's datetime range, which starts
            // in 1753, so Time is listed only when it is later than 1753-01-02.
            if (p_exchange_partner_obj.Time > new DateTime(1753, 1, 2))
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Time";
                    sqlNamesValues += ",@Time";
                }
                else
                {
                    sqlNames = "Time";
                    sqlNamesValues = "@Time";
                }
            }
            // Url, Description and Name follow the same rule as Connect, and the order of these
            // checks fixes the column order in the statement.
            if (p_exchange_partner_obj.Url != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Url";
                    sqlNamesValues += ",@Url";
                }
                else
                {
                    sqlNames = "Url";
                    sqlNamesValues = "@Url";
                }
            }
            if (p_exchange_partner_obj.Description != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Description";
                    sqlNamesValues += ",@Description";
                }
                else
                {
                    sqlNames = "Description";
                    sqlNamesValues = "@Description";
                }
            }
            if (p_exchange_partner_obj.Name != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Name";
                    sqlNamesValues += ",@Name";
                }
                else
                {
                    sqlNames = "Name";
                    sqlNamesValues = "@Name";
                }
            }
            // Example: with Url and Name set and the rest null or unset, the text is Insert Into
            // P_Exchange_Partner  (Url,Name) Values (@Url,@Name). If nothing is set, both lists
            // stay empty and the statement ends in " () Values ()".
            sqlCmd += " (" + sqlNames + ")";
            sqlCmd += " Values (" + sqlNamesValues + ")";

            SqlCommand cmd = new SqlCommand(sqlCmd);
            // ParameterElse repeats the null and date tests used above, so it adds a parameter for
            // exactly the columns just listed.
            cmd = P_Exchange_Partner.ParameterElse(cmd, p_exchange_partner_obj);
            // Any exception raised while executing is caught and reported only as false; the value
            // sqlUpdate returns is ignored.
            try
            {
                SqlConn c = new SqlConn();
                c.sqlUpdate(cmd);
            }
            catch
            {
                reFalg = false;
            }
            return reFalg;
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="p_exchange_partner_obj">要新增的实体对象</param>
        /// <returns>成功true;失败false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Partner p_exchange_partner_obj, bool isRowlock)
        {
            bool reFalg = true;
            string sqlCmd = "Insert Into P_Exchange_Partner ";
            // isRowlock only adds the WITH (ROWLOCK) hint after the table name; the column
            // selection below is identical to the single-argument Insert.
            if (isRowlock)
            {
                sqlCmd = "Insert Into P_Exchange_Partner WITH (ROWLOCK) ";
            }
            string sqlNames = "";
            string sqlNamesValues = "";

            if (p_exchange_partner_obj.Connect != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Connect";
                    sqlNamesValues += ",@Connect";
                }
                else
                {
                    sqlNames = "Connect";
                    sqlNamesValues = "@Connect";
                }
            }
            if (p_exchange_partner_obj.Time > new DateTime(1753, 1, 2))
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Time";
                    sqlNamesValues += ",@Time";
                }
                else
                {
                    sqlNames = "Time";
                    sqlNamesValues = "@Time";
                }
            }
            if (p_exchange_partner_obj.Url != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Url";
                    sqlNamesValues += ",@Url";
                }
                else
                {
                    sqlNames = "Url";
                    sqlNamesValues = "@Url";
                }
            }
            if (p_exchange_partner_obj.Description != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Description";
                    sqlNamesValues += ",@Description";
                }
                else
                {
                    sqlNames = "Description";
                    sqlNamesValues = "@Description";
                }
            }
            if (p_exchange_partner_obj.Name != null)
            {
                if (sqlNames != "")
                {
                    sqlNames += ",Name";
                    sqlNamesValues += ",@Name";
                }
                else
                {
                    sqlNames = "Name";
                    sqlNamesValues = "@Name";
                }
            }
            // The finished text has the same shape as in the other Insert, with the hint, if any,
            // between the table name and the column list.
            sqlCmd += " (" + sqlNames + ")";
            sqlCmd += " Values (" + sqlNamesValues + ")";

            SqlCommand cmd = new SqlCommand(sqlCmd);
            cmd = P_Exchange_Partner.ParameterElse(cmd, p_exchange_partner_obj);
            try
            {
                SqlConn c = new SqlConn();
                c.sqlUpdate(cmd);
            }
            catch
            {
                reFalg = false;
            }
            return reFalg;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="p_exchange_partner_obj">要修改的实体对象</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Partner p_exchange_partner_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            // Each string column is bound as NVarChar and added to the SET list only when
            // non-null, so a null property leaves that column unchanged rather than clearing it.
            if (p_exchange_partner_obj.Connect != null)
            {
                cmd.Parameters.AddWithValue("@Connect", p_exchange_partner_obj.Connect);
                cmd.Parameters["@Connect"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Connect=@Connect";
                }
                else
                {
                    sqlSet += "Connect=@Connect";
                }

            }
            // PEPID is always bound as an Int and goes only into the WHERE clause; it selects the
            // row and is never assigned.
            cmd.Parameters.AddWithValue("@PEPID", p_exchange_partner_obj.PEPID);
            cmd.Parameters["@PEPID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and PEPID=@PEPID";
            }
            else
            {
                sqlWhere += "PEPID=@PEPID";
            }

            // The 1753 guard keeps an unset Time out of the SET list, so the stored value stays as
            // it is.
            if (p_exchange_partner_obj.Time > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_partner_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",Time=@Time";
                }
                else
                {
                    sqlSet += "Time=@Time";
                }
            }

            if (p_exchange_partner_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", p_exchange_partner_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Url=@Url";
                }
                else
                {
                    sqlSet += "Url=@Url";
                }

            }
            if (p_exchange_partner_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", p_exchange_partner_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Description=@Description";
                }
                else
                {
                    sqlSet += "Description=@Description";
                }

            }
            if (p_exchange_partner_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", p_exchange_partner_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Name=@Name";
                }
                else
                {
                    sqlSet += "Name=@Name";
                }

            }
            // Example with only Name set: Update P_Exchange_Partner Set Name=@Name Where
            // PEPID=@PEPID. With nothing set, sqlSet stays empty and the text reads "Set  Where";
            // this method has no try/catch, so any exception from sqlUpdate reaches the caller.
            cmd.CommandText = "Update P_Exchange_Partner Set " + sqlSet + " Where " + sqlWhere;
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmd);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="p_exchange_partner_obj">要修改的实体对象</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Partner p_exchange_partner_obj, bool isRowlock)
        {
            // The SET and WHERE lists are built exactly as in the single-argument Update; only the
            // final statement text differs.
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            if (p_exchange_partner_obj.Connect != null)
            {
                cmd.Parameters.AddWithValue("@Connect", p_exchange_partner_obj.Connect);
                cmd.Parameters["@Connect"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Connect=@Connect";
                }
                else
                {
                    sqlSet += "Connect=@Connect";
                }

            }
            cmd.Parameters.AddWithValue("@PEPID", p_exchange_partner_obj.PEPID);
            cmd.Parameters["@PEPID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and PEPID=@PEPID";
            }
            else
            {
                sqlWhere += "PEPID=@PEPID";
            }

            if (p_exchange_partner_obj.Time > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_partner_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",Time=@Time";
                }
                else
                {
                    sqlSet += "Time=@Time";
                }
            }

            if (p_exchange_partner_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", p_exchange_partner_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Url=@Url";
                }
                else
                {
                    sqlSet += "Url=@Url";
                }

            }
            if (p_exchange_partner_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", p_exchange_partner_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Description=@Description";
                }
                else
                {
                    sqlSet += "Description=@Description";
                }

            }
            if (p_exchange_partner_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", p_exchange_partner_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Name=@Name";
                }
                else
                {
                    sqlSet += "Name=@Name";
                }

            }
            // The row-lock hint is chosen only after both lists are finished, so the two variants
            // update the same columns with the same parameters.
            if (isRowlock)
            {
                cmd.CommandText = "Update P_Exchange_Partner With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update P_Exchange_Partner Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmd);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are inserted as raw text without parameters; an empty sqlWhere
            // leaves the Where keyword with no condition.
            string sql = "Update P_Exchange_Partner Set " + sqlSet + " Where " + sqlWhere;
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(sql);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="setParameters">修改条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            string sql = "Update P_Exchange_Partner Set " + sqlSet + " Where " + sqlWhere;
            // Each caller parameter is rebuilt on the new command from its name, SqlDbType, Size
            // and Value, because one SqlParameter object cannot sit in two commands' collections;
            // Direction, precision and scale are not copied.
            SqlCommand cmdt = new SqlCommand(sql);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdt.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is assigned by name on the parameter just created by Add, so the copy
                // keeps the same name-to-value pairing.
                cmdt.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmdt);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                // isRowlock only switches in the WITH (ROWLOCK) hint; the raw sqlSet and sqlWhere
                // text is used the same way in both branches.
                sql = "Update P_Exchange_Partner WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update P_Exchange_Partner Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(sql);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="setParameters">修改条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";

            if (isRowlock)
            {
                sql = "Update P_Exchange_Partner WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update P_Exchange_Partner Set " + sqlSet + " Where " + sqlWhere;
            }
            // Parameters are copied after the statement text is fixed, in the same name, type,
            // size and value way as the three-argument Update.
            SqlCommand cmdt = new SqlCommand(sql);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdt.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdt.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmdt);
            return reint;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqlWhere">删除条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Delete(string sqlWhere)
        {
            // The condition is pasted after Where unchanged; passing "" leaves no condition after
            // the keyword.
            string sql = "Delete P_Exchange_Partner Where " + sqlWhere;
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(sql);
            return reint;
        }

        /// <summary>
        /// 参数处理 设置参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="p_exchange_partner_obj">实体对象</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Partner p_exchange_partner_obj)
        {
            // Only the parameters for the columns Insert listed are added, using the same null and
            // date tests; keeping these tests identical is what keeps every @name in the INSERT
            // text bound.
            if (p_exchange_partner_obj.Connect != null)
            {
                cmd.Parameters.AddWithValue("@Connect", p_exchange_partner_obj.Connect);
                // The type is set after AddWithValue, so the string is sent as NVarChar whatever
                // type was inferred from the value.
                cmd.Parameters["@Connect"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (p_exchange_partner_obj.Time > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_partner_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            if (p_exchange_partner_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", p_exchange_partner_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (p_exchange_partner_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", p_exchange_partner_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (p_exchange_partner_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", p_exchange_partner_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // The same command object is returned with its new parameters, which is why Insert can
            // reassign cmd from the result.
            return cmd;
        }
    }
}
