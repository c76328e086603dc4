/*
 * Reads and writes rows of the Web_Clinck table through static methods. Finished SQL text or
 * SqlCommand objects go to SqlConn for execution, and paged reads go to Exec.Pagination_Currencys.
 * Paged reads fill a Pagination_Currency object and copy its record count back through a ref
 * argument, while plain reads build a SELECT from optional WHERE and ORDER BY text. Insert and the
 * object-based Update overloads include only the columns whose values are set on a Web_Clinck_OBJ,
 * so the same null and date checks decide both the SQL text and which parameters exist. The
 * string-based Update, Update_Row and Delete overloads splice caller text directly after SET and
 * WHERE, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;

using Web_Clinck_OBJ = Selnotec.www.DatasInfo.DataLayer.DataClasses.Web_Clinck;


namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Has the same simple name as the row class in DataClasses, so inside this file that row class
    /// is reached through the Web_Clinck_OBJ alias.
    /// </summary>
    public class Web_Clinck
    {

        #region 所有对数据库的操作

        #region 查询
        /// <summary>
        /// 按自定义表名查询Web_Clinck表的所有记录，按标识排序
        /// </summary>
        /// <returns>返回Web_Clinck</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every paging setting, including the table name, travels to the pager in this one
            // object rather than as separate arguments.
            Pagination_Currency parameter = new Pagination_Currency();
            parameter.TableName = TableName;
            parameter.Fields = Fields;

            parameter.PKName = PKName;
            parameter.sqlWhere = sqlWhere;
            parameter.sqlSort = sqlSort;
            parameter.IndexPage = IndexPage;
            parameter.PageSize = PageSize;
            // The incoming count is passed along too, so whatever the caller held before the call
            // is what the pager starts from.
            parameter.RecordCount = RecordCount;

            // The page comes back as a DataTable, and the pager may also write to
            // parameter.RecordCount, which is read back on the next step.
            DataTable PaginationObj = Exec.Pagination_Currencys(parameter);

            // Copying back through the ref argument is how the caller receives the count after the
            // call; without it the caller's variable would keep its old value.
            RecordCount = parameter.RecordCount;

            return PaginationObj;
        }
        /// <summary>
        /// 按自定义表名查询Web_Clinck表的所有记录，按标识排序
        /// </summary>
        /// <returns>返回Web_Clinck</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency parameter = new Pagination_Currency();
            // Same flow as the overload above, with the table fixed to Web_Clinck; the shorter
            // Select_ overloads below all end up here.
            parameter.TableName = "Web_Clinck";
            parameter.Fields = Fields;

            parameter.PKName = PKName;
            parameter.sqlWhere = sqlWhere;
            parameter.sqlSort = sqlSort;
            parameter.IndexPage = IndexPage;
            parameter.PageSize = PageSize;
            parameter.RecordCount = RecordCount;

            DataTable PaginationObj = Exec.Pagination_Currencys(parameter);

            RecordCount = parameter.RecordCount;

            return PaginationObj;
        }
        /// <summary>
        /// 查询Web_Clinck表的所有记录，按标识排序
        /// </summary>
        /// <returns>返回Web_Clinck</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pages on the ID key and returns all columns; for example Select_("", "ID desc", 2,
            // 20, ref n) asks for page 2 of 20 rows ordered by ID descending.
            return Web_Clinck.Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 不带条件查询Web_Clinck表的所有记录，按标识排序
        /// </summary>
        /// <returns>返回Web_Clinck</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty strings stand for no filter and no explicit sort, leaving the ordering to the
            // pager.
            return Web_Clinck.Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查询Web_Clinck表的所有记录，按标识排序
        /// </summary>
        /// <returns>返回Web_Clinck</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable Web_Clinck_Table = new DataTable();
            string sql;
            sql = "SELECT * FROM Web_Clinck";
            // Only an exactly empty string skips a clause; for example Select("ID>5", "ID desc")
            // yields "SELECT * FROM Web_Clinck WHERE ID>5 Order by ID desc", while Select("", "")
            // yields a bare SELECT of the whole table.
            if (sqlWhere != "")
            {
                // The condition is inserted as raw SQL text, so it must be a complete expression
                // written without the WHERE keyword.
                sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                // Sort is likewise raw text, such as a column name with an optional ASC or DESC.
                sql += " Order by " + Sort;
            }
            // The query runs through SqlConn.sqlExecute and its result table is returned as it
            // comes back.
            Web_Clinck_Table = new SqlConn().sqlExecute(sql);
            return Web_Clinck_Table;
        }
        /// <summary>
        /// 查询Web_Clinck表的所有记录，按标识排序
        /// </summary>
        /// <returns>返回Web_Clinck</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passing an empty sort means the rows come back in whatever order the database
            // chooses.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 查询Web_Clinck表的所有记录，按标识排序
        /// </summary>
        /// <returns>返回Web_Clinck</returns>
        public static DataTable Select()
        {
            // Two empty strings produce a query with neither WHERE nor ORDER BY, returning every
            // row.
            return Select("", "");
        }
        #endregion


        #region 插入记录

        /// <summary>
        /// 插入Web_Clinck中的值
        /// </summary>
        /// <param name="web_clinck_obj">Web_Clinck_OBJ 对象</param>
        /// <returns></returns>
        public static bool Insert(Web_Clinck_OBJ web_clinck_obj)
        {
            // Starts as success and becomes false only if the database call throws.
            bool Status = true;
            string sql = "Insert Into Web_Clinck ";
            // sqlValue collects the column names and sqlPara the matching placeholders, kept in
            // the same order so the nth column lines up with the nth placeholder.
            string sqlValue = "";
            string sqlPara = "";




            // A null property leaves its column out of the statement entirely, so that column gets
            // whatever the table supplies for omitted columns instead of an explicit value.
            if (web_clinck_obj.WebSourceUserName != null)
            {
                // The comma is added only when something is already in the list, which keeps a
                // leading comma out of both lists.
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceUserName";
                    sqlPara += ",@WebSourceUserName";
                }
                else
                {
                    sqlValue = "WebSourceUserName";
                    sqlPara = "@WebSourceUserName";
                }
            }
            if (web_clinck_obj.IP != null)
            {
                if (sqlValue != "")
                {
                    sqlValue += ",IP";
                    sqlPara += ",@IP";
                }
                else
                {
                    sqlValue = "IP";
                    sqlPara = "@IP";
                }
            }
            if (web_clinck_obj.Url != null)
            {
                if (sqlValue != "")
                {
                    sqlValue += ",Url";
                    sqlPara += ",@Url";
                }
                else
                {
                    sqlValue = "Url";
                    sqlPara = "@Url";
                }
            }
            if (web_clinck_obj.WebSourceSon_UserName != null)
            {
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceSon_UserName";
                    sqlPara += ",@WebSourceSon_UserName";
                }
                else
                {
                    sqlValue = "WebSourceSon_UserName";
                    sqlPara = "@WebSourceSon_UserName";
                }
            }
            web_clinck_obj.VisiTime.ToString();
            // A default DateTime is 0001-01-01, earlier than the SQL Server datetime type can
            // store, because that type's range starts in 1753. Only dates after 1753-01-02 are
            // sent, so an unset VisiTime is left out like a null string.
            if (web_clinck_obj.VisiTime > new DateTime(1753, 1, 2))
            {
                if (sqlValue != "")
                {
                    sqlValue += ",VisiTime";
                    sqlPara += ",@VisiTime";
                }
                else
                {
                    sqlValue = "VisiTime";
                    sqlPara = "@VisiTime";
                }
            }

            // For example, with only IP and Url set, the statement becomes "Insert Into Web_Clinck
            // (IP,Url) Values (@IP,@Url)".
            sql += " (" + sqlValue + ")";
            sql += " Values (" + sqlPara + ")";
            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse applies the same null and date tests as the steps above, so it adds
            // exactly the parameters the placeholders name. Changing one test without the other
            // would leave a placeholder without a value or add a parameter the SQL never uses.
            cmd = ParameterElse(cmd, web_clinck_obj);
            // Any exception from the database call is swallowed and reported only as false, so
            // callers get no error detail.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                Status = false;
            }
            return Status;

        }

        /// <summary>
        /// 插入Web_Clinck中的值
        /// </summary>
        /// <param name="web_clinck_obj">Web_Clinck_OBJ 对象</param>
        /// <param name="isRowlock">锁</param>
        /// <returns></returns>
        public static bool Insert(Web_Clinck_OBJ web_clinck_obj, bool isRowlock)
        {
            // Builds the same column and placeholder lists as Insert above, except that a table
            // hint can be placed before the column list.
            bool Status = true;
            string sql = "Insert Into Web_Clinck ";
            if (isRowlock)
            {
                // The hint lands between the table name and the column list, giving for example
                // "Insert Into Web_Clinck  WITH (ROWLOCK) (IP) Values (@IP)".
                sql += " WITH (ROWLOCK)";
            }
            string sqlValue = "";
            string sqlPara = "";




            if (web_clinck_obj.WebSourceUserName != null)
            {
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceUserName";
                    sqlPara += ",@WebSourceUserName";
                }
                else
                {
                    sqlValue = "WebSourceUserName";
                    sqlPara = "@WebSourceUserName";
                }
            }
            if (web_clinck_obj.IP != null)
            {
                if (sqlValue != "")
                {
                    sqlValue += ",IP";
                    sqlPara += ",@IP";
                }
                else
                {
                    sqlValue = "IP";
                    sqlPara = "@IP";
                }
            }
            if (web_clinck_obj.Url != null)
            {
                if (sqlValue != "")
                {
                    sqlValue += ",Url";
                    sqlPara += ",@Url";
                }
                else
                {
                    sqlValue = "Url";
                    sqlPara = "@Url";
                }
            }
            if (web_clinck_obj.WebSourceSon_UserName != null)
            {
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceSon_UserName";
                    sqlPara += ",@WebSourceSon_UserName";
                }
                else
                {
                    sqlValue = "WebSourceSon_UserName";
                    sqlPara = "@WebSourceSon_UserName";
                }
            }
            web_clinck_obj.VisiTime.ToString();
            if (web_clinck_obj.VisiTime > new DateTime(1753, 1, 2))
            {
                if (sqlValue != "")
                {
                    sqlValue += ",VisiTime";
                    sqlPara += ",@VisiTime";
                }
                else
                {
                    sqlValue = "VisiTime";
                    sqlPara = "@VisiTime";
                }
            }

            sql += " (" + sqlValue + ")";
            sql += " Values (" + sqlPara + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, web_clinck_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                Status = false;
            }
            return Status;

        }


        #endregion


        #region 更新记录

        /// <summary>
        /// 更新Web_Clinck中的值
        /// </summary>
        /// <param name="web_clinck_obj">Web_Clinck_OBJ 对象</param>
        /// <returns>Data</returns>
        public static int Update(Web_Clinck_OBJ web_clinck_obj)
        {
            // Unlike Insert, this method adds each parameter in the same step that writes its SET
            // fragment, so the text and the parameters stay in step without ParameterElse.
            string sqlValue = "";
            string sqlPara = "";
            SqlCommand cmd = new SqlCommand();


            // The ID is always sent and typed as int, since it selects the row to change.
            cmd.Parameters.AddWithValue("@ID", web_clinck_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            // sqlPara is still empty at this point, so the WHERE text is always just "ID=@ID".
            if (sqlPara != "")
            {
                sqlPara += " and ID=@ID";
            }
            else
            {
                sqlPara += "ID=@ID";
            }
            // A null property leaves that column as it is in the row rather than setting it to
            // NULL.
            if (web_clinck_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", web_clinck_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceUserName=@WebSourceUserName";

                }
                else
                {
                    sqlValue += "WebSourceUserName=@WebSourceUserName";

                }
            }
            if (web_clinck_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", web_clinck_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",IP=@IP";

                }
                else
                {
                    sqlValue += "IP=@IP";

                }
            }
            if (web_clinck_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", web_clinck_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",Url=@Url";

                }
                else
                {
                    sqlValue += "Url=@Url";

                }
            }
            if (web_clinck_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", web_clinck_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceSon_UserName=@WebSourceSon_UserName";

                }
                else
                {
                    sqlValue += "WebSourceSon_UserName=@WebSourceSon_UserName";

                }
            }
            web_clinck_obj.VisiTime.ToString();
            // The same 1753 threshold as in Insert keeps an unset date from overwriting the stored
            // VisiTime.
            if (web_clinck_obj.VisiTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@VisiTime", web_clinck_obj.VisiTime);
                cmd.Parameters["@VisiTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlValue != "")
                {
                    sqlValue += ",VisiTime=@VisiTime";

                }
                else
                {
                    sqlValue += "VisiTime=@VisiTime";

                }
            }
            // For example, with IP and VisiTime set, this gives "Update Web_Clinck Set
            // IP=@IP,VisiTime=@VisiTime Where ID=@ID".
            cmd.CommandText = "Update Web_Clinck Set " + sqlValue + " Where " + sqlPara;
            // Returns whatever sqlUpdate returns; unlike Insert, an exception from the database
            // call is not caught here.
            return new SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 更新Web_Clinck中的值
        /// </summary>
        /// <param name="web_clinck_obj">Web_Clinck_OBJ 对象</param>
        /// <param name="isRowlock">锁</param>
        /// <returns>Data</returns>
        public static int Update(Web_Clinck_OBJ web_clinck_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE text as Update above; only the final statement
            // differs, and only when isRowlock is true.
            string sqlValue = "";
            string sqlPara = "";
            SqlCommand cmd = new SqlCommand();


            cmd.Parameters.AddWithValue("@ID", web_clinck_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlPara != "")
            {
                sqlPara += " and ID=@ID";
            }
            else
            {
                sqlPara += "ID=@ID";
            }
            if (web_clinck_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", web_clinck_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceUserName=@WebSourceUserName";

                }
                else
                {
                    sqlValue += "WebSourceUserName=@WebSourceUserName";

                }
            }
            if (web_clinck_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", web_clinck_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",IP=@IP";

                }
                else
                {
                    sqlValue += "IP=@IP";

                }
            }
            if (web_clinck_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", web_clinck_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",Url=@Url";

                }
                else
                {
                    sqlValue += "Url=@Url";

                }
            }
            if (web_clinck_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", web_clinck_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlValue != "")
                {
                    sqlValue += ",WebSourceSon_UserName=@WebSourceSon_UserName";

                }
                else
                {
                    sqlValue += "WebSourceSon_UserName=@WebSourceSon_UserName";

                }
            }
            web_clinck_obj.VisiTime.ToString();
            if (web_clinck_obj.VisiTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@VisiTime", web_clinck_obj.VisiTime);
                cmd.Parameters["@VisiTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlValue != "")
                {
                    sqlValue += ",VisiTime=@VisiTime";

                }
                else
                {
                    sqlValue += "VisiTime=@VisiTime";

                }
            }
            if (isRowlock)
            {
                // The hint follows the table name directly, before SET.
                cmd.CommandText = "Update Web_Clinck With(rowlock) Set " + sqlValue + " Where " + sqlPara;
            }
            else
            {
                cmd.CommandText = "Update Web_Clinck Set " + sqlValue + " Where " + sqlPara;
            }
            return new SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 更新Web_Clinck中的值
        /// </summary>
        /// <param name="sqlSet">要更新的字段及值(没有"set")</param>
        /// <param name="sqlWhere">条件(没有"where")</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both arguments are raw SQL without their keywords; for example Update("IP='x'",
            // "ID=3") runs "Update Web_Clinck Set IP='x' Where ID=3".
            string sql = "Update Web_Clinck Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }


        /// <summary>
        /// 更新Web_Clinck中的值
        /// </summary>
        /// <param name="sqlSet">要更新的字段及值(没有"set")</param>
        /// <param name="setParameters">要更新的值,数组</param>
        /// <param name="sqlWhere">条件(没有"where")</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // sqlSet and sqlWhere may refer to @names whose values come from setParameters.
            string sql = "Update Web_Clinck Set " + sqlSet + " Where " + sqlWhere;

            // setParameters itself is never executed; it only serves as a container for the
            // parameter list copied into this new command.
            SqlCommand cmd = new SqlCommand(sql);

            // Each parameter is rebuilt from its name, type, size and value rather than moved,
            // since ADO.NET does not let one SqlParameter belong to two commands' parameter
            // collections at once.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 更新Web_Clinck中的值
        /// </summary>
        /// <param name="sqlSet">要更新的字段及值(没有"set")</param>
        /// <param name="sqlWhere">条件(没有"where")</param>
        /// <param name="isRowlock">锁</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            // With isRowlock the text becomes "Update Web_Clinck WITH (ROWLOCK) Set ... Where
            // ...", and otherwise it matches Update(sqlSet, sqlWhere).
            if (isRowlock)
            {
                sql = "Update Web_Clinck WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Web_Clinck Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(sql);
        }


        /// <summary>
        /// 更新Web_Clinck中的值
        /// </summary>
        /// <param name="sqlSet">要更新的字段及值(没有"set")</param>
        /// <param name="setParameters">要更新的值,数组</param>
        /// <param name="sqlWhere">条件(没有"where")</param>
        /// <param name="isRowlock">锁</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the optional hint of the Update_Row overload above with the parameter
            // copying of Update(sqlSet, setParameters, sqlWhere).
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Web_Clinck WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Web_Clinck Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(sql);

            // Copies the parameters exactly as in Update(sqlSet, setParameters, sqlWhere), so the
            // rowlock choice is the only difference between the two.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }


        #endregion


        #region 删除记录

        /// <summary>
        /// 删除Web_Clinck中的值
        /// </summary>
        /// <param name="sqlWhere">条件(没有"where")</param>
        /// <returns>int</returns>
        public static int Delete(string sqlWhere)
        {
            // The whole condition comes from the caller; for example Delete("ID=3") runs "Delete
            // Web_Clinck Where ID=3" and returns what sqlUpdate reports.
            string sql = "Delete Web_Clinck Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }


        #endregion
        #endregion


        #region 私有函数

        /// <summary>
        /// 插入参数
        /// </summary>
        /// <param name="cmd">SqlCommand 对象</param>
        /// <param name="web_clinck_obj">Web_Clinck_OBJ 对象</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Web_Clinck_OBJ web_clinck_obj)
        {
            // Each test here mirrors the one in Insert that wrote the matching placeholder, so the
            // two places must change together.
            if (web_clinck_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", web_clinck_obj.WebSourceUserName);
                // The type is set explicitly to NVarChar rather than left as the type that
                // AddWithValue infers.
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (web_clinck_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", web_clinck_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
            }
            if (web_clinck_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", web_clinck_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
            }
            if (web_clinck_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", web_clinck_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            // The flag holds the same 1753 test used when the column list was built, so @VisiTime
            // is added only when the SQL names it.
            bool CheckDateValue = false;
            web_clinck_obj.VisiTime.ToString();
            if (web_clinck_obj.VisiTime > new DateTime(1753, 1, 2))
            {
                CheckDateValue = true;
            }
            if (CheckDateValue)
            {
                cmd.Parameters.AddWithValue("@VisiTime", web_clinck_obj.VisiTime);
                cmd.Parameters["@VisiTime"].SqlDbType = SqlDbType.DateTime;
            }
            // The command that came in is returned with its parameters added, and Insert assigns
            // it back to its own cmd variable.
            return cmd;
        }
        #endregion
    }
}
