/*
 * Reads and writes rows of the Users table on SQL Server through static methods that build T-SQL
 * text and hand it, as a string or a SqlCommand, to the SqlConn, SqlConns and Exec helpers.
 * Inserts and field-by-field updates take a DataClasses.Users object and emit a column only when
 * its value counts as set: strings and the other null-tested fields when not null, dates when
 * later than 1753-01-02, and the untested fields UserType, LevelID, Source, NewID, IsOld, Sex and
 * WebSourceID every time. Insert builds its column and VALUES lists itself and then calls
 * ParameterElse, which must apply the same tests so each placeholder gets one parameter. The
 * string-based Select, Update, Update_Row and Delete overloads place caller-supplied WHERE, SET
 * and ORDER BY text into the statement as given. The isRowlock overloads add the ROWLOCK table
 * hint and handle failures differently from their partners.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.WordSegment;
using Selnotec.PMethod.Sql;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds no state of its own: every member is static and each call creates a new SqlConn,
    /// SqlConns or pagination parameter object, so the methods can be called in any order and
    /// nothing carries over between calls.
    /// </summary>
    public class Users
    {
        /// <summary>
        /// Returns contact and profile columns for one user by joining users (a) to userdetail (b)
        /// on userid. The join condition sits in the WHERE clause, so it acts as an inner join: a
        /// user with no userdetail row yields an empty table, not a row with nulls.
        /// </summary>
        public static DataTable Select_Detail(int UserID)
        {
            // birthday, interest and selfintro come from userdetail; every other column listed
            // comes from users.
            string sql = "select a.truename,a.email,a.phone,a.mobile,a.address,a.postalcode,a.vocation,a.sex,b.birthday,b.interest,b.selfintro from users a,userdetail b where a.userid=b.userid and a.userid=@UserID";
            SqlCommand cmd = new SqlCommand(sql);
            // The id travels as a typed Int parameter, so it is never placed into the SQL text,
            // and the command is handed straight to sqlExecute, whose DataTable is returned
            // unchanged.
            cmd.Parameters.Add("@UserID", System.Data.SqlDbType.Int).Value = UserID;
            return new SqlConn().sqlExecute(cmd);
        }
        /// <summary>
        /// Fetches one page of any table through Exec.Pagination_Currencys: the caller names the
        /// table, key column, field list, filter and sort, and RecordCount travels both ways
        /// through the ref argument. The other Select_ overloads all end up here or in the
        /// Users-only twin below.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency para = new Pagination_Currency();
            para.TableName = TableName;
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            // The caller's incoming RecordCount is copied into the parameter object before the
            // call, so whatever value the caller passes reaches the helper.
            para.RecordCount = RecordCount;
            
            // sqlWhere and sqlSort are handed over as plain strings inside para; this method adds
            // no quoting or parameters of its own.
            DataTable dt = Exec.Pagination_Currencys(para);
            // Copies the value the helper left in para.RecordCount back out through the ref
            // argument, so callers must read their variable after the call, not before.
            RecordCount = para.RecordCount;

            return dt;
        }
        /// <summary>
        /// Same paging call with TableName fixed to "Users"; PKName and Fields still come from the
        /// caller, and RecordCount is passed in and copied back the same way.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency para = new Pagination_Currency();
            para.TableName = "Users";
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            para.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;

            return dt;
        }
        /// <summary>
        /// Pages Users keyed on UserID with every column. Example: Select_("Sex=1", "UserID desc",
        /// 3, 20, ref n) forwards to the seven-argument overload with PKName "UserID" and Fields
        /// "*", which sets TableName to "Users" and calls the paging helper.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("UserID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Unfiltered, unsorted page of Users: empty strings for sqlWhere and sqlSort are passed
        /// through to the paging helper as they stand.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("UserID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Reads whole Users rows with optional WHERE and ORDER BY text appended verbatim. An empty
        /// string omits its clause; a null is not equal to "" and appends the keyword with nothing
        /// after it, because string concatenation treats null as empty. Callers must be ready for a
        /// null or empty table, since errors are not thrown to them.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();

            // (nolock) is the SQL Server table hint that reads without taking shared locks, so
            // rows from transactions not yet committed can appear in the result.
            string sql = "SELECT * FROM Users (nolock)  ";
            if (sqlWhere != "")
            {
                // The filter text is appended as written, after a leading space, so it must be a
                // complete SQL condition with any literals already quoted.
                sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sql += " Order by " + Sort;
            }

            // SqlConns, not SqlConn, is used here because this path sets isReadOnly between two
            // reads.
            SqlConns cnn = new SqlConns();
            cnn.isReadOnly = 1;
            // Any exception from either read is discarded. dt then still holds the empty DataTable
            // made at the start if the first read threw, or the first read's null or empty result
            // if only the retry threw.
            try
            {
                dt = cnn.sqlExecute(sql);
                // The connection is closed between the two reads and closed again after the try
                // block, so on the path without a retry SqlClose runs twice.
                cnn.SqlClose();
                // A null or empty result from the read with isReadOnly = 1 triggers a second read
                // of the same SQL with isReadOnly = 0; a table that is empty on both reads is
                // returned as is, and a null from the retry is returned as null.
                if (dt == null || dt.Rows.Count == 0)
                {
                    cnn.isReadOnly = 0;
                    dt = cnn.sqlExecute(sql);
                }
            }
            catch (Exception)
            {

            }
            cnn.SqlClose();

            // Returns the last value dt was given: the retry's result, the first read's result, or
            // the empty table created at the start.
            return dt;
        }
        public static DataTable Select(string sqlWhere)
        {
            // Filter without sort; equivalent to Select(sqlWhere, "").
            return Select(sqlWhere, "");
        }
        public static DataTable Select()
        {
            // Every row of Users, unfiltered and unsorted, subject to the same retry and error
            // handling as the two-argument Select.
            return Select("", "");
        }
        /// <summary>
        /// Inserts one Users row from users_obj and reports the outcome as a bool instead of
        /// throwing. The column list and the matching @-placeholder list grow side by side, then
        /// ParameterElse attaches the values. If sqlUpdate throws, the method returns false after
        /// writing the request URL and error message to the "logger" log.
        /// </summary>
        public static bool Insert(DataClasses.Users users_obj)
        {
            // Starts true; only the catch below turns it false.
            bool isInsert = true;

            // sqlField and sqlValue are always extended together, so the nth column lines up with
            // the nth placeholder; each block adds a leading comma only when the list already
            // holds something.
            string sql = "Insert Into Users ";
            string sqlField = "";
            string sqlValue = "";

            // Both lists are still empty here, so the else branch runs and UserType always becomes
            // the first column.
            if (sqlField != "")
            {
                sqlField += ",UserType";
                sqlValue += ",@UserType";
            }
            else
            {
                sqlField = "UserType";
                sqlValue = "@UserType";
            }

            // LevelID is added without any test, like UserType, Source, NewID, IsOld, Sex and
            // WebSourceID; these fields are written with whatever value the object holds,
            // including a default the caller never set.
            if (sqlField != "")
            {
                sqlField += ",LevelID";
                sqlValue += ",@LevelID";
            }
            else
            {
                sqlField = "LevelID";
                sqlValue = "@LevelID";
            }

            // String fields are inserted only when not null, so a null leaves the column to its
            // database default or NULL, while an empty string is not null and is written as an
            // empty value.
            if (users_obj.UserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",UserName";
                    sqlValue += ",@UserName";
                }
                else
                {
                    sqlField = "UserName";
                    sqlValue = "@UserName";
                }
            }

            // UserPwd follows UserName under the same null rule and is sent as NVarChar by
            // ParameterElse.
            if (users_obj.UserPwd != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",UserPwd";
                    sqlValue += ",@UserPwd";
                }
                else
                {
                    sqlField = "UserPwd";
                    sqlValue = "@UserPwd";
                }
            }

            // TrueName, Email, Phone, Mobile and Address each follow the same pattern, joining the
            // lists in this fixed order when not null.
            if (users_obj.TrueName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",TrueName";
                    sqlValue += ",@TrueName";
                }
                else
                {
                    sqlField = "TrueName";
                    sqlValue = "@TrueName";
                }
            }

            if (users_obj.Email != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Email";
                    sqlValue += ",@Email";
                }
                else
                {
                    sqlField = "Email";
                    sqlValue = "@Email";
                }
            }

            if (users_obj.Phone != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Phone";
                    sqlValue += ",@Phone";
                }
                else
                {
                    sqlField = "Phone";
                    sqlValue = "@Phone";
                }
            }

            if (users_obj.Mobile != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Mobile";
                    sqlValue += ",@Mobile";
                }
                else
                {
                    sqlField = "Mobile";
                    sqlValue = "@Mobile";
                }
            }

            // Address is the last of the contact fields; Postalcode, next, is the one
            // ParameterElse sends as NChar instead of NVarChar.
            if (users_obj.Address != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Address";
                    sqlValue += ",@Address";
                }
                else
                {
                    sqlField = "Address";
                    sqlValue = "@Address";
                }
            }

            if (users_obj.Postalcode != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Postalcode";
                    sqlValue += ",@Postalcode";
                }
                else
                {
                    sqlField = "Postalcode";
                    sqlValue = "@Postalcode";
                }
            }

            // Question and Answer are inserted independently of each other; either may be present
            // without the other.
            if (users_obj.Question != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Question";
                    sqlValue += ",@Question";
                }
                else
                {
                    sqlField = "Question";
                    sqlValue = "@Question";
                }
            }

            if (users_obj.Answer != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Answer";
                    sqlValue += ",@Answer";
                }
                else
                {
                    sqlField = "Answer";
                    sqlValue = "@Answer";
                }
            }

            // Dates are written only when later than 1753-01-02 00:00. An unset DateTime is
            // 0001-01-01 and fails the test, so it never reaches a SQL Server datetime column,
            // whose range starts at 1753-01-01; any value up to and including 1753-01-02 00:00 is
            // also left out.
            if (users_obj.RegTime > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField += ",RegTime";
                    sqlValue += ",@RegTime";
                }
                else
                {
                    sqlField = "RegTime";
                    sqlValue = "@RegTime";
                }
            }

            // LastLogin uses the same date threshold, so a user inserted without a login time
            // keeps the column's default.
            if (users_obj.LastLogin > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField += ",LastLogin";
                    sqlValue += ",@LastLogin";
                }
                else
                {
                    sqlField = "LastLogin";
                    sqlValue = "@LastLogin";
                }
            }

            // LastIP is stored as text when given; ParameterElse sends it as NVarChar.
            if (users_obj.LastIP != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",LastIP";
                    sqlValue += ",@LastIP";
                }
                else
                {
                    sqlField = "LastIP";
                    sqlValue = "@LastIP";
                }
            }

            // Source is always included, between LastIP and EduLevel in the column list;
            // ParameterElse sends it as TinyInt.
            if (sqlField != "")
            {
                sqlField += ",Source";
                sqlValue += ",@Source";
            }
            else
            {
                sqlField = "Source";
                sqlValue = "@Source";
            }

            // EduLevel and Vocation are optional strings under the usual null rule.
            if (users_obj.EduLevel != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",EduLevel";
                    sqlValue += ",@EduLevel";
                }
                else
                {
                    sqlField = "EduLevel";
                    sqlValue = "@EduLevel";
                }
            }

            if (users_obj.Vocation != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Vocation";
                    sqlValue += ",@Vocation";
                }
                else
                {
                    sqlField = "Vocation";
                    sqlValue = "@Vocation";
                }
            }

            // CountryID and SourceID are tested against null like the strings; ParameterElse sends
            // them as Char and VarChar rather than NVarChar.
            if (users_obj.CountryID != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CountryID";
                    sqlValue += ",@CountryID";
                }
                else
                {
                    sqlField = "CountryID";
                    sqlValue = "@CountryID";
                }
            }

            // Province, City and Area are three separate optional columns; supplying one does not
            // require the others.
            if (users_obj.Province != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Province";
                    sqlValue += ",@Province";
                }
                else
                {
                    sqlField = "Province";
                    sqlValue = "@Province";
                }
            }

            if (users_obj.City != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",City";
                    sqlValue += ",@City";
                }
                else
                {
                    sqlField = "City";
                    sqlValue = "@City";
                }
            }

            if (users_obj.Area != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Area";
                    sqlValue += ",@Area";
                }
                else
                {
                    sqlField = "Area";
                    sqlValue = "@Area";
                }
            }

            if (users_obj.SourceID != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",SourceID";
                    sqlValue += ",@SourceID";
                }
                else
                {
                    sqlField = "SourceID";
                    sqlValue = "@SourceID";
                }
            }

            // NewID is always included and sent as Int, whatever value the object holds.
            if (sqlField != "")
            {
                sqlField += ",NewID";
                sqlValue += ",@NewID";
            }
            else
            {
                sqlField = "NewID";
                sqlValue = "@NewID";
            }

            // NewUserName is optional and independent of UserName; both can be inserted together.
            if (users_obj.NewUserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",NewUserName";
                    sqlValue += ",@NewUserName";
                }
                else
                {
                    sqlField = "NewUserName";
                    sqlValue = "@NewUserName";
                }
            }

            // FirstShopping uses the same 1753-01-02 threshold as RegTime and LastLogin.
            if (users_obj.FirstShopping > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField += ",FirstShopping";
                    sqlValue += ",@FirstShopping";
                }
                else
                {
                    sqlField = "FirstShopping";
                    sqlValue = "@FirstShopping";
                }
            }

            // IsOld, Sex and WebSourceID follow with no test, so a new row always gets explicit
            // values for them.
            if (sqlField != "")
            {
                sqlField += ",IsOld";
                sqlValue += ",@IsOld";
            }
            else
            {
                sqlField = "IsOld";
                sqlValue = "@IsOld";
            }

            if (sqlField != "")
            {
                sqlField += ",Sex";
                sqlValue += ",@Sex";
            }
            else
            {
                sqlField = "Sex";
                sqlValue = "@Sex";
            }

            if (sqlField != "")
            {
                sqlField += ",WebSourceID";
                sqlValue += ",@WebSourceID";
            }
            else
            {
                sqlField = "WebSourceID";
                sqlValue = "@WebSourceID";
            }
            
            // The two WebSource user name columns close both lists when present, in this order.
            if (users_obj.WebSourceUserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",WebSourceUserName";
                    sqlValue += ",@WebSourceUserName";
                }
                else
                {
                    sqlField = "WebSourceUserName";
                    sqlValue = "@WebSourceUserName";
                }
            }
            
            if (users_obj.WebSourceSon_UserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",WebSourceSon_UserName";
                    sqlValue += ",@WebSourceSon_UserName";
                }
                else
                {
                    sqlField = "WebSourceSon_UserName";
                    sqlValue = "@WebSourceSon_UserName";
                }
            }

            // Example: an object with only UserName set and every date unset yields Insert Into
            // Users  (UserType,LevelID,UserName,Source,NewID,IsOld,Sex,WebSourceID) Values
            // (@UserType,@LevelID,@UserName,@Source,@NewID,@IsOld,@Sex,@WebSourceID).
            sql = sql + " (" + sqlField + ")";
            sql = sql + " Values (" + sqlValue + ")";

            // The command is created with its text but no connection; sqlUpdate is left to supply
            // one.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);

            // ParameterElse adds parameters under the same null and date tests used above.
            // SqlClient binds them by name, so their order need not match, but every placeholder
            // in Values needs one: a column added above without its parameter there makes the
            // server reject the statement.
            cmd = ParameterElse(cmd, users_obj);

            try
            {
                // Any exception from the call, for example a constraint violation on the table,
                // lands in the catch and becomes a false return.
                new SqlConn().sqlUpdate(cmd);
            }
            catch (Exception objExp)
            {                
                isInsert = false;
                // Logging has its own try so that a failure while building or writing the log
                // entry cannot escape; the method still returns false.
                try
                {
                    // The entry goes to the logger named "logger" with the current request's URL
                    // and the exception message, and the exception itself is passed as the second
                    // argument.
                    Common.Logging.ILog lg = Common.Logging.LogManager.GetLogger("logger");
                    if (objExp != null)
                        lg.Error(m => m("URL:{0}\r\nMessage:{1}",
                                    System.Web.HttpContext.Current.Request.Url, objExp.Message), objExp);
                    
                }
                catch { }
            }

            // true only when sqlUpdate returned without throwing; its own return value is not
            // inspected.
            return isInsert;
        }        
        /// <summary>
        /// Builds the same statement as the one-argument Insert, with the WITH (ROWLOCK) table hint
        /// after the table name when isRowlock is true. Failures still return false, but the
        /// exception is dropped without logging.
        /// </summary>
        public static bool Insert(DataClasses.Users users_obj, bool isRowlock)
        {
            bool isInsert = true;

            string sql = "Insert Into Users ";

            if (isRowlock)
            {
                // Yields Insert Into Users  WITH (ROWLOCK) (...) Values (...); the hint asks SQL
                // Server to take row-level locks rather than page or table locks.
                sql += " WITH (ROWLOCK)";

            }

            // From here the column-building steps repeat those of the one-argument Insert exactly;
            // a column added to either method must be added to both and to ParameterElse.
            string sqlField = "";
            string sqlValue = "";

            // As in the other overload, the lists are empty at this point, so UserType always
            // lands first.
            if (sqlField != "")
            {
                sqlField += ",UserType";
                sqlValue += ",@UserType";
            }
            else
            {
                sqlField = "UserType";
                sqlValue = "@UserType";
            }

            if (sqlField != "")
            {
                sqlField += ",LevelID";
                sqlValue += ",@LevelID";
            }
            else
            {
                sqlField = "LevelID";
                sqlValue = "@LevelID";
            }

            if (users_obj.UserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",UserName";
                    sqlValue += ",@UserName";
                }
                else
                {
                    sqlField = "UserName";
                    sqlValue = "@UserName";
                }
            }

            if (users_obj.UserPwd != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",UserPwd";
                    sqlValue += ",@UserPwd";
                }
                else
                {
                    sqlField = "UserPwd";
                    sqlValue = "@UserPwd";
                }
            }

            if (users_obj.TrueName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",TrueName";
                    sqlValue += ",@TrueName";
                }
                else
                {
                    sqlField = "TrueName";
                    sqlValue = "@TrueName";
                }
            }

            if (users_obj.Email != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Email";
                    sqlValue += ",@Email";
                }
                else
                {
                    sqlField = "Email";
                    sqlValue = "@Email";
                }
            }

            if (users_obj.Phone != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Phone";
                    sqlValue += ",@Phone";
                }
                else
                {
                    sqlField = "Phone";
                    sqlValue = "@Phone";
                }
            }

            if (users_obj.Mobile != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Mobile";
                    sqlValue += ",@Mobile";
                }
                else
                {
                    sqlField = "Mobile";
                    sqlValue = "@Mobile";
                }
            }

            if (users_obj.Address != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Address";
                    sqlValue += ",@Address";
                }
                else
                {
                    sqlField = "Address";
                    sqlValue = "@Address";
                }
            }

            if (users_obj.Postalcode != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Postalcode";
                    sqlValue += ",@Postalcode";
                }
                else
                {
                    sqlField = "Postalcode";
                    sqlValue = "@Postalcode";
                }
            }

            if (users_obj.Question != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Question";
                    sqlValue += ",@Question";
                }
                else
                {
                    sqlField = "Question";
                    sqlValue = "@Question";
                }
            }

            if (users_obj.Answer != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Answer";
                    sqlValue += ",@Answer";
                }
                else
                {
                    sqlField = "Answer";
                    sqlValue = "@Answer";
                }
            }

            // Same date threshold as the other Insert: only values later than 1753-01-02 00:00
            // become columns.
            if (users_obj.RegTime > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField += ",RegTime";
                    sqlValue += ",@RegTime";
                }
                else
                {
                    sqlField = "RegTime";
                    sqlValue = "@RegTime";
                }
            }

            if (users_obj.LastLogin > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField += ",LastLogin";
                    sqlValue += ",@LastLogin";
                }
                else
                {
                    sqlField = "LastLogin";
                    sqlValue = "@LastLogin";
                }
            }

            if (users_obj.LastIP != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",LastIP";
                    sqlValue += ",@LastIP";
                }
                else
                {
                    sqlField = "LastIP";
                    sqlValue = "@LastIP";
                }
            }

            // Source, NewID, IsOld, Sex and WebSourceID keep the same unconditional inclusion as
            // in the one-argument Insert.
            if (sqlField != "")
            {
                sqlField += ",Source";
                sqlValue += ",@Source";
            }
            else
            {
                sqlField = "Source";
                sqlValue = "@Source";
            }

            if (users_obj.EduLevel != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",EduLevel";
                    sqlValue += ",@EduLevel";
                }
                else
                {
                    sqlField = "EduLevel";
                    sqlValue = "@EduLevel";
                }
            }

            if (users_obj.Vocation != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Vocation";
                    sqlValue += ",@Vocation";
                }
                else
                {
                    sqlField = "Vocation";
                    sqlValue = "@Vocation";
                }
            }

            if (users_obj.CountryID != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CountryID";
                    sqlValue += ",@CountryID";
                }
                else
                {
                    sqlField = "CountryID";
                    sqlValue = "@CountryID";
                }
            }

            if (users_obj.Province != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Province";
                    sqlValue += ",@Province";
                }
                else
                {
                    sqlField = "Province";
                    sqlValue = "@Province";
                }
            }

            if (users_obj.City != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",City";
                    sqlValue += ",@City";
                }
                else
                {
                    sqlField = "City";
                    sqlValue = "@City";
                }
            }

            if (users_obj.Area != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",Area";
                    sqlValue += ",@Area";
                }
                else
                {
                    sqlField = "Area";
                    sqlValue = "@Area";
                }
            }

            if (users_obj.SourceID != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",SourceID";
                    sqlValue += ",@SourceID";
                }
                else
                {
                    sqlField = "SourceID";
                    sqlValue = "@SourceID";
                }
            }

            if (sqlField != "")
            {
                sqlField += ",NewID";
                sqlValue += ",@NewID";
            }
            else
            {
                sqlField = "NewID";
                sqlValue = "@NewID";
            }

            if (users_obj.NewUserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",NewUserName";
                    sqlValue += ",@NewUserName";
                }
                else
                {
                    sqlField = "NewUserName";
                    sqlValue = "@NewUserName";
                }
            }

            if (users_obj.FirstShopping > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlField != "")
                {
                    sqlField += ",FirstShopping";
                    sqlValue += ",@FirstShopping";
                }
                else
                {
                    sqlField = "FirstShopping";
                    sqlValue = "@FirstShopping";
                }
            }

            if (sqlField != "")
            {
                sqlField += ",IsOld";
                sqlValue += ",@IsOld";
            }
            else
            {
                sqlField = "IsOld";
                sqlValue = "@IsOld";
            }

            if (sqlField != "")
            {
                sqlField += ",Sex";
                sqlValue += ",@Sex";
            }
            else
            {
                sqlField = "Sex";
                sqlValue = "@Sex";
            }

            if (sqlField != "")
            {
                sqlField += ",WebSourceID";
                sqlValue += ",@WebSourceID";
            }
            else
            {
                sqlField = "WebSourceID";
                sqlValue = "@WebSourceID";
            }
            
            if (users_obj.WebSourceUserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",WebSourceUserName";
                    sqlValue += ",@WebSourceUserName";
                }
                else
                {
                    sqlField = "WebSourceUserName";
                    sqlValue = "@WebSourceUserName";
                }
            }
            
            if (users_obj.WebSourceSon_UserName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",WebSourceSon_UserName";
                    sqlValue += ",@WebSourceSon_UserName";
                }
                else
                {
                    sqlField = "WebSourceSon_UserName";
                    sqlValue = "@WebSourceSon_UserName";
                }
            }

            // The hint, if any, already sits after the table name, so the column list follows it
            // directly.
            sql = sql + " (" + sqlField + ")";
            sql = sql + " Values (" + sqlValue + ")";

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);

            // Parameters come from the same ParameterElse, so the conditions above must stay
            // identical to the ones it applies.
            cmd = ParameterElse(cmd, users_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                isInsert = false;
            }

            return isInsert;
        }
        /// <summary>
        /// Overwrites one Users row, chosen by users_obj.UserID, building SET items and their
        /// parameters together in one pass instead of through ParameterElse. Untested fields are
        /// written on every call, so a partly filled object resets them to its own values, while
        /// null strings and early dates leave their columns as stored. Exceptions from sqlUpdate
        /// reach the caller; otherwise sqlUpdate's int is returned.
        /// </summary>
        public static int Update(DataClasses.Users users_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";

            // Created without text; CommandText is assigned only after every SET item is known.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            // AddWithValue infers a type from the value, and the next line replaces it with the
            // column's type; every parameter below follows the same two-step pattern.
            cmd.Parameters.AddWithValue("@UserID", users_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;

            // sqlWhere is empty here, so this always yields UserID=@UserID as the whole WHERE
            // clause; an UPDATE whose UserID matches no row changes nothing and raises no SQL
            // error.
            if (sqlWhere != "")
            {
                sqlWhere += " and UserID=@UserID";
            }
            else
            {
                sqlWhere += "UserID=@UserID";
            }

            // UserType and LevelID are always set, with no test, as Int.
            cmd.Parameters.AddWithValue("@UserType", users_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",UserType=@UserType";
            }
            else
            {
                sqlSet += "UserType=@UserType";
            }

            cmd.Parameters.AddWithValue("@LevelID", users_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",LevelID=@LevelID";
            }
            else
            {
                sqlSet += "LevelID=@LevelID";
            }
            
            

            // Each optional string adds its parameter and SET item only when not null, so null
            // means keep the stored value, while an empty string overwrites it.
            if (users_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", users_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserName=@UserName";
                }
                else
                {
                    sqlSet += "UserName=@UserName";
                }
            }

            // UserPwd is changed only when the object carries one; leaving it null keeps the
            // stored password column.
            if (users_obj.UserPwd != null)
            {
                cmd.Parameters.AddWithValue("@UserPwd", users_obj.UserPwd);
                cmd.Parameters["@UserPwd"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserPwd=@UserPwd";
                }
                else
                {
                    sqlSet += "UserPwd=@UserPwd";
                }
            }

            if (users_obj.TrueName != null)
            {
                cmd.Parameters.AddWithValue("@TrueName", users_obj.TrueName);
                cmd.Parameters["@TrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",TrueName=@TrueName";
                }
                else
                {
                    sqlSet += "TrueName=@TrueName";
                }
            }

            if (users_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", users_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Email=@Email";
                }
                else
                {
                    sqlSet += "Email=@Email";
                }
            }

            // Phone, Mobile and Address follow the same rule, each sent as NVarChar.
            if (users_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", users_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Phone=@Phone";
                }
                else
                {
                    sqlSet += "Phone=@Phone";
                }

            }

            if (users_obj.Mobile != null)
            {
                cmd.Parameters.AddWithValue("@Mobile", users_obj.Mobile);
                cmd.Parameters["@Mobile"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Mobile=@Mobile";
                }
                else
                {
                    sqlSet += "Mobile=@Mobile";
                }
            }

            if (users_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", users_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Address=@Address";
                }
                else
                {
                    sqlSet += "Address=@Address";
                }
            }

            if (users_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", users_obj.Postalcode);
                // Postalcode is typed NChar, the fixed-length Unicode type, unlike the NVarChar
                // strings around it.
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Postalcode=@Postalcode";
                }
                else
                {
                    sqlSet += "Postalcode=@Postalcode";
                }
            }

            // Question and Answer are updated independently; changing one leaves the other as
            // stored when it is null.
            if (users_obj.Question != null)
            {
                cmd.Parameters.AddWithValue("@Question", users_obj.Question);
                cmd.Parameters["@Question"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Question=@Question";
                }
                else
                {
                    sqlSet += "Question=@Question";
                }
            }

            if (users_obj.Answer != null)
            {
                cmd.Parameters.AddWithValue("@Answer", users_obj.Answer);
                cmd.Parameters["@Answer"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Answer=@Answer";
                }
                else
                {
                    sqlSet += "Answer=@Answer";
                }
            }

            // A date at or before 1753-01-02 00:00 counts as not given and leaves RegTime as
            // stored; this method never writes NULL to a date column.
            if (users_obj.RegTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@RegTime", users_obj.RegTime);
                cmd.Parameters["@RegTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",RegTime=@RegTime";
                }
                else
                {
                    sqlSet += "RegTime=@RegTime";
                }
            }

            if (users_obj.LastLogin > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@LastLogin", users_obj.LastLogin);
                cmd.Parameters["@LastLogin"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",LastLogin=@LastLogin";
                }
                else
                {
                    sqlSet += "LastLogin=@LastLogin";
                }
            }

            // LastIP changes only when non-null, so updating the login time alone is possible by
            // leaving LastIP null.
            if (users_obj.LastIP != null)
            {
                cmd.Parameters.AddWithValue("@LastIP", users_obj.LastIP);
                cmd.Parameters["@LastIP"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",LastIP=@LastIP";
                }
                else
                {
                    sqlSet += "LastIP=@LastIP";
                }
            }
            
            // Source is always written, as TinyInt, the SQL Server type holding 0 to 255.
            cmd.Parameters.AddWithValue("@Source", users_obj.Source);
            cmd.Parameters["@Source"].SqlDbType = System.Data.SqlDbType.TinyInt;
            if (sqlSet != "")
            {
                sqlSet += ",Source=@Source";
            }
            else
            {
                sqlSet += "Source=@Source";
            }

            // EduLevel and Vocation are optional NVarChar updates.
            if (users_obj.EduLevel != null)
            {
                cmd.Parameters.AddWithValue("@EduLevel", users_obj.EduLevel);
                cmd.Parameters["@EduLevel"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",EduLevel=@EduLevel";
                }
                else
                {
                    sqlSet += "EduLevel=@EduLevel";
                }
            }

            if (users_obj.Vocation != null)
            {
                cmd.Parameters.AddWithValue("@Vocation", users_obj.Vocation);
                cmd.Parameters["@Vocation"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Vocation=@Vocation";
                }
                else
                {
                    sqlSet += "Vocation=@Vocation";
                }
            }

            if (users_obj.CountryID != null)
            {
                cmd.Parameters.AddWithValue("@CountryID", users_obj.CountryID);
                // CountryID is sent as Char, fixed-length and non-Unicode; SourceID below goes as
                // VarChar.
                cmd.Parameters["@CountryID"].SqlDbType = System.Data.SqlDbType.Char;
                if (sqlSet != "")
                {
                    sqlSet += ",CountryID=@CountryID";
                }
                else
                {
                    sqlSet += "CountryID=@CountryID";
                }
            }

            // Province, City and Area are each updated on their own when not null.
            if (users_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", users_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Province=@Province";
                }
                else
                {
                    sqlSet += "Province=@Province";
                }
            }

            if (users_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", users_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",City=@City";
                }
                else
                {
                    sqlSet += "City=@City";
                }
            }

            if (users_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", users_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Area=@Area";
                }
                else
                {
                    sqlSet += "Area=@Area";
                }
            }
            
            if (users_obj.SourceID != null)
            {
                cmd.Parameters.AddWithValue("@SourceID", users_obj.SourceID);
                cmd.Parameters["@SourceID"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",SourceID=@SourceID";
                }
                else
                {
                    sqlSet += "SourceID=@SourceID";
                }
            }
            
            // NewID is always written as Int, even when the caller did not mean to change it.
            cmd.Parameters.AddWithValue("@NewID", users_obj.NewID);
            cmd.Parameters["@NewID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",NewID=@NewID";
            }
            else
            {
                sqlSet += "NewID=@NewID";
            }

            // NewUserName and FirstShopping follow the null and date rules used above.
            if (users_obj.NewUserName != null)
            {
                cmd.Parameters.AddWithValue("@NewUserName", users_obj.NewUserName);
                cmd.Parameters["@NewUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",NewUserName=@NewUserName";
                }
                else
                {
                    sqlSet += "NewUserName=@NewUserName";
                }
            }

            if (users_obj.FirstShopping > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@FirstShopping", users_obj.FirstShopping);
                cmd.Parameters["@FirstShopping"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",FirstShopping=@FirstShopping";
                }
                else
                {
                    sqlSet += "FirstShopping=@FirstShopping";
                }
            }

            // IsOld goes as Bit; Sex and WebSourceID below go as Int, all three on every call.
            cmd.Parameters.AddWithValue("@IsOld", users_obj.IsOld);
            cmd.Parameters["@IsOld"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsOld=@IsOld";
            }
            else
            {
                sqlSet += "IsOld=@IsOld";
            }

            cmd.Parameters.AddWithValue("@Sex", users_obj.Sex);
            cmd.Parameters["@Sex"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",Sex=@Sex";
            }
            else
            {
                sqlSet += "Sex=@Sex";
            }
            
            cmd.Parameters.AddWithValue("@WebSourceID", users_obj.WebSourceID);
            cmd.Parameters["@WebSourceID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",WebSourceID=@WebSourceID";
            }
            else
            {
                sqlSet += "WebSourceID=@WebSourceID";
            }
            
            // The two WebSource user name columns are the last optional SET items.
            if (users_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", users_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    sqlSet += "WebSourceUserName=@WebSourceUserName";
                }
            }
            
            if (users_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", users_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    sqlSet += "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }

            // Example: with only Email set and no dates, the text is Update Users Set
            // UserType=@UserType,LevelID=@LevelID,Email=@Email,Source=@Source,NewID=@NewID,IsOld=@IsOld,Sex=@Sex,WebSourceID=@WebSourceID
            // Where UserID=@UserID. The unconditional items keep sqlSet from ever being empty.
            cmd.CommandText = "Update Users Set " + sqlSet + " Where " + sqlWhere;

            // No try here: a SQL or connection error propagates to the caller.
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// Same SET building as the one-argument Update, plus an optional With(rowlock) hint.
        /// Unlike that overload, exceptions from sqlUpdate are caught, logged with the request URL,
        /// and reported by returning 0.
        /// </summary>
        public static int Update(DataClasses.Users users_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            // From here to the command text the steps mirror the one-argument Update; keep both in
            // step when adding or retyping a column.
            cmd.Parameters.AddWithValue("@UserID", users_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlWhere != "")
            {
                sqlWhere += " and UserID=@UserID";
            }
            else
            {
                sqlWhere += "UserID=@UserID";
            }

            // UserType and LevelID are written on every call, as in the other Update.
            cmd.Parameters.AddWithValue("@UserType", users_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",UserType=@UserType";
            }
            else
            {
                sqlSet += "UserType=@UserType";
            }

            cmd.Parameters.AddWithValue("@LevelID", users_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",LevelID=@LevelID";
            }
            else
            {
                sqlSet += "LevelID=@LevelID";
            }

            

            if (users_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", users_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserName=@UserName";
                }
                else
                {
                    sqlSet += "UserName=@UserName";
                }
            }

            if (users_obj.UserPwd != null)
            {
                cmd.Parameters.AddWithValue("@UserPwd", users_obj.UserPwd);
                cmd.Parameters["@UserPwd"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserPwd=@UserPwd";
                }
                else
                {
                    sqlSet += "UserPwd=@UserPwd";
                }
            }

            if (users_obj.TrueName != null)
            {
                cmd.Parameters.AddWithValue("@TrueName", users_obj.TrueName);
                cmd.Parameters["@TrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",TrueName=@TrueName";
                }
                else
                {
                    sqlSet += "TrueName=@TrueName";
                }
            }

            if (users_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", users_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Email=@Email";
                }
                else
                {
                    sqlSet += "Email=@Email";
                }
            }

            if (users_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", users_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Phone=@Phone";
                }
                else
                {
                    sqlSet += "Phone=@Phone";
                }

            }

            if (users_obj.Mobile != null)
            {
                cmd.Parameters.AddWithValue("@Mobile", users_obj.Mobile);
                cmd.Parameters["@Mobile"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Mobile=@Mobile";
                }
                else
                {
                    sqlSet += "Mobile=@Mobile";
                }
            }

            if (users_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", users_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Address=@Address";
                }
                else
                {
                    sqlSet += "Address=@Address";
                }
            }

            if (users_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", users_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Postalcode=@Postalcode";
                }
                else
                {
                    sqlSet += "Postalcode=@Postalcode";
                }
            }

            if (users_obj.Question != null)
            {
                cmd.Parameters.AddWithValue("@Question", users_obj.Question);
                cmd.Parameters["@Question"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Question=@Question";
                }
                else
                {
                    sqlSet += "Question=@Question";
                }
            }

            if (users_obj.Answer != null)
            {
                cmd.Parameters.AddWithValue("@Answer", users_obj.Answer);
                cmd.Parameters["@Answer"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Answer=@Answer";
                }
                else
                {
                    sqlSet += "Answer=@Answer";
                }
            }

            // Same date threshold: only values later than 1753-01-02 00:00 are written.
            if (users_obj.RegTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@RegTime", users_obj.RegTime);
                cmd.Parameters["@RegTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",RegTime=@RegTime";
                }
                else
                {
                    sqlSet += "RegTime=@RegTime";
                }
            }

            if (users_obj.LastLogin > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@LastLogin", users_obj.LastLogin);
                cmd.Parameters["@LastLogin"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",LastLogin=@LastLogin";
                }
                else
                {
                    sqlSet += "LastLogin=@LastLogin";
                }
            }

            if (users_obj.LastIP != null)
            {
                cmd.Parameters.AddWithValue("@LastIP", users_obj.LastIP);
                cmd.Parameters["@LastIP"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",LastIP=@LastIP";
                }
                else
                {
                    sqlSet += "LastIP=@LastIP";
                }
            }

            // Source, NewID, IsOld, Sex and WebSourceID are again unconditional, with the same SQL
            // types as in the other Update.
            cmd.Parameters.AddWithValue("@Source", users_obj.Source);
            cmd.Parameters["@Source"].SqlDbType = System.Data.SqlDbType.TinyInt;
            if (sqlSet != "")
            {
                sqlSet += ",Source=@Source";
            }
            else
            {
                sqlSet += "Source=@Source";
            }

            if (users_obj.EduLevel != null)
            {
                cmd.Parameters.AddWithValue("@EduLevel", users_obj.EduLevel);
                cmd.Parameters["@EduLevel"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",EduLevel=@EduLevel";
                }
                else
                {
                    sqlSet += "EduLevel=@EduLevel";
                }
            }

            if (users_obj.Vocation != null)
            {
                cmd.Parameters.AddWithValue("@Vocation", users_obj.Vocation);
                cmd.Parameters["@Vocation"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Vocation=@Vocation";
                }
                else
                {
                    sqlSet += "Vocation=@Vocation";
                }
            }

            if (users_obj.CountryID != null)
            {
                cmd.Parameters.AddWithValue("@CountryID", users_obj.CountryID);
                cmd.Parameters["@CountryID"].SqlDbType = System.Data.SqlDbType.Char;
                if (sqlSet != "")
                {
                    sqlSet += ",CountryID=@CountryID";
                }
                else
                {
                    sqlSet += "CountryID=@CountryID";
                }
            }

            if (users_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", users_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Province=@Province";
                }
                else
                {
                    sqlSet += "Province=@Province";
                }
            }

            if (users_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", users_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",City=@City";
                }
                else
                {
                    sqlSet += "City=@City";
                }
            }

            if (users_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", users_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Area=@Area";
                }
                else
                {
                    sqlSet += "Area=@Area";
                }
            }

            if (users_obj.SourceID != null)
            {
                cmd.Parameters.AddWithValue("@SourceID", users_obj.SourceID);
                cmd.Parameters["@SourceID"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",SourceID=@SourceID";
                }
                else
                {
                    sqlSet += "SourceID=@SourceID";
                }
            }

            cmd.Parameters.AddWithValue("@NewID", users_obj.NewID);
            cmd.Parameters["@NewID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",NewID=@NewID";
            }
            else
            {
                sqlSet += "NewID=@NewID";
            }

            if (users_obj.NewUserName != null)
            {
                cmd.Parameters.AddWithValue("@NewUserName", users_obj.NewUserName);
                cmd.Parameters["@NewUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",NewUserName=@NewUserName";
                }
                else
                {
                    sqlSet += "NewUserName=@NewUserName";
                }
            }

            if (users_obj.FirstShopping > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@FirstShopping", users_obj.FirstShopping);
                cmd.Parameters["@FirstShopping"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",FirstShopping=@FirstShopping";
                }
                else
                {
                    sqlSet += "FirstShopping=@FirstShopping";
                }
            }

            cmd.Parameters.AddWithValue("@IsOld", users_obj.IsOld);
            cmd.Parameters["@IsOld"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsOld=@IsOld";
            }
            else
            {
                sqlSet += "IsOld=@IsOld";
            }

            cmd.Parameters.AddWithValue("@Sex", users_obj.Sex);
            cmd.Parameters["@Sex"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",Sex=@Sex";
            }
            else
            {
                sqlSet += "Sex=@Sex";
            }
            
            cmd.Parameters.AddWithValue("@WebSourceID", users_obj.WebSourceID);
            cmd.Parameters["@WebSourceID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",WebSourceID=@WebSourceID";
            }
            else
            {
                sqlSet += "WebSourceID=@WebSourceID";
            }
            
            if (users_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", users_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    sqlSet += "WebSourceUserName=@WebSourceUserName";
                }
            }
            
            if (users_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", users_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    sqlSet += "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }
            // The hint goes between the table name and Set; both branches share the same SET list
            // and WHERE clause.
            if (isRowlock)
                cmd.CommandText = "Update Users With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            else
                cmd.CommandText = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            // Stays 0 when the update throws, so 0 is returned both on failure and whenever
            // sqlUpdate itself reports 0.
            int icount = 0;
            try
            {
                icount = new SqlConn().sqlUpdate(cmd);                
            }
            catch (Exception objExp)
            {
                // Same guarded logging as in Insert: an error while logging is caught, and 0 is
                // still returned.
                try
                {
                    Common.Logging.ILog lg = Common.Logging.LogManager.GetLogger("logger");
                    if (objExp != null)
                        lg.Error(m => m("URL:{0}\r\nMessage:{1}",
                                    System.Web.HttpContext.Current.Request.Url, objExp.Message), objExp);

                }
                catch { }
            }
            return icount;
        }
        
        /// <summary>
        /// Runs Update Users Set sqlSet Where sqlWhere with both fragments inserted verbatim and no
        /// parameters, so literals must already be quoted. Example: sqlSet "LevelID=2" and sqlWhere
        /// "UserID=5" give Update Users Set LevelID=2 Where UserID=5. An empty sqlWhere leaves a
        /// bare Where, which SQL Server rejects as a syntax error.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sql = "Update Users Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(sql);
        }
        /// <summary>
        /// Like the two-string Update, but sqlSet and sqlWhere may use @-placeholders whose values
        /// come from setParameters, which serves only as a container of parameters; its own text
        /// and connection are not used.
        /// </summary>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            string sql = "Update Users Set " + sqlSet + " Where " + sqlWhere;

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
            // Each parameter is re-created on the new command instead of moved, since a
            // SqlParameter cannot belong to two collections at once. Only name, SqlDbType, Size
            // and Value carry over, so settings such as Direction, Precision and Scale are left at
            // their defaults.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // Value is set by looking the new parameter up by name; a placeholder in the text
                // with no parameter here makes the statement fail.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;

            }

            return new SqlConn().sqlUpdate(cmd);
        }
       
        /// <summary>
        /// String form of Update with an optional WITH (ROWLOCK) hint; with isRowlock false the
        /// text is the same as Update(sqlSet, sqlWhere) produces.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";

            if (isRowlock)
            {
                sql = "Update Users WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            }

            // Errors from sqlUpdate are not caught here and reach the caller.
            return new SqlConn().sqlUpdate(sql);
        }
        /// <summary>
        /// Parameterised form with the optional hint, copying parameters from setParameters exactly
        /// as Update(sqlSet, setParameters, sqlWhere) does.
        /// </summary>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";

            if (isRowlock)
            {
                sql = "Update Users WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Users Set " + sqlSet + " Where " + sqlWhere;
            }

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
            // Same copy loop: name, type, size and value only, one new parameter per source
            // parameter.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;

            }

            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Deletes every row matching sqlWhere, inserted verbatim. The Where keyword is always
        /// present, so an empty string gives invalid SQL and fails instead of deleting all rows.
        /// Returns sqlUpdate's int.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sql = "Delete Users Where " + sqlWhere;

            return new SqlConn().sqlUpdate(sql);
        }
        /// <summary>
        /// Adds to cmd the values for Insert's placeholders and returns the same command object.
        /// Its tests mirror Insert's column list field for field: null-tested fields only when not
        /// null, dates only when later than 1753-01-02, and the seven untested fields always. Both
        /// Insert overloads call it; Update builds its own parameters.
        /// </summary>
        public static System.Data.SqlClient.SqlCommand ParameterElse(System.Data.SqlClient.SqlCommand cmd, DataClasses.Users users_obj)
        {
            // Setting SqlDbType after AddWithValue replaces the type inferred from the value with
            // the column's declared type.
            cmd.Parameters.AddWithValue("@UserType", users_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = System.Data.SqlDbType.Int;

            cmd.Parameters.AddWithValue("@LevelID", users_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = System.Data.SqlDbType.Int;

            

            // Every null test below must match the one Insert uses for the same column, or a
            // placeholder ends up without a parameter.
            if (users_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", users_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.UserPwd != null)
            {
                cmd.Parameters.AddWithValue("@UserPwd", users_obj.UserPwd);
                cmd.Parameters["@UserPwd"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.TrueName != null)
            {
                cmd.Parameters.AddWithValue("@TrueName", users_obj.TrueName);
                cmd.Parameters["@TrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", users_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", users_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Mobile != null)
            {
                cmd.Parameters.AddWithValue("@Mobile", users_obj.Mobile);
                cmd.Parameters["@Mobile"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", users_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", users_obj.Postalcode);
                // Postalcode is NChar here as in Update, so Insert and Update send it with the
                // same type.
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NChar;
            }

            if (users_obj.Question != null)
            {
                cmd.Parameters.AddWithValue("@Question", users_obj.Question);
                cmd.Parameters["@Question"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Answer != null)
            {
                cmd.Parameters.AddWithValue("@Answer", users_obj.Answer);
                cmd.Parameters["@Answer"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Same threshold as Insert's RegTime test; a date that fails it has neither column nor
            // parameter.
            if (users_obj.RegTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@RegTime", users_obj.RegTime);
                cmd.Parameters["@RegTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }

            if (users_obj.LastLogin > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@LastLogin", users_obj.LastLogin);
                cmd.Parameters["@LastLogin"].SqlDbType = System.Data.SqlDbType.DateTime;
            }

            if (users_obj.LastIP != null)
            {
                cmd.Parameters.AddWithValue("@LastIP", users_obj.LastIP);
                cmd.Parameters["@LastIP"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Source is always added, as TinyInt, because Insert always lists it.
            cmd.Parameters.AddWithValue("@Source", users_obj.Source);
            cmd.Parameters["@Source"].SqlDbType = System.Data.SqlDbType.TinyInt;

            if (users_obj.EduLevel != null)
            {
                cmd.Parameters.AddWithValue("@EduLevel", users_obj.EduLevel);
                cmd.Parameters["@EduLevel"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Vocation != null)
            {
                cmd.Parameters.AddWithValue("@Vocation", users_obj.Vocation);
                cmd.Parameters["@Vocation"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // CountryID is typed Char and SourceID below VarChar, matching Update.
            if (users_obj.CountryID != null)
            {
                cmd.Parameters.AddWithValue("@CountryID", users_obj.CountryID);
                cmd.Parameters["@CountryID"].SqlDbType = System.Data.SqlDbType.Char;
            }

            if (users_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", users_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", users_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", users_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (users_obj.SourceID != null)
            {
                cmd.Parameters.AddWithValue("@SourceID", users_obj.SourceID);
                cmd.Parameters["@SourceID"].SqlDbType = System.Data.SqlDbType.VarChar;
            }

            // NewID, IsOld, Sex and WebSourceID are added without tests, matching their
            // unconditional columns in Insert.
            cmd.Parameters.AddWithValue("@NewID", users_obj.NewID);
            cmd.Parameters["@NewID"].SqlDbType = System.Data.SqlDbType.Int;

            if (users_obj.NewUserName != null)
            {
                cmd.Parameters.AddWithValue("@NewUserName", users_obj.NewUserName);
                cmd.Parameters["@NewUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // FirstShopping follows the same date rule as RegTime and LastLogin.
            if (users_obj.FirstShopping > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@FirstShopping", users_obj.FirstShopping);
                cmd.Parameters["@FirstShopping"].SqlDbType = System.Data.SqlDbType.DateTime;
            }

            cmd.Parameters.AddWithValue("@IsOld", users_obj.IsOld);
            cmd.Parameters["@IsOld"].SqlDbType = System.Data.SqlDbType.Bit;

            cmd.Parameters.AddWithValue("@Sex", users_obj.Sex);
            cmd.Parameters["@Sex"].SqlDbType = System.Data.SqlDbType.Int;
            
            cmd.Parameters.AddWithValue("@WebSourceID", users_obj.WebSourceID);
            cmd.Parameters["@WebSourceID"].SqlDbType = System.Data.SqlDbType.Int;
            
            if (users_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", users_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            
            if (users_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", users_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            

            // Returns the same object it was given, so Insert's reassignment of cmd keeps the same
            // reference.
            return cmd;
        }
    }
}
