/*
 * Reads and writes rows of the w_GetPwdByEmail table. Paged reads fill a Pagination_Currency
 * object for Pagination_Currencys, and every other statement runs on a new SqlConn. Insert and the
 * object-based Update build their column and SET lists by the same rules that ParameterElse uses
 * for parameters. CheckNum is dropped when null and otherwise converted from a string to a Guid,
 * and AddTime and ExpireTime are dropped unless they are later than 1753-1-2. Insert never
 * supplies ID, while Update uses ID only in its WHERE clause. String-based methods insert
 * caller-written clauses directly into the SQL text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Has only static members, so every call is independent and creates its own connection or
    /// pagination request.
    /// </summary>
    public class w_GetPwdByEmail
    {
        #region Pagination
        /// <summary>
        /// Select...
        /// </summary>> 
        /// <param name="TableName">表名</param>
        /// <param name="PKName">需要排序的主键名</param>
        /// <param name="Fields">需要查询的字段，用逗号映关</param>
        /// <param name="sqlWhere">查询条件子句</param>
        /// <param name="sqlSort">排序子句</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The caller's RecordCount travels into the parameter object, and the value left there
            // after Pagination_Currencys runs is the one reported back.
            Selnotec.SqlProc.Parameter.Pagination_Currency cs = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            cs.TableName = TableName;
            cs.Fields = Fields;
            cs.PKName = PKName;
            cs.sqlWhere = sqlWhere;
            cs.sqlSort = sqlSort;
            cs.IndexPage = IndexPage;
            cs.PageSize = PageSize;
            cs.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(cs);
            // Writing cs.RecordCount into the ref argument is the only way the total row count
            // reaches the caller.
            RecordCount = cs.RecordCount;
            return dt;
        }
        /// <summary>
        /// Select...
        /// </summary>
        /// <param name="PKName">需要排序的主键名</param>
        /// <param name="Fields">需要查询的字段，用逗号映关</param>
        /// <param name="sqlWhere">查询条件子句</param>
        /// <param name="sqlSort">排序子句</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the table-named overload, with the table fixed to w_GetPwdByEmail.
            Selnotec.SqlProc.Parameter.Pagination_Currency cs = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            cs.TableName = "w_GetPwdByEmail";
            cs.Fields = Fields;
            cs.PKName = PKName;
            cs.sqlWhere = sqlWhere;
            cs.sqlSort = sqlSort;
            cs.IndexPage = IndexPage;
            cs.PageSize = PageSize;
            cs.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(cs);
            RecordCount = cs.RecordCount;
            return dt;
        }
        /// <summary>
        /// Select...
        /// </summary>
        /// <param name="sqlWhere">查询条件子句</param>
        /// <param name="sqlSort">排序子句</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ID as the key and * for all columns, and passes the caller's filter, sort and
            // page values through unchanged.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Select...
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Requests a page with no filter and no sort; empty strings stand for both.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region Select
        /// <summary>
        /// Adds WHERE and Order by only when their arguments are not exactly empty. For example,
        /// Select("UserID=4", "") runs SELECT * FROM w_GetPwdByEmail WHERE UserID=4.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlStr = "SELECT * FROM w_GetPwdByEmail";
            if (sqlWhere != "")
            {
                sqlStr = sqlStr + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlStr = sqlStr + " Order by " + Sort;
            }
            // Each call makes its own SqlConn, and the table from sqlExecute is what is returned.
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            dt = sCon.sqlExecute(sqlStr);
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
        #endregion

        #region Insert
        /// <summary>
        /// UserID and IsUsed are always inserted, CheckNum, AddTime and ExpireTime depend on their
        /// values, and ID is never listed, so its value comes from the database. Returns false only
        /// for exceptions raised during execution.
        /// </summary>
        public static bool Insert(DataClasses.w_GetPwdByEmail w_getpwdbyemail_obj)
        {
            bool Insert_flag = true;
            string sqlStr = "Insert Into w_GetPwdByEmail ";
            string sqlStr1 = "";
            string sqlStr2 = "";
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",UserID";
                sqlStr2 = sqlStr2 + ",@UserID";
            }
            else
            {
                sqlStr1 = "UserID";
                sqlStr2 = "@UserID";
            }
            // A null CheckNum is left out of both the column list and the parameters, so the
            // stored value is left to the database.
            if ((w_getpwdbyemail_obj.CheckNum != null))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",CheckNum";
                    sqlStr2 = sqlStr2 + ",@CheckNum";
                }
                else
                {
                    sqlStr1 = "CheckNum";
                    sqlStr2 = "@CheckNum";
                }
            }
            // A date is inserted only when it is strictly later than 1753-1-2. An unset DateTime
            // (0001-01-01) fails this test, so AddTime is left out and the database sets that
            // column.
            if (w_getpwdbyemail_obj.AddTime > Convert.ToDateTime("1753-1-2"))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",AddTime";
                    sqlStr2 = sqlStr2 + ",@AddTime";
                }
                else
                {
                    sqlStr1 = "AddTime";
                    sqlStr2 = "@AddTime";
                }
            }
            // ExpireTime follows the same test as AddTime. For example, 2000-05-01 is included,
            // while 1753-01-02 itself is excluded because the comparison is strict.
            if (w_getpwdbyemail_obj.ExpireTime > Convert.ToDateTime("1753-1-2"))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",ExpireTime";
                    sqlStr2 = sqlStr2 + ",@ExpireTime";
                }
                else
                {
                    sqlStr1 = "ExpireTime";
                    sqlStr2 = "@ExpireTime";
                }
            }
            // IsUsed is always included. With CheckNum set and both dates unset, the text becomes
            // Insert Into w_GetPwdByEmail  (UserID,CheckNum,IsUsed) Values
            // (@UserID,@CheckNum,@IsUsed).
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",IsUsed";
                sqlStr2 = sqlStr2 + ",@IsUsed";
            }
            else
            {
                sqlStr1 = "IsUsed";
                sqlStr2 = "@IsUsed";
            }

            sqlStr = sqlStr + " (" + sqlStr1 + ")";
            sqlStr = sqlStr + " Values (" + sqlStr2 + ")";
            SqlCommand cmd = new SqlCommand(sqlStr);
            // ParameterElse runs before the try. A CheckNum that is not a valid GUID string makes
            // new Guid throw to the caller instead of producing a false return.
            cmd = ParameterElse(cmd, w_getpwdbyemail_obj);

            // Any exception from sqlUpdate is caught and reported only as a false result.
            try
            {
                Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
                sCon.sqlUpdate(cmd);
            }
            catch (Exception)
            {
                Insert_flag = false;
            }
            return Insert_flag;
        }
        /// <summary>
        /// Same column rules as Insert, with a ROWLOCK hint placed before the column list when
        /// isRowlock is true.
        /// </summary>
        public static bool Insert(DataClasses.w_GetPwdByEmail w_getpwdbyemail_obj, bool isRowlock)
        {
            bool Insert_flag = true;
            string sqlStr = "Insert Into w_GetPwdByEmail ";

            if (isRowlock)
            {
                // The hint goes between the table name and the column list, giving Insert Into
                // w_GetPwdByEmail  WITH (ROWLOCK) (UserID,...).
                sqlStr = sqlStr + " WITH (ROWLOCK)";
            }
            string sqlStr1 = "";
            string sqlStr2 = "";
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",UserID";
                sqlStr2 = sqlStr2 + ",@UserID";
            }
            else
            {
                sqlStr1 = "UserID";
                sqlStr2 = "@UserID";
            }
            if ((w_getpwdbyemail_obj.CheckNum != null))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",CheckNum";
                    sqlStr2 = sqlStr2 + ",@CheckNum";
                }
                else
                {
                    sqlStr1 = "CheckNum";
                    sqlStr2 = "@CheckNum";
                }
            }
            if (w_getpwdbyemail_obj.AddTime > Convert.ToDateTime("1753-1-2"))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",AddTime";
                    sqlStr2 = sqlStr2 + ",@AddTime";
                }
                else
                {
                    sqlStr1 = "AddTime";
                    sqlStr2 = "@AddTime";
                }
            }
            if (w_getpwdbyemail_obj.ExpireTime > Convert.ToDateTime("1753-1-2"))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",ExpireTime";
                    sqlStr2 = sqlStr2 + ",@ExpireTime";
                }
                else
                {
                    sqlStr1 = "ExpireTime";
                    sqlStr2 = "@ExpireTime";
                }
            }
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",IsUsed";
                sqlStr2 = sqlStr2 + ",@IsUsed";
            }
            else
            {
                sqlStr1 = "IsUsed";
                sqlStr2 = "@IsUsed";
            }

            sqlStr = sqlStr + " (" + sqlStr1 + ")";
            sqlStr = sqlStr + " Values (" + sqlStr2 + ")";
            SqlCommand cmd = new SqlCommand(sqlStr);
            cmd = ParameterElse(cmd, w_getpwdbyemail_obj);

            try
            {
                // The command built above runs on a new connection, and a failure leaves the
                // method returning false.
                Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
                sCon.sqlUpdate(cmd);
            }
            catch
            {
                Insert_flag = false;
            }
            return Insert_flag;
        }
        #endregion

        #region Update
        /// <summary>
        /// Targets the row whose ID matches the object. ID is used only in the WHERE clause, so it
        /// is never changed, and sqlUpdate's value is returned unchanged.
        /// </summary>
        public static int Update(DataClasses.w_GetPwdByEmail w_getpwdbyemail_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_getpwdbyemail_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ID=@ID";
            }
            else
            {
                sqlWhere = sqlWhere + "ID=@ID";
            }
            // UserID is always written, so the object must carry the current UserID even when only
            // other fields are meant to change.
            cmd.Parameters.AddWithValue("@UserID", w_getpwdbyemail_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",UserID=@UserID";
            }
            else
            {
                sqlSet = sqlSet + "UserID=@UserID";
            }
            if ((w_getpwdbyemail_obj.CheckNum != null))
            {
                // CheckNum is parsed from its string form into a Guid and sent as
                // UniqueIdentifier. A string that Guid cannot parse throws FormatException before
                // the statement runs.
                cmd.Parameters.AddWithValue("@CheckNum", new Guid(w_getpwdbyemail_obj.CheckNum));
                cmd.Parameters["@CheckNum"].SqlDbType = SqlDbType.UniqueIdentifier;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",CheckNum=@CheckNum";
                }
                else
                {
                    sqlSet = sqlSet + "CheckNum=@CheckNum";
                }
            }

            // Dates not later than 1753-1-2, including an unset DateTime, are left out of SET, so
            // the stored value is kept.
            if (w_getpwdbyemail_obj.AddTime > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_getpwdbyemail_obj.AddTime);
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

            if (w_getpwdbyemail_obj.ExpireTime > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@ExpireTime", w_getpwdbyemail_obj.ExpireTime);
                cmd.Parameters["@ExpireTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",ExpireTime=@ExpireTime";
                }
                else
                {
                    sqlSet = sqlSet + "ExpireTime=@ExpireTime";
                }
            }
            // IsUsed is always written, as a Bit.
            cmd.Parameters.AddWithValue("@IsUsed", w_getpwdbyemail_obj.IsUsed);
            cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsUsed=@IsUsed";
            }
            else
            {
                sqlSet = sqlSet + "IsUsed=@IsUsed";
            }
            // For example, ID 5 with CheckNum null, AddTime unset and ExpireTime set gives Update
            // w_GetPwdByEmail Set UserID=@UserID,ExpireTime=@ExpireTime,IsUsed=@IsUsed Where
            // ID=@ID.
            cmd.CommandText = "Update w_GetPwdByEmail Set " + sqlSet + " Where " + sqlWhere;

            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);

        }
        /// <summary>
        /// Builds the same SET and WHERE clauses as Update above and differs only in the optional
        /// rowlock hint.
        /// </summary>
        public static int Update(DataClasses.w_GetPwdByEmail w_getpwdbyemail_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_getpwdbyemail_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ID=@ID";
            }
            else
            {
                sqlWhere = sqlWhere + "ID=@ID";
            }
            cmd.Parameters.AddWithValue("@UserID", w_getpwdbyemail_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",UserID=@UserID";
            }
            else
            {
                sqlSet = sqlSet + "UserID=@UserID";
            }
            if ((w_getpwdbyemail_obj.CheckNum != null))
            {
                cmd.Parameters.AddWithValue("@CheckNum", new Guid(w_getpwdbyemail_obj.CheckNum));
                cmd.Parameters["@CheckNum"].SqlDbType = SqlDbType.UniqueIdentifier;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",CheckNum=@CheckNum";
                }
                else
                {
                    sqlSet = sqlSet + "CheckNum=@CheckNum";
                }
            }

            if (w_getpwdbyemail_obj.AddTime > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_getpwdbyemail_obj.AddTime);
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

            if (w_getpwdbyemail_obj.ExpireTime > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@ExpireTime", w_getpwdbyemail_obj.ExpireTime);
                cmd.Parameters["@ExpireTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",ExpireTime=@ExpireTime";
                }
                else
                {
                    sqlSet = sqlSet + "ExpireTime=@ExpireTime";
                }
            }
            cmd.Parameters.AddWithValue("@IsUsed", w_getpwdbyemail_obj.IsUsed);
            cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsUsed=@IsUsed";
            }
            else
            {
                sqlSet = sqlSet + "IsUsed=@IsUsed";
            }
            // The hint sits after the table name, giving Update w_GetPwdByEmail With(rowlock) Set
            // ... Where ID=@ID.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_GetPwdByEmail With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update w_GetPwdByEmail Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);

        }
        /// <summary>
        /// Both clauses are used exactly as given. The Where keyword is always written, so an empty
        /// sqlWhere leaves it with no condition, and the caller must supply one.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sqlStr = "Update w_GetPwdByEmail Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Only the Parameters collection of setParameters is read; its command text plays no part.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlStr = "Update w_GetPwdByEmail Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlStr);
            // Parameters are recreated rather than moved, because one SqlParameter cannot belong
            // to two commands' collections. Only name, SqlDbType, Size and Value are carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);
        }
        /// <summary>
        /// Exact-text update with an optional WITH (ROWLOCK) hint after the table name.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";
            if (isRowlock)
            {
                sqlStr = "Update w_GetPwdByEmail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update w_GetPwdByEmail Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Pairs the rowlock choice with the same parameter copying as Update(sqlSet,
        /// setParameters, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";
            if (isRowlock)
            {
                sqlStr = "Update w_GetPwdByEmail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update w_GetPwdByEmail Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlStr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removes every row matching the raw sqlWhere text. Because the Where keyword is always
        /// emitted, a condition must be given.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sqlStr = "Delete w_GetPwdByEmail Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(sqlStr);
        }
        #endregion

        #region ParameterElseFun
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_GetPwdByEmail w_getpwdbyemail_obj)
        {
            cmd.Parameters.AddWithValue("@UserID", w_getpwdbyemail_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if ((w_getpwdbyemail_obj.CheckNum != null))
            {
                // Parses CheckNum into a Guid here, which is where an unparsable string throws for
                // both Insert overloads.
                cmd.Parameters.AddWithValue("@CheckNum", new Guid(w_getpwdbyemail_obj.CheckNum));
                cmd.Parameters["@CheckNum"].SqlDbType = SqlDbType.UniqueIdentifier;
            }
            // Uses the same strict comparison with 1753-1-2 as Insert, so each date appears in
            // both the column list and the parameters or in neither.
            if (w_getpwdbyemail_obj.AddTime > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_getpwdbyemail_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (w_getpwdbyemail_obj.ExpireTime > Convert.ToDateTime("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@ExpireTime", w_getpwdbyemail_obj.ExpireTime);
                cmd.Parameters["@ExpireTime"].SqlDbType = SqlDbType.DateTime;
            }
            // IsUsed is added without a condition, matching its fixed place at the end of Insert's
            // column list.
            cmd.Parameters.AddWithValue("@IsUsed", w_getpwdbyemail_obj.IsUsed);
            cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Bit;
            return cmd;
        }
        #endregion
    }
}
