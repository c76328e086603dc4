/*
 * Reads and writes rows of the UserLoginLog table by assembling SQL strings and running them
 * through SqlConn. Paged reads instead fill a Pagination_Currency and hand it to
 * Exec.Pagination_Currencys. Caller-supplied WHERE, ORDER BY and SET fragments are pasted into the
 * statement text as given, so they must already be valid SQL for this table. The typed Insert
 * builds a column list in a fixed order with null checks, and ParameterElse repeats those checks
 * to bind one value per placeholder; the typed Update adds each parameter as it writes each
 * assignment. The isRowlock overloads differ from the plain ones only by adding a ROWLOCK table
 * hint, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// CLASS NAME:UserLoginLog
    /// TABLE NAME:UserLoginLog
    /// </summary>
    public class UserLoginLog
    {
        
        /// <summary>
        /// Pages the whole table with no filter or sort, keyed on ID and returning every column;
        /// RecordCount goes through to the full overload and is overwritten from its result.
        /// </summary>
        public static DataTable Select_( int IndexPage,int PageSize, ref  int RecordCount)
        {
            return  Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Fixes the key to ID and the field list to *, and forwards the caller's filter and sort
        /// to the pager unchanged.
        /// </summary>
        public static DataTable Select_( string sqlWhere, string sqlSort,int IndexPage,int PageSize, ref  int RecordCount)
        {
            return  Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Fills a Pagination_Currency for UserLoginLog, lets Exec.Pagination_Currencys run it,
        /// then copies p.RecordCount back into the ref argument, so the caller sees whatever value
        /// the pager left there. The incoming RecordCount is handed to the pager first, so its
        /// starting value reaches the pager as well.
        /// </summary>
        public static DataTable Select_(string PKName,string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = "UserLoginLog";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// Same as the overload above, but the table name comes from the caller, so nothing here
        /// ties the query to UserLoginLog.
        /// </summary>
        public static DataTable Select_(string TableName,string PKName,string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }
        /// <summary>
        /// Unsorted read: passes an empty sort, so no ORDER BY is written.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// Both fragments are empty, so the statement is just SELECT * FROM UserLoginLog.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        /// <summary>
        /// Only an exact empty string skips a clause, so callers pass "" rather than null to leave
        /// one out. Example: sqlWhere "UserID=7" and Sort "LoginTime desc" give SELECT * FROM
        /// UserLoginLog WHERE UserID=7 Order by LoginTime desc.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strsql = "SELECT * FROM UserLoginLog";
            if (sqlWhere != "")
            {
                strsql = strsql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strsql = strsql + " Order by " + Sort;
            }
            // The DataTable created above is replaced by whatever sqlExecute returns.
            dt = new SqlConn().sqlExecute(strsql);
            return dt;
        }
        /// <summary>
        /// The condition is always written after Where, so the caller must supply a non-empty
        /// sqlWhere; sqlUpdate's result is passed straight back.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
             string strSql = "Delete UserLoginLog Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }
        /// <summary>
        /// sqlSet is the raw column=value list and sqlWhere the raw condition; both are joined into
        /// one statement that runs with no parameters.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string strSql = "Update UserLoginLog Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// setParameters serves only as a holder for parameters, and its own command text is
        /// ignored. Each parameter is recreated on a new command with its name, SqlDbType and Size,
        /// then given its Value. Names used in sqlSet or sqlWhere must therefore match those
        /// parameter names, and other parameter settings such as direction are not carried over.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
             string strSql = "Update UserLoginLog Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
                
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        public static int Update(DataClasses.UserLoginLog userloginlog_obj)
        {
            string strSql = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", userloginlog_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            // strWhere starts empty, so this always takes the else branch and the condition is
            // just ID=@ID.
            if (strWhere != "")
            {
                strWhere = strWhere + " and ID=@ID";
            }
            else
            {
                strWhere = strWhere + "ID=@ID";
            }

            cmd.Parameters.AddWithValue("@UserID", userloginlog_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            // UserID is the first assignment, so it lands in the else branch; each later column
            // checks for an earlier entry to decide whether to prefix a comma.
            if (strSql != "")
            {
                strSql = strSql + ",UserID=@UserID";
            }
            else
            {
                strSql = strSql + "UserID=@UserID";
            }

            // A default DateTime, in year 1, fails this test, so LoginTime is left out of both the
            // SET list and the parameters.
            if (userloginlog_obj.LoginTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@LoginTime", userloginlog_obj.LoginTime);
                cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
                if (strSql != "")
                {
                    strSql = strSql + ",LoginTime=@LoginTime";
                }
                else
                {
                    strSql = strSql + "LoginTime=@LoginTime";
                }
            }

            // A null LoginIP leaves the column unchanged rather than writing NULL; an empty string
            // is not null and is written.
            if (userloginlog_obj.LoginIP != null)
            {
                  cmd.Parameters.AddWithValue("@LoginIP", userloginlog_obj.LoginIP);
                  cmd.Parameters["@LoginIP"].SqlDbType = SqlDbType.NVarChar;
                  if (strSql != "")
                {
                    strSql = strSql + ",LoginIP=@LoginIP";
                }
                else
                {
                    strSql = strSql + "LoginIP=@LoginIP";
                }
            }

            cmd.Parameters.AddWithValue("@UserType", userloginlog_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",UserType=@UserType";
            }
            else
            {
                strSql = strSql + "UserType=@UserType";
            }

            // The SET list and the parameters were built side by side above, so each placeholder
            // in this text has a bound parameter.
            cmd.CommandText = "Update UserLoginLog Set " + strSql + " Where " + strWhere;
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// Inserts one row with UserID, LoginTime and UserType, plus LoginIP when it is not null;
        /// ID is not in the column list. Any exception raised while running the statement is caught
        /// and reported as false, and true is returned otherwise, so the caller gets no row count
        /// or error detail.
        /// </summary>
        public static bool Insert(DataClasses.UserLoginLog userloginlog_obj)
        {
            bool ret = true;
            string strSQL = "Insert Into UserLoginLog ";
            string strSql = "";
            string strSqlValues = "";
            // strSql is still empty here, so UserID always starts the list, and the comma checks
            // only matter for later columns. Example with a null LoginIP:
            // (UserID,LoginTime,UserType) Values (@UserID,@LoginTime,@UserType).
            if (strSql != "")
            {
                strSql = strSql + ",UserID";
                strSqlValues = strSqlValues + ",@UserID";
            }
            else
            {
                strSql = "UserID";
                strSqlValues = "@UserID";
            }
            if (strSql != "")
            {
                strSql = strSql + ",LoginTime";
                strSqlValues = strSqlValues + ",@LoginTime";
            }
            else
            {
                strSql = "LoginTime";
                strSqlValues = "@LoginTime";
            }
            // This null check must match the one in ParameterElse, so that @LoginIP appears in the
            // text exactly when it is bound.
            if (userloginlog_obj.LoginIP != null)
            {
                if (strSql != "")
                {
                    strSql = strSql + ",LoginIP";
                    strSqlValues = strSqlValues + ",@LoginIP";
                }
                else
                {
                    strSql = "LoginIP";
                    strSqlValues = "@LoginIP";
                }
            }
            if (strSql != "")
            {
                strSql = strSql + ",UserType";
                strSqlValues = strSqlValues + ",@UserType";
            }
            else
            {
                strSql = "UserType";
                strSqlValues = "@UserType";
            }
            strSQL = strSQL + " (" + strSql + ")";
            strSQL = strSQL + " Values (" + strSqlValues + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            // Values are bound only after the text is final. Unlike Update, LoginTime is always
            // inserted with no date test, so a default DateTime is sent as it is.
            cmd = ParameterElse(cmd, userloginlog_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Adds the insert parameters to cmd and returns the same command object. LoginIP is bound
        /// only when not null, mirroring Insert's column list. A column added in one place needs
        /// the same change in the other, or the text will name a placeholder with no value or the
        /// command will carry an unused parameter. Each type is set explicitly to Int, DateTime or
        /// NVarChar after AddWithValue.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.UserLoginLog userloginlog_obj)
        {
            cmd.Parameters.AddWithValue("@UserID", userloginlog_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@LoginTime", userloginlog_obj.LoginTime);
            cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
            if (userloginlog_obj.LoginIP != null)
            {
                cmd.Parameters.AddWithValue("@LoginIP", userloginlog_obj.LoginIP);
                cmd.Parameters["@LoginIP"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@UserType", userloginlog_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            return cmd;
        }

        /// <summary>
        /// Same as Update(sqlSet, sqlWhere), except that isRowlock true adds the WITH (ROWLOCK)
        /// table hint after the table name.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update UserLoginLog WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else 
            {
                strSql = "Update UserLoginLog Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// Joins the rowlock choice with the parameter copy used by the three-argument Update; only
        /// each parameter's name, SqlDbType, Size and Value are carried over.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update UserLoginLog WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update UserLoginLog Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
                
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Same column list, binding and true/false result as Insert above. With isRowlock true the
        /// text becomes Insert Into UserLoginLog WITH (ROWLOCK) (UserID,...) Values (...), with the
        /// hint placed before the column list.
        /// </summary>
        public static bool Insert(DataClasses.UserLoginLog userloginlog_obj,bool isRowlock)
        {
            bool ret = true;
            string strSQL = "Insert Into UserLoginLog ";
               if (isRowlock == true)
               {
            strSQL = strSQL + "WITH (ROWLOCK)";
               }
            string strSql = "";
            string strSqlValues = "";
            if (strSql != "")
            {
                strSql = strSql + ",UserID";
                strSqlValues = strSqlValues + ",@UserID";
            }
            else
            {
                strSql = "UserID";
                strSqlValues = "@UserID";
            }
            if (strSql != "")
            {
                strSql = strSql + ",LoginTime";
                strSqlValues = strSqlValues + ",@LoginTime";
            }
            else
            {
                strSql = "LoginTime";
                strSqlValues = "@LoginTime";
            }
            if (userloginlog_obj.LoginIP != null)
            {
                if (strSql != "")
                {
                    strSql = strSql + ",LoginIP";
                    strSqlValues = strSqlValues + ",@LoginIP";
                }
                else
                {
                    strSql = "LoginIP";
                    strSqlValues = "@LoginIP";
                }
            }
            if (strSql != "")
            {
                strSql = strSql + ",UserType";
                strSqlValues = strSqlValues + ",@UserType";
            }
            else
            {
                strSql = "UserType";
                strSqlValues = "@UserType";
            }
            strSQL = strSQL + " (" + strSql + ")";
            strSQL = strSQL + " Values (" + strSqlValues + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd = ParameterElse(cmd, userloginlog_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Writes the same columns under the same conditions as Update(obj); isRowlock true adds
        /// With(rowlock) after the table name.
        /// </summary>
        public static int Update(DataClasses.UserLoginLog userloginlog_obj,bool isRowlock)
        {
            string strSql = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", userloginlog_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere = strWhere + " and ID=@ID";
            }
            else
            {
                strWhere = strWhere + "ID=@ID";
            }

            cmd.Parameters.AddWithValue("@UserID", userloginlog_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",UserID=@UserID";
            }
            else
            {
                strSql = strSql + "UserID=@UserID";
            }

            // Same date test as in Update(obj): a LoginTime not later than 2 January 1753 leaves
            // the column out.
            if (userloginlog_obj.LoginTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@LoginTime", userloginlog_obj.LoginTime);
                cmd.Parameters["@LoginTime"].SqlDbType = SqlDbType.DateTime;
                if (strSql != "")
                {
                    strSql = strSql + ",LoginTime=@LoginTime";
                }
                else
                {
                    strSql = strSql + "LoginTime=@LoginTime";
                }
            }

            if (userloginlog_obj.LoginIP != null)
            {
                  cmd.Parameters.AddWithValue("@LoginIP", userloginlog_obj.LoginIP);
                  cmd.Parameters["@LoginIP"].SqlDbType = SqlDbType.NVarChar;
                  if (strSql != "")
                {
                    strSql = strSql + ",LoginIP=@LoginIP";
                }
                else
                {
                    strSql = strSql + "LoginIP=@LoginIP";
                }
            }

            cmd.Parameters.AddWithValue("@UserType", userloginlog_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",UserType=@UserType";
            }
            else
            {
                strSql = strSql + "UserType=@UserType";
            }

            // The hint is chosen only after the SET and WHERE parts are finished, so both branches
            // share the same parameters.
            if (isRowlock == true)
            {
                 cmd.CommandText = "Update UserLoginLog With(rowlock) Set " + strSql + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update UserLoginLog Set " + strSql + " Where " + strWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

    }
}
