/*
 * Reads and writes rows of the w_PublishChannelXPLMark table through static methods that build SQL
 * text and pass it to SqlConn, or, for paged reads, to Pagination_Currencys. Insert and the
 * object-based Update overloads take a data-class instance. They write MarkTxt and ChannelName
 * only when those are non-null, and they always write ChannelID. The insert paths build the column
 * and placeholder lists first and then call ParameterElse, which adds parameters under the same
 * null checks so every placeholder gets a value. The string-based Select, Update, Update_Row and
 * Delete paste caller-supplied WHERE, SET and ORDER BY fragments into the SQL as given. The class
 * has no fields, so calls share no state.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class w_PublishChannelXPLMark
    {
        //随意Select
        #region public static DataTable Select_ (...)根据条件查询
        /// <summary>
        /// 备用Select分页【SqlProc表通用版】 【各处独立调用、独立分配实体资源、互不冲突，推荐使用】
        /// 建议分页SQL生成的Select、Where、OrderBy不要加[Table.]
        /// 所有字段用@实体名称传递，如【@ProductName、@AddTime等】
        /// </summary>
        /// <param name="sqlWhere">搜索条件，传进不带WHERE串，如：AddID=1  ColumnIndex=@ColumnIndex</param>
        /// <param name="sqlSort">排序，字段方式，可附带ASC或DESC字段 如：AddTime DESC</param>
        /// <param name="IndexPage">当前页号,值【必须从1开始】</param>
        /// <param name="PageSize">当前页显示条数</param>
        /// <param name="RecordCount">总条数，引用方式，反回查询结果的总条数</param>
        /// <returns>返回查询结果DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Picks the seven-argument Select_ overload, fixing the key column to MID and
            // selecting all columns.
            return Select_("MID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region public static DataTable Select (...)根据条件查询公共类 推荐使用
        /// <summary>
        /// Builds a plain unpaged query; each clause is added only when its fragment is not the
        /// empty string. For example, Select("ChannelID=3", "MID DESC") runs "SELECT * FROM
        /// w_PublishChannelXPLMark WHERE ChannelID=3 Order by MID DESC".
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable t = new DataTable();
            //组合SQL语句并执行查询
            string sqlText = "SELECT * FROM w_PublishChannelXPLMark";

            #region 格式化搜索条件
            //如有查询条件
            if (sqlWhere != "")
            {
                // The fragment is appended as raw SQL, so any parameter names in it would have no
                // values here, because sqlExecute receives only text.
                sqlText += " WHERE " + sqlWhere;
            }
            #endregion

            #region 格式化排序条件
            //如果有排序
            if (Sort != "")
            {
                sqlText += " Order by " + Sort;
            }
            #endregion

            // A new SqlConn is created for each call, and the DataTable it returns replaces the
            // empty one created above.
            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            t = sqlconn_obj.sqlExecute(sqlText);
            return t;
        }
        /// <summary>
        /// Passing "" for the sort means no Order by clause is added.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// With both fragments empty, this reads the whole table in server order.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion

        //Insert
        #region public static bool Insert(...)数据添加函数
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelXPLMark w_publishchannelxplmark_obj)
        {
            // Starts as true and becomes false only in the catch block, so the result tells
            // whether sqlUpdate threw.
            bool tag = true;
            string sqlInsert = "Insert Into w_PublishChannelXPLMark ";
            string Col = "";
            string Par = "";

            // A null MarkTxt leaves the column out of the INSERT, so the database applies its own
            // default for it.
            if (w_publishchannelxplmark_obj.MarkTxt != null)
            {
                if (Col != "")
                {
                    Col += ",MarkTxt"; Par += ",@MarkTxt";
                }
                else
                {
                    Col = "MarkTxt"; Par = "@MarkTxt";
                }
            }
            // ChannelID is an unconditional member of the column list, which guarantees Col is
            // never empty and the VALUES list is never "()".
            if (Col != "")
            {
                Col += ",ChannelID"; Par += ",@ChannelID";
            }
            else
            {
                Col = "ChannelID"; Par = "@ChannelID";
            }
            // Example: with MarkTxt null and ChannelName "News", Col ends as
            // "ChannelID,ChannelName" and Par as "@ChannelID,@ChannelName".
            if (w_publishchannelxplmark_obj.ChannelName != null)
            {
                if (Col != "")
                {
                    Col += ",ChannelName"; Par += ",@ChannelName";
                }
                else
                {
                    Col = "ChannelName"; Par = "@ChannelName";
                }
            }

            // The base string already ends in a space, so this produces a double space before the
            // column list; SQL Server ignores it.
            sqlInsert += " (" + Col + ")";
            sqlInsert += " Values (" + Par + ")";
            SqlCommand sqlCmd = new SqlCommand(sqlInsert);
            // Must run after the lists are final; ParameterElse repeats the same null tests so the
            // parameter set matches the placeholders exactly.
            sqlCmd = ParameterElse(sqlCmd, w_publishchannelxplmark_obj);

            // Only the connection and the execution are guarded; a null object throws at the
            // MarkTxt check above instead of returning false.
            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
                sqlconn_obj.sqlUpdate(sqlCmd);
            }
            catch
            {
                // Any exception from sqlUpdate is absorbed here, and its details are not kept.
                tag = false;
            }
            return tag;

        }
        #endregion

        #region public static bool Insert(w_PublishChannelXPLMark w_publishchannelxplmark_obj, bool isRowlock)
        /// <summary>
        /// Same as the single-argument Insert, except it can add a ROWLOCK table hint after the
        /// table name.
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelXPLMark w_publishchannelxplmark_obj, bool isRowlock)
        {
            bool tag = true;
            string sqlInsert = "Insert Into w_PublishChannelXPLMark ";

            // The hint sits between the table name and the column list, giving "Insert Into
            // w_PublishChannelXPLMark  WITH (ROWLOCK) (...) Values (...)".
            if (isRowlock)
            {
                sqlInsert += " WITH (ROWLOCK)";
            }


            string Col = "";
            string Par = "";

            if (w_publishchannelxplmark_obj.MarkTxt != null)
            {
                if (Col != "")
                {
                    Col += ",MarkTxt"; Par += ",@MarkTxt";
                }
                else
                {
                    Col = "MarkTxt"; Par = "@MarkTxt";
                }
            }
            if (Col != "")
            {
                Col += ",ChannelID"; Par += ",@ChannelID";
            }
            else
            {
                Col = "ChannelID"; Par = "@ChannelID";
            }
            if (w_publishchannelxplmark_obj.ChannelName != null)
            {
                if (Col != "")
                {
                    Col += ",ChannelName"; Par += ",@ChannelName";
                }
                else
                {
                    Col = "ChannelName"; Par = "@ChannelName";
                }
            }

            // From here on, the steps match the single-argument Insert: ParameterElse fills the
            // parameters, and any failure comes back as false.
            sqlInsert += " (" + Col + ")";
            sqlInsert += " Values (" + Par + ")";
            SqlCommand sqlCmd = new SqlCommand(sqlInsert);
            sqlCmd = ParameterElse(sqlCmd, w_publishchannelxplmark_obj);

            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
                sqlconn_obj.sqlUpdate(sqlCmd);
            }
            catch
            {
                tag = false;
            }
            return tag;
        }
        #endregion

        //Update
        #region public static int Update(...)数据更新函数
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelXPLMark w_publishchannelxplmark_obj)
        {
            // The method fills sqlSet and sqlWhere while it adds the matching parameters, so every
            // name in the final text has a value.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand sqlCmd = new SqlCommand();

            // MID picks the row to change and is always sent as Int; the row is found by key, and
            // MID itself is never written.
            sqlCmd.Parameters.AddWithValue("@MID", w_publishchannelxplmark_obj.MID);
            sqlCmd.Parameters["@MID"].SqlDbType = System.Data.SqlDbType.Int;
            // sqlWhere is always empty at this point, so the result is always "MID=@MID".
            if (sqlWhere != "")
            {
                sqlWhere += " and MID=@MID";
            }
            else
            {
                sqlWhere += "MID=@MID";
            }

            // A null MarkTxt leaves the column out of SET, so the stored value is kept instead of
            // being cleared.
            if (w_publishchannelxplmark_obj.MarkTxt != null)
            {
                sqlCmd.Parameters.AddWithValue("@MarkTxt", w_publishchannelxplmark_obj.MarkTxt);
                sqlCmd.Parameters["@MarkTxt"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "") { sqlSet += ",MarkTxt=@MarkTxt"; } else { sqlSet += "MarkTxt=@MarkTxt"; }
            }

            // ChannelID is always written, which keeps the SET list from ever being empty.
            sqlCmd.Parameters.AddWithValue("@ChannelID", w_publishchannelxplmark_obj.ChannelID);
            sqlCmd.Parameters["@ChannelID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",ChannelID=@ChannelID"; } else { sqlSet += "ChannelID=@ChannelID"; }

            if (w_publishchannelxplmark_obj.ChannelName != null)
            {
                sqlCmd.Parameters.AddWithValue("@ChannelName", w_publishchannelxplmark_obj.ChannelName);
                sqlCmd.Parameters["@ChannelName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "") { sqlSet += ",ChannelName=@ChannelName"; } else { sqlSet += "ChannelName=@ChannelName"; }
            }

            // Example: with MarkTxt "a" and ChannelName null, the text is "Update
            // w_PublishChannelXPLMark Set MarkTxt=@MarkTxt,ChannelID=@ChannelID Where MID=@MID".
            sqlCmd.CommandText = "Update w_PublishChannelXPLMark Set " + sqlSet + " Where " + sqlWhere;

            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            // There is no try/catch here, unlike Insert, so database errors reach the caller, and
            // the int from sqlUpdate is returned unchanged.
            return sqlconn_obj.sqlUpdate(sqlCmd);
        }
        #endregion

        #region public static int Update(w_PublishChannelXPLMark w_publishchannelxplmark_obj, bool isRowlock)
        /// <summary>
        /// Builds the same SET list and MID condition as Update above; isRowlock only chooses
        /// whether the With(rowlock) hint follows the table name.
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelXPLMark w_publishchannelxplmark_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand sqlCmd = new SqlCommand();

            sqlCmd.Parameters.AddWithValue("@MID", w_publishchannelxplmark_obj.MID);
            sqlCmd.Parameters["@MID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and MID=@MID";
            }
            else
            {
                sqlWhere += "MID=@MID";
            }

            if (w_publishchannelxplmark_obj.MarkTxt != null)
            {
                sqlCmd.Parameters.AddWithValue("@MarkTxt", w_publishchannelxplmark_obj.MarkTxt);
                sqlCmd.Parameters["@MarkTxt"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "") { sqlSet += ",MarkTxt=@MarkTxt"; } else { sqlSet += "MarkTxt=@MarkTxt"; }
            }

            sqlCmd.Parameters.AddWithValue("@ChannelID", w_publishchannelxplmark_obj.ChannelID);
            sqlCmd.Parameters["@ChannelID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",ChannelID=@ChannelID"; } else { sqlSet += "ChannelID=@ChannelID"; }

            if (w_publishchannelxplmark_obj.ChannelName != null)
            {
                sqlCmd.Parameters.AddWithValue("@ChannelName", w_publishchannelxplmark_obj.ChannelName);
                sqlCmd.Parameters["@ChannelName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "") { sqlSet += ",ChannelName=@ChannelName"; } else { sqlSet += "ChannelName=@ChannelName"; }
            }

            // The two branches differ only in the hint text; the parameters added above are the
            // same either way.
            if (isRowlock)
            {
                sqlCmd.CommandText = "Update w_PublishChannelXPLMark With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlCmd.CommandText = "Update w_PublishChannelXPLMark Set " + sqlSet + " Where " + sqlWhere;
            }

            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn_obj.sqlUpdate(sqlCmd);

        }
        #endregion
        #region public static int Update(string sqlSet, string sqlWhere)
        /// <summary>
        /// Runs the caller's SET and WHERE fragments as plain text with no parameters, so any
        /// values must be written out inside the fragments.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sqlText = "Update w_PublishChannelXPLMark Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn_obj.sqlUpdate(sqlText);
        }
        #endregion

        #region public static int Update (更新字段参数设置)
        /// <summary>
        /// 更新字段参数设置
        /// </summary>
        /// <param name="sqlSet">SQL字段串，字段参数须预先【已存在】前面cmd.Parameters集合中，并设置类型</param>
        /// <param name="setParameters">已设置数据的cmd，可用于传递SqlCommand参数</param>
        /// <param name="sqlWhere">SQL条件字段，字段参数预先【已存在】前面cmd.Parameters集合中，并设置类型</param>
        /// <returns>返回操作记录数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The caller's command only carries parameters; it is never executed, and its own
            // CommandText is ignored.
            string sqlText = "Update w_PublishChannelXPLMark Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlText);
            // Copies each parameter's name, SqlDbType, Size and Value into the new command, so the
            // caller's SqlCommand and its parameter objects are not attached to the command that
            // runs.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Size is copied as well, so a parameter the caller declared with a fixed length
                // keeps that length here.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn_obj.sqlUpdate(cmd);
        }
        #endregion

        #region public static int Update_Row(更新字段数据)集合
        /// <summary>
        /// Text-only version with an optional WITH (ROWLOCK) hint after the table name; the
        /// fragments are used exactly as in Update(string, string).
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlText = "";
            if (isRowlock)
            {
                sqlText = "Update w_PublishChannelXPLMark WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlText = "Update w_PublishChannelXPLMark Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn_obj.sqlUpdate(sqlText);
        }
        #endregion

        #region public static int Update_Row (更新字段参数设置)
        /// <summary>
        /// 更新字段参数设置
        /// </summary>
        /// <param name="sqlSet">SQL字段串，字段参数须预先【已存在】前面cmd.Parameters集合中，并设置类型</param>
        /// <param name="setParameters">已设置数据的cmd，可用于传递SqlCommand参数</param>
        /// <param name="sqlWhere">SQL条件字段，字段参数预先【已存在】前面cmd.Parameters集合中，并设置类型</param>
        /// <returns>返回操作记录数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Chooses the statement text first; the parameter copy below is the same for both
            // branches.
            string sqlText = "";
            if (isRowlock)
            {
                sqlText = "Update w_PublishChannelXPLMark WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlText = "Update w_PublishChannelXPLMark Set " + sqlSet + " Where " + sqlWhere;
            }

            // The parameters are copied into a fresh command in the same way as Update(string,
            // SqlCommand, string), and the source command is left unchanged.
            SqlCommand cmd = new SqlCommand(sqlText);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn_obj.sqlUpdate(cmd);
        }
        #endregion

        //Delete
        #region public static int Delete(string sqlWhere)
        public static int Delete(string sqlWhere)
        {
            // The condition is pasted in as raw text with no parameters, and the int from
            // sqlUpdate is returned as it comes.
            string sqlText = "Delete w_PublishChannelXPLMark Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlconn_obj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn_obj.sqlUpdate(sqlText);
        }
        #endregion

        //ParameterElse
        #region public static SqlCommand ParameterElse(SqlCommand cmd, w_PublishChannelXPLMark w_publishchannelxplmark_obj)
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelXPLMark w_publishchannelxplmark_obj)
        {
            // Uses the same null rule as the Insert column list; if the two differ, a placeholder
            // would have no parameter, or a parameter would be unused.
            if (w_publishchannelxplmark_obj.MarkTxt != null)
            {
                cmd.Parameters.AddWithValue("@MarkTxt", w_publishchannelxplmark_obj.MarkTxt);
                cmd.Parameters["@MarkTxt"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Always added, to match the ChannelID placeholder that Insert always emits.
            cmd.Parameters.AddWithValue("@ChannelID", w_publishchannelxplmark_obj.ChannelID);
            cmd.Parameters["@ChannelID"].SqlDbType = System.Data.SqlDbType.Int;


            // Strings are typed NVarChar here, while the numeric key and ChannelID are typed Int.
            if (w_publishchannelxplmark_obj.ChannelName != null)
            {
                cmd.Parameters.AddWithValue("@ChannelName", w_publishchannelxplmark_obj.ChannelName);
                cmd.Parameters["@ChannelName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Returns the same cmd it was given after adding to its Parameters, so callers may use
            // the return value or the argument.
            return cmd;
        }
        #endregion


        //备用分页查询
        #region public static DataTable Select(...)根据条件查询
        /// <summary>
        /// 备用Select分页【SqlProc单表备用版】 【各处独立调用、独立分配实体资源、互不冲突，推荐使用】
        /// 建议分页SQL生成的Select、Where、OrderBy不要加[Table.]
        /// 所有字段用@实体名称传递，如【@ProductName、@AddTime等】
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">表主键名</param>
        /// <param name="Fields">选择列名没有WHERE子句，如：col1 col2</param>
        /// <param name="sqlWhere">搜索条件，传进不带WHERE串，如：AddID=1  ColumnIndex=@ColumnIndex</param>
        /// <param name="sqlSort">排序，字段方式，可附带ASC或DESC字段 如：AddTime DESC</param>
        /// <param name="IndexPage">当前页号,值【必须从1开始】</param>
        /// <param name="PageSize">当前页显示条数</param>
        /// <param name="RecordCount">总条数，引用方式，反回查询结果的总条数</param>
        /// <returns>返回查询结果DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Each call fills a new parameter object; the argument values are copied into it,
            // including the caller's current RecordCount.
            Selnotec.SqlProc.Parameter.Pagination_Currency pag = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pag.TableName = TableName;
            pag.Fields = Fields;
            pag.PKName = PKName;
            pag.sqlWhere = sqlWhere;
            pag.sqlSort = sqlSort;
            pag.IndexPage = IndexPage;
            pag.PageSize = PageSize;
            pag.RecordCount = RecordCount;
            // The query runs in Pagination_Currencys, which receives only the pag object.
            DataTable t = Selnotec.SqlProc.Exec.Pagination_Currencys(pag);
            // The total is read back from pag after the call, so the caller's ref variable is set
            // only if Pagination_Currencys writes pag.RecordCount.
            RecordCount = pag.RecordCount;
            return t;
        }

        /// <summary>
        /// Same as the eight-argument version, except the table is fixed to
        /// w_PublishChannelXPLMark.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pag = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pag.TableName = "w_PublishChannelXPLMark";
            pag.Fields = Fields;
            pag.PKName = PKName;
            pag.sqlWhere = sqlWhere;
            pag.sqlSort = sqlSort;
            pag.IndexPage = IndexPage;
            pag.PageSize = PageSize;
            pag.RecordCount = RecordCount;
            DataTable t = Selnotec.SqlProc.Exec.Pagination_Currencys(pag);
            RecordCount = pag.RecordCount;
            return t;
        }

        /// <summary>
        /// Reads one page with no filter and no sort fragment, keyed on MID and selecting all
        /// columns; for example, IndexPage 2 with PageSize 20 asks for the second page of 20 rows.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("MID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion
    }
}
