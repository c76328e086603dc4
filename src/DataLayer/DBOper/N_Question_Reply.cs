/*
 * Reads and writes rows of the N_Question_Reply table through static methods that build SQL text.
 * Paged reads go through Exec.Pagination_Currencys, while every other method runs its statement
 * through SqlConn's sqlExecute or sqlUpdate. The Insert and Update overloads turn a
 * DataClasses.N_Question_Reply object into a parameterized statement by assembling a column or SET
 * list and then filling matching @-parameters. All Insert overloads share ParameterElse, so
 * placeholders and parameters follow the same inclusion rules: a null ReText and any date on or
 * before 1753-01-02 count as unset. The string-based Select, Update, Update_Row and Delete
 * overloads splice caller-written WHERE, SET and ORDER BY fragments straight into the statement.
 * No state is kept between calls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// N_Question_Reply表对象的数据层操作类（自动生成代码）
    /// 生成时间：2011/12/7 22:57:04
    /// 注：此文件为自动生成代码，无需编辑。
    /// </summary>
    public class N_Question_Reply
    {
        #region 动态sql执行Select,Delete操作(DLL专用)
        /// <summary>
        /// 查询数据：通过参数设置方法
        /// </summary>
        /// <param name="TableName">数据表名，可以多个表联合，用英文逗号分开</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">表字段</param>
        /// <param name="sqlWhere">Where 条件语句</param>
        /// <param name="sqlSort">排序语句</param>
        /// <param name="IndexPage">当前页面</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询的DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument into one Pagination_Currency object and hands it to
            // Exec.Pagination_Currencys. The incoming RecordCount is passed in too, but the ref
            // argument ends up holding whatever P.RecordCount contains after that call. TableName
            // may name several comma-separated tables, and PKName and Fields must then be valid
            // against that combination.
            Selnotec.SqlProc.Parameter.Pagination_Currency P = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            P.TableName = TableName;
            P.Fields = Fields;
            P.PKName = PKName;
            P.sqlWhere = sqlWhere;
            P.sqlSort = sqlSort;
            P.IndexPage = IndexPage;
            P.PageSize = PageSize;
            P.RecordCount = RecordCount;
            // The page of rows is taken from this call, so reading RecordCount back must come
            // after it.
            DataTable list = Selnotec.SqlProc.Exec.Pagination_Currencys(P);
            RecordCount = P.RecordCount;
            return list;
        }
        /// <summary>
        /// 查询数据 表N_Question_Reply：通过参数设置方法
        /// </summary>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">表字段</param>
        /// <param name="sqlWhere">Where 条件语句</param>
        /// <param name="sqlSort">排序语句</param>
        /// <param name="IndexPage">当前页面</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询的DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same flow as the overload above, but with the table fixed to N_Question_Reply. The
            // two shorter Select_ overloads below both end up here.
            Selnotec.SqlProc.Parameter.Pagination_Currency P = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            P.TableName = "N_Question_Reply";
            P.Fields = Fields;
            P.PKName = PKName;
            P.sqlWhere = sqlWhere;
            P.sqlSort = sqlSort;
            P.IndexPage = IndexPage;
            P.PageSize = PageSize;
            P.RecordCount = RecordCount;
            DataTable list = Selnotec.SqlProc.Exec.Pagination_Currencys(P);
            RecordCount = P.RecordCount;
            return list;
        }
        /// <summary>
        /// 查询数据 表N_Question_Reply：通过参数设置方法
        /// 主键SCRID，请求字段全部
        /// </summary>
        /// <param name="sqlWhere">Where 条件语句</param>
        /// <param name="sqlSort">排序语句</param>
        /// <param name="IndexPage">当前页面</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询的DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key column to SCRID and selects all columns. sqlWhere and sqlSort pass
            // through unchanged.
            return Select_("SCRID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查询数据 表N_Question_Reply：通过参数设置方法
        /// 主键SCRID，请求字段全部
        /// </summary>
        /// <param name="IndexPage">当前页面</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询的DataTable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for the filter and the sort, leaving it to Pagination_Currencys
            // how it treats them.
            return Select_("SCRID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion
        #region 执行Select,Delete操作(DLL专用)
        /// <summary>
        /// 查询数据 表N_Question_Reply：通过参数设置方法
        /// PKName=ID 全部字段 无排序
        /// </summary>
        /// <param name="sqlWhere">Where 条件语句</param>
        /// <param name="Sort">排序语句</param>
        /// <returns>返回查询的DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This DataTable is replaced by the result of sqlExecute, so the method returns
            // whatever that call returns.
            DataTable dt = new DataTable();
            string sqlSelect = "SELECT * FROM N_Question_Reply";
            // An empty string leaves out its clause. The caller writes sqlWhere without the WHERE
            // keyword and Sort without ORDER BY. For example, Select("QID=5", "ReTime desc") runs
            // SELECT * FROM N_Question_Reply WHERE QID=5 Order by ReTime desc.
            if (sqlWhere != "") sqlSelect = sqlSelect + " WHERE " + sqlWhere;
            if (Sort != "") sqlSelect = sqlSelect + " Order by " + Sort;
            // The text goes to the server exactly as assembled above, with no parameters.
            dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlSelect);
            return dt;
        } //end function
        /// <summary>
        /// 查询数据 表N_Question_Reply：通过参数设置方法
        /// PKName=ID 全部字段 排序=""
        /// </summary>
        /// <param name="sqlWhere">Where 条件语句</param>
        /// <returns>返回查询的DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        } //end function
        /// <summary>
        /// 查询数据 表N_Question_Reply：通过参数设置方法
        /// PKName=ID 全部字段 Where=""  排序=""
        /// </summary>
        /// <returns>返回查询的DataTable</returns>
        public static DataTable Select()
        {
            // With both fragments empty this reads the whole table, unsorted.
            return Select("", "");
        } //end function
        #endregion
        #region Insert方法操作 表：N_Question_Reply
        /// <summary>
        /// 插入数据 表N_Question_Reply
        /// 使用默认参数化方式插入：Full
        /// </summary>
        /// <param name="n_question_reply_obj">
        ///	N_Question_Replyy对象实例
        ///	注意（如下：内部为字段和对应操作）:
        ///	obj.SCRID 插入行操作
        ///	obj.QID 插入行操作
        ///	obj.UserID 插入行操作
        ///	obj.ReType 插入行操作
        ///	obj.ReText 插入行操作
        ///	obj.ReTime 插入行操作
        ///	obj.IsShow 插入行操作
        ///	obj.CheckUser 插入行操作
        ///	obj.CheckTime 插入行操作
        ///	obj.TreatStartTime 插入行操作
        /// </param>
        /// <returns>返回动作成功或失败 bool</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply n_question_reply_obj)
        {
            // Builds the column list and the @-placeholder list side by side, so the Nth column
            // always pairs with the Nth placeholder. Each name gets a leading comma only when its
            // list already holds an entry, which is why the first entry, SCRID, takes the else
            // branch. SCRID is sent from the object here, unlike the SqlConn overload, which
            // leaves it out and reads the new key back.
            bool state = true;
            string Sql = "Insert Into N_Question_Reply ";
            string Sqlkey = "";
            string SqlValues = "";
            if (Sqlkey != "")
            {
                Sqlkey += ",SCRID";
                SqlValues += ",@SCRID";
            }
            else
            {
                Sqlkey = "SCRID";
                SqlValues = "@SCRID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",QID";
                SqlValues += ",@QID";
            }
            else
            {
                Sqlkey = "QID";
                SqlValues = "@QID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",UserID";
                SqlValues += ",@UserID";
            }
            else
            {
                Sqlkey = "UserID";
                SqlValues = "@UserID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",ReType";
                SqlValues += ",@ReType";
            }
            else
            {
                Sqlkey = "ReType";
                SqlValues = "@ReType";
            }
            // A null ReText is left out of both lists, so the row gets the column's default or
            // NULL. ParameterElse applies the same null test, so no placeholder is left without a
            // parameter.
            if (n_question_reply_obj.ReText != null)
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",ReText";
                    SqlValues += ",@ReText";
                }
                else
                {
                    Sqlkey = "ReText";
                    SqlValues = "@ReText";
                }
            }
            // Dates at or before 1753-01-02 count as unset and the column is omitted. A DateTime
            // field never assigned holds DateTime.MinValue (year 1), which a SQL Server datetime
            // column cannot store because its range starts at 1753-01-01. For example, ReTime =
            // 2011-12-07 10:00 is included and ReTime = default(DateTime) is not.
            if (n_question_reply_obj.ReTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",ReTime";
                    SqlValues += ",@ReTime";
                }
                else
                {
                    Sqlkey = "ReTime";
                    SqlValues = "@ReTime";
                }
            }
            // IsShow and CheckUser have no inclusion test and are always written, like QID, UserID
            // and ReType.
            if (Sqlkey != "")
            {
                Sqlkey += ",IsShow";
                SqlValues += ",@IsShow";
            }
            else
            {
                Sqlkey = "IsShow";
                SqlValues = "@IsShow";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",CheckUser";
                SqlValues += ",@CheckUser";
            }
            else
            {
                Sqlkey = "CheckUser";
                SqlValues = "@CheckUser";
            }
            // CheckTime and TreatStartTime follow the same 1753 rule as ReTime.
            if (n_question_reply_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",CheckTime";
                    SqlValues += ",@CheckTime";
                }
                else
                {
                    Sqlkey = "CheckTime";
                    SqlValues = "@CheckTime";
                }
            }
            if (n_question_reply_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",TreatStartTime";
                    SqlValues += ",@TreatStartTime";
                }
                else
                {
                    Sqlkey = "TreatStartTime";
                    SqlValues = "@TreatStartTime";
                }
            }
            // With every field set, the text reads Insert Into N_Question_Reply
            // (SCRID,QID,UserID,ReType,ReText,ReTime,IsShow,CheckUser,CheckTime,TreatStartTime)
            // Values (@SCRID,@QID,...,@TreatStartTime).
            Sql = Sql + " (" + Sqlkey + ")";
            Sql = Sql + " Values (" + SqlValues + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            // Passing true makes ParameterElse add @SCRID as well, which this column list needs.
            cmd = N_Question_Reply.ParameterElse(cmd, n_question_reply_obj, true);
            // Any exception from sqlUpdate is swallowed and reported only as false. The count
            // sqlUpdate returns is ignored, so true means no exception was thrown, not that a row
            // was counted.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                state = false;
            }
            return state;
        }
        /// <summary>
        /// 插入数据 表N_Question_Reply
        /// </summary>
        /// <param name="n_question_reply_obj">
        ///	N_Question_Replyy对象实例
        ///	注意（如下：内部为字段和对应操作）:
        ///	obj.QID 插入行操作
        ///	obj.UserID 插入行操作
        ///	obj.ReType 插入行操作
        ///	obj.ReText 插入行操作
        ///	obj.ReTime 插入行操作
        ///	obj.IsShow 插入行操作
        ///	obj.CheckUser 插入行操作
        ///	obj.CheckTime 插入行操作
        ///	obj.TreatStartTime 插入行操作
        /// </param>
        /// <returns>返回SCRID</returns>
        public static int Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply n_question_reply_obj,SqlConn conn)
        {
            // Uses the caller's SqlConn instead of creating one. SCRID is not in the column list,
            // so the key comes from the database, and -1 stays the result unless a row comes back.
            int state = -1;
            string Sql = "Insert Into N_Question_Reply ";
            string Sqlkey = "";
            string SqlValues = "";
            // The column list starts at QID. Otherwise it is built exactly as in the first Insert
            // overload.
            if (Sqlkey != "")
            {
                Sqlkey += ",QID";
                SqlValues += ",@QID";
            }
            else
            {
                Sqlkey = "QID";
                SqlValues = "@QID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",UserID";
                SqlValues += ",@UserID";
            }
            else
            {
                Sqlkey = "UserID";
                SqlValues = "@UserID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",ReType";
                SqlValues += ",@ReType";
            }
            else
            {
                Sqlkey = "ReType";
                SqlValues = "@ReType";
            }
            // Same null test for ReText as in ParameterElse, keeping the lists and the parameters
            // in step.
            if (n_question_reply_obj.ReText != null)
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",ReText";
                    SqlValues += ",@ReText";
                }
                else
                {
                    Sqlkey = "ReText";
                    SqlValues = "@ReText";
                }
            }
            // Same 1753 rule as the other overloads, applied here to ReTime and below to CheckTime
            // and TreatStartTime.
            if (n_question_reply_obj.ReTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",ReTime";
                    SqlValues += ",@ReTime";
                }
                else
                {
                    Sqlkey = "ReTime";
                    SqlValues = "@ReTime";
                }
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",IsShow";
                SqlValues += ",@IsShow";
            }
            else
            {
                Sqlkey = "IsShow";
                SqlValues = "@IsShow";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",CheckUser";
                SqlValues += ",@CheckUser";
            }
            else
            {
                Sqlkey = "CheckUser";
                SqlValues = "@CheckUser";
            }
            if (n_question_reply_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",CheckTime";
                    SqlValues += ",@CheckTime";
                }
                else
                {
                    Sqlkey = "CheckTime";
                    SqlValues = "@CheckTime";
                }
            }
            if (n_question_reply_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",TreatStartTime";
                    SqlValues += ",@TreatStartTime";
                }
                else
                {
                    Sqlkey = "TreatStartTime";
                    SqlValues = "@TreatStartTime";
                }
            }
            Sql = Sql + " (" + Sqlkey + ")";
            Sql = Sql + " Values (" + SqlValues + ")";
            // SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT, so it yields the
            // identity value created in this statement's scope rather than one created by another
            // session.
            Sql += @"
                    select SCOPE_IDENTITY()";
            SqlCommand cmd = new SqlCommand(Sql);
            // The two-argument ParameterElse adds no @SCRID, matching the column list above.
            cmd = N_Question_Reply.ParameterElse(cmd, n_question_reply_obj);
            try
            {
                // sqlExecute is used instead of sqlUpdate because the batch returns a result set
                // holding the new key.
                DataTable dt = conn.sqlExecute(cmd);
                // Suppose the new row gets SCRID 57. Then dt.Rows[0][0] holds 57 (SCOPE_IDENTITY
                // returns a decimal), and Convert.ToInt32 turns it into 57. A null or empty table
                // leaves -1. A DBNull cell makes Convert.ToInt32 throw, and the catch below turns
                // that into -1 as well.
                if (dt != null && dt.Rows.Count > 0)
                {
                    state = Convert.ToInt32(dt.Rows[0][0]);
                }
            }
            catch
            {
                // Any exception, whether from the statement or from the conversion, becomes -1.
                state = -1;
            }
            return state;
        }

        /// <summary>
        /// 插入数据 表N_Question_Reply
        /// 使用默认参数化方式插入：Full
        /// </summary>
        /// <param name="n_question_reply_obj">
        ///	N_Question_Replyy对象实例
        ///	注意（如下：内部为字段和对应操作）:
        ///	obj.SCRID 插入行操作
        ///	obj.QID 插入行操作
        ///	obj.UserID 插入行操作
        ///	obj.ReType 插入行操作
        ///	obj.ReText 插入行操作
        ///	obj.ReTime 插入行操作
        ///	obj.IsShow 插入行操作
        ///	obj.CheckUser 插入行操作
        ///	obj.CheckTime 插入行操作
        ///	obj.TreatStartTime 插入行操作
        /// </param>
        /// <param name="isRowlock">是否rowlock插入 true是/false否</param>
        /// <returns>返回动作成功或失败 bool</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply n_question_reply_obj, bool isRowlock)
        {
            // Builds the same statement as the first Insert overload, with an optional table hint.
            bool state = true;
            string Sql = "Insert Into N_Question_Reply ";
            // The hint sits between the table name and the column list, giving Insert Into
            // N_Question_Reply  WITH (ROWLOCK) (SCRID,...) Values (...). It asks SQL Server for
            // row-level locks.
            if (isRowlock == true)
            {
                Sql += " WITH (ROWLOCK)";
            }
            string Sqlkey = "";
            string SqlValues = "";
            if (Sqlkey != "")
            {
                Sqlkey += ",SCRID";
                SqlValues += ",@SCRID";
            }
            else
            {
                Sqlkey = "SCRID";
                SqlValues = "@SCRID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",QID";
                SqlValues += ",@QID";
            }
            else
            {
                Sqlkey = "QID";
                SqlValues = "@QID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",UserID";
                SqlValues += ",@UserID";
            }
            else
            {
                Sqlkey = "UserID";
                SqlValues = "@UserID";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",ReType";
                SqlValues += ",@ReType";
            }
            else
            {
                Sqlkey = "ReType";
                SqlValues = "@ReType";
            }
            if (n_question_reply_obj.ReText != null)
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",ReText";
                    SqlValues += ",@ReText";
                }
                else
                {
                    Sqlkey = "ReText";
                    SqlValues = "@ReText";
                }
            }
            if (n_question_reply_obj.ReTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",ReTime";
                    SqlValues += ",@ReTime";
                }
                else
                {
                    Sqlkey = "ReTime";
                    SqlValues = "@ReTime";
                }
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",IsShow";
                SqlValues += ",@IsShow";
            }
            else
            {
                Sqlkey = "IsShow";
                SqlValues = "@IsShow";
            }
            if (Sqlkey != "")
            {
                Sqlkey += ",CheckUser";
                SqlValues += ",@CheckUser";
            }
            else
            {
                Sqlkey = "CheckUser";
                SqlValues = "@CheckUser";
            }
            if (n_question_reply_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",CheckTime";
                    SqlValues += ",@CheckTime";
                }
                else
                {
                    Sqlkey = "CheckTime";
                    SqlValues = "@CheckTime";
                }
            }
            if (n_question_reply_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                if (Sqlkey != "")
                {
                    Sqlkey += ",TreatStartTime";
                    SqlValues += ",@TreatStartTime";
                }
                else
                {
                    Sqlkey = "TreatStartTime";
                    SqlValues = "@TreatStartTime";
                }
            }
            // The column list and the placeholders match the first overload entry for entry, SCRID
            // included.
            Sql = Sql + " (" + Sqlkey + ")";
            Sql = Sql + " Values (" + SqlValues + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            cmd = N_Question_Reply.ParameterElse(cmd, n_question_reply_obj, true);
            // As in the first overload, a failure shows only as false, and sqlUpdate's count is
            // not checked.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                state = false;
            }
            return state;
        }
        #endregion
        /// <summary>
        /// 更新表 N_Question_Reply 的数据
        /// 通过主键SCRID操作
        /// 属性信息包括：
        /// 主键:SCRID
        /// 字段名	  |数据类型(长度)
        /// SCRID|Int|主键
        /// QID|Int|NULL
        /// UserID|Int|NULL
        /// ReType|Int|NULL
        /// ReText|NVarChar(4000)|NULL
        /// ReTime|DateTime|NULL
        /// IsShow|Bit|NULL
        /// CheckUser|Int|NULL
        /// CheckTime|DateTime|NULL
        /// TreatStartTime|DateTime|NULL
        /// </summary>
        /// <param name="n_question_reply_obj">
        ///	N_Question_Replyy对象实例
        ///	注意（如下：内部为字段和对应操作）:
        ///	obj.SCRID 操作where条件
        ///	obj.QID 修改行操作
        ///	obj.UserID 修改行操作
        ///	obj.ReType 修改行操作
        ///	obj.ReText 修改行操作
        ///	obj.ReTime 修改行操作
        ///	obj.IsShow 修改行操作
        ///	obj.CheckUser 修改行操作
        ///	obj.CheckTime 修改行操作
        ///	obj.TreatStartTime 修改行操作
        /// </param>
        /// <returns>返回动作成功或失败 int true/false</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply n_question_reply_obj)
        {
            // Unlike Insert, every column except ReText is always written. Unset dates are sent as
            // NULL, so updating from a partly filled object clears those stored dates, while a
            // null ReText leaves the stored text unchanged. SqlWhere starts empty, so the
            // condition is always SCRID=@SCRID and only rows with that key change.
            string SqlSet = "";
            string SqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            // Each parameter is added with AddWithValue and then given an explicit SqlDbType, so
            // the type sent does not depend on what AddWithValue infers from the value.
            cmd.Parameters.AddWithValue("@SCRID", n_question_reply_obj.SCRID);
            cmd.Parameters["@SCRID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlWhere != "")
            {
                SqlWhere += " and SCRID=@SCRID";
            }
            else
            {
                SqlWhere += "SCRID=@SCRID";
            }
            // QID, UserID and ReType have no test and are written whatever the object holds.
            cmd.Parameters.AddWithValue("@QID", n_question_reply_obj.QID);
            cmd.Parameters["@QID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",QID=@QID";
            }
            else
            {
                SqlSet += "QID=@QID";
            }
            cmd.Parameters.AddWithValue("@UserID", n_question_reply_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",UserID=@UserID";
            }
            else
            {
                SqlSet += "UserID=@UserID";
            }
            cmd.Parameters.AddWithValue("@ReType", n_question_reply_obj.ReType);
            cmd.Parameters["@ReType"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",ReType=@ReType";
            }
            else
            {
                SqlSet += "ReType=@ReType";
            }
            // This is the only field whose null drops it from the SET list, so the stored ReText
            // is kept as it was.
            if (n_question_reply_obj.ReText != null)
            {
                cmd.Parameters.AddWithValue("@ReText", n_question_reply_obj.ReText);
                cmd.Parameters["@ReText"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SqlSet != "")
                {
                    SqlSet += ",ReText=@ReText";
                }
                else
                {
                    SqlSet += "ReText=@ReText";
                }
            }
            // If ReTime is still default(DateTime), @ReTime is sent as NULL and the stored ReTime
            // becomes NULL. A ReTime of 2011-12-08 is sent as that value.
            if (n_question_reply_obj.ReTime <= new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@ReTime", DBNull.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("@ReTime", n_question_reply_obj.ReTime);
            }
            // The type is set after the branch, so the DBNull case is typed as datetime too.
            cmd.Parameters["@ReTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            if (SqlSet != "")
            {
                SqlSet += ",ReTime=@ReTime";
            }
            else
            {
                SqlSet += "ReTime=@ReTime";
            }
            // IsShow is typed Bit and CheckUser Int, both always written.
            cmd.Parameters.AddWithValue("@IsShow", n_question_reply_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Bit;
            if (SqlSet != "")
            {
                SqlSet += ",IsShow=@IsShow";
            }
            else
            {
                SqlSet += "IsShow=@IsShow";
            }
            cmd.Parameters.AddWithValue("@CheckUser", n_question_reply_obj.CheckUser);
            cmd.Parameters["@CheckUser"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",CheckUser=@CheckUser";
            }
            else
            {
                SqlSet += "CheckUser=@CheckUser";
            }
            // CheckTime and TreatStartTime are cleared to NULL under the same 1753 rule as ReTime.
            if (n_question_reply_obj.CheckTime <= new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CheckTime", DBNull.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("@CheckTime", n_question_reply_obj.CheckTime);
            }
            cmd.Parameters["@CheckTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            if (SqlSet != "")
            {
                SqlSet += ",CheckTime=@CheckTime";
            }
            else
            {
                SqlSet += "CheckTime=@CheckTime";
            }
            if (n_question_reply_obj.TreatStartTime <= new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@TreatStartTime", DBNull.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("@TreatStartTime", n_question_reply_obj.TreatStartTime);
            }
            cmd.Parameters["@TreatStartTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            if (SqlSet != "")
            {
                SqlSet += ",TreatStartTime=@TreatStartTime";
            }
            else
            {
                SqlSet += "TreatStartTime=@TreatStartTime";
            }
            // For example, with ReText null the text becomes Update N_Question_Reply Set
            // QID=@QID,UserID=@UserID,ReType=@ReType,ReTime=@ReTime,IsShow=@IsShow,CheckUser=@CheckUser,CheckTime=@CheckTime,TreatStartTime=@TreatStartTime
            // Where SCRID=@SCRID.
            cmd.CommandText = "Update N_Question_Reply Set " + SqlSet + " Where " + SqlWhere;
            // Returns sqlUpdate's result directly. Unlike the Insert overloads, no exception is
            // caught here.
            int state = new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            return state;
        }
        /// <summary>
        /// 更新表 N_Question_Reply 的数据
        /// 通过主键SCRID操作
        /// 设置rowlock锁  操作时间过长 不要使用锁 否则会锁死
        /// 属性信息包括：
        /// 主键:SCRID
        /// 字段名	  |数据类型(长度)
        /// SCRID|Int|主键
        /// QID|Int|NULL
        /// UserID|Int|NULL
        /// ReType|Int|NULL
        /// ReText|NVarChar(4000)|NULL
        /// ReTime|DateTime|NULL
        /// IsShow|Bit|NULL
        /// CheckUser|Int|NULL
        /// CheckTime|DateTime|NULL
        /// TreatStartTime|DateTime|NULL
        /// </summary>
        /// <param name="n_question_reply_obj">
        ///	N_Question_Replyy对象实例
        ///	注意（如下：内部为字段和对应操作）:
        ///	obj.SCRID 操作where条件
        ///	obj.QID 修改行操作
        ///	obj.UserID 修改行操作
        ///	obj.ReType 修改行操作
        ///	obj.ReText 修改行操作
        ///	obj.ReTime 修改行操作
        ///	obj.IsShow 修改行操作
        ///	obj.CheckUser 修改行操作
        ///	obj.CheckTime 修改行操作
        ///	obj.TreatStartTime 修改行操作
        /// </param>
        /// <param name="isRowlock">是否rowlock插入 true是/false否</param>
        /// <returns>返回动作成功或失败 int true/false</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply n_question_reply_obj, bool isRowlock)
        {
            // Builds exactly the same SET list and parameters as the Update overload above. Only
            // the statement text differs, and only when isRowlock is true.
            string SqlSet = "";
            string SqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@SCRID", n_question_reply_obj.SCRID);
            cmd.Parameters["@SCRID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlWhere != "")
            {
                SqlWhere += " and SCRID=@SCRID";
            }
            else
            {
                SqlWhere += "SCRID=@SCRID";
            }
            cmd.Parameters.AddWithValue("@QID", n_question_reply_obj.QID);
            cmd.Parameters["@QID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",QID=@QID";
            }
            else
            {
                SqlSet += "QID=@QID";
            }
            cmd.Parameters.AddWithValue("@UserID", n_question_reply_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",UserID=@UserID";
            }
            else
            {
                SqlSet += "UserID=@UserID";
            }
            cmd.Parameters.AddWithValue("@ReType", n_question_reply_obj.ReType);
            cmd.Parameters["@ReType"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",ReType=@ReType";
            }
            else
            {
                SqlSet += "ReType=@ReType";
            }
            // ReText again leaves the SET list when null, while the dates below become NULL when
            // unset.
            if (n_question_reply_obj.ReText != null)
            {
                cmd.Parameters.AddWithValue("@ReText", n_question_reply_obj.ReText);
                cmd.Parameters["@ReText"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (SqlSet != "")
                {
                    SqlSet += ",ReText=@ReText";
                }
                else
                {
                    SqlSet += "ReText=@ReText";
                }
            }
            if (n_question_reply_obj.ReTime <= new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@ReTime", DBNull.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("@ReTime", n_question_reply_obj.ReTime);
            }
            cmd.Parameters["@ReTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            if (SqlSet != "")
            {
                SqlSet += ",ReTime=@ReTime";
            }
            else
            {
                SqlSet += "ReTime=@ReTime";
            }
            cmd.Parameters.AddWithValue("@IsShow", n_question_reply_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Bit;
            if (SqlSet != "")
            {
                SqlSet += ",IsShow=@IsShow";
            }
            else
            {
                SqlSet += "IsShow=@IsShow";
            }
            cmd.Parameters.AddWithValue("@CheckUser", n_question_reply_obj.CheckUser);
            cmd.Parameters["@CheckUser"].SqlDbType = System.Data.SqlDbType.Int;
            if (SqlSet != "")
            {
                SqlSet += ",CheckUser=@CheckUser";
            }
            else
            {
                SqlSet += "CheckUser=@CheckUser";
            }
            if (n_question_reply_obj.CheckTime <= new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CheckTime", DBNull.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("@CheckTime", n_question_reply_obj.CheckTime);
            }
            cmd.Parameters["@CheckTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            if (SqlSet != "")
            {
                SqlSet += ",CheckTime=@CheckTime";
            }
            else
            {
                SqlSet += "CheckTime=@CheckTime";
            }
            if (n_question_reply_obj.TreatStartTime <= new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@TreatStartTime", DBNull.Value);
            }
            else
            {
                cmd.Parameters.AddWithValue("@TreatStartTime", n_question_reply_obj.TreatStartTime);
            }
            cmd.Parameters["@TreatStartTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            if (SqlSet != "")
            {
                SqlSet += ",TreatStartTime=@TreatStartTime";
            }
            else
            {
                SqlSet += "TreatStartTime=@TreatStartTime";
            }
            // WITH(rowlock) follows the table name and asks for row-level locks while the update
            // runs.
            if (isRowlock == true)
            {
                cmd.CommandText = "Update N_Question_Reply With(rowlock) Set " + SqlSet + " Where " + SqlWhere;
            }
            else
            {
                cmd.CommandText = "Update N_Question_Reply Set " + SqlSet + " Where " + SqlWhere;
            }
            // The result is returned as is, and exceptions are not caught.
            int state = new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            return state;
        }
        #region 动态UpdateSet操作
        /// <summary>
        /// 直接更新表 N_Question_Reply 数据：自定义运行数据
        /// </summary>
        /// <param name="sqlSet">执行sql语句</param>
        /// <param name="sqlWhere">条件Where 筛选的数据</param>
        ///<returns>返回值>=0 操作成功 ; 返回值<0 操作失败</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are inserted as raw T-SQL with no parameters. For example,
            // Update("IsShow=1", "QID=5") runs Update N_Question_Reply Set IsShow=1 Where QID=5.
            // An empty sqlWhere leaves a bare Where, which SQL Server rejects as a syntax error
            // rather than updating every row.
            string Sql = "Update N_Question_Reply Set " + sqlSet+ " Where " + sqlWhere;
            int state = new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
            return state;
        }
        /// <summary>
        /// 直接更新表 N_Question_Reply 数据：自定义运行数据
        /// </summary>
        /// <param name="sqlSet">执行sql语句</param>
        /// <param name="setParameters">set的参数集合</param>
        /// <param name="sqlWhere">条件Where 筛选的数据</param>
        ///<returns>返回值>=0 操作成功 ; 返回值<0 操作失败</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Keeps values out of the SQL text: sqlSet names @-parameters whose values come from
            // setParameters. For example, sqlSet "ReText=@t" goes with a parameter @t in
            // setParameters.
            string Sql = "Update N_Question_Reply Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(Sql);
            // Each parameter is re-created on the new command instead of being moved, because one
            // SqlParameter can belong to only one parameter collection. Only the name, SqlDbType,
            // Size and Value carry over, so settings such as Direction or Precision do not.
            // setParameters serves only as a container.
            for (int i = 0; i < setParameters.Parameters.Count; ++i)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            // Returns sqlUpdate's result without catching exceptions.
            int state = new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            return state;
        }
        /// <summary>
        /// 直接更新表 N_Question_Reply 数据：自定义运行数据
        /// 表行锁操作
        /// </summary>
        /// <param name="sqlSet">执行sql语句</param>
        /// <param name="sqlWhere">条件Where 筛选的数据</param>
        /// <param name="isRowlock">是否rowlock插入 true是/false否</param>
        ///<returns>返回值>=0 操作成功 ; 返回值<0 操作失败</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same raw-text update as Update(sqlSet, sqlWhere), with WITH (ROWLOCK) added after
            // the table name when isRowlock is true.
            string Sql = "";
            if (isRowlock == true)
            {
                Sql = "Update N_Question_Reply WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update N_Question_Reply Set " + sqlSet + " Where " + sqlWhere;
            }
            int state = new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
            return state;
        }
        /// <summary>
        /// 直接更新表 N_Question_Reply 数据：自定义运行数据
        /// 表行锁操作
        /// </summary>
        /// <param name="sqlSet">执行sql语句</param>
        /// <param name="setParameters">set的参数集合</param>
        /// <param name="sqlWhere">条件Where 筛选的数据</param>
        /// <param name="isRowlock">是否rowlock插入 true是/false否</param>
        ///<returns>返回值>=0 操作成功 ; 返回值<0 操作失败</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the rowlock choice with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            string Sql = "";
            if (isRowlock == true)
            {
                Sql = "Update N_Question_Reply WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update N_Question_Reply Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(Sql);
            // Copies name, type, size and value into fresh parameters, for the same reason as in
            // the overload without the rowlock flag.
            for (int i = 0; i < setParameters.Parameters.Count; ++i)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            int state = new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            return state;
        }
        #endregion
        #region 动态Delete操作
        /// <summary>
        /// 直接删除表 N_Question_Reply 数据：自定义运行数据
        /// </summary>
        /// <param name="sqlWhere">条件Where 筛选的数据</param>
        /// <returns>返回值>=0 操作成功 ; 返回值<0 操作失败</returns>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is appended after Where unchanged, so Delete("SCRID=12") removes the row
            // whose key is 12. Delete("") produces Delete N_Question_Reply Where, which SQL Server
            // rejects as a syntax error. The return value is sqlUpdate's.
            string Sql = "Delete N_Question_Reply Where " + sqlWhere;
            int state = new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
            return state;
        }
        #endregion
        /// <summary>
        /// 填充其他参数方法共享类里的操作语句
        /// 默认操作：所有字段
        /// 除去：自增序号和主键
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="n_question_reply_obj">N_Question_Replyy对象实例</param>
        /// <returns>返回填充参数的SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply n_question_reply_obj)
        {
            // Adds one parameter per column the Insert overloads list, except SCRID, using exactly
            // their inclusion tests: ReText non-null and dates after 1753-01-02. That way every
            // placeholder they write has a parameter and none is extra. The command passed in is
            // changed in place and also returned, so assigning the result or ignoring it has the
            // same effect.
            cmd.Parameters.AddWithValue("@QID", n_question_reply_obj.QID);
            cmd.Parameters["@QID"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@UserID", n_question_reply_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@ReType", n_question_reply_obj.ReType);
            cmd.Parameters["@ReType"].SqlDbType = System.Data.SqlDbType.Int;
            if (n_question_reply_obj.ReText != null)
            {
                // ReText is typed NVarChar with no explicit size.
                cmd.Parameters.AddWithValue("@ReText", n_question_reply_obj.ReText);
                cmd.Parameters["@ReText"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // Skipped dates add no parameter, matching their absence from the Insert column lists.
            if (n_question_reply_obj.ReTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@ReTime", n_question_reply_obj.ReTime);
                cmd.Parameters["@ReTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // IsShow and CheckUser are always added, as the Insert overloads always list them.
            cmd.Parameters.AddWithValue("@IsShow", n_question_reply_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@CheckUser", n_question_reply_obj.CheckUser);
            cmd.Parameters["@CheckUser"].SqlDbType = System.Data.SqlDbType.Int;
            if (n_question_reply_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CheckTime", n_question_reply_obj.CheckTime);
                cmd.Parameters["@CheckTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            if (n_question_reply_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@TreatStartTime", n_question_reply_obj.TreatStartTime);
                cmd.Parameters["@TreatStartTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            return cmd;
        }
        /// <summary>
        /// 填充其他参数方法共享类里的操作语句
        /// 默认操作：所有字段
        /// 是否将主键值也插入 插入后不会自动生成新增加的主键
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="n_question_reply_obj">N_Question_Replyy对象实例</param>
        /// <param name="insertId">是否将主键添加 true是/false否</param>
        /// <returns>返回填充参数的SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply n_question_reply_obj, bool insertId)
        {
            // Fills the shared parameters first, then adds @SCRID only when insertId is true. The
            // order of addition does not matter because the parameters are bound by name.
            N_Question_Reply.ParameterElse(cmd, n_question_reply_obj);
            if (insertId)
            {
                cmd.Parameters.AddWithValue("@SCRID", n_question_reply_obj.SCRID);
                cmd.Parameters["@SCRID"].SqlDbType = System.Data.SqlDbType.Int;
            }
            return cmd;
        }
        /// <summary>
        /// 插入追问回复
        /// </summary>
        /// <param name="id">提问id</param>
        /// <param name="userId">回复人ID</param>
        /// <param name="reContent">回复内容</param>
        /// <returns>受影响的行数</returns>
        public static int InsertQuestionReply(int id,int userId,string reContent)
        {
            // Writes only QID, UserID and ReText, with ReType fixed to the literal 1. Every other
            // column gets its default or NULL, and the new SCRID is not returned.
            string Sql = @"insert into N_Question_Reply (QID,UserID,ReText,ReType)values(@QID,@UserID,@ReText,1)";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = Sql;
            cmd.Parameters.Add("@QID", SqlDbType.Int);
            cmd.Parameters["@QID"].Value = id;
            cmd.Parameters.Add("@UserID", SqlDbType.Int);
            cmd.Parameters["@UserID"].Value = userId;
            // With the size set to 3000, a longer reContent is cut to 3000 characters when sent.
            cmd.Parameters.Add("@ReText", SqlDbType.NVarChar,3000);
            cmd.Parameters["@ReText"].Value = reContent;
            // Unlike the other methods, which use SqlConn's parameterless constructor, this one
            // passes a setting name and a flag. Its connection therefore comes from that named
            // setting.
            Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            // Returns sqlUpdate's result without catching exceptions.
            int result = sqlconn.sqlUpdate(cmd);
            return result;
        }
    }
}
