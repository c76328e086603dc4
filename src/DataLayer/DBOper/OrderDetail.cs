/*
 * Reads and writes rows of the OrderDetail table in SQL Server through static methods, and the
 * class has no fields, so nothing is shared between calls. Paged reads go through Select_, which
 * fills a Pagination_Currency request and hands it to Exec.Pagination_Currencys, while Select
 * joins a SELECT with caller-supplied WHERE and ORDER BY text. Insert and the entity-based Update
 * build their column lists and clauses from which entity properties are non-null. ParameterElse
 * adds the matching named parameters, so its null checks and the ones in Insert must agree. The
 * string-based Update, Update_Row and Delete paste caller text directly after SET and WHERE.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// OrderDetail 的摘要说明
    /// </summary>
    public class OrderDetail
    {
        #region 公共存储过程

        /// <summary>
        /// 分页查询存储
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">总记录数（返回）</param>
        /// <returns>返回数据表</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Each argument is copied one to one into the paging request; TableName is whatever
            // the caller passes, so this overload can page any table, not only OrderDetail.
            Pagination_Currency _Pagination_Currency = new Pagination_Currency();
            _Pagination_Currency.TableName = TableName;                     //要查询的表
            _Pagination_Currency.Fields = Fields;                           //要查询的字段
            _Pagination_Currency.PKName = PKName;                           //唯一键
            _Pagination_Currency.sqlWhere = sqlWhere;                       //查询条件
            _Pagination_Currency.sqlSort = sqlSort;                         //排序字段
            _Pagination_Currency.IndexPage = IndexPage;                     //页码
            _Pagination_Currency.PageSize = PageSize;                       //每页显示条数
            // The incoming RecordCount goes into the request too, but it is overwritten from the
            // request object after the call, so the caller's starting value matters only if the
            // paging routine reads it.
            _Pagination_Currency.RecordCount = RecordCount;                 //总记录数

            // Exec.Pagination_Currencys runs the paged query from the properties set above;
            // IndexPage and PageSize get no range check here, so a page of 0 or a negative size
            // reaches it unchanged.
            DataTable objtable = Exec.Pagination_Currencys(_Pagination_Currency);
            // Copies the total back from the request object into the ref parameter, so a caller
            // passing 0 receives whatever count the request holds after the paging call.
            RecordCount = _Pagination_Currency.RecordCount;
            return objtable;
        }

        /// <summary>
        /// 分页查询存储
        /// </summary>
        /// <param name="PKName">唯一键</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">总记录数（返回）</param>
        /// <returns>返回数据表</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the table-taking overload except that the table is fixed to OrderDetail; the
            // two shorter overloads below route here.
            Pagination_Currency _Pagination_Currency = new Pagination_Currency();
            _Pagination_Currency.TableName = "OrderDetail";                   //要查询的表
            _Pagination_Currency.Fields = Fields;                           //要查询的字段
            _Pagination_Currency.PKName = PKName;                           //唯一键
            _Pagination_Currency.sqlWhere = sqlWhere;                       //查询条件
            _Pagination_Currency.sqlSort = sqlSort;                         //排序字段
            _Pagination_Currency.IndexPage = IndexPage;                     //页码
            _Pagination_Currency.PageSize = PageSize;                       //每页显示条数
            _Pagination_Currency.RecordCount = RecordCount;                 //总记录数

            // Same call and read-back of RecordCount as in the overload above.
            DataTable objtable = Exec.Pagination_Currencys(_Pagination_Currency);
            RecordCount = _Pagination_Currency.RecordCount;
            return objtable;
        }

        /// <summary>
        /// 分页查询存储
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">总记录数（返回）</param>
        /// <returns>返回数据表</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to ID and the field list to *; for example
            // Select_("FormCode=1001", "ID desc", 1, 20, ref n) asks for page 1 of OrderDetail at
            // 20 rows per page, all columns, sorted by ID descending.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页查询存储
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">总记录数（返回）</param>
        /// <returns>返回数据表</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty strings for both filter and sort give the paging routine no condition and no
            // explicit order; how rows are then ordered is left to Exec.Pagination_Currencys.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 构造SQL字符串，增、删、修、查！

        /// <summary>
        /// 查询数据库
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序条件</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // Created up front so that, when the query throws and the catch below swallows the
            // error, the caller still gets an empty table rather than null.
            DataTable objDataTable = new DataTable();
            // NOLOCK is a SQL Server table hint that reads without taking shared locks, so results
            // may include rows from other transactions that are not yet committed.
            string SqlStr = "SELECT * FROM OrderDetail(nolock)";

            // An empty string skips the WHERE clause; any other text, such as "FormCode=1001 and
            // SuitRowNo=1", is appended exactly as given.
            if (sqlWhere != "")
            {
                SqlStr += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                // Sort is appended exactly as given as well, e.g. Sort "ID desc" gives "... Order
                // by ID desc".
                SqlStr += " Order by " + Sort;
            }

            SqlConns SqlConns_obj = new SqlConns();
            SqlConns_obj.isReadOnly = 0;
            try
            {
                // Any exception from the query is discarded by the empty catch, so a syntax error
                // in sqlWhere or Sort and a connection failure both look like an empty result to
                // the caller.
                objDataTable = SqlConns_obj.sqlExecute(SqlStr);
            }
            catch
            {

            }
            // Runs after the try/catch whether or not the query succeeded, because the catch does
            // not rethrow.
            SqlConns_obj.SqlClose();
            return objDataTable;
        }

        /// <summary>
        /// 查询数据库
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // Delegates with an empty sort, so no ORDER BY is emitted.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询数据库
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // Both clauses empty: the statement is the plain SELECT over the whole table.
            return Select("", "");
        }

        public static bool Insert(DataClasses.OrderDetail orderdetail_obj)
        {
            bool buo = true;

            string sql = "Insert Into OrderDetail ";

            // XSql holds the comma-separated column names and XSqlValues the matching @parameter
            // names; the two grow in lockstep, so position n in one always pairs with position n
            // in the other.
            string XSql = "";
            string XSqlValues = "";
            // XSql is still empty here, so the else branch runs and FormCode always becomes the
            // first column.
            if (XSql != "")
            {
                XSql = XSql + ",FormCode";
                XSqlValues = XSqlValues + ",@FormCode";
            }
            else
            {
                XSql = "FormCode";
                XSqlValues = "@FormCode";
            }
            // A null property leaves its column out entirely; for example with ProductCode null
            // and ProductName "Shirt", the list continues "FormCode,ProductName" rather than
            // inserting an explicit NULL.
            if (orderdetail_obj.ProductCode != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",ProductCode";
                    XSqlValues = XSqlValues + ",@ProductCode";
                }
                else
                {
                    XSql = "ProductCode";
                    XSqlValues = "@ProductCode";
                }
            }
            if (orderdetail_obj.ProductName != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",ProductName";
                    XSqlValues = XSqlValues + ",@ProductName";
                }
                else
                {
                    XSql = "ProductName";
                    XSqlValues = "@ProductName";
                }
            }
            if (orderdetail_obj.Unit != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",Unit";
                    XSqlValues = XSqlValues + ",@Unit";
                }
                else
                {
                    XSql = "Unit";
                    XSqlValues = "@Unit";
                }
            }
            // PresentPoint, like the other unconditional columns below, is added whatever its
            // value because its property is not null-checked; XSql is non-empty by now, so only
            // the comma branch can run.
            if (XSql != "")
            {
                XSql = XSql + ",PresentPoint";
                XSqlValues = XSqlValues + ",@PresentPoint";
            }
            else
            {
                XSql = "PresentPoint";
                XSqlValues = "@PresentPoint";
            }
            if (XSql != "")
            {
                XSql = XSql + ",OrderAmount";
                XSqlValues = XSqlValues + ",@OrderAmount";
            }
            else
            {
                XSql = "OrderAmount";
                XSqlValues = "@OrderAmount";
            }
            if (XSql != "")
            {
                 XSql = XSql + ",SellPrice";
                XSqlValues = XSqlValues + ",@SellPrice";
            }
            else
            {
                XSql = "SellPrice";
                XSqlValues = "@SellPrice";
            }
            if (XSql != "")
            {
                XSql = XSql + ",PremiumID";
                XSqlValues = XSqlValues + ",@PremiumID";
            }
            else
            {
                XSql = "PremiumID";
                XSqlValues = "@PremiumID";
            }
            // Size and SuitCode follow the same skip-when-null rule as the earlier text columns.
            if (orderdetail_obj.Size != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",Size";
                    XSqlValues = XSqlValues + ",@Size";
                }
                else
                {
                    XSql = "Size";
                    XSqlValues = "@Size";
                }
            }
            if (orderdetail_obj.SuitCode != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",SuitCode";
                    XSqlValues = XSqlValues + ",@SuitCode";
                }
                else
                {
                    XSql = "SuitCode";
                    XSqlValues = "@SuitCode";
                }
            }
            // The remaining columns are all unconditional, so every insert carries SuitRowNo,
            // AfterSales, ReturnsNum, DistributeAmount, Discount, Points and the three Is flags.
            if (XSql != "")
            {
                XSql = XSql + ",SuitRowNo";
                XSqlValues = XSqlValues + ",@SuitRowNo";
            }
            else
            {
                XSql = "SuitRowNo";
                XSqlValues = "@SuitRowNo";
            }
            if (XSql != "")
            {
                XSql = XSql + ",AfterSales";
                XSqlValues = XSqlValues + ",@AfterSales";
            }
            else
            {
                XSql = "AfterSales";
                XSqlValues = "@AfterSales";
            }
            if (XSql != "")
            {
                XSql = XSql + ",ReturnsNum";
                XSqlValues = XSqlValues + ",@ReturnsNum";
            }
            else
            {
                XSql = "ReturnsNum";
                XSqlValues = "@ReturnsNum";
            }
            if (XSql != "")
            {
                XSql = XSql + ",DistributeAmount";
                XSqlValues = XSqlValues + ",@DistributeAmount";
            }
            else
            {
                XSql = "DistributeAmount";
                XSqlValues = "@DistributeAmount";
            }
            if (XSql != "")
            {
                XSql = XSql + ",Discount";
                XSqlValues = XSqlValues + ",@Discount";
            }
            else
            {
                XSql = "Discount";
                XSqlValues = "@Discount";
            }
            if (XSql != "")
            {
                XSql = XSql + ",Points";
                XSqlValues = XSqlValues + ",@Points";
            }
            else
            {
                XSql = "Points";
                XSqlValues = "@Points";
            }
            if (XSql != "")
            {
                XSql = XSql + ",IsLargess";
                XSqlValues = XSqlValues + ",@IsLargess";
            }
            else
            {
                XSql = "IsLargess";
                XSqlValues = "@IsLargess";
            }
            if (XSql != "")
            {
                XSql = XSql + ",IsSpecial";
                XSqlValues = XSqlValues + ",@IsSpecial";
            }
            else
            {
                XSql = "IsSpecial";
                XSqlValues = "@IsSpecial";
            }
            if (XSql != "")
            {
                XSql = XSql + ",IsShortInSize";
                XSqlValues = XSqlValues + ",@IsShortInSize";
            }
            else
            {
                XSql = "IsShortInSize";
                XSqlValues = "@IsShortInSize";
            }

            // With every nullable property set, the statement reads Insert Into OrderDetail
            // (FormCode,ProductCode,...,IsShortInSize) Values
            // (@FormCode,@ProductCode,...,@IsShortInSize).
            sql += " (" + XSql + ")";
            sql += " Values (" + XSqlValues + ")";

            // The command carries only text at this point; parameters are added next and it is
            // then passed to SqlConn.sqlUpdate.
            SqlCommand cmd = new SqlCommand(sql);

            // ParameterElse modifies and returns the same command, adding a parameter for every
            // name that appears in XSqlValues; parameters bind by name, so the column order above
            // need not match the order in which they are added.
            cmd = ParameterElse(cmd, orderdetail_obj);

            try
            {
                // Any exception here is caught, so a constraint violation or a lost connection
                // surfaces only as a false return.
                new SqlConn().sqlUpdate(cmd);
            }
            catch(Exception ex)
            {
                // Set before logging, so the method reports failure even if the logging code below
                // fails.
                buo = false;
                // Anything thrown inside this block while getting the logger or writing the entry
                // is swallowed, so the method still returns false instead of throwing.
                try
                {
                    Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger("logger");
                    // ex is never null inside a catch, so the entry is always attempted; the
                    // callback formats the current request URL and ex.Message, and ex itself is
                    // passed so the logger can record its details.
                    if (ex != null)
                        logger.Error(delegate(Common.Logging.FormatMessageHandler msg) { msg("URL:{0}\r\nMessage:{1}", System.Web.HttpContext.Current.Request.Url, ex.Message); }, ex);
                }
                catch { }
            }

            // True only when sqlUpdate returned without throwing; the value sqlUpdate returns is
            // not inspected.
            return buo;

        }

        /// <summary>
        /// Same insert as the single-argument overload, plus an optional ROWLOCK table hint; unlike
        /// that overload it swallows failures without logging them. PresentPoint sits after Points
        /// in this column list, which does not change the result because parameters bind by name.
        /// </summary>
        public static bool Insert(DataClasses.OrderDetail orderdetail_obj,bool isRowlock)
        {
            bool buo = true;

            string sql = "Insert Into OrderDetail ";

            if (isRowlock)
            {
                // WITH (ROWLOCK) asks SQL Server to take row-level locks for this insert; the rest
                // of the statement is built exactly as when isRowlock is false.
                sql = "Insert Into OrderDetail WITH (ROWLOCK) ";
            }

            string XSql = "";
            string XSqlValues = "";
            // Same lockstep building as in the other Insert: FormCode always comes first because
            // XSql starts empty.
            if (XSql != "")
            {
                XSql = XSql + ",FormCode";
                XSqlValues = XSqlValues + ",@FormCode";
            }
            else
            {
                XSql = "FormCode";
                XSqlValues = "@FormCode";
            }
            if (orderdetail_obj.ProductCode != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",ProductCode";
                    XSqlValues = XSqlValues + ",@ProductCode";
                }
                else
                {
                    XSql = "ProductCode";
                    XSqlValues = "@ProductCode";
                }
            }
            if (orderdetail_obj.ProductName != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",ProductName";
                    XSqlValues = XSqlValues + ",@ProductName";
                }
                else
                {
                    XSql = "ProductName";
                    XSqlValues = "@ProductName";
                }
            }
            if (orderdetail_obj.Unit != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",Unit";
                    XSqlValues = XSqlValues + ",@Unit";
                }
                else
                {
                    XSql = "Unit";
                    XSqlValues = "@Unit";
                }
            }
            if (XSql != "")
            {
                XSql = XSql + ",OrderAmount";
                XSqlValues = XSqlValues + ",@OrderAmount";
            }
            else
            {
                XSql = "OrderAmount";
                XSqlValues = "@OrderAmount";
            }
            if (XSql != "")
            {
                XSql = XSql + ",SellPrice";
                XSqlValues = XSqlValues + ",@SellPrice";
            }
            else
            {
                XSql = "SellPrice";
                XSqlValues = "@SellPrice";
            }
            if (XSql != "")
            {
                XSql = XSql + ",PremiumID";
                XSqlValues = XSqlValues + ",@PremiumID";
            }
            else
            {
                XSql = "PremiumID";
                XSqlValues = "@PremiumID";
            }
            if (orderdetail_obj.Size != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",Size";
                    XSqlValues = XSqlValues + ",@Size";
                }
                else
                {
                    XSql = "Size";
                    XSqlValues = "@Size";
                }
            }
            if (orderdetail_obj.SuitCode != null)
            {
                if (XSql != "")
                {
                    XSql = XSql + ",SuitCode";
                    XSqlValues = XSqlValues + ",@SuitCode";
                }
                else
                {
                    XSql = "SuitCode";
                    XSqlValues = "@SuitCode";
                }
            }
            if (XSql != "")
            {
                XSql = XSql + ",SuitRowNo";
                XSqlValues = XSqlValues + ",@SuitRowNo";
            }
            else
            {
                XSql = "SuitRowNo";
                XSqlValues = "@SuitRowNo";
            }
            if (XSql != "")
            {
                XSql = XSql + ",AfterSales";
                XSqlValues = XSqlValues + ",@AfterSales";
            }
            else
            {
                XSql = "AfterSales";
                XSqlValues = "@AfterSales";
            }
            if (XSql != "")
            {
                XSql = XSql + ",ReturnsNum";
                XSqlValues = XSqlValues + ",@ReturnsNum";
            }
            else
            {
                XSql = "ReturnsNum";
                XSqlValues = "@ReturnsNum";
            }
            if (XSql != "")
            {
                XSql = XSql + ",DistributeAmount";
                XSqlValues = XSqlValues + ",@DistributeAmount";
            }
            else
            {
                XSql = "DistributeAmount";
                XSqlValues = "@DistributeAmount";
            }
            if (XSql != "")
            {
                XSql = XSql + ",Discount";
                XSqlValues = XSqlValues + ",@Discount";
            }
            else
            {
                XSql = "Discount";
                XSqlValues = "@Discount";
            }
            if (XSql != "")
            {
                XSql = XSql + ",Points";
                XSqlValues = XSqlValues + ",@Points";
            }
            else
            {
                XSql = "Points";
                XSqlValues = "@Points";
            }
            // PresentPoint is added here, after Points, instead of near the start; the set of
            // columns and the null rules match the other overload exactly.
            if (XSql != "")
            {
                XSql = XSql + ",PresentPoint";
                XSqlValues = XSqlValues + ",@PresentPoint";
            }
            else
            {
                XSql = "PresentPoint";
                XSqlValues = "@PresentPoint";
            }
            if (XSql != "")
            {
                XSql = XSql + ",IsLargess";
                XSqlValues = XSqlValues + ",@IsLargess";
            }
            else
            {
                XSql = "IsLargess";
                XSqlValues = "@IsLargess";
            }
            if (XSql != "")
            {
                XSql = XSql + ",IsSpecial";
                XSqlValues = XSqlValues + ",@IsSpecial";
            }
            else
            {
                XSql = "IsSpecial";
                XSqlValues = "@IsSpecial";
            }
            if (XSql != "")
            {
                XSql = XSql + ",IsShortInSize";
                XSqlValues = XSqlValues + ",@IsShortInSize";
            }
            else
            {
                XSql = "IsShortInSize";
                XSqlValues = "@IsShortInSize";
            }

            // Appended after the optional hint, giving for example Insert Into OrderDetail WITH
            // (ROWLOCK)  (FormCode,...) Values (@FormCode,...).
            sql += " (" + XSql + ")";
            sql += " Values (" + XSqlValues + ")";

            SqlCommand cmd = new SqlCommand(sql);

            // Shares ParameterElse with the other overload, so a column added to either column
            // list must also be added there under the same null check.
            cmd = ParameterElse(cmd, orderdetail_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // The exception is dropped without logging; callers only see false.
                buo = false;
            }

            return buo;

        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="orderdetail_obj">实体类</param>
        /// <returns>int</returns>
        public static int Update(DataClasses.OrderDetail orderdetail_obj)
        {
            // Updates rows that match a key built from the entity and returns what
            // SqlConn.sqlUpdate returns. FormCode and SuitRowNo are always in the WHERE clause,
            // and ProductCode and SuitCode join it when non-null, so these values select rows
            // rather than change them. The other properties go into SET; PresentPoint, IsLargess,
            // IsSpecial and IsShortInSize appear in neither clause, so their stored values stay as
            // they are.
            string sqlSet = "";
            string sqlWhere = "";

            // One command collects parameters while sqlSet and sqlWhere are built as plain
            // strings; CommandText is assigned only at the end, once both clauses are complete.
            SqlCommand cmdUpdate_oOrderDetail = new SqlCommand();

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@FormCode", orderdetail_obj.FormCode);
            // Setting SqlDbType after AddWithValue replaces the type inferred from the property's
            // CLR type with BigInt, the same type ParameterElse uses for FormCode.
            cmdUpdate_oOrderDetail.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;
            // sqlWhere is empty at this point, so FormCode=@FormCode always opens the WHERE
            // clause.
            if (sqlWhere != "")
            {
                sqlWhere += " and FormCode=@FormCode";
            }
            else
            {
                sqlWhere += "FormCode=@FormCode";
            }
            // A non-null ProductCode narrows the match; when it is null, WHERE does not mention
            // ProductCode, so rows with any product code under the same FormCode and SuitRowNo can
            // match.
            if (orderdetail_obj.ProductCode != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@ProductCode", orderdetail_obj.ProductCode);
                cmdUpdate_oOrderDetail.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and ProductCode=@ProductCode";
                }
                else
                {
                    sqlWhere += "ProductCode=@ProductCode";
                }
            }
            // ProductName and Unit are overwritten only when non-null; a null leaves the stored
            // value in place instead of writing NULL.
            if (orderdetail_obj.ProductName != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@ProductName", orderdetail_obj.ProductName);
                cmdUpdate_oOrderDetail.Parameters["@ProductName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ProductName=@ProductName";
                }
                else
                {
                    sqlSet += "ProductName=@ProductName";
                }
            }
            if (orderdetail_obj.Unit != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Unit", orderdetail_obj.Unit);
                cmdUpdate_oOrderDetail.Parameters["@Unit"].SqlDbType = System.Data.SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Unit=@Unit";
                }
                else
                {
                    sqlSet += "Unit=@Unit";
                }
            }
            // OrderAmount is always set, which guarantees sqlSet is non-empty from here on.
            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@OrderAmount", orderdetail_obj.OrderAmount);
            cmdUpdate_oOrderDetail.Parameters["@OrderAmount"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",OrderAmount=@OrderAmount";
            }
            else
            {
                sqlSet += "OrderAmount=@OrderAmount";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@SellPrice", orderdetail_obj.SellPrice);
            cmdUpdate_oOrderDetail.Parameters["@SellPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",SellPrice=@SellPrice";
            }
            else
            {
                sqlSet += "SellPrice=@SellPrice";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@PremiumID", orderdetail_obj.PremiumID);
            cmdUpdate_oOrderDetail.Parameters["@PremiumID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",PremiumID=@PremiumID";
            }
            else
            {
                sqlSet += "PremiumID=@PremiumID";
            }
            if (orderdetail_obj.Size != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Size", orderdetail_obj.Size);
                cmdUpdate_oOrderDetail.Parameters["@Size"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Size=@Size";
                }
                else
                {
                    sqlSet += "Size=@Size";
                }
            }
            // SuitCode goes into WHERE, not SET, so it identifies the row and is never changed by
            // this method.
            if (orderdetail_obj.SuitCode != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@SuitCode", orderdetail_obj.SuitCode);
                cmdUpdate_oOrderDetail.Parameters["@SuitCode"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlWhere != "")
                {
                    sqlWhere += " and SuitCode=@SuitCode";
                }
                else
                {
                    sqlWhere += "SuitCode=@SuitCode";
                }
            }
          
            // SuitRowNo is always part of the key; e.g. FormCode 1001, ProductCode "P1", SuitCode
            // null and SuitRowNo 0 give WHERE FormCode=@FormCode and ProductCode=@ProductCode and
            // SuitRowNo=@SuitRowNo.
            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@SuitRowNo", orderdetail_obj.SuitRowNo);
            cmdUpdate_oOrderDetail.Parameters["@SuitRowNo"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and SuitRowNo=@SuitRowNo";
            }
            else
            {
                sqlWhere += "SuitRowNo=@SuitRowNo";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@AfterSales", orderdetail_obj.AfterSales);
            cmdUpdate_oOrderDetail.Parameters["@AfterSales"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",AfterSales=@AfterSales";
            }
            else
            {
                sqlSet += "AfterSales=@AfterSales";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@ReturnsNum", orderdetail_obj.ReturnsNum);
            cmdUpdate_oOrderDetail.Parameters["@ReturnsNum"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",ReturnsNum=@ReturnsNum";
            }
            else
            {
                sqlSet += "ReturnsNum=@ReturnsNum";
            }
            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@DistributeAmount", orderdetail_obj.DistributeAmount);
            cmdUpdate_oOrderDetail.Parameters["@DistributeAmount"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",DistributeAmount=@DistributeAmount";
            }
            else
            {
                sqlSet += "DistributeAmount=@DistributeAmount";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Discount", orderdetail_obj.Discount);
            cmdUpdate_oOrderDetail.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",Discount=@Discount";
            }
            else
            {
                sqlSet += "Discount=@Discount";
            }
            // Points is appended with a leading comma and no emptiness check; that is valid only
            // because OrderAmount always made sqlSet non-empty earlier, so moving OrderAmount
            // after this line or making it conditional would produce "Set ,Points=@Points".
            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Points", orderdetail_obj.Points);
            cmdUpdate_oOrderDetail.Parameters["@Points"].SqlDbType = System.Data.SqlDbType.Int;
            sqlSet += ",Points=@Points";


            // With every nullable property null, the text is Update OrderDetail Set
            // OrderAmount=@OrderAmount,SellPrice=@SellPrice,PremiumID=@PremiumID,AfterSales=@AfterSales,ReturnsNum=@ReturnsNum,DistributeAmount=@DistributeAmount,Discount=@Discount,Points=@Points
            // Where FormCode=@FormCode and SuitRowNo=@SuitRowNo.
            cmdUpdate_oOrderDetail.CommandText = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;
            // Unlike Insert, this method catches nothing, so exceptions from sqlUpdate reach the
            // caller.
            return new SqlConn().sqlUpdate(cmdUpdate_oOrderDetail);
        }

        /// <summary>
        /// Builds the same SET and WHERE clauses as the single-argument Update; isRowlock only
        /// decides whether the With(rowlock) hint follows the table name.
        /// </summary>
        public static int Update(DataClasses.OrderDetail orderdetail_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmdUpdate_oOrderDetail = new SqlCommand();

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@FormCode", orderdetail_obj.FormCode);
            cmdUpdate_oOrderDetail.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;
            if (sqlWhere != "")
            {
                sqlWhere += " and FormCode=@FormCode";
            }
            else
            {
                sqlWhere += "FormCode=@FormCode";
            }
            if (orderdetail_obj.ProductCode != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@ProductCode", orderdetail_obj.ProductCode);
                cmdUpdate_oOrderDetail.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and ProductCode=@ProductCode";
                }
                else
                {
                    sqlWhere += "ProductCode=@ProductCode";
                }
            }
            if (orderdetail_obj.ProductName != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@ProductName", orderdetail_obj.ProductName);
                cmdUpdate_oOrderDetail.Parameters["@ProductName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ProductName=@ProductName";
                }
                else
                {
                    sqlSet += "ProductName=@ProductName";
                }
            }
            if (orderdetail_obj.Unit != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Unit", orderdetail_obj.Unit);
                cmdUpdate_oOrderDetail.Parameters["@Unit"].SqlDbType = System.Data.SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Unit=@Unit";
                }
                else
                {
                    sqlSet += "Unit=@Unit";
                }
            }
            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@OrderAmount", orderdetail_obj.OrderAmount);
            cmdUpdate_oOrderDetail.Parameters["@OrderAmount"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",OrderAmount=@OrderAmount";
            }
            else
            {
                sqlSet += "OrderAmount=@OrderAmount";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@SellPrice", orderdetail_obj.SellPrice);
            cmdUpdate_oOrderDetail.Parameters["@SellPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",SellPrice=@SellPrice";
            }
            else
            {
                sqlSet += "SellPrice=@SellPrice";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@PremiumID", orderdetail_obj.PremiumID);
            cmdUpdate_oOrderDetail.Parameters["@PremiumID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",PremiumID=@PremiumID";
            }
            else
            {
                sqlSet += "PremiumID=@PremiumID";
            }
            if (orderdetail_obj.Size != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Size", orderdetail_obj.Size);
                cmdUpdate_oOrderDetail.Parameters["@Size"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Size=@Size";
                }
                else
                {
                    sqlSet += "Size=@Size";
                }
            }
            if (orderdetail_obj.SuitCode != null)
            {
                cmdUpdate_oOrderDetail.Parameters.AddWithValue("@SuitCode", orderdetail_obj.SuitCode);
                cmdUpdate_oOrderDetail.Parameters["@SuitCode"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlWhere != "")
                {
                    sqlWhere += " and SuitCode=@SuitCode";
                }
                else
                {
                    sqlWhere += "SuitCode=@SuitCode";
                }
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@SuitRowNo", orderdetail_obj.SuitRowNo);
            cmdUpdate_oOrderDetail.Parameters["@SuitRowNo"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and SuitRowNo=@SuitRowNo";
            }
            else
            {
                sqlWhere += "SuitRowNo=@SuitRowNo";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@AfterSales", orderdetail_obj.AfterSales);
            cmdUpdate_oOrderDetail.Parameters["@AfterSales"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",AfterSales=@AfterSales";
            }
            else
            {
                sqlSet += "AfterSales=@AfterSales";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@ReturnsNum", orderdetail_obj.ReturnsNum);
            cmdUpdate_oOrderDetail.Parameters["@ReturnsNum"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",ReturnsNum=@ReturnsNum";
            }
            else
            {
                sqlSet += "ReturnsNum=@ReturnsNum";
            }
            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@DistributeAmount", orderdetail_obj.DistributeAmount);
            cmdUpdate_oOrderDetail.Parameters["@DistributeAmount"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",DistributeAmount=@DistributeAmount";
            }
            else
            {
                sqlSet += "DistributeAmount=@DistributeAmount";
            }

            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Discount", orderdetail_obj.Discount);
            cmdUpdate_oOrderDetail.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",Discount=@Discount";
            }
            else
            {
                sqlSet += "Discount=@Discount";
            }
            cmdUpdate_oOrderDetail.Parameters.AddWithValue("@Points", orderdetail_obj.Points);
            cmdUpdate_oOrderDetail.Parameters["@Points"].SqlDbType = System.Data.SqlDbType.Int;
            // As in the other overload, the unconditional comma relies on OrderAmount having been
            // added to sqlSet first.
            sqlSet += ",Points=@Points";

            // Only the table hint differs between the two branches; sqlSet and sqlWhere are the
            // same either way.
            if (isRowlock)
            {
                cmdUpdate_oOrderDetail.CommandText = "Update OrderDetail With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmdUpdate_oOrderDetail.CommandText = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmdUpdate_oOrderDetail);
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="sqlSet">Set条件</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are joined exactly as given, e.g. "ReturnsNum=2" and
            // "FormCode=1001" give Update OrderDetail Set ReturnsNum=2 Where FormCode=1001; both
            // must be non-empty for the statement to parse.
            string sqlStr = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;

            // This sqlUpdate overload takes the SQL text directly, with no parameters.
            return new SqlConn().sqlUpdate(sqlStr);
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="sqlSet">Set条件</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The SET and WHERE text may refer to @names supplied through setParameters; that
            // command's own text is ignored and only its parameter collection is read.
            string sqlStr = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand sqlupdateCommand = new SqlCommand(sqlStr);

            // Parameters are recreated rather than moved because ADO.NET refuses to add a
            // SqlParameter that already belongs to another command's collection. Only name,
            // SqlDbType, Size and Value carry over; precision, scale and direction take their
            // defaults on the copy.
            for (int S = 0; S < setParameters.Parameters.Count; S++)
            {
                sqlupdateCommand.Parameters.Add(setParameters.Parameters[S].ParameterName,
                      setParameters.Parameters[S].SqlDbType,
                      setParameters.Parameters[S].Size);
                // The value is assigned after Add because this Add overload takes no value; the
                // new parameter is looked up by the name it was just added under.
                sqlupdateCommand.Parameters[setParameters.Parameters[S].ParameterName].Value = setParameters.Parameters[S].Value;
            }

            return new SqlConn().sqlUpdate(sqlupdateCommand);
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="sqlSet">Set条件</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            // Same as the two-string Update, with isRowlock choosing whether the WITH (ROWLOCK)
            // hint follows the table name.
            string sqlStr = "";

            if (isRowlock)
            {
                sqlStr = "Update OrderDetail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;
            }

            // None of the Update or Update_Row overloads catches exceptions, so failures from
            // sqlUpdate propagate to the caller.
            return new SqlConn().sqlUpdate(sqlStr);
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="sqlSet">Set条件</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the ROWLOCK choice of the other Update_Row with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string sqlStr = "";

            if (isRowlock)
            {
                 sqlStr = "Update OrderDetail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                 sqlStr = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;
            }
            

            SqlCommand sqlupdateCommand = new SqlCommand(sqlStr);

            // Same copy loop as in Update: a new parameter for each source entry, keeping name,
            // type, size and value.
            for (int S = 0; S < setParameters.Parameters.Count; S++)
            {
                sqlupdateCommand.Parameters.Add(setParameters.Parameters[S].ParameterName,
                      setParameters.Parameters[S].SqlDbType,
                      setParameters.Parameters[S].Size);
                sqlupdateCommand.Parameters[setParameters.Parameters[S].ParameterName].Value = setParameters.Parameters[S].Value;
            }

            return new SqlConn().sqlUpdate(sqlupdateCommand);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sqlWhere">删除条件</param>
        /// <returns>int</returns>
        public static int Delete(string sqlWhere)
        {
            // The condition is placed after Where unchanged, so sqlWhere "FormCode=1001" removes
            // every detail row with that FormCode; an empty string leaves a bare Where that SQL
            // Server rejects.
            string sqlStr = "Delete OrderDetail Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
        }
        #endregion


        #region 其他参数
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderDetail orderdetail_obj)
        {
            cmd.Parameters.AddWithValue("@FormCode", orderdetail_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;

            // Skipped when null, mirroring Insert, which then leaves @ProductCode out of VALUES as
            // well.
            if (orderdetail_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", orderdetail_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (orderdetail_obj.ProductName != null)
            {
                cmd.Parameters.AddWithValue("@ProductName", orderdetail_obj.ProductName);
                cmd.Parameters["@ProductName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (orderdetail_obj.Unit != null)
            {
                cmd.Parameters.AddWithValue("@Unit", orderdetail_obj.Unit);
                // Unit is sent as NChar here and in Update, unlike the other text columns, which
                // use NVarChar.
                cmd.Parameters["@Unit"].SqlDbType = System.Data.SqlDbType.NChar;
            }
            cmd.Parameters.AddWithValue("@OrderAmount", orderdetail_obj.OrderAmount);
            cmd.Parameters["@OrderAmount"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@SellPrice", orderdetail_obj.SellPrice);
            cmd.Parameters["@SellPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@PremiumID", orderdetail_obj.PremiumID);
            cmd.Parameters["@PremiumID"].SqlDbType = System.Data.SqlDbType.Int;
            if (orderdetail_obj.Size != null)
            {
                cmd.Parameters.AddWithValue("@Size", orderdetail_obj.Size);
                cmd.Parameters["@Size"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (orderdetail_obj.SuitCode != null)
            {
                cmd.Parameters.AddWithValue("@SuitCode", orderdetail_obj.SuitCode);
                cmd.Parameters["@SuitCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // SuitRowNo and PresentPoint are always added because both Insert overloads always
            // list them.
            cmd.Parameters.AddWithValue("@SuitRowNo", orderdetail_obj.SuitRowNo);
            cmd.Parameters["@SuitRowNo"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@PresentPoint", orderdetail_obj.PresentPoint);
            cmd.Parameters["@PresentPoint"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@AfterSales", orderdetail_obj.AfterSales);
            cmd.Parameters["@AfterSales"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@ReturnsNum", orderdetail_obj.ReturnsNum);
            cmd.Parameters["@ReturnsNum"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@DistributeAmount", orderdetail_obj.DistributeAmount);
            cmd.Parameters["@DistributeAmount"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Discount", orderdetail_obj.Discount);
            cmd.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@Points", orderdetail_obj.Points);
            cmd.Parameters["@Points"].SqlDbType = System.Data.SqlDbType.Int;
            // The three Is flags are all declared as Int, whatever CLR type their properties have.
            cmd.Parameters.AddWithValue("@IsLargess", orderdetail_obj.IsLargess);
            cmd.Parameters["@IsLargess"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsSpecial", orderdetail_obj.IsSpecial);
            cmd.Parameters["@IsSpecial"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsShortInSize", orderdetail_obj.IsShortInSize);
            cmd.Parameters["@IsShortInSize"].SqlDbType = System.Data.SqlDbType.Int;

            // Returning cmd lets Insert write cmd = ParameterElse(cmd, ...); the object returned
            // is the one passed in, already modified.
            return cmd;
        }
        #endregion
    }
}
