/*
 * Reads, inserts, updates and deletes rows of the ProductComments table through SqlConn, and sends
 * paged reads to Exec.Pagination_Currencys. Each Select and Select_ overload passes its defaults
 * down to one fully specified overload. The ROWLOCK variants differ from their plain twins only by
 * the table hint added to the statement. The object-based Insert and Update build their column
 * lists from a DataClasses.ProductComments instance and skip null reference fields, and Insert
 * relies on ParameterElse adding exactly the parameters its column list names. The string-based
 * Update, Update_Row and Delete overloads paste the caller's SET and WHERE text straight into the
 * statement, and each call builds a new SqlConn because the class has no fields.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.DataBase;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.WordSegment;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 产品评论表
    /// </summary>
    public class ProductComments
    {
        #region 存储过程查询----[分页]
        /// <summary>
        /// 存储过程查询
        /// </summary>
        /// <param name="PKName">表的主键--Pagination_Currency不需要此参数</param>
        /// <param name="Fields">查询的字段,不加"()"</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序条件:Sort ASC 正序Sort DESC 倒序</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every paging argument goes into one Pagination_Currency object, the incoming
            // RecordCount included, and the total is read back from that same object after the
            // call, which is why the parameter is ref.
            Pagination_Currency ps = new Pagination_Currency();
            ps.TableName = TableName;
            ps.Fields = Fields;
            ps.PKName = PKName;
            ps.sqlWhere = sqlWhere;
            ps.sqlSort = sqlSort;
            ps.IndexPage = IndexPage;
            ps.PageSize = PageSize;
            ps.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(ps);
            // The total comes from ps and not from dt, so RecordCount holds whatever
            // Exec.Pagination_Currencys wrote back into the object, and callers read it only after
            // the call returns.
            RecordCount = ps.RecordCount;
            return dt;
        }

        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency ps = new Pagination_Currency();
            // The table name is fixed here, so this overload and the shorter ones below always
            // page over ProductComments; to page another table or view, use the overload that
            // takes TableName.
            ps.TableName = "ProductComments";
            ps.Fields = Fields;

            ps.PKName = PKName;
            ps.sqlWhere = sqlWhere;
            ps.sqlSort = sqlSort;
            ps.IndexPage = IndexPage;
            ps.PageSize = PageSize;
            ps.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(ps);
            // As in the overload above, the ref argument is overwritten with the count stored on
            // ps, whatever value the caller passed in.
            RecordCount = ps.RecordCount;
            return dt;
        }
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key to "ID" and the field list to "*"; for example, Select_("IsOff=0",
            // "AddTime DESC", 2, 10, ref n) asks for page 2 at ten rows per page through the
            // overload above, and n holds the total afterwards.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref  RecordCount);
        }
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // The empty where and sort strings are passed on unchanged, and Pagination_Currency
            // decides how it treats them.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref  RecordCount);
        }
        #endregion

        #region 普通方式
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="Sort">排序</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This DataTable is replaced by the result of sqlExecute, so only the returned table
            // matters.
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM ProductComments";
            // Only an exact empty string leaves out the WHERE clause; a null sqlWhere is not equal
            // to "" and still appends " WHERE ", so callers that want no filter pass "".
            if (sqlWhere != "")
            {
                // sqlWhere is appended verbatim, so it must be a complete SQL condition with its
                // literals already quoted, such as "ProductID='12' and IsOff=0".
                sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                // Sort goes after ORDER BY exactly as written, e.g. "AddTime DESC, ID DESC"; a
                // null Sort behaves like a null sqlWhere above.
                sql += " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passing "" as the sort leaves the ORDER BY clause off, so the server decides the row
            // order.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // With both arguments empty the statement is just "SELECT * FROM ProductComments",
            // which returns every row.
            return Select("", "");
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="productcomments_obj">ProductComments实例对象</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.ProductComments productcomments_obj)
        {
            // This overload never changes result, so it returns true whenever sqlUpdate returns,
            // and any exception from the database call reaches the caller instead of turning into
            // false.
            bool result = true;
            string sql = "Insert Into ProductComments ";
            // SetA collects column names and SetB the matching @placeholders, and both grow in the
            // same order so the nth column pairs with the nth value.
            string SetA = "";
            string SetB = "";
            // ProductID, UserName, Title, AddText and ReText are included only when non-null and
            // are otherwise left out of the statement, while UserID, AddTime, ReTime, AdminID,
            // ISRe and IsOff are always written.
            if (productcomments_obj.ProductID != null)
            {
                // The empty check only decides whether a leading comma is needed; ProductID is the
                // first column, so SetA is still empty here and the else branch runs.
                if (SetA != "")
                {
                    SetA += ",ProductID";
                    SetB += ",@ProductID";
                }
                else { SetA = "ProductID"; SetB = "@ProductID"; }
            }
            // UserID is added unconditionally, so from here on SetA is never empty and each later
            // block takes its comma branch.
            if (SetA != "")
            {
                SetA += ",UserID";
                SetB += ",@UserID";
            }
            else { SetA = "UserID"; SetB = "@UserID"; }
            if (productcomments_obj.UserName != null)
            {
                if (SetA != "")
                {
                    SetA += ",UserName";
                    SetB += ",@UserName";
                }
                else { SetA = "UserName"; SetB = "@UserName"; }
            }
            if (productcomments_obj.Title != null)
            {
                if (SetA != "")
                {
                    SetA += ",Title";
                    SetB += ",@Title";
                }
                else { SetA = "Title"; SetB = "@Title"; }
            }
            if (SetA != "")
            {
                SetA += ",AddTime";
                SetB += ",@AddTime";
            }
            else { SetA = "AddTime"; SetB = "@AddTime"; }
            if (productcomments_obj.AddText != null)
            {
                if (SetA != "")
                {
                    SetA += ",AddText";
                    SetB += ",@AddText";
                }
                else { SetA = "AddText"; SetB = "@AddText"; }
            }
            // ReText follows the same null rule, so a comment saved with no reply text leaves the
            // ReText column out entirely.
            if (productcomments_obj.ReText != null)
            {
                if (SetA != "")
                {
                    SetA += ",ReText";
                    SetB += ",@ReText";
                }
                else { SetA = "ReText"; SetB = "@ReText"; }
            }
            // ReTime, AdminID, ISRe and IsOff close the list unconditionally, so every insert ends
            // with these four columns in this order.
            if (SetA != "")
            {
                SetA += ",ReTime";
                SetB += ",@ReTime";
            }
            else { SetA = "ReTime"; SetB = "@ReTime"; }
            if (SetA != "")
            {
                SetA += ",AdminID";
                SetB += ",@AdminID";
            }
            else { SetA = "AdminID"; SetB = "@AdminID"; }
            if (SetA != "")
            {
                SetA += ",ISRe";
                SetB += ",@ISRe";
            }
            else { SetA = "ISRe"; SetB = "@ISRe"; }
            if (SetA != "")
            {
                SetA += ",IsOff";
                SetB += ",@IsOff";
            }
            else { SetA = "IsOff"; SetB = "@IsOff"; }
            // Worked example: with ProductID "5", Title "Hi" and the other strings null, the text
            // becomes "Insert Into ProductComments
            // (ProductID,UserID,Title,AddTime,ReTime,AdminID,ISRe,IsOff) Values
            // (@ProductID,@UserID,@Title,@AddTime,@ReTime,@AdminID,@ISRe,@IsOff)".
            sql += " (" + SetA + ")";
            sql += " Values (" + SetB + ")";
            SqlCommand inseart_SqlCommand = new SqlCommand(sql);

            // ParameterElse applies the same null tests as the blocks above, so it supplies
            // exactly the placeholders named in SetB; a change to one list has to be made in the
            // other too.
            inseart_SqlCommand = ParameterElse(inseart_SqlCommand, productcomments_obj);
            new SqlConn().sqlUpdate(inseart_SqlCommand);
            return result;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="productcomments_obj">ProductComments实例对象</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.ProductComments productcomments_obj, bool isRowlock)
        {
            bool result = true;
            string sql = "Insert Into ProductComments ";
            if (isRowlock)
            {
                // The table hint sits between the table name and the column list, which gives
                // "Insert Into ProductComments  WITH (ROWLOCK) (...)".
                sql += " WITH (ROWLOCK)";
            }
            string SetA = "";
            string SetB = "";
            // The column list is built exactly as in the overload without the hint, and both must
            // stay in step with ParameterElse.
            if (productcomments_obj.ProductID != null)
            {
                if (SetA != "")
                {
                    SetA += ",ProductID";
                    SetB += ",@ProductID";
                }
                else { SetA = "ProductID"; SetB = "@ProductID"; }
            }
            if (SetA != "")
            {
                SetA += ",UserID";
                SetB += ",@UserID";
            }
            else { SetA = "UserID"; SetB = "@UserID"; }
            if (productcomments_obj.UserName != null)
            {
                if (SetA != "")
                {
                    SetA += ",UserName";
                    SetB += ",@UserName";
                }
                else { SetA = "UserName"; SetB = "@UserName"; }
            }
            if (productcomments_obj.Title != null)
            {
                if (SetA != "")
                {
                    SetA += ",Title";
                    SetB += ",@Title";
                }
                else { SetA = "Title"; SetB = "@Title"; }
            }
            if (SetA != "")
            {
                SetA += ",AddTime";
                SetB += ",@AddTime";
            }
            else { SetA = "AddTime"; SetB = "@AddTime"; }
            if (productcomments_obj.AddText != null)
            {
                if (SetA != "")
                {
                    SetA += ",AddText";
                    SetB += ",@AddText";
                }
                else { SetA = "AddText"; SetB = "@AddText"; }
            }
            if (productcomments_obj.ReText != null)
            {
                if (SetA != "")
                {
                    SetA += ",ReText";
                    SetB += ",@ReText";
                }
                else { SetA = "ReText"; SetB = "@ReText"; }
            }
            if (SetA != "")
            {
                SetA += ",ReTime";
                SetB += ",@ReTime";
            }
            else { SetA = "ReTime"; SetB = "@ReTime"; }
            if (SetA != "")
            {
                SetA += ",AdminID";
                SetB += ",@AdminID";
            }
            else { SetA = "AdminID"; SetB = "@AdminID"; }
            if (SetA != "")
            {
                SetA += ",ISRe";
                SetB += ",@ISRe";
            }
            else { SetA = "ISRe"; SetB = "@ISRe"; }
            if (SetA != "")
            {
                SetA += ",IsOff";
                SetB += ",@IsOff";
            }
            else { SetA = "IsOff"; SetB = "@IsOff"; }
            sql += " (" + SetA + ")";
            sql += " Values (" + SetB + ")";
            SqlCommand inseart_SqlCommand = new SqlCommand(sql);

            inseart_SqlCommand = ParameterElse(inseart_SqlCommand, productcomments_obj);
            try
            {
                new SqlConn().sqlUpdate(inseart_SqlCommand);
            }
            catch
            {
                // Any exception from sqlUpdate becomes a plain false, so the caller learns that
                // the insert did not complete but not why.
                result = false;
            }
            return result;
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="productcomments_obj">ProductComments实例对象</param>
        /// <returns></returns>
        public static int Update(DataClasses.ProductComments productcomments_obj)
        {
            // Set gathers column=@param pairs separated by commas, and Where holds the key
            // condition.
            string Set = "";
            string Where = "";

            SqlCommand update_SqlCommand = new SqlCommand();
            // The row is found by Id alone; Where starts empty, so the check below always takes
            // its else branch and Where ends up exactly "Id=@Id".
            update_SqlCommand.Parameters.AddWithValue("@Id", productcomments_obj.Id);
            update_SqlCommand.Parameters["@Id"].SqlDbType = SqlDbType.Int;
            if (Where != "")
            {
                Where += " and Id=@Id";
            }
            else { Where += "Id=@Id"; }
            if (productcomments_obj.ProductID != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@ProductID", productcomments_obj.ProductID);
                // AddWithValue infers a type from the value, and setting SqlDbType afterwards
                // overrides that, so each parameter is sent with the type listed here.
                update_SqlCommand.Parameters["@ProductID"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",ProductID=@ProductID";
                }
                else { Set += "ProductID=@ProductID"; }
            }
            // UserID, AdminID, ISRe and IsOff are written on every call, so an object that leaves
            // them unset overwrites the stored values; load the row first if only some fields
            // should change.
            update_SqlCommand.Parameters.AddWithValue("@UserID", productcomments_obj.UserID);
            update_SqlCommand.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",UserID=@UserID";
            }
            else { Set += "UserID=@UserID"; }
            if (productcomments_obj.UserName != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@UserName", productcomments_obj.UserName);
                update_SqlCommand.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",UserName=@UserName";
                }
                else { Set += "UserName=@UserName"; }
            }
            if (productcomments_obj.Title != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@Title", productcomments_obj.Title);
                update_SqlCommand.Parameters["@Title"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",Title=@Title";
                }
                else { Set += "Title=@Title"; }
            }
            // An unset DateTime (year 1) fails this test and leaves AddTime unchanged; only values
            // after 1753-01-02 00:00 are written, which keeps them inside the SQL Server datetime
            // range that starts in 1753.
            if (productcomments_obj.AddTime > new DateTime(1753, 1, 2))
            {
                update_SqlCommand.Parameters.AddWithValue("@AddTime", productcomments_obj.AddTime);
                update_SqlCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (Set != "")
                {
                    Set += ",AddTime=@AddTime";
                }
                else { Set += "AddTime=@AddTime"; }
            }
            if (productcomments_obj.AddText != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@AddText", productcomments_obj.AddText);
                update_SqlCommand.Parameters["@AddText"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",AddText=@AddText";
                }
                else { Set += "AddText=@AddText"; }
            }
            if (productcomments_obj.ReText != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@ReText", productcomments_obj.ReText);
                update_SqlCommand.Parameters["@ReText"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",ReText=@ReText";
                }
                else { Set += "ReText=@ReText"; }
            }
            // ReTime uses the same cut-off as AddTime, so a value at or before 1753-01-02 leaves
            // the stored reply time as it is.
            if (productcomments_obj.ReTime > new DateTime(1753, 1, 2))
            {
                update_SqlCommand.Parameters.AddWithValue("@ReTime", productcomments_obj.ReTime);
                update_SqlCommand.Parameters["@ReTime"].SqlDbType = SqlDbType.DateTime;
                if (Set != "")
                {
                    Set += ",ReTime=@ReTime";
                }
                else { Set += "ReTime=@ReTime"; }
            }
            update_SqlCommand.Parameters.AddWithValue("@AdminID", productcomments_obj.AdminID);
            update_SqlCommand.Parameters["@AdminID"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",AdminID=@AdminID";
            }
            else { Set += "AdminID=@AdminID"; }
            update_SqlCommand.Parameters.AddWithValue("@ISRe", productcomments_obj.ISRe);
            update_SqlCommand.Parameters["@ISRe"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",ISRe=@ISRe";
            }
            else { Set += "ISRe=@ISRe"; }
            update_SqlCommand.Parameters.AddWithValue("@IsOff", productcomments_obj.IsOff);
            update_SqlCommand.Parameters["@IsOff"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",IsOff=@IsOff";
            }
            else { Set += "IsOff=@IsOff"; }
            // Worked example: with Title the only non-null string and both dates unset, the text
            // is "Update ProductComments Set
            // UserID=@UserID,Title=@Title,AdminID=@AdminID,ISRe=@ISRe,IsOff=@IsOff Where Id=@Id";
            // Set is never empty because UserID is always added.
            update_SqlCommand.CommandText = "Update ProductComments Set " + Set + " Where " + Where;
            // Returns whatever sqlUpdate reports for the command, and no exception is caught here.
            return new SqlConn().sqlUpdate(update_SqlCommand);

        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="productcomments_obj">ProductComments实例对象</param>
        /// <returns></returns>
        public static int Update(DataClasses.ProductComments productcomments_obj, bool isRowlock)
        {
            string Set = "";
            string Where = "";

            SqlCommand update_SqlCommand = new SqlCommand();
            // As in the other object-based Update, Id only selects the row and is never written
            // itself.
            update_SqlCommand.Parameters.AddWithValue("@Id", productcomments_obj.Id);
            update_SqlCommand.Parameters["@Id"].SqlDbType = SqlDbType.Int;
            if (Where != "")
            {
                Where += " and Id=@Id";
            }
            else { Where += "Id=@Id"; }
            if (productcomments_obj.ProductID != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@ProductID", productcomments_obj.ProductID);
                update_SqlCommand.Parameters["@ProductID"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",ProductID=@ProductID";
                }
                else { Set += "ProductID=@ProductID"; }
            }
            update_SqlCommand.Parameters.AddWithValue("@UserID", productcomments_obj.UserID);
            update_SqlCommand.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",UserID=@UserID";
            }
            else { Set += "UserID=@UserID"; }
            if (productcomments_obj.UserName != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@UserName", productcomments_obj.UserName);
                update_SqlCommand.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",UserName=@UserName";
                }
                else { Set += "UserName=@UserName"; }
            }
            if (productcomments_obj.Title != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@Title", productcomments_obj.Title);
                update_SqlCommand.Parameters["@Title"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",Title=@Title";
                }
                else { Set += "Title=@Title"; }
            }
            if (productcomments_obj.AddTime > new DateTime(1753, 1, 2))
            {
                update_SqlCommand.Parameters.AddWithValue("@AddTime", productcomments_obj.AddTime);
                update_SqlCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (Set != "")
                {
                    Set += ",AddTime=@AddTime";
                }
                else { Set += "AddTime=@AddTime"; }
            }
            if (productcomments_obj.AddText != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@AddText", productcomments_obj.AddText);
                update_SqlCommand.Parameters["@AddText"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",AddText=@AddText";
                }
                else { Set += "AddText=@AddText"; }
            }
            if (productcomments_obj.ReText != null)
            {
                update_SqlCommand.Parameters.AddWithValue("@ReText", productcomments_obj.ReText);
                update_SqlCommand.Parameters["@ReText"].SqlDbType = SqlDbType.NVarChar;
                if (Set != "")
                {
                    Set += ",ReText=@ReText";
                }
                else { Set += "ReText=@ReText"; }
            }
            if (productcomments_obj.ReTime > new DateTime(1753, 1, 2))
            {
                update_SqlCommand.Parameters.AddWithValue("@ReTime", productcomments_obj.ReTime);
                update_SqlCommand.Parameters["@ReTime"].SqlDbType = SqlDbType.DateTime;
                if (Set != "")
                {
                    Set += ",ReTime=@ReTime";
                }
                else { Set += "ReTime=@ReTime"; }
            }
            update_SqlCommand.Parameters.AddWithValue("@AdminID", productcomments_obj.AdminID);
            update_SqlCommand.Parameters["@AdminID"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",AdminID=@AdminID";
            }
            else { Set += "AdminID=@AdminID"; }
            update_SqlCommand.Parameters.AddWithValue("@ISRe", productcomments_obj.ISRe);
            update_SqlCommand.Parameters["@ISRe"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",ISRe=@ISRe";
            }
            else { Set += "ISRe=@ISRe"; }
            update_SqlCommand.Parameters.AddWithValue("@IsOff", productcomments_obj.IsOff);
            update_SqlCommand.Parameters["@IsOff"].SqlDbType = SqlDbType.Int;
            if (Set != "")
            {
                Set += ",IsOff=@IsOff";
            }
            else { Set += "IsOff=@IsOff"; }
            if (isRowlock)
            {
                // Apart from this hint, the statement and its parameters match the overload above
                // field for field.
                update_SqlCommand.CommandText = "Update ProductComments With(rowlock) Set " + Set + " Where " + Where;
            }
            else
            {
                update_SqlCommand.CommandText = "Update ProductComments Set " + Set + " Where " + Where;
            }
            return new SqlConn().sqlUpdate(update_SqlCommand);

        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段信息</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments go in verbatim: sqlSet "IsOff=1" with sqlWhere "ID=7" gives "Update
            // ProductComments Set IsOff=1 Where ID=7"; an empty sqlWhere leaves a bare WHERE, so a
            // condition is required.
            string sql = "Update ProductComments Set " + sqlSet + " Where " + sqlWhere;
            int i = new SqlConn().sqlUpdate(sql);
            return i;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段信息</param>
        /// <param name="setParameters">要修改字段的数据信息包括要修改字段名、类型、大小</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Every placeholder named in sqlSet or sqlWhere must exist in setParameters, whose own
            // CommandText is ignored.
            string sql = "Update ProductComments Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // New parameters are built from the name, SqlDbType and Size and then given the
                // value, because a SqlParameter already held by setParameters cannot join a second
                // collection; only these four properties carry over, so Direction, Precision and
                // Scale start at their defaults.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段信息</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Update_Row differs from Update(string, string) only by the ROWLOCK hint, and with
            // isRowlock false its text is identical to that overload.
            string sql = "";
            if (isRowlock)
            {
                // The ROWLOCK hint asks SQL Server to take row locks on the rows matched by
                // sqlWhere where it would otherwise take page or table locks.
                sql = "Update ProductComments WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update ProductComments Set " + sqlSet + " Where " + sqlWhere;
            }
            int i = new SqlConn().sqlUpdate(sql);
            return i;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段信息</param>
        /// <param name="setParameters">要修改字段的数据信息包括要修改字段名、类型、大小</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                sql = "Update ProductComments WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update ProductComments Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Parameters are copied the same way as in Update(string, SqlCommand, string), so
                // the same rules about names and carried properties apply.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // T-SQL accepts DELETE without FROM, and every row matching sqlWhere is removed:
            // "ID=7" deletes one comment, while a condition true for all rows empties the table.
            string sql = "Delete ProductComments Where " + sqlWhere;
            int i = new SqlConn().sqlUpdate(sql);
            return i;
        }
        #endregion

        #region 参数赋值
        /// <summary>
        /// 参数赋值
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="productcomments_obj">ProductComments实例对象</param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.ProductComments productcomments_obj)
        {
            // Parameters are appended to the command passed in and that same instance is returned;
            // the null tests mirror the ones in Insert, so each @name in the column list gets
            // exactly one parameter.
            if (productcomments_obj.ProductID != null)
            {
                cmd.Parameters.AddWithValue("@ProductID", productcomments_obj.ProductID);
                cmd.Parameters["@ProductID"].SqlDbType = SqlDbType.NVarChar;
            }
            // UserID is added with no null test, which matches the unconditional UserID column in
            // Insert.
            cmd.Parameters.AddWithValue("@UserID", productcomments_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (productcomments_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", productcomments_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (productcomments_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@Title", productcomments_obj.Title);
                cmd.Parameters["@Title"].SqlDbType = SqlDbType.NVarChar;
            }
            // AddTime and ReTime are always added here without the 1753 cut-off that Update uses,
            // so callers of Insert set both to values inside the datetime range.
            cmd.Parameters.AddWithValue("@AddTime", productcomments_obj.AddTime);
            cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            if (productcomments_obj.AddText != null)
            {
                cmd.Parameters.AddWithValue("@AddText", productcomments_obj.AddText);
                cmd.Parameters["@AddText"].SqlDbType = SqlDbType.NVarChar;
            }
            if (productcomments_obj.ReText != null)
            {
                cmd.Parameters.AddWithValue("@ReText", productcomments_obj.ReText);
                cmd.Parameters["@ReText"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@ReTime", productcomments_obj.ReTime);
            cmd.Parameters["@ReTime"].SqlDbType = SqlDbType.DateTime;
            // AdminID, ISRe and IsOff are typed Int, as in Update, and are sent whatever their
            // value.
            cmd.Parameters.AddWithValue("@AdminID", productcomments_obj.AdminID);
            cmd.Parameters["@AdminID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@ISRe", productcomments_obj.ISRe);
            cmd.Parameters["@ISRe"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsOff", productcomments_obj.IsOff);
            cmd.Parameters["@IsOff"].SqlDbType = SqlDbType.Int;
            // Insert assigns this return value back to its own command variable, but it is the
            // same object Insert passed in.
            return cmd;
        }
        #endregion
    }
}
