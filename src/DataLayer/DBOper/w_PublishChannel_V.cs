/*
 * Static data access for w_PublishChannel_V: paged reads through a shared pagination routine,
 * plain SELECTs, and insert, update and delete statements built as SQL text. Each method builds
 * its own SqlCommand or SQL string and hands it to a new SqlConn, so calls share no connection or
 * state. Entity-based inserts and updates write only ChannelID, and the updates are keyed on
 * WPVID. The string-based overloads splice caller-supplied SET and WHERE fragments into the
 * statement text. The rowlock overloads differ only by adding a ROWLOCK table hint.
 */
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class w_PublishChannel_V
    {

        #region 正常查询


        #region 分页查询(由于继承更改默认表 主键 字段 设为空 时必须要有表名限定！！)
        /// <summary>
        /// This is the most general paging overload. Every argument is copied onto a
        /// Pagination_Currency object and Pagination_Currencys runs the query. The total that the
        /// routine leaves in pc.RecordCount is then copied back to the ref argument, so the
        /// RecordCount passed in is only an input to that routine.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            // Copying back after the call is what makes the ref argument report the routine's
            // total; without it the caller would see the value it passed in.
            RecordCount = pc.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same body as the overload above, with TableName fixed to w_PublishChannel_V. The two
        /// shorter overloads below both call this one.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = "w_PublishChannel_V";
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }
        /// <summary>
        /// Defaults the key to WPVID and the field list to all columns. For example,
        /// Select_("ChannelID=5", "WPVID desc", 1, 20, ref n) pages matching rows 20 at a time and
        /// sets n to the total the pagination routine reports.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("WPVID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Unfiltered, unsorted paging: empty where and sort strings are passed straight through to
        /// the pagination routine.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("WPVID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion


        #region 非分页查询

        /// <summary>
        /// WHERE and ORDER BY are added only when their argument is not the empty string, and a
        /// null argument does not count as empty. For example, Select("ChannelID=3", "WPVID desc")
        /// runs SELECT * FROM w_PublishChannel_V WHERE ChannelID=3 Order by WPVID desc, while
        /// Select("", "") returns every row.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlString = "SELECT * FROM w_PublishChannel_V";
            if (sqlWhere != "")
            {
                sqlString = sqlString + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlString = sqlString + " Order by " + Sort;
            }
            SqlConn sqlConn = new SqlConn();
            dt = sqlConn.sqlExecute(sqlString);
            return dt;
        }
        /// <summary>
        /// Same as Select(sqlWhere, ""), so no ORDER BY is emitted.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// Returns all rows in whatever order the database yields them.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }

        #endregion


        #endregion 

        #region 常用方法

        #region 插入

        /// <summary>
        /// Inserts one row with only ChannelID in the column list; WPVID is not supplied. Returns
        /// false when sqlUpdate throws and true otherwise, without checking how many rows were
        /// affected.
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannel_V w_publishchannel_v_obj)
        {
            bool state = true;
            string sqlInsert_Col = "Insert Into w_PublishChannel_V ";
            string fieldString = "";
            string valueString = "";

            // fieldString is still empty at this point, so the else branch runs and the lists
            // become ChannelID and @ChannelID.
            if (fieldString != "")
            {
                fieldString = fieldString + ",ChannelID";
                valueString = valueString + ",@ChannelID";
            }
            else
            {
                fieldString = "ChannelID";
                valueString = "@ChannelID";
            }

            // The finished text is Insert Into w_PublishChannel_V  (ChannelID) Values
            // (@ChannelID).
            sqlInsert_Col = sqlInsert_Col + " (" + fieldString + ")";
            sqlInsert_Col = sqlInsert_Col + " Values (" + valueString + ")";

            SqlCommand cmd = new SqlCommand(sqlInsert_Col);
            // ParameterElse binds @ChannelID as Int. It must run before execution, or the
            // placeholder in the text has no value.
            cmd = ParameterElse(cmd, w_publishchannel_v_obj);

            SqlConn sqlConn = new SqlConn();
            try
            {
                sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                state = false;
            }
            return state;
        }

        //参数isRowlock=true时使用行级锁
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannel_V w_publishchannel_v_obj, bool isRowlock)
        {
            bool state = true;
            string sqlInsert_Col = "Insert Into w_PublishChannel_V ";
            // The hint goes right after the table name, giving Insert Into w_PublishChannel_V
            // WITH (ROWLOCK) (ChannelID) Values (@ChannelID). Otherwise the statement is the same
            // as in the one-argument Insert.
            if (isRowlock)
            {
                sqlInsert_Col = sqlInsert_Col + " WITH (ROWLOCK)";
            }
            string fieldString = "";
            string valueString = "";

            if (fieldString != "")
            {
                fieldString = fieldString + ",ChannelID";
                valueString = valueString + ",@ChannelID";
            }
            else
            {
                fieldString = "ChannelID";
                valueString = "@ChannelID";
            }

            sqlInsert_Col = sqlInsert_Col + " (" + fieldString + ")";
            sqlInsert_Col = sqlInsert_Col + " Values (" + valueString + ")";

            SqlCommand cmd = new SqlCommand(sqlInsert_Col);
            cmd = ParameterElse( cmd, w_publishchannel_v_obj );

            SqlConn sqlConn = new SqlConn();
            try
            {
                sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                state = false;
            }
            return state;
        }

        #endregion


        #region 更新

        #region 实体全更新

        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannel_V w_publishchannel_v_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@WPVID", w_publishchannel_v_obj.WPVID);
            // Setting SqlDbType after AddWithValue replaces the type inferred from the value, so
            // WPVID is sent as BigInt and ChannelID as Int.
            cmd.Parameters["@WPVID"].SqlDbType = SqlDbType.BigInt;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and WPVID=@WPVID";
            }
            else
            {
                sqlWhere = sqlWhere + "WPVID=@WPVID";
            }
            cmd.Parameters.AddWithValue("@ChannelID", w_publishchannel_v_obj.ChannelID);
            cmd.Parameters["@ChannelID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",ChannelID=@ChannelID";
            }
            else
            {
                sqlSet = sqlSet + "ChannelID=@ChannelID";
            }

            cmd.CommandText = "Update w_PublishChannel_V Set " + sqlSet + " Where " + sqlWhere;

            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
        #endregion

        #region 实体全更新 重载使用行级锁
        /// <summary>
        /// Same statement as the entity Update, with With(rowlock) placed after the table name when
        /// isRowlock is true.
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannel_V w_publishchannel_v_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@WPVID", w_publishchannel_v_obj.WPVID);
            cmd.Parameters["@WPVID"].SqlDbType = SqlDbType.BigInt;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and WPVID=@WPVID";
            }
            else
            {
                sqlWhere = sqlWhere + "WPVID=@WPVID";
            }
            cmd.Parameters.AddWithValue("@ChannelID", w_publishchannel_v_obj.ChannelID);
            cmd.Parameters["@ChannelID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",ChannelID=@ChannelID";
            }
            else
            {
                sqlSet = sqlSet + "ChannelID=@ChannelID";
            }
            if (isRowlock)
            {
                cmd.CommandText = "Update w_PublishChannel_V With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else 
            {
                cmd.CommandText = "Update w_PublishChannel_V Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
        #endregion


        #region 字符式更新

        /// <summary>
        /// Splices raw fragments into Update w_PublishChannel_V Set {sqlSet} Where {sqlWhere}.
        /// Where is always emitted, so sqlWhere must be non-empty. For example,
        /// Update("ChannelID=4", "WPVID=10") targets the row with WPVID 10 and returns sqlUpdate's
        /// result.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sqlStrings = "Update w_PublishChannel_V Set " + sqlSet + " Where " + sqlWhere;
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlStrings);
        }

        /// <summary>
        /// setParameters only holds parameters for placeholders used in sqlSet or sqlWhere; its own
        /// command text is ignored. Each parameter is rebuilt on the new command from its name,
        /// type, size and value, so other settings such as direction are not carried over.
        /// Rebuilding rather than moving matters because a SqlParameter can belong to only one
        /// parameter collection at a time.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlStrings = "Update w_PublishChannel_V Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlStrings);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }


        #region 字符式更新 重载使用行级锁
        /// <summary>
        /// String-based update with an optional WITH (ROWLOCK) hint. When isRowlock is false it
        /// issues the same text as Update(sqlSet, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlStrings = "";
            if (isRowlock)
            {
                sqlStrings = "Update w_PublishChannel_V WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStrings = "Update w_PublishChannel_V Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlStrings);
        }
        /// <summary>
        /// Combines the ROWLOCK choice with the parameter copying of Update(sqlSet, setParameters,
        /// sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlStrings = "";
            if (isRowlock)
            {
                sqlStrings = "Update w_PublishChannel_V WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStrings = "Update w_PublishChannel_V Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlStrings);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
        #endregion

        #endregion


        #endregion 

        #region 删除

        /// <summary>
        /// Deletes the rows that match the raw sqlWhere fragment (T-SQL accepts DELETE without
        /// FROM) and returns sqlUpdate's result. Where is always emitted, so sqlWhere must be
        /// non-empty.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sqlString = "Delete w_PublishChannel_V Where " + sqlWhere;
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlString);
        }

        #endregion

        #region 设置参数

        #region 其它字段
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannel_V w_publishchannel_v_obj)
        {

            cmd.Parameters.AddWithValue("@ChannelID", w_publishchannel_v_obj.ChannelID);
            cmd.Parameters["@ChannelID"].SqlDbType = SqlDbType.Int;

            return cmd;
        }
        #endregion


        #endregion

        #endregion
    }
}
