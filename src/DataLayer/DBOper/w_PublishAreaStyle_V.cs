/*
 * Data access for w_PublishAreaStyle_V rows, which pair a StyleID with an AreaID under the key
 * WPASID. Paged reads are packed into a Pagination_Currency object and run by the shared
 * Pagination_Currencys executor. Full reads and all writes build SQL text and hand it to a new
 * SqlConn on each call. Insert and the object-based Update overloads bind StyleID and AreaID as
 * Int parameters, with Insert taking them from ParameterElse. The string-based Update, Update_Row
 * and Delete overloads splice caller-written SET and WHERE fragments straight into the statement,
 * and every method is static with no state kept between calls.
 */
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Tools;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class w_PublishAreaStyle_V
    {
        #region 获取列表
        /// <summary>
        /// Most general paging call: every argument is copied onto a Pagination_Currency object and
        /// the executor runs it. The incoming RecordCount is sent as the starting value, and
        /// RecordCount is read back from the object afterwards, so a total the executor stores
        /// there reaches the caller through the ref argument.
        /// </summary>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency para = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            para.TableName = TableName;
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            para.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same as the general overload but with the source fixed to w_PublishAreaStyle_V; the two
        /// narrower overloads below reach the executor through this one.
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency para = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            para.TableName = "w_PublishAreaStyle_V";
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            para.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;
            return dt;
        }

        /// <summary>
        /// Uses WPASID as the key and all columns. For example, Select_("AreaID=3", "StyleID", 1,
        /// 20, ref n) requests page index 1 with 20 rows per page, sorted by StyleID, and leaves
        /// the reported total in n.
        /// </summary>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("WPASID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Unfiltered, unsorted paging: empty where and sort strings are passed through to the
        /// executor unchanged.
        /// </summary>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("WPASID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion
        #region 获取单表
        /// <summary>
        /// Each clause is appended only when its argument is not the empty string.
        /// Select("AreaID=3", "StyleID") runs SELECT * FROM w_PublishAreaStyle_V WHERE AreaID=3
        /// Order by StyleID, while Select("", "") reads every row in whatever order the server
        /// returns.
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {

            System.Data.DataTable dtTable = new System.Data.DataTable();
            string strSql = "SELECT * FROM w_PublishAreaStyle_V";
            if (sqlWhere != "")
            {
                strSql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql += " Order by " + Sort;
            }

            Selnotec.PMethod.Sql.SqlConn sqlDBA = new Selnotec.PMethod.Sql.SqlConn();
            dtTable = sqlDBA.sqlExecute(strSql);

            return dtTable;
        }
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion
        #region 添加
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishAreaStyle_V w_publishareastyle_v_obj)
        {



            bool ok = true;


            string strSql = "Insert Into w_PublishAreaStyle_V ";
            string sqlField = "";
            string sqlValues = "";


            if (sqlField != "")
            {
                sqlField += ",StyleID";
                sqlValues += ",@StyleID";

            }
            else
            {
                sqlField = "StyleID";
                sqlValues = "@StyleID";
            }


            if (sqlField != "")
            {
                sqlField += ",AreaID";
                sqlValues += ",@AreaID";

            }
            else
            {
                sqlField = "AreaID";
                sqlValues = "@AreaID";
            }


            strSql += " (" + sqlField + ")";
            strSql += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(strSql);
            // ParameterElse must run before execution because it supplies the @StyleID and @AreaID
            // values the statement text refers to.
            cmd = ParameterElse(cmd, w_publishareastyle_v_obj);
            // Any exception from sqlUpdate becomes a false result, so callers learn only success
            // or failure, not the cause; the value sqlUpdate returns is not used.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);

            }
            catch
            {
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Same statement as the single-argument Insert, except that isRowlock true places WITH
        /// (ROWLOCK) after the target name and before the column list.
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishAreaStyle_V w_publishareastyle_v_obj, bool isRowlock)
        {



            bool ok = true;


            string strSql = "Insert Into w_PublishAreaStyle_V ";
            if (isRowlock)
            {
                strSql += " WITH (ROWLOCK)";
            }
            string sqlField = "";
            string sqlValues = "";


            if (sqlField != "")
            {
                sqlField += ",StyleID";
                sqlValues += ",@StyleID";

            }
            else
            {
                sqlField = "StyleID";
                sqlValues = "@StyleID";
            }


            if (sqlField != "")
            {
                sqlField += ",AreaID";
                sqlValues += ",@AreaID";

            }
            else
            {
                sqlField = "AreaID";
                sqlValues = "@AreaID";
            }


            strSql += " (" + sqlField + ")";
            strSql += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(strSql);
            cmd = ParameterElse(cmd, w_publishareastyle_v_obj);
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);

            }
            catch
            {
                ok = false;
            }

            return ok;
        }

        #endregion
        #region 修改
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishAreaStyle_V w_publishareastyle_v_obj)
        {


            string sqlSet = "", sqlWhere = "";

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@WPASID", w_publishareastyle_v_obj.WPASID);
            cmd.Parameters["@WPASID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "") { sqlWhere += " and WPASID=@WPASID"; } else { sqlWhere += "WPASID=@WPASID"; }
            cmd.Parameters.AddWithValue("@StyleID", w_publishareastyle_v_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",StyleID=@StyleID"; } else { sqlSet += "StyleID=@StyleID"; }
            cmd.Parameters.AddWithValue("@AreaID", w_publishareastyle_v_obj.AreaID);
            cmd.Parameters["@AreaID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",AreaID=@AreaID"; } else { sqlSet += "AreaID=@AreaID"; }


            cmd.CommandText = "Update w_PublishAreaStyle_V Set " + sqlSet + " Where " + sqlWhere;

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Identical to the one-argument Update apart from adding With(rowlock) after the target
        /// name when isRowlock is true.
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishAreaStyle_V w_publishareastyle_v_obj, bool isRowlock)
        {


            string sqlSet = "", sqlWhere = "";

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@WPASID", w_publishareastyle_v_obj.WPASID);
            cmd.Parameters["@WPASID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "") { sqlWhere += " and WPASID=@WPASID"; } else { sqlWhere += "WPASID=@WPASID"; }
            cmd.Parameters.AddWithValue("@StyleID", w_publishareastyle_v_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",StyleID=@StyleID"; } else { sqlSet += "StyleID=@StyleID"; }
            cmd.Parameters.AddWithValue("@AreaID", w_publishareastyle_v_obj.AreaID);
            cmd.Parameters["@AreaID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",AreaID=@AreaID"; } else { sqlSet += "AreaID=@AreaID"; }


            if (isRowlock)
            {
                cmd.CommandText = "Update w_PublishAreaStyle_V With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update w_PublishAreaStyle_V Set " + sqlSet + " Where " + sqlWhere;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// Both fragments are inserted verbatim: Update("AreaID=5", "StyleID=9") runs Update
        /// w_PublishAreaStyle_V Set AreaID=5 Where StyleID=9.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string strSql = "Update w_PublishAreaStyle_V Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSql);
        }
        /// <summary>
        /// Lets the fragments refer to @-placeholders. Each parameter on setParameters is recreated
        /// on a new command with the same name, SqlDbType and Size, then given the same Value.
        /// Other parameter properties such as Direction are not carried over, and setParameters'
        /// own command text is ignored.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string strSql = "Update w_PublishAreaStyle_V Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(strSql);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// Row-lock variant of Update(string, string): isRowlock true adds WITH (ROWLOCK) after the
        /// target name, and the fragments are spliced in the same way.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {

            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update w_PublishAreaStyle_V WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update w_PublishAreaStyle_V Set " + sqlSet + " Where " + sqlWhere;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSql);
        }
        /// <summary>
        /// Combines the row-lock switch of Update_Row with the parameter copying of Update(string,
        /// SqlCommand, string).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update w_PublishAreaStyle_V WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update w_PublishAreaStyle_V Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(strSql);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        #endregion
        #region 删除
        /// <summary>
        /// Removes every row matching sqlWhere, which is appended verbatim after Where; the return
        /// value is whatever sqlUpdate reports.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string strSql = "Delete w_PublishAreaStyle_V Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strSql);

        }
        #endregion
        #region 公共函数
        /// <summary>
        /// 编辑参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="w_publishareastyle_v_obj"></param>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishAreaStyle_V w_publishareastyle_v_obj)
        {
            // Adds @StyleID and @AreaID with AddWithValue and then forces both to SqlDbType.Int.
            // The same command instance is returned, so the caller's cmd already holds the two
            // parameters; both Insert overloads rely on this for their placeholders.
            cmd.Parameters.AddWithValue("@StyleID", w_publishareastyle_v_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@AreaID", w_publishareastyle_v_obj.AreaID);
            cmd.Parameters["@AreaID"].SqlDbType = SqlDbType.Int;
            return cmd;
        }
        #endregion
    }
}
