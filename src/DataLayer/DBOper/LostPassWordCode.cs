/*
 * Static data-access operations for the LostPassWordCode table, with no state kept between calls.
 * Paged reads pass their arguments to Exec.Pagination_Currencys, while plain reads and writes
 * build SQL text and run it on a new SqlConn per call. Insert picks its columns from the row
 * object and relies on ParameterElse to add matching parameters, while the object-based Update
 * adds parameters as it builds SET and WHERE. String fields are included when non-null, and
 * DateTime fields only when later than a fixed cutoff, so unset timestamps are left out; UserID
 * and IsLock are always included. ID serves only as the Update key and is never inserted or set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.WordSegment;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DataClasses.DataBasic;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// DBOper Class Library For Table [LostPassWordCode]
    /// </summary>
    public class LostPassWordCode
    {
        /// <summary>
        /// [数据层].[列表查询]
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref  int RecordCount)
        {
            // This method only copies its arguments onto a Pagination_Currency and calls
            // Exec.Pagination_Currencys. RecordCount goes in before the call and is read back
            // afterwards, so the caller's ref variable receives the count that
            // Pagination_Currencys left on the object.
            Pagination_Currency Pcurrency = new Pagination_Currency();
            Pcurrency.TableName = TableName;
            Pcurrency.Fields = Fields;
            Pcurrency.PKName = PKName;
            Pcurrency.sqlWhere = sqlWhere;
            Pcurrency.sqlSort = sqlSort;
            Pcurrency.IndexPage = IndexPage;
            Pcurrency.PageSize = PageSize;
            Pcurrency.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Pcurrency);
            // Without this read-back the ref parameter would return unchanged.
            RecordCount = Pcurrency.RecordCount;
            return dt;
        }

        /// <summary>
        /// [列表查询]
        /// </summary>
        /// 针对 表[LostPassWordCode] 的分页存储过程
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref  int RecordCount)
        {
            // Identical to the overload above except that the table is always LostPassWordCode.
            Pagination_Currency Pcurrency = new Pagination_Currency();
            Pcurrency.TableName = "LostPassWordCode";
            Pcurrency.Fields = Fields;
            Pcurrency.PKName = PKName;
            Pcurrency.sqlWhere = sqlWhere;
            Pcurrency.sqlSort = sqlSort;
            Pcurrency.IndexPage = IndexPage;
            Pcurrency.PageSize = PageSize;
            Pcurrency.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Pcurrency);
            RecordCount = Pcurrency.RecordCount;
            return dt;
        }

        /// <summary>
        /// Defaults the key column to ID and the fields to "*". For example, Select_("UserID=3",
        /// "AddTime", 2, 10, ref n) asks for page 2 of 10 rows matching UserID=3, sorted by
        /// AddTime.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref  int RecordCount)
        {
            return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref  RecordCount);
        }
        
        /// <summary>
        /// Passes an empty filter and an empty sort, leaving their meaning to Pagination_Currencys.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref  int RecordCount)
        {
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref  RecordCount);
        }

        /// <summary>
        /// [Select]
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This placeholder table is replaced by the result of sqlExecute.
            DataTable dt = new DataTable();
            string strSql = "SELECT * FROM LostPassWordCode";
            // Only an empty string drops the WHERE or Order by clause; any other text is inserted
            // as raw SQL.
            if (sqlWhere != "") strSql = strSql + " WHERE " + sqlWhere;
            if (Sort != "") strSql = strSql + " Order by " + Sort;
            dt = new SqlConn().sqlExecute(strSql);
            return dt;
        }

        /// <summary>
        /// The empty sort means no Order by clause is added.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// Both arguments are empty, so every row of the table is returned.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
        /// [Insert]
        /// </summary>
        public static bool Insert(DataClasses.LostPassWordCode lostpasswordcode_obj)
        {
            // Starts as true and is cleared only in the catch, so the result reports whether
            // sqlUpdate threw.
            bool blnSuccess = true;
            string sql = "Insert Into LostPassWordCode ";
            string sqlValues = "";
            string sqlColumns = "";
            // UserID is not tested and always opens the column list. ID never appears in it, so
            // this method does not supply an ID value.
            if (sqlColumns != "")
            {
                sqlColumns = sqlColumns + ",UserID";
                sqlValues = sqlValues + ",@UserID";
            }
            else
            {
                sqlColumns = "UserID";
                sqlValues = "@UserID";
            }
            // UserName is included only when non-null, matching the test in ParameterElse.
            if (lostpasswordcode_obj.UserName != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",UserName";
                    sqlValues = sqlValues + ",@UserName";
                }
                else
                {
                    sqlColumns = "UserName";
                    sqlValues = "@UserName";
                }
            }
            // The comparison drops any AddTime at or before the cutoff built here, including an
            // unset DateTime, whose default is DateTime.MinValue; such a row is inserted without
            // an AddTime value. ParameterElse repeats the same test, so @AddTime exists exactly
            // when the column does.
            if (lostpasswordcode_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",AddTime";
                    sqlValues = sqlValues + ",@AddTime";
                }
                else
                {
                    sqlColumns = "AddTime";
                    sqlValues = "@AddTime";
                }
            }
            // LoginCode follows the same non-null rule as UserName.
            if (lostpasswordcode_obj.LoginCode != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",LoginCode";
                    sqlValues = sqlValues + ",@LoginCode";
                }
                else
                {
                    sqlColumns = "LoginCode";
                    sqlValues = "@LoginCode";
                }
            }
            // IsLock is not tested and is always included, so it sits between LoginCode and
            // LoginTime whenever those are present.
            if (sqlColumns != "")
            {
                sqlColumns = sqlColumns + ",IsLock";
                sqlValues = sqlValues + ",@IsLock";
            }
            else
            {
                sqlColumns = "IsLock";
                sqlValues = "@IsLock";
            }
            // Worked example: with UserName "u", AddTime set, LoginCode null and LoginTime unset,
            // the lists become "(UserID,UserName,AddTime,IsLock)" and
            // "(@UserID,@UserName,@AddTime,@IsLock)".
            if (lostpasswordcode_obj.LoginTime > new DateTime(1753, 1, 2))
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",LoginTime";
                    sqlValues = sqlValues + ",@LoginTime";
                }
                else
                {
                    sqlColumns = "LoginTime";
                    sqlValues = "@LoginTime";
                }
            }
            sql = sql + " (" + sqlColumns + ")";
            sql = sql + " Values (" + sqlValues + ")";

            SqlCommand myCmd = new SqlCommand(sql);
            // Parameters are added after the text is complete and before execution, because every
            // placeholder built above needs its parameter when sqlUpdate runs.
            myCmd = ParameterElse(myCmd, lostpasswordcode_obj);
            try
            {
                new SqlConn().sqlUpdate(myCmd);
            }
            catch
            {
                // Any exception from the database call is turned into a false result with no
                // detail.
                blnSuccess = false;
            }
            return blnSuccess;
        }

        /// <summary>
        /// [Insert]
        /// </summary>
        public static bool Insert(DataClasses.LostPassWordCode lostpasswordcode_obj, bool isRowlock)
        {
            bool blnSuccess = true;
            string sql = "Insert Into LostPassWordCode ";
            // When isRowlock is true, the hint follows the table name and precedes the column
            // list. The rest of the method matches the single-argument Insert.
            if (isRowlock == true)
            {
                sql = sql + " WITH (ROWLOCK)";
            }
            string sqlValues = "";
            string sqlColumns = "";
            if (sqlColumns != "")
            {
                sqlColumns = sqlColumns + ",UserID";
                sqlValues = sqlValues + ",@UserID";
            }
            else
            {
                sqlColumns = "UserID";
                sqlValues = "@UserID";
            }
            if (lostpasswordcode_obj.UserName != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",UserName";
                    sqlValues = sqlValues + ",@UserName";
                }
                else
                {
                    sqlColumns = "UserName";
                    sqlValues = "@UserName";
                }
            }
            if (lostpasswordcode_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",AddTime";
                    sqlValues = sqlValues + ",@AddTime";
                }
                else
                {
                    sqlColumns = "AddTime";
                    sqlValues = "@AddTime";
                }
            }
            if (lostpasswordcode_obj.LoginCode != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",LoginCode";
                    sqlValues = sqlValues + ",@LoginCode";
                }
                else
                {
                    sqlColumns = "LoginCode";
                    sqlValues = "@LoginCode";
                }
            }
            if (sqlColumns != "")
            {
                sqlColumns = sqlColumns + ",IsLock";
                sqlValues = sqlValues + ",@IsLock";
            }
            else
            {
                sqlColumns = "IsLock";
                sqlValues = "@IsLock";
            }
            if (lostpasswordcode_obj.LoginTime > new DateTime(1753, 1, 2))
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",LoginTime";
                    sqlValues = sqlValues + ",@LoginTime";
                }
                else
                {
                    sqlColumns = "LoginTime";
                    sqlValues = "@LoginTime";
                }
            }
            sql = sql + " (" + sqlColumns + ")";
            sql = sql + " Values (" + sqlValues + ")";

            SqlCommand myCmd = new SqlCommand(sql);
            myCmd = ParameterElse(myCmd, lostpasswordcode_obj);
            try
            {
                new SqlConn().sqlUpdate(myCmd);
            }
            catch
            {
                blnSuccess = false;
            }
            return blnSuccess;
        }

        /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(DataClasses.LostPassWordCode lostpasswordcode_obj)
        {
            // This method adds parameters directly while building the text instead of using
            // ParameterElse.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand myCmd = new SqlCommand();
            // ID is always bound and always forms the WHERE clause, so each call selects rows by
            // ID alone and never changes the ID column.
            myCmd.Parameters.AddWithValue("@ID", lostpasswordcode_obj.ID);
            myCmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ID=@ID";
            }
            else
            {
                sqlWhere = sqlWhere + "ID=@ID";
            }
            // UserID is written on every call regardless of its value, so the object must carry
            // the current UserID or the stored one is overwritten.
            myCmd.Parameters.AddWithValue("@UserID", lostpasswordcode_obj.UserID);
            myCmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",UserID=@UserID";
            }
            else
            {
                sqlSet = sqlSet + "UserID=@UserID";
            }
            // A null UserName leaves the stored value as it was instead of writing NULL.
            if (lostpasswordcode_obj.UserName != null)
            {
                myCmd.Parameters.AddWithValue("@UserName", lostpasswordcode_obj.UserName);
                myCmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",UserName=@UserName";
                }
                else
                {
                    sqlSet = sqlSet + "UserName=@UserName";
                }
            }
            // An AddTime at or before the cutoff, such as an unset DateTime, leaves the stored
            // AddTime unchanged.
            if (lostpasswordcode_obj.AddTime > new DateTime(1753, 1, 2))
            {
                myCmd.Parameters.AddWithValue("@AddTime", lostpasswordcode_obj.AddTime);
                myCmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet = sqlSet + "AddTime=@AddTime";
                }
            }
            if (lostpasswordcode_obj.LoginCode != null)
            {
                myCmd.Parameters.AddWithValue("@LoginCode", lostpasswordcode_obj.LoginCode);
                myCmd.Parameters["@LoginCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",LoginCode=@LoginCode";
                }
                else
                {
                    sqlSet = sqlSet + "LoginCode=@LoginCode";
                }
            }
            // IsLock is always written, as Int, which also keeps the SET list from ever being
            // empty.
            myCmd.Parameters.AddWithValue("@IsLock", lostpasswordcode_obj.IsLock);
            myCmd.Parameters["@IsLock"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsLock=@IsLock";
            }
            else
            {
                sqlSet = sqlSet + "IsLock=@IsLock";
            }
            // Worked example: with ID 7, UserID 3, UserName null, AddTime unset, LoginCode "abc"
            // and LoginTime unset, the command is "Update LostPassWordCode Set
            // UserID=@UserID,LoginCode=@LoginCode,IsLock=@IsLock Where ID=@ID".
            if (lostpasswordcode_obj.LoginTime > new DateTime(1753, 1, 2))
            {
                myCmd.Parameters.AddWithValue("@LoginTime", lostpasswordcode_obj.LoginTime);
                myCmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",LoginTime=@LoginTime";
                }
                else
                {
                    sqlSet = sqlSet + "LoginTime=@LoginTime";
                }
            }
            myCmd.CommandText = "Update LostPassWordCode Set " + sqlSet + " Where " + sqlWhere;
            // The int from sqlUpdate is returned unchanged.
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(DataClasses.LostPassWordCode lostpasswordcode_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE text and parameters as the single-argument Update;
            // only the final command text depends on isRowlock.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand myCmd = new SqlCommand();
            myCmd.Parameters.AddWithValue("@ID", lostpasswordcode_obj.ID);
            myCmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ID=@ID";
            }
            else
            {
                sqlWhere = sqlWhere + "ID=@ID";
            }
            myCmd.Parameters.AddWithValue("@UserID", lostpasswordcode_obj.UserID);
            myCmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",UserID=@UserID";
            }
            else
            {
                sqlSet = sqlSet + "UserID=@UserID";
            }
            if (lostpasswordcode_obj.UserName != null)
            {
                myCmd.Parameters.AddWithValue("@UserName", lostpasswordcode_obj.UserName);
                myCmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",UserName=@UserName";
                }
                else
                {
                    sqlSet = sqlSet + "UserName=@UserName";
                }
            }
            if (lostpasswordcode_obj.AddTime > new DateTime(1753, 1, 2))
            {
                myCmd.Parameters.AddWithValue("@AddTime", lostpasswordcode_obj.AddTime);
                myCmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet = sqlSet + "AddTime=@AddTime";
                }
            }
            if (lostpasswordcode_obj.LoginCode != null)
            {
                myCmd.Parameters.AddWithValue("@LoginCode", lostpasswordcode_obj.LoginCode);
                myCmd.Parameters["@LoginCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",LoginCode=@LoginCode";
                }
                else
                {
                    sqlSet = sqlSet + "LoginCode=@LoginCode";
                }
            }
            myCmd.Parameters.AddWithValue("@IsLock", lostpasswordcode_obj.IsLock);
            myCmd.Parameters["@IsLock"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsLock=@IsLock";
            }
            else
            {
                sqlSet = sqlSet + "IsLock=@IsLock";
            }
            if (lostpasswordcode_obj.LoginTime > new DateTime(1753, 1, 2))
            {
                myCmd.Parameters.AddWithValue("@LoginTime", lostpasswordcode_obj.LoginTime);
                myCmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",LoginTime=@LoginTime";
                }
                else
                {
                    sqlSet = sqlSet + "LoginTime=@LoginTime";
                }
            }
            // With isRowlock true, the hint goes between the table name and Set, as in "Update
            // LostPassWordCode With(rowlock) Set ...".
            if (isRowlock == true)
            {
                myCmd.CommandText = "Update LostPassWordCode With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                myCmd.CommandText = "Update LostPassWordCode Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both strings are used as raw SQL with no parameters, so values must already be
            // written into them, as in Update("IsLock=1", "UserID=3").
            string strSql = "Update LostPassWordCode Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

              /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // sqlSet and sqlWhere may name parameters supplied by setParameters; only that
            // command's parameters are used, not its text.
            string strSql = "Update LostPassWordCode Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand myCmd = new SqlCommand(strSql);
            // Each parameter is rebuilt from its name, type and size and given the source value,
            // instead of the original being added. An SqlParameter that already belongs to one
            // command's collection cannot be added to another.
            for (int index = 0; index < setParameters.Parameters.Count; index++)
            {
                myCmd.Parameters.Add(setParameters.Parameters[index].ParameterName, setParameters.Parameters[index].SqlDbType,setParameters.Parameters[index].Size);
                myCmd.Parameters[setParameters.Parameters[index].ParameterName].Value = setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Update] ROWLOCK
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same as Update(sqlSet, sqlWhere), except that isRowlock true inserts WITH (ROWLOCK)
            // after the table name.
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update LostPassWordCode WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update LostPassWordCode Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// [Update] ROWLOCK
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice of the three-argument Update_Row with the parameter
            // copying of the parameterised Update.
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update LostPassWordCode WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update LostPassWordCode Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand myCmd = new SqlCommand(strSql);
            for (int index = 0; index < setParameters.Parameters.Count; index++)
            {
                myCmd.Parameters.Add(setParameters.Parameters[index].ParameterName, setParameters.Parameters[index].SqlDbType,setParameters.Parameters[index].Size);
                myCmd.Parameters[setParameters.Parameters[index].ParameterName].Value = setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Delete]
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // There is no empty check, so sqlWhere is always appended after Where.
            string strSql = "Delete LostPassWordCode Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// ParameterElse
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.LostPassWordCode lostpasswordcode_obj)
        {
            // Adds parameters in the same order and under the same conditions as the columns
            // Insert lists: UserID and IsLock as Int every time, strings when non-null, and dates
            // when past the cutoff. No @ID is added, and the same command object is returned.
            cmd.Parameters.AddWithValue("@UserID", lostpasswordcode_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (lostpasswordcode_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", lostpasswordcode_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            // This test must stay identical to the one in Insert; otherwise @AddTime would be
            // missing from, or extra to, the column list.
            if (lostpasswordcode_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", lostpasswordcode_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (lostpasswordcode_obj.LoginCode != null)
            {
                cmd.Parameters.AddWithValue("@LoginCode", lostpasswordcode_obj.LoginCode);
                cmd.Parameters["@LoginCode"].SqlDbType = SqlDbType.NVarChar;
            }
            // Always added, matching the unconditional IsLock column in Insert.
            cmd.Parameters.AddWithValue("@IsLock", lostpasswordcode_obj.IsLock);
            cmd.Parameters["@IsLock"].SqlDbType = SqlDbType.Int;
            if (lostpasswordcode_obj.LoginTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@LoginTime", lostpasswordcode_obj.LoginTime);
                cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }
    }
}
