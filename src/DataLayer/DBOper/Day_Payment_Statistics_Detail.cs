/*
 * Reads and writes rows of the Day_Payment_Statistics_Detail table through static methods. Each
 * method builds SQL text or a SqlCommand and hands it either to SqlConn or to the Selnotec.SqlProc
 * paging call. The shorter paged Select_ overloads fall through to the full form, which packs its
 * arguments into a Pagination_Currency object and copies RecordCount back to the caller. The
 * unpaged Select overloads likewise end in Select(where, sort). Insert and Update build their
 * column lists from a DataClasses object, leaving out dates at or before a fixed cutoff and a null
 * PaymentTypeID. Insert depends on ParameterElse adding parameters under exactly the same tests,
 * and no state is kept in static fields between calls.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 付款统计详细(按天，每种支付方式)
    /// </summary>
    public class Day_Payment_Statistics_Detail
    {
        #region 分页查询 Fields, Pkname, Sort, Where, PageSize, PageIndex, RecordCount
        /// <summary>
		/// 查询 按任意通用条件
		/// ----------
		/// Oper:OperId 
		/// Date:2010-01-07 
		/// ----------
		/// </summary>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

            // Full paging form: every argument, the table name included, is copied onto one
            // Pagination_Currency object, which the paging call both reads and updates.
            Selnotec.SqlProc.Parameter.Pagination_Currency SqlCol = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            SqlCol.TableName = TableName;
            SqlCol.Fields = Fields;
            SqlCol.PKName = PKName;
            // sqlWhere and sqlSort are handed over as raw SQL fragments, not as parameters, so
            // they must already be valid SQL for this table.
            SqlCol.sqlWhere = sqlWhere;
            SqlCol.sqlSort = sqlSort;
            SqlCol.IndexPage = IndexPage;
            SqlCol.PageSize = PageSize;
            // The caller's incoming RecordCount goes along as well; whatever value the object
            // holds after the call is what the ref argument receives.
            SqlCol.RecordCount = RecordCount;
            DataTable day_payment_statistics_detailTable = Selnotec.SqlProc.Exec.Pagination_Currencys(SqlCol);
            // RecordCount is copied back only after Pagination_Currencys returns, so if that call
            // throws, the caller's variable keeps its input value.
            RecordCount = SqlCol.RecordCount;

            return day_payment_statistics_detailTable;
        }

        /// <summary>
        /// 查询 Day_Payment_Statistics_Detail依 Fields, Pkname, Sort, Where, PageSize, PageIndex
        /// ----------
        /// Fields比如: ColName1, ColName2, ColName3
        /// OrderBy比如: ColName1 DESC
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

            // Same steps as the form above, but with the table name fixed, so callers pass only
            // the key, columns, filter, sort and page.
            Selnotec.SqlProc.Parameter.Pagination_Currency SqlCol = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            SqlCol.TableName = "Day_Payment_Statistics_Detail";
            SqlCol.Fields = Fields;
            SqlCol.PKName = PKName;
            SqlCol.sqlWhere = sqlWhere;
            SqlCol.sqlSort = sqlSort;
            SqlCol.IndexPage = IndexPage;
            SqlCol.PageSize = PageSize;
            SqlCol.RecordCount = RecordCount;
            DataTable day_payment_statistics_detailTable = Selnotec.SqlProc.Exec.Pagination_Currencys(SqlCol);
            RecordCount = SqlCol.RecordCount;

            return day_payment_statistics_detailTable;
        }

        /// <summary>
        /// 查询 Day_Payment_Statistics_Detail依 Where, Sort
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // 根据查询条件找记录的分页
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 查询 Day_Payment_Statistics_Detail依 PageSize, PageIndex
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // 根据查询条件找记录的分页
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region 不分页查询

        /// <summary>
        /// 查询Day_Payment_Statistics_Detail依Where,Orderby
        /// ----------
		/// Oper:OperId 
		/// Date:2009/9/15 14:07:31 
		/// ----------
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty DataTable is replaced by whatever sqlExecute returns, so it is only a
            // placeholder.
            DataTable day_payment_statistics_detailTable = new DataTable();
            // The statement is built by concatenation; the caller's where and sort text are
            // inserted exactly as written.
            string sqlText = "SELECT * FROM Day_Payment_Statistics_Detail";
            // An empty string leaves the clause out. For example, Select("ID>5", "") yields SELECT
            // * FROM Day_Payment_Statistics_Detail WHERE ID>5 with no ORDER BY.
            if (sqlWhere != "")
            {
                sqlText += " WHERE " + sqlWhere;
            }
            // Sort follows Order by verbatim, so it may hold several columns and directions, e.g.
            // ID DESC, AddTime.
            if (Sort != "")
            {
                sqlText += " Order by " + Sort;
            }
            day_payment_statistics_detailTable = (new SqlConn()).sqlExecute(sqlText);
            return day_payment_statistics_detailTable;
        }

        /// <summary>
        /// 查询Day_Payment_Statistics_Detail依Where,Orderby
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            // 根据查询条件找记录
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询Day_Payment_Statistics_Detail依Where,Orderby
        /// </summary>
        public static DataTable Select()
        {
            // 根据查询条件找记录
            return Select("", "");
        }

        #endregion 

        #region 增

        /// <summary>
        ///添加Day_Payment_Statistics_Detail
        /// ----------
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Day_Payment_Statistics_Detail day_payment_statistics_detail_obj)
        {
            // flag starts as true and turns false only if sqlUpdate throws; the exception itself
            // is swallowed.
            bool flag = true;

            #region 根据传入的对象定义Insert SQL语句

            // The column list and the VALUES list grow together, each column paired with a
            // placeholder of the same name prefixed by @, so both lists keep the same order.
            string sqlText = "Insert Into Day_Payment_Statistics_Detail ";
            string sqlField = "";
            string identity = "";

            // A date at or before the cutoff is left out of the insert, so the database fills that
            // column itself. An unset DateTime defaults to DateTime.MinValue and is therefore
            // skipped; SqlDbType.DateTime cannot hold values that early anyway.
            if (day_payment_statistics_detail_obj.Datatime_Day > DateTime.Parse("1753-01-02"))
            {
                // A comma is added only when a column is already listed; at this first check the
                // list is still empty, so the else branch starts it.
                if (sqlField != "")
                {
                    sqlField = sqlField + ",Datatime_Day";
                    identity = identity + ",@Datatime_Day";
                }
                else
                {
                    sqlField = "Datatime_Day";
                    identity = "@Datatime_Day";
                }
            }

            // Amt_Red has no condition, so it is inserted on every call, zero included.
            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Red";
                identity = identity + ",@Amt_Red";
            }
            else
            {
                sqlField = "Amt_Red";
                identity = "@Amt_Red";
            }

            // AddTime follows the same cutoff rule as Datatime_Day.
            if (day_payment_statistics_detail_obj.AddTime > DateTime.Parse("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField = sqlField + ",AddTime";
                    identity = identity + ",@AddTime";
                }
                else
                {
                    sqlField = "AddTime";
                    identity = "@AddTime";
                }
            }

            // Amt_Vch, and below it Amt_Txn and Amt_Pot, are likewise inserted unconditionally.
            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Vch";
                identity = identity + ",@Amt_Vch";
            }
            else
            {
                sqlField = "Amt_Vch";
                identity = "@Amt_Vch";
            }

            // A null PaymentTypeID drops both the column and its @PaymentTypeID placeholder;
            // ParameterElse skips the parameter under the same test.
            if (day_payment_statistics_detail_obj.PaymentTypeID != null)
            {
                if (sqlField != "")
                {
                    sqlField = sqlField + ",PaymentTypeID";
                    identity = identity + ",@PaymentTypeID";
                }
                else
                {
                    sqlField = "PaymentTypeID";
                    identity = "@PaymentTypeID";
                }
            }

            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Txn";
                identity = identity + ",@Amt_Txn";
            }
            else
            {
                sqlField = "Amt_Txn";
                identity = "@Amt_Txn";
            }

            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Pot";
                identity = identity + ",@Amt_Pot";
            }
            else
            {
                sqlField = "Amt_Pot";
                identity = "@Amt_Pot";
            }

            // Trace with every condition met:
            // (Datatime_Day,Amt_Red,AddTime,Amt_Vch,PaymentTypeID,Amt_Txn,Amt_Pot) with matching @
            // names. With both dates unset and a null PaymentTypeID, the list shrinks to
            // (Amt_Red,Amt_Vch,Amt_Txn,Amt_Pot).
            sqlText = sqlText + " (" + sqlField + ")";
            sqlText = sqlText + " Values (" + identity + ")";

            #endregion

            SqlCommand cmd = new SqlCommand(sqlText);
            // ParameterElse runs after the text is final and must apply the same tests as above. A
            // placeholder without a parameter makes the statement fail, which here shows up only
            // as a false return.
            cmd = ParameterElse(cmd, day_payment_statistics_detail_obj);
            // Any exception from sqlUpdate is caught, so callers get false with no detail about
            // the cause.
            try
            {
                (new SqlConn()).sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }

            return flag;
        }

        /// <summary>
        ///添加Day_Payment_Statistics_Detail
        /// ----------
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Day_Payment_Statistics_Detail day_payment_statistics_detail_obj, bool isRowlock)
        {
            // Same column-building rules as Insert(obj); the only difference is the optional table
            // hint.
            bool flag = true;

            #region 根据传入的对象定义Insert SQL语句

            string sqlText = "Insert Into Day_Payment_Statistics_Detail ";
            // Puts the ROWLOCK hint between the table name and the column list, giving Insert Into
            // Day_Payment_Statistics_Detail  WITH (ROWLOCK) (Amt_Red,...) Values (...).
            if (isRowlock) { sqlText += " WITH (ROWLOCK)"; }
            string sqlField = "";
            string identity = "";

            if (day_payment_statistics_detail_obj.Datatime_Day > DateTime.Parse("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField = sqlField + ",Datatime_Day";
                    identity = identity + ",@Datatime_Day";
                }
                else
                {
                    sqlField = "Datatime_Day";
                    identity = "@Datatime_Day";
                }
            }

            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Red";
                identity = identity + ",@Amt_Red";
            }
            else
            {
                sqlField = "Amt_Red";
                identity = "@Amt_Red";
            }

            if (day_payment_statistics_detail_obj.AddTime > DateTime.Parse("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField = sqlField + ",AddTime";
                    identity = identity + ",@AddTime";
                }
                else
                {
                    sqlField = "AddTime";
                    identity = "@AddTime";
                }
            }

            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Vch";
                identity = identity + ",@Amt_Vch";
            }
            else
            {
                sqlField = "Amt_Vch";
                identity = "@Amt_Vch";
            }

            if (day_payment_statistics_detail_obj.PaymentTypeID != null)
            {
                if (sqlField != "")
                {
                    sqlField = sqlField + ",PaymentTypeID";
                    identity = identity + ",@PaymentTypeID";
                }
                else
                {
                    sqlField = "PaymentTypeID";
                    identity = "@PaymentTypeID";
                }
            }

            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Txn";
                identity = identity + ",@Amt_Txn";
            }
            else
            {
                sqlField = "Amt_Txn";
                identity = "@Amt_Txn";
            }

            if (sqlField != "")
            {
                sqlField = sqlField + ",Amt_Pot";
                identity = identity + ",@Amt_Pot";
            }
            else
            {
                sqlField = "Amt_Pot";
                identity = "@Amt_Pot";
            }

            sqlText = sqlText + " (" + sqlField + ")";
            sqlText = sqlText + " Values (" + identity + ")";

            #endregion

            SqlCommand cmd = new SqlCommand(sqlText);
            // Parameters come from the same ParameterElse, so its conditions must match the ones
            // in this method as well.
            cmd = ParameterElse(cmd, day_payment_statistics_detail_obj);
            try
            {
                (new SqlConn()).sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }

            return flag;
        }

        #endregion

        #region 更新

        /// <summary>
        /// 更新Day_Payment_Statistics_Detail
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Day_Payment_Statistics_Detail day_payment_statistics_detail_obj)
        {
            #region 根据传入的对象定义Update SQL语句

            // Fields are split into two lists. Datatime_Day and PaymentTypeID go into the WHERE
            // clause to pick the rows, and every other field goes into SET.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            // Datatime_Day is always added as a match key, with no cutoff test, unlike in Insert.
            cmd.Parameters.AddWithValue("@Datatime_Day", day_payment_statistics_detail_obj.Datatime_Day);
            cmd.Parameters["@Datatime_Day"].SqlDbType = SqlDbType.DateTime;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and Datatime_Day=@Datatime_Day";
            }
            else
            {
                sqlWhere = sqlWhere + "Datatime_Day=@Datatime_Day";
            }
            // Amount fields are always written, so a zero in the object overwrites the stored
            // amount.
            cmd.Parameters.AddWithValue("@Amt_Red", day_payment_statistics_detail_obj.Amt_Red);
            cmd.Parameters["@Amt_Red"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Red=@Amt_Red";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Red=@Amt_Red";
            }
            // AddTime is updated only when it falls after the cutoff; otherwise the stored value
            // stays untouched.
            if (day_payment_statistics_detail_obj.AddTime > DateTime.Parse("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@AddTime", day_payment_statistics_detail_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet = sqlSet + "AddTime=@AddTime";
                }
            }
            cmd.Parameters.AddWithValue("@Amt_Vch", day_payment_statistics_detail_obj.Amt_Vch);
            cmd.Parameters["@Amt_Vch"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Vch=@Amt_Vch";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Vch=@Amt_Vch";
            }
            // With a null PaymentTypeID, the WHERE clause matches on Datatime_Day alone, so every
            // row for that day receives the same amounts.
            if (day_payment_statistics_detail_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", day_payment_statistics_detail_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.NChar;
                if (sqlWhere != "")
                {
                    sqlWhere = sqlWhere + " and PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sqlWhere = sqlWhere + "PaymentTypeID=@PaymentTypeID";
                }
            }
            cmd.Parameters.AddWithValue("@Amt_Txn", day_payment_statistics_detail_obj.Amt_Txn);
            cmd.Parameters["@Amt_Txn"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Txn=@Amt_Txn";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Txn=@Amt_Txn";
            }
            cmd.Parameters.AddWithValue("@Amt_Pot", day_payment_statistics_detail_obj.Amt_Pot);
            cmd.Parameters["@Amt_Pot"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Pot=@Amt_Pot";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Pot=@Amt_Pot";
            }

            // Example with every field set: Update Day_Payment_Statistics_Detail Set
            // Amt_Red=@Amt_Red,AddTime=@AddTime,Amt_Vch=@Amt_Vch,Amt_Txn=@Amt_Txn,Amt_Pot=@Amt_Pot
            // Where Datatime_Day=@Datatime_Day and PaymentTypeID=@PaymentTypeID.
            cmd.CommandText = "Update Day_Payment_Statistics_Detail Set " + sqlSet + " Where " + sqlWhere;

            #endregion

            // Returns sqlUpdate's int unchanged; unlike Insert, exceptions are not caught here and
            // reach the caller.
            return (new SqlConn()).sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新Day_Payment_Statistics_Detail
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Day_Payment_Statistics_Detail day_payment_statistics_detail_obj, bool isRowlock)
        {
            #region 根据传入的对象定义Update SQL语句

            // Builds the same SET and WHERE lists as Update(obj); only the statement prefix
            // differs.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@Datatime_Day", day_payment_statistics_detail_obj.Datatime_Day);
            cmd.Parameters["@Datatime_Day"].SqlDbType = SqlDbType.DateTime;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and Datatime_Day=@Datatime_Day";
            }
            else
            {
                sqlWhere = sqlWhere + "Datatime_Day=@Datatime_Day";
            }
            cmd.Parameters.AddWithValue("@Amt_Red", day_payment_statistics_detail_obj.Amt_Red);
            cmd.Parameters["@Amt_Red"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Red=@Amt_Red";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Red=@Amt_Red";
            }
            if (day_payment_statistics_detail_obj.AddTime > DateTime.Parse("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@AddTime", day_payment_statistics_detail_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet = sqlSet + "AddTime=@AddTime";
                }
            }
            cmd.Parameters.AddWithValue("@Amt_Vch", day_payment_statistics_detail_obj.Amt_Vch);
            cmd.Parameters["@Amt_Vch"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Vch=@Amt_Vch";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Vch=@Amt_Vch";
            }
            // As in Update(obj), a null PaymentTypeID widens the match to every row of that day.
            if (day_payment_statistics_detail_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", day_payment_statistics_detail_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.NChar;
                if (sqlWhere != "")
                {
                    sqlWhere = sqlWhere + " and PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sqlWhere = sqlWhere + "PaymentTypeID=@PaymentTypeID";
                }
            }
            cmd.Parameters.AddWithValue("@Amt_Txn", day_payment_statistics_detail_obj.Amt_Txn);
            cmd.Parameters["@Amt_Txn"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Txn=@Amt_Txn";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Txn=@Amt_Txn";
            }
            cmd.Parameters.AddWithValue("@Amt_Pot", day_payment_statistics_detail_obj.Amt_Pot);
            cmd.Parameters["@Amt_Pot"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Pot=@Amt_Pot";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Pot=@Amt_Pot";
            }
            // With(rowlock) is placed right after the table name, before Set, where SQL Server
            // expects a table hint.
            if (isRowlock)
            {
                cmd.CommandText = "Update Day_Payment_Statistics_Detail With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update Day_Payment_Statistics_Detail Set " + sqlSet + " Where " + sqlWhere;
            }

            #endregion

            return (new SqlConn()).sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新Day_Payment_Statistics_Detail
        /// ----------
        /// 比如:update Day_Payment_Statistics_Detail 
        ///  set TitleID=1 
        ///  where PKID=1200
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // 用传入的SQL语句进行更新
            string sqlCmd = "Update Day_Payment_Statistics_Detail Set " + sqlSet + " Where " + sqlWhere;
            // sqlSet and sqlWhere are pasted in verbatim, e.g. Set Amt_Red=0 Where ID=1200, so any
            // literals must already be quoted by the caller.
            return (new SqlConn()).sqlUpdate(sqlCmd);
        }

        /// <summary>
        /// 更新Day_Payment_Statistics_Detail
        /// ----------
        /// 单条更新，需传入SqlCommand参数
        ///比如:update Day_Payment_Statistics_Detail 
        ///  set TitleID=@TitleID 
        ///  where PKID=@PKID
        /// sqlSet= TitleID=@TitleID
        /// sqlWhere= PKID=@PKID
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // 用传入的SQL语句进行更新
            string sqlCmd = "Update Day_Payment_Statistics_Detail Set " + sqlSet + " Where " + sqlWhere;
            // Only the parameters of setParameters are used; its CommandText and connection play
            // no part.
            SqlCommand cmd = new SqlCommand(sqlCmd);
            // 需传入更新数据的参数
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Each parameter is recreated from its name, SqlDbType and Size and then given the
                // same Value; other settings such as Direction are not carried over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,
                    setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return (new SqlConn()).sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新Day_Payment_Statistics_Detail
        /// ----------
        /// 比如:update Day_Payment_Statistics_Detail 
        ///  set TitleID=1 
        ///  where PKID=1200
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // 用传入的SQL语句进行更新
            string sqlCmd = "";
            // The only difference from Update(sqlSet, sqlWhere) is the WITH (ROWLOCK) hint after
            // the table name.
            if (isRowlock)
            {
                sqlCmd = "Update Day_Payment_Statistics_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlCmd = "Update Day_Payment_Statistics_Detail Set " + sqlSet + " Where " + sqlWhere;
            }
            return (new SqlConn()).sqlUpdate(sqlCmd);
        }

        /// <summary>
        /// 更新Day_Payment_Statistics_Detail
        /// ----------
        /// 单条更新，需传入SqlCommand参数
        ///比如:update Day_Payment_Statistics_Detail 
        ///  set TitleID=@TitleID 
        ///  where PKID=@PKID
        /// sqlSet= TitleID=@TitleID
        /// sqlWhere= PKID=@PKID
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // 用传入的SQL语句进行更新
            string sqlCmd = "";
            if (isRowlock)
            {
                sqlCmd = "Update Day_Payment_Statistics_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlCmd = "Update Day_Payment_Statistics_Detail Set " + sqlSet + " Where " + sqlWhere;
            }
            // Parameters are copied the same way as in Update(sqlSet, setParameters, sqlWhere),
            // keeping only name, type, size and value.
            SqlCommand cmd = new SqlCommand(sqlCmd);
            // 需传入更新数据的参数
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,
                    setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return (new SqlConn()).sqlUpdate(cmd);
        }

        #endregion

        #region 删

        /// <summary>
        /// 删除Day_Payment_Statistics_Detail
        /// ----------
        /// 比如:Delete Day_Payment_Statistics_Detail where ID=1200
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // 用传入的SQL语句进行删除
            string sqlCmd = "Delete Day_Payment_Statistics_Detail Where " + sqlWhere;
            // The statement always ends in Where followed by sqlWhere, e.g. Delete
            // Day_Payment_Statistics_Detail Where ID=1200; the result is sqlUpdate's int.
            return (new SqlConn()).sqlUpdate(sqlCmd);
        }
        #endregion
        #region 类内公共方法

        /// <summary>
        /// 需传入的参数
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Day_Payment_Statistics_Detail day_payment_statistics_detail_obj)
        {
            // Adds Insert's parameters under the same conditions Insert uses to list columns, so
            // each @ placeholder has a match. The command passed in is changed in place and also
            // returned.
            if (day_payment_statistics_detail_obj.Datatime_Day > DateTime.Parse("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@Datatime_Day", day_payment_statistics_detail_obj.Datatime_Day);
                // Setting SqlDbType after AddWithValue overrides the type inferred from the value;
                // the amounts below are forced to Decimal the same way.
                cmd.Parameters["@Datatime_Day"].SqlDbType = SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@Amt_Red", day_payment_statistics_detail_obj.Amt_Red);
            cmd.Parameters["@Amt_Red"].SqlDbType = SqlDbType.Decimal;
            if (day_payment_statistics_detail_obj.AddTime > DateTime.Parse("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@AddTime", day_payment_statistics_detail_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@Amt_Vch", day_payment_statistics_detail_obj.Amt_Vch);
            cmd.Parameters["@Amt_Vch"].SqlDbType = SqlDbType.Decimal;
            // A null PaymentTypeID adds no parameter, which matches Insert leaving that column
            // out.
            if (day_payment_statistics_detail_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", day_payment_statistics_detail_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.NChar;
            }
            cmd.Parameters.AddWithValue("@Amt_Txn", day_payment_statistics_detail_obj.Amt_Txn);
            cmd.Parameters["@Amt_Txn"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@Amt_Pot", day_payment_statistics_detail_obj.Amt_Pot);
            cmd.Parameters["@Amt_Pot"].SqlDbType = SqlDbType.Decimal;

            return cmd;
        }
        #endregion
	}
}
