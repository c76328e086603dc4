/*
 * Reads, pages and inserts order rows in the OrderForm1 table, and answers two lookups (does an
 * order exist for a user, and what is its total) by querying OrderForm first and OrderForm1
 * second. Paged reads hand the table, key, field list, filter and sort to
 * Exec.Pagination_Currencys, while the plain Select overloads build a SELECT string and run it
 * through SqlConns. Both Insert overloads build a column list and a matching VALUES placeholder
 * list, then call ParameterElse to bind a value to each placeholder. The column blocks in Insert
 * and the parameter blocks in ParameterElse use the same null and date tests, so a change to one
 * must be made in the other. The lookups and the non-transactional Insert create their own SqlConn
 * objects; the transactional Insert runs on a SqlConns and transaction that its caller supplies.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 接口：订单大表(当前月) 操作类。
    /// OrderForm
    /// </summary>
    public class OrderForm1
    {
        /// <summary>
        /// 读取当月订单数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="RecordCount">数据总数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Collects the whole paging request in one Pagination_Currency object and passes it to
            // Exec.Pagination_Currencys, which returns the page as a DataTable. TableName, Fields,
            // PKName, sqlWhere and sqlSort are passed on exactly as given, with no quoting or
            // checking here, so the caller must supply valid names and SQL fragments. This method
            // only copies values in and out; it does no paging arithmetic of its own.
            Pagination_Currency obj = new Pagination_Currency();
            obj.TableName = TableName;
            obj.Fields = Fields;
            obj.PKName = PKName;
            obj.sqlWhere = sqlWhere;
            obj.sqlSort = sqlSort;
            obj.IndexPage = IndexPage;
            obj.PageSize = PageSize;
            // The caller's RecordCount goes into the request before the call, so the object starts
            // with whatever count the caller passed. What the paging routine does with that
            // starting value is up to Pagination_Currencys.
            obj.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(obj);
            // The count is read back only after Pagination_Currencys returns, so any total the
            // routine writes into obj reaches the caller through the ref parameter. Example: a
            // caller passes n = 0, the routine sets obj.RecordCount to 57, and n becomes 57.
            RecordCount = obj.RecordCount;
            return dt;
        }


        /// <summary>
        /// Works like the overload that takes a table name, but the table is always OrderForm1;
        /// callers still choose the key, field list, filter and sort. It repeats the packing steps
        /// itself instead of calling that overload.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency obj = new Pagination_Currency();
            // The table name is fixed here. For example, Select_("FormCode", "*", "Status=1",
            // "FormCode desc", 1, 20, ref n) asks the paging routine for OrderForm1 rows with
            // Status=1, passing IndexPage 1 and PageSize 20 through unchanged.
            obj.TableName = "OrderForm1";
            obj.Fields = Fields;
            obj.PKName = PKName;
            obj.sqlWhere = sqlWhere;
            obj.sqlSort = sqlSort;
            obj.IndexPage = IndexPage;
            obj.PageSize = PageSize;
            obj.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(obj);
            RecordCount = obj.RecordCount;
            return dt;
        }
        /// <summary>
        /// Sets the key to FormCode and the field list to "*", then delegates to the OrderForm1
        /// overload. Each returned page therefore holds every column, and paging is keyed on
        /// FormCode.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("FormCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Requests an unfiltered, unsorted page by passing empty strings for both sqlWhere and
        /// sqlSort. How empty text is handled is decided by the paging routine, not here.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("FormCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Builds the SELECT by plain string joining and runs it through a SqlConns opened by its
        /// connection key. Example: Select("UserID=5", "FormCode desc") runs "SELECT * FROM
        /// OrderForm1 WHERE UserID=5 Order by FormCode desc". Both arguments become part of the SQL
        /// text exactly as passed, so they must already be complete, well-formed SQL fragments.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // dt starts as an empty table. If the query throws, the catch below leaves this empty
            // table in place, so the caller gets an empty DataTable rather than null. A failed
            // query therefore looks the same to the caller as a query that matched no rows.
            DataTable dt = new DataTable();
            string strsql = "SELECT * FROM OrderForm1";
            // Only the exact empty string skips a clause. WHERE is appended before ORDER BY, which
            // is the order SQL requires.
            if (sqlWhere != "")
            {
                strsql = strsql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strsql = strsql + " Order by " + Sort;
            }
            // The connection object is created outside the try block, so an exception thrown while
            // creating it is not caught here and reaches the caller.
            SqlConns Conn = new SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
            try
            {
                // The empty catch below swallows every exception from sqlExecute, so the method
                // still returns normally when the query fails.
                dt = Conn.sqlExecute(strsql);
            }
            catch
            {
            }
            // SqlClose runs after the try/catch on both the success path and the swallowed-failure
            // path, because the catch does not rethrow.
            Conn.SqlClose();
            return dt;
        }
        /// <summary>
        /// 返回指定用户名下的订单是否存在
        /// </summary>
        /// <param name="FormCode">订单号</param>
        /// <param name="UserID">用户ID</param>
        /// <returns></returns>
        public static bool UserOrderExists(long FormCode, int UserID)
        {
            //先在库里查，如果库里没有，再去备份库里找
            SqlCommand cmd = new SqlCommand("select 0 from OrderForm(nolock) where userid=@userid and formcode=@formcode");
            // The user ID and order code are sent as typed parameters (Int and BigInt, matching
            // the int and long arguments), not pasted into the SQL text. "select 0" returns a
            // constant for each matching row, so only whether any row comes back matters. The
            // (nolock) hint reads without shared locks, so a row that has not yet been committed
            // can count as found.
            cmd.Parameters.Add("@userid", SqlDbType.Int).Value = UserID;
            cmd.Parameters.Add("@formcode", SqlDbType.BigInt).Value = FormCode;
            // The OrderForm lookup uses a SqlConn built with no arguments, while the OrderForm1
            // lookup below uses one built from a connection key. The two tables are therefore
            // reached through two differently configured connections.
            DataTable dt = new SqlConn().sqlExecute(cmd);
            // A hit in OrderForm returns true straight away, and OrderForm1 is not queried. A null
            // table or a table with no rows falls through to the second lookup.
            if (dt != null && dt.Rows.Count > 0) { return true; }

            // A new SqlCommand is built for the second query, and both parameters are added again
            // to its own parameter collection, because the first command's parameters belong to
            // that command.
            cmd = new SqlCommand("select 0 from OrderForm1(nolock) where userid=@userid and formcode=@formcode");
            cmd.Parameters.Add("@userid", SqlDbType.Int).Value = UserID;
            cmd.Parameters.Add("@formcode", SqlDbType.BigInt).Value = FormCode;
            dt = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true).sqlExecute(cmd);
            if (dt != null && dt.Rows.Count > 0) { return true; }
            // Returns false only when both lookups come back null or with no rows.
            return false;
        }
        /// <summary>
        /// Passes "" as the sort, so no ORDER BY is added and the server decides the row order.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// Returns the whole OrderForm1 table with no filter and no ordering.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        /// <summary>
        /// Builds an INSERT into OrderForm1 whose column list and VALUES placeholder list grow in
        /// step, binds values through ParameterElse, and runs the command inside the transaction
        /// held by the caller's Conn. Value-type columns are always included. Nullable fields are
        /// included only when non-null, and the four DateTime columns only when later than the 1753
        /// threshold. A column left out of the statement receives whatever the table supplies for
        /// it.
        /// </summary>
        public static bool Insert(SqlConns Conn, Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj)
        {
            // This overload never sets IsSucceed to false and has no catch block. An exception
            // from sqlUpdate therefore reaches the caller, and any normal return reports true.
            bool IsSucceed = true;
            string sql = "Insert Into OrderForm1 ";
            // strSql1 collects column names and strSql2 collects placeholders. Each block adds the
            // same name to both (the column, then "@" plus the column), so the nth column always
            // lines up with the nth placeholder.
            string strSql1 = "";
            string strSql2 = "";
            //FormCode
            if (strSql1 != "")
            {
                // FormCode is the first column, so strSql1 is still empty at this point and the
                // else branch is the one that runs. The comma branch is there only because every
                // block follows the same add-or-start pattern.
                strSql1 = strSql1 + ",FormCode";
                strSql2 = strSql2 + ",@FormCode";
            }
            else
            {
                strSql1 = "FormCode";
                strSql2 = "@FormCode";
            }
            //UserID
            if (strSql1 != "")
            {
                // From this block on strSql1 is never empty, so every later block takes its comma
                // branch. After this block strSql1 is "FormCode,UserID" and strSql2 is
                // "@FormCode,@UserID".
                strSql1 = strSql1 + ",UserID";
                strSql2 = strSql2 + ",@UserID";
            }
            else
            {
                strSql1 = "UserID";
                strSql2 = "@UserID";
            }
            //UserName
            if (orderform_obj.UserName != null)
            {
                // UserName is added only when it is non-null, and ParameterElse applies the same
                // test before adding @UserName. Example: if UserName is null and UserTrueName is
                // set, the lists continue as "FormCode,UserID,UserTrueName" and
                // "@FormCode,@UserID,@UserTrueName".
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",UserName";
                    strSql2 = strSql2 + ",@UserName";
                }
                else
                {
                    strSql1 = "UserName";
                    strSql2 = "@UserName";
                }
            }
            //UserTrueName
            if (orderform_obj.UserTrueName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",UserTrueName";
                    strSql2 = strSql2 + ",@UserTrueName";
                }
                else
                {
                    strSql1 = "UserTrueName";
                    strSql2 = "@UserTrueName";
                }
            }
            //UserType
            if (strSql1 != "")
            {
                // UserType has no guard, like the other value-type columns below (Price, Status,
                // the flags and the counters). ParameterElse always binds these, so whatever the
                // entity holds, including 0 or false, is written.
                strSql1 = strSql1 + ",UserType";
                strSql2 = strSql2 + ",@UserType";
            }
            else
            {
                strSql1 = "UserType";
                strSql2 = "@UserType";
            }
            //MoneyType
            if (orderform_obj.MoneyType != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",MoneyType";
                    strSql2 = strSql2 + ",@MoneyType";
                }
                else
                {
                    strSql1 = "MoneyType";
                    strSql2 = "@MoneyType";
                }
            }
            //Price
            if (strSql1 != "")
            {
                // Price is always written. OrderMoney later adds Price, TransferPrice and
                // AdditionalPrice to produce the amount it reports for an order.
                strSql1 = strSql1 + ",Price";
                strSql2 = strSql2 + ",@Price";
            }
            else
            {
                strSql1 = "Price";
                strSql2 = "@Price";
            }
            //PaidPrice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",PaidPrice";
                strSql2 = strSql2 + ",@PaidPrice";
            }
            else
            {
                strSql1 = "PaidPrice";
                strSql2 = "@PaidPrice";
            }
            //Addressee
            if (orderform_obj.Addressee != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Addressee";
                    strSql2 = strSql2 + ",@Addressee";
                }
                else
                {
                    strSql1 = "Addressee";
                    strSql2 = "@Addressee";
                }
            }
            //CountryID
            if (orderform_obj.CountryID != null)
            {
                if (strSql1 != "")
                {
                    // CountryID follows the null rule, but ParameterElse binds it as Char rather
                    // than NVarChar, so its value is sent as non-Unicode fixed-length text.
                    strSql1 = strSql1 + ",CountryID";
                    strSql2 = strSql2 + ",@CountryID";
                }
                else
                {
                    strSql1 = "CountryID";
                    strSql2 = "@CountryID";
                }
            }
            //Province
            if (orderform_obj.Province != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Province";
                    strSql2 = strSql2 + ",@Province";
                }
                else
                {
                    strSql1 = "Province";
                    strSql2 = "@Province";
                }
            }
            //City
            if (orderform_obj.City != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",City";
                    strSql2 = strSql2 + ",@City";
                }
                else
                {
                    strSql1 = "City";
                    strSql2 = "@City";
                }
            }
            //Area
            if (orderform_obj.Area != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Area";
                    strSql2 = strSql2 + ",@Area";
                }
                else
                {
                    strSql1 = "Area";
                    strSql2 = "@Area";
                }
            }
            //Address
            if (orderform_obj.Address != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Address";
                    strSql2 = strSql2 + ",@Address";
                }
                else
                {
                    strSql1 = "Address";
                    strSql2 = "@Address";
                }
            }
            //Postalcode
            if (orderform_obj.Postalcode != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Postalcode";
                    strSql2 = strSql2 + ",@Postalcode";
                }
                else
                {
                    strSql1 = "Postalcode";
                    strSql2 = "@Postalcode";
                }
            }
            //Phone
            if (orderform_obj.Phone != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Phone";
                    strSql2 = strSql2 + ",@Phone";
                }
                else
                {
                    strSql1 = "Phone";
                    strSql2 = "@Phone";
                }
            }
            //MobilePhone
            if (orderform_obj.MobilePhone != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",MobilePhone";
                    strSql2 = strSql2 + ",@MobilePhone";
                }
                else
                {
                    strSql1 = "MobilePhone";
                    strSql2 = "@MobilePhone";
                }
            }
            //TransferID
            if (orderform_obj.TransferID != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",TransferID";
                    strSql2 = strSql2 + ",@TransferID";
                }
                else
                {
                    strSql1 = "TransferID";
                    strSql2 = "@TransferID";
                }
            }
            //TransferWay
            if (orderform_obj.TransferWay != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",TransferWay";
                    strSql2 = strSql2 + ",@TransferWay";
                }
                else
                {
                    strSql1 = "TransferWay";
                    strSql2 = "@TransferWay";
                }
            }
            //TransferPrice
            if (strSql1 != "")
            {
                // TransferPrice and AdditionalPrice are always included, so both terms that
                // OrderMoney adds to Price are present on every row this method writes.
                strSql1 = strSql1 + ",TransferPrice";
                strSql2 = strSql2 + ",@TransferPrice";
            }
            else
            {
                strSql1 = "TransferPrice";
                strSql2 = "@TransferPrice";
            }
            //AdditionalPrice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",AdditionalPrice";
                strSql2 = strSql2 + ",@AdditionalPrice";
            }
            else
            {
                strSql1 = "AdditionalPrice";
                strSql2 = "@AdditionalPrice";
            }
            //CallBefore
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",CallBefore";
                strSql2 = strSql2 + ",@CallBefore";
            }
            else
            {
                strSql1 = "CallBefore";
                strSql2 = "@CallBefore";
            }
            //ReceiveTime
            if (orderform_obj.ReceiveTime != null)
            {
                // ReceiveTime is tested for null like the text fields and is bound as NVarChar by
                // ParameterElse. The 1753 date rule used for the four DateTime columns does not
                // apply to it.
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",ReceiveTime";
                    strSql2 = strSql2 + ",@ReceiveTime";
                }
                else
                {
                    strSql1 = "ReceiveTime";
                    strSql2 = "@ReceiveTime";
                }
            }
            //PostTime
            if (orderform_obj.PostTime > new DateTime(1753, 1, 2))
            {
                // PostTime is a DateTime, which cannot be null, so "unset" means not strictly
                // later than midnight at the start of 2 January 1753. SQL Server datetime cannot
                // hold dates before 1753, and a value left at DateTime.MinValue would be rejected.
                // Leaving the column out lets the table supply its own value instead.
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",PostTime";
                    strSql2 = strSql2 + ",@PostTime";
                }
                else
                {
                    strSql1 = "PostTime";
                    strSql2 = "@PostTime";
                }
            }
            //UpdateTime
            if (orderform_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                // Each of the four DateTime columns is tested on its own, so a row can carry
                // PostTime and UpdateTime while DeliverTime and FinishTime are left out.
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",UpdateTime";
                    strSql2 = strSql2 + ",@UpdateTime";
                }
                else
                {
                    strSql1 = "UpdateTime";
                    strSql2 = "@UpdateTime";
                }
            }
            //DeliverTime
            if (orderform_obj.DeliverTime > new DateTime(1753, 1, 2))
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",DeliverTime";
                    strSql2 = strSql2 + ",@DeliverTime";
                }
                else
                {
                    strSql1 = "DeliverTime";
                    strSql2 = "@DeliverTime";
                }
            }
            //FinishTime
            if (orderform_obj.FinishTime > new DateTime(1753, 1, 2))
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",FinishTime";
                    strSql2 = strSql2 + ",@FinishTime";
                }
                else
                {
                    strSql1 = "FinishTime";
                    strSql2 = "@FinishTime";
                }
            }
            //Status
            if (strSql1 != "")
            {
                // Status is always included and is bound as Int.
                strSql1 = strSql1 + ",Status";
                strSql2 = strSql2 + ",@Status";
            }
            else
            {
                strSql1 = "Status";
                strSql2 = "@Status";
            }
            //NeedInvoice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",NeedInvoice";
                strSql2 = strSql2 + ",@NeedInvoice";
            }
            else
            {
                strSql1 = "NeedInvoice";
                strSql2 = "@NeedInvoice";
            }
            //InvoiceTitle
            if (orderform_obj.InvoiceTitle != null)
            {
                // InvoiceTitle is included whenever it is non-null, whatever NeedInvoice holds. No
                // check between related fields is made here.
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",InvoiceTitle";
                    strSql2 = strSql2 + ",@InvoiceTitle";
                }
                else
                {
                    strSql1 = "InvoiceTitle";
                    strSql2 = "@InvoiceTitle";
                }
            }
            //InvoiceType
            if (orderform_obj.InvoiceType != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",InvoiceType";
                    strSql2 = strSql2 + ",@InvoiceType";
                }
                else
                {
                    strSql1 = "InvoiceType";
                    strSql2 = "@InvoiceType";
                }
            }
            //SysInvoiceNo
            if (orderform_obj.SysInvoiceNo != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",SysInvoiceNo";
                    strSql2 = strSql2 + ",@SysInvoiceNo";
                }
                else
                {
                    strSql1 = "SysInvoiceNo";
                    strSql2 = "@SysInvoiceNo";
                }
            }
            //TaxInvoiceNo
            if (orderform_obj.TaxInvoiceNo != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",TaxInvoiceNo";
                    strSql2 = strSql2 + ",@TaxInvoiceNo";
                }
                else
                {
                    strSql1 = "TaxInvoiceNo";
                    strSql2 = "@TaxInvoiceNo";
                }
            }
            //Comment
            if (orderform_obj.Comment != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Comment";
                    strSql2 = strSql2 + ",@Comment";
                }
                else
                {
                    strSql1 = "Comment";
                    strSql2 = "@Comment";
                }
            }
            //Email
            if (orderform_obj.Email != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Email";
                    strSql2 = strSql2 + ",@Email";
                }
                else
                {
                    strSql1 = "Email";
                    strSql2 = "@Email";
                }
            }
            //PaymentTypeID
            if (orderform_obj.PaymentTypeID != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",PaymentTypeID";
                    strSql2 = strSql2 + ",@PaymentTypeID";
                }
                else
                {
                    strSql1 = "PaymentTypeID";
                    strSql2 = "@PaymentTypeID";
                }
            }
            //PaymentType
            if (orderform_obj.PaymentType != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",PaymentType";
                    strSql2 = strSql2 + ",@PaymentType";
                }
                else
                {
                    strSql1 = "PaymentType";
                    strSql2 = "@PaymentType";
                }
            }
            //IsCasing
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsCasing";
                strSql2 = strSql2 + ",@IsCasing";
            }
            else
            {
                strSql1 = "IsCasing";
                strSql2 = "@IsCasing";
            }
            //Words
            if (orderform_obj.Words != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Words";
                    strSql2 = strSql2 + ",@Words";
                }
                else
                {
                    strSql1 = "Words";
                    strSql2 = "@Words";
                }
            }
            //FormType
            if (strSql1 != "")
            {
                // FormType is always included and is bound as TinyInt by ParameterElse, so its
                // value must fit in the range 0 to 255.
                strSql1 = strSql1 + ",FormType";
                strSql2 = strSql2 + ",@FormType";
            }
            else
            {
                strSql1 = "FormType";
                strSql2 = "@FormType";
            }
            //CSNo
            if (orderform_obj.CSNo != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",CSNo";
                    strSql2 = strSql2 + ",@CSNo";
                }
                else
                {
                    strSql1 = "CSNo";
                    strSql2 = "@CSNo";
                }
            }
            //CSName
            if (orderform_obj.CSName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",CSName";
                    strSql2 = strSql2 + ",@CSName";
                }
                else
                {
                    strSql1 = "CSName";
                    strSql2 = "@CSName";
                }
            }
            //HouseCode
            if (orderform_obj.HouseCode != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",HouseCode";
                    strSql2 = strSql2 + ",@HouseCode";
                }
                else
                {
                    strSql1 = "HouseCode";
                    strSql2 = "@HouseCode";
                }
            }
            //MediaCode
            if (orderform_obj.MediaCode != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",MediaCode";
                    strSql2 = strSql2 + ",@MediaCode";
                }
                else
                {
                    strSql1 = "MediaCode";
                    strSql2 = "@MediaCode";
                }
            }
            //WebSource
            if (strSql1 != "")
            {
                // WebSource, IsModify, GotoCancel, IsUrgent, AfterSales, ExpressCompanyID and
                // IsDistribute follow one after another and are always included.
                strSql1 = strSql1 + ",WebSource";
                strSql2 = strSql2 + ",@WebSource";
            }
            else
            {
                strSql1 = "WebSource";
                strSql2 = "@WebSource";
            }
            //IsModify
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsModify";
                strSql2 = strSql2 + ",@IsModify";
            }
            else
            {
                strSql1 = "IsModify";
                strSql2 = "@IsModify";
            }
            //GotoCancel
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",GotoCancel";
                strSql2 = strSql2 + ",@GotoCancel";
            }
            else
            {
                strSql1 = "GotoCancel";
                strSql2 = "@GotoCancel";
            }
            //IsUrgent
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsUrgent";
                strSql2 = strSql2 + ",@IsUrgent";
            }
            else
            {
                strSql1 = "IsUrgent";
                strSql2 = "@IsUrgent";
            }
            //AfterSales
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",AfterSales";
                strSql2 = strSql2 + ",@AfterSales";
            }
            else
            {
                strSql1 = "AfterSales";
                strSql2 = "@AfterSales";
            }
            //ExpressCompanyID
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",ExpressCompanyID";
                strSql2 = strSql2 + ",@ExpressCompanyID";
            }
            else
            {
                strSql1 = "ExpressCompanyID";
                strSql2 = "@ExpressCompanyID";
            }
            //IsDistribute
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsDistribute";
                strSql2 = strSql2 + ",@IsDistribute";
            }
            else
            {
                strSql1 = "IsDistribute";
                strSql2 = "@IsDistribute";
            }
            //WebSourceSon_UserName
            if (orderform_obj.WebSourceSon_UserName != null)
            {
                // WebSourceSon_UserName and WebSourceUserName are separate optional text columns,
                // each tested for null on its own.
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",WebSourceSon_UserName";
                    strSql2 = strSql2 + ",@WebSourceSon_UserName";
                }
                else
                {
                    strSql1 = "WebSourceSon_UserName";
                    strSql2 = "@WebSourceSon_UserName";
                }
            }
            //WebSourceUserName
            if (orderform_obj.WebSourceUserName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",WebSourceUserName";
                    strSql2 = strSql2 + ",@WebSourceUserName";
                }
                else
                {
                    strSql1 = "WebSourceUserName";
                    strSql2 = "@WebSourceUserName";
                }
            }
            //IsNew
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsNew";
                strSql2 = strSql2 + ",@IsNew";
            }
            else
            {
                strSql1 = "IsNew";
                strSql2 = "@IsNew";
            }
            //PremiumPartPrice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",PremiumPartPrice";
                strSql2 = strSql2 + ",@PremiumPartPrice";
            }
            else
            {
                strSql1 = "PremiumPartPrice";
                strSql2 = "@PremiumPartPrice";
            }
            //UserLevel
            if (strSql1 != "")
            {
                // UserLevel, Points, PaidPoint, FatherCode and AreaID appear only in this
                // overload's column list. The non-transactional Insert leaves all five out.
                strSql1 = strSql1 + ",UserLevel";
                strSql2 = strSql2 + ",@UserLevel";
            }
            else
            {
                strSql1 = "UserLevel";
                strSql2 = "@UserLevel";
            }
            //Points
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",Points";
                strSql2 = strSql2 + ",@Points";
            }
            else
            {
                strSql1 = "Points";
                strSql2 = "@Points";
            }
            //PaidPoint
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",PaidPoint";
                strSql2 = strSql2 + ",@PaidPoint";
            }
            else
            {
                strSql1 = "PaidPoint";
                strSql2 = "@PaidPoint";
            }
            //CashonDeliveryType
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",CashonDeliveryType";
                strSql2 = strSql2 + ",@CashonDeliveryType";
            }
            else
            {
                strSql1 = "CashonDeliveryType";
                strSql2 = "@CashonDeliveryType";
            }
            //FatherCode
            if (strSql1 != "")
            {
                // FatherCode is the column that OrderMoney compares against an order code, so rows
                // inserted with a FatherCode are added into that parent order's total.
                strSql1 = strSql1 + ",FatherCode";
                strSql2 = strSql2 + ",@FatherCode";
            }
            else
            {
                strSql1 = "FatherCode";
                strSql2 = "@FatherCode";
            }
            //AreaID
            if (orderform_obj.AreaID != null)
            if (strSql1 != "")
            {
                // The AreaID null check has no braces, so it governs the whole if/else that
                // follows. AreaID therefore joins the lists only when it is non-null, which
                // matches ParameterElse. Here the else branch is never reached, because strSql1
                // already holds columns.
                strSql1 = strSql1 + ",AreaID";
                strSql2 = strSql2 + ",@AreaID";
            }
            else
            {
                strSql1 = "AreaID";
                strSql2 = "@AreaID";
            }

            // Joins the statement together. For example, it gives "Insert Into OrderForm1
            // (FormCode,UserID,...,AreaID) Values (@FormCode,@UserID,...,@AreaID)", with the
            // trailing columns depending on which optional fields were present.
            sql = sql + " (" + strSql1 + ")";
            sql = sql + " Values (" + strSql2 + ")";

            // The command is created without a connection, and its parameters come from
            // ParameterElse under the same conditions used to build the lists above.
            SqlCommand MyCommand = new SqlCommand(sql);
            //调用公用类别给参数赋值
            MyCommand = ParameterElse(MyCommand, orderform_obj);
            // Putting the command in Conn's transaction makes the insert commit or roll back
            // together with the caller's other work. This method neither commits nor closes
            // anything, so the caller owns Conn and its transaction.
            MyCommand.Transaction = Conn.tran;
            // sqlUpdate executes the INSERT. If a placeholder has no matching parameter, the
            // server rejects the statement and the exception reaches the caller.
            Conn.sqlUpdate(MyCommand);
            return IsSucceed;
        }


        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="orderform_obj">订单实体类</param>
        /// <param name="isRowlock">插入时是否加 WITH (ROWLOCK)</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj, bool isRowlock)
        {
            // Builds the same kind of INSERT as the transactional overload, but runs it on a new
            // SqlConn opened by its connection key, outside any caller transaction. Any exception
            // is caught and reported as false. Its column list ends at CashonDeliveryType and
            // leaves out UserLevel, Points, PaidPoint, FatherCode and AreaID.
            bool IsSucceed = true;
            string sql = "Insert Into OrderForm1 ";
            if (isRowlock)
            {
                // The ROWLOCK hint is placed straight after the table name, where T-SQL expects a
                // table hint. With it the statement reads "Insert Into OrderForm1  WITH (ROWLOCK)
                // (FormCode,...) Values (@FormCode,...)".
                sql = sql + " WITH (ROWLOCK)";
            }
            string strSql1 = "";
            // The lists are built in the same order, under the same tests, as in the transactional
            // overload, up to the point where this column list stops.
            string strSql2 = "";
            //FormCode
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",FormCode";
                strSql2 = strSql2 + ",@FormCode";
            }
            else
            {
                // strSql1 only ever grows, so this first block is the only place in the method
                // where an else branch runs. FormCode and UserID are always the first two columns.
                strSql1 = "FormCode";
                strSql2 = "@FormCode";
            }
            //UserID
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",UserID";
                strSql2 = strSql2 + ",@UserID";
            }
            else
            {
                strSql1 = "UserID";
                strSql2 = "@UserID";
            }
            //UserName
            if (orderform_obj.UserName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",UserName";
                    strSql2 = strSql2 + ",@UserName";
                }
                else
                {
                    strSql1 = "UserName";
                    strSql2 = "@UserName";
                }
            }
            //UserTrueName
            if (orderform_obj.UserTrueName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",UserTrueName";
                    strSql2 = strSql2 + ",@UserTrueName";
                }
                else
                {
                    strSql1 = "UserTrueName";
                    strSql2 = "@UserTrueName";
                }
            }
            //UserType
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",UserType";
                strSql2 = strSql2 + ",@UserType";
            }
            else
            {
                strSql1 = "UserType";
                strSql2 = "@UserType";
            }
            //MoneyType
            if (orderform_obj.MoneyType != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",MoneyType";
                    strSql2 = strSql2 + ",@MoneyType";
                }
                else
                {
                    // MoneyType is optional text and is bound as NVarChar.
                    strSql1 = "MoneyType";
                    strSql2 = "@MoneyType";
                }
            }
            //Price
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",Price";
                strSql2 = strSql2 + ",@Price";
            }
            else
            {
                strSql1 = "Price";
                strSql2 = "@Price";
            }
            //PaidPrice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",PaidPrice";
                strSql2 = strSql2 + ",@PaidPrice";
            }
            else
            {
                strSql1 = "PaidPrice";
                strSql2 = "@PaidPrice";
            }
            //Addressee
            if (orderform_obj.Addressee != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Addressee";
                    strSql2 = strSql2 + ",@Addressee";
                }
                else
                {
                    strSql1 = "Addressee";
                    strSql2 = "@Addressee";
                }
            }
            //CountryID
            if (orderform_obj.CountryID != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",CountryID";
                    strSql2 = strSql2 + ",@CountryID";
                }
                else
                {
                    strSql1 = "CountryID";
                    strSql2 = "@CountryID";
                }
            }
            //Province
            if (orderform_obj.Province != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Province";
                    strSql2 = strSql2 + ",@Province";
                }
                else
                {
                    strSql1 = "Province";
                    strSql2 = "@Province";
                }
            }
            //City
            if (orderform_obj.City != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",City";
                    strSql2 = strSql2 + ",@City";
                }
                else
                {
                    strSql1 = "City";
                    strSql2 = "@City";
                }
            }
            //Area
            if (orderform_obj.Area != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Area";
                    strSql2 = strSql2 + ",@Area";
                }
                else
                {
                    strSql1 = "Area";
                    strSql2 = "@Area";
                }
            }
            //Address
            if (orderform_obj.Address != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Address";
                    strSql2 = strSql2 + ",@Address";
                }
                else
                {
                    strSql1 = "Address";
                    strSql2 = "@Address";
                }
            }
            //Postalcode
            if (orderform_obj.Postalcode != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Postalcode";
                    strSql2 = strSql2 + ",@Postalcode";
                }
                else
                {
                    strSql1 = "Postalcode";
                    strSql2 = "@Postalcode";
                }
            }
            //Phone
            if (orderform_obj.Phone != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Phone";
                    strSql2 = strSql2 + ",@Phone";
                }
                else
                {
                    strSql1 = "Phone";
                    strSql2 = "@Phone";
                }
            }
            //MobilePhone
            if (orderform_obj.MobilePhone != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",MobilePhone";
                    strSql2 = strSql2 + ",@MobilePhone";
                }
                else
                {
                    strSql1 = "MobilePhone";
                    strSql2 = "@MobilePhone";
                }
            }
            //TransferID
            if (orderform_obj.TransferID != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",TransferID";
                    strSql2 = strSql2 + ",@TransferID";
                }
                else
                {
                    strSql1 = "TransferID";
                    strSql2 = "@TransferID";
                }
            }
            //TransferWay
            if (orderform_obj.TransferWay != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",TransferWay";
                    strSql2 = strSql2 + ",@TransferWay";
                }
                else
                {
                    strSql1 = "TransferWay";
                    strSql2 = "@TransferWay";
                }
            }
            //TransferPrice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",TransferPrice";
                strSql2 = strSql2 + ",@TransferPrice";
            }
            else
            {
                strSql1 = "TransferPrice";
                strSql2 = "@TransferPrice";
            }
            //AdditionalPrice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",AdditionalPrice";
                strSql2 = strSql2 + ",@AdditionalPrice";
            }
            else
            {
                strSql1 = "AdditionalPrice";
                strSql2 = "@AdditionalPrice";
            }
            //CallBefore
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",CallBefore";
                strSql2 = strSql2 + ",@CallBefore";
            }
            else
            {
                strSql1 = "CallBefore";
                strSql2 = "@CallBefore";
            }
            //ReceiveTime
            if (orderform_obj.ReceiveTime != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",ReceiveTime";
                    strSql2 = strSql2 + ",@ReceiveTime";
                }
                else
                {
                    strSql1 = "ReceiveTime";
                    strSql2 = "@ReceiveTime";
                }
            }
            //PostTime
            if (orderform_obj.PostTime > new DateTime(1753, 1, 2))
            {
                // The date threshold here must stay equal to the one in ParameterElse. If they
                // differed, the text would name a placeholder without a value, or a value would
                // have no placeholder. In this overload the resulting server error is caught and
                // comes back as false.
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",PostTime";
                    strSql2 = strSql2 + ",@PostTime";
                }
                else
                {
                    strSql1 = "PostTime";
                    strSql2 = "@PostTime";
                }
            }
            //UpdateTime
            if (orderform_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",UpdateTime";
                    strSql2 = strSql2 + ",@UpdateTime";
                }
                else
                {
                    strSql1 = "UpdateTime";
                    strSql2 = "@UpdateTime";
                }
            }
            //DeliverTime
            if (orderform_obj.DeliverTime > new DateTime(1753, 1, 2))
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",DeliverTime";
                    strSql2 = strSql2 + ",@DeliverTime";
                }
                else
                {
                    strSql1 = "DeliverTime";
                    strSql2 = "@DeliverTime";
                }
            }
            //FinishTime
            if (orderform_obj.FinishTime > new DateTime(1753, 1, 2))
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",FinishTime";
                    strSql2 = strSql2 + ",@FinishTime";
                }
                else
                {
                    strSql1 = "FinishTime";
                    strSql2 = "@FinishTime";
                }
            }
            //Status
            if (strSql1 != "")
            {
                // Status, NeedInvoice and IsCasing are always included here as well, bound as Int,
                // Bit and Bit.
                strSql1 = strSql1 + ",Status";
                strSql2 = strSql2 + ",@Status";
            }
            else
            {
                strSql1 = "Status";
                strSql2 = "@Status";
            }
            //NeedInvoice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",NeedInvoice";
                strSql2 = strSql2 + ",@NeedInvoice";
            }
            else
            {
                strSql1 = "NeedInvoice";
                strSql2 = "@NeedInvoice";
            }
            //InvoiceTitle
            if (orderform_obj.InvoiceTitle != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",InvoiceTitle";
                    strSql2 = strSql2 + ",@InvoiceTitle";
                }
                else
                {
                    strSql1 = "InvoiceTitle";
                    strSql2 = "@InvoiceTitle";
                }
            }
            //InvoiceType
            if (orderform_obj.InvoiceType != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",InvoiceType";
                    strSql2 = strSql2 + ",@InvoiceType";
                }
                else
                {
                    strSql1 = "InvoiceType";
                    strSql2 = "@InvoiceType";
                }
            }
            //SysInvoiceNo
            if (orderform_obj.SysInvoiceNo != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",SysInvoiceNo";
                    strSql2 = strSql2 + ",@SysInvoiceNo";
                }
                else
                {
                    strSql1 = "SysInvoiceNo";
                    strSql2 = "@SysInvoiceNo";
                }
            }
            //TaxInvoiceNo
            if (orderform_obj.TaxInvoiceNo != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",TaxInvoiceNo";
                    strSql2 = strSql2 + ",@TaxInvoiceNo";
                }
                else
                {
                    strSql1 = "TaxInvoiceNo";
                    strSql2 = "@TaxInvoiceNo";
                }
            }
            //Comment
            if (orderform_obj.Comment != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Comment";
                    strSql2 = strSql2 + ",@Comment";
                }
                else
                {
                    strSql1 = "Comment";
                    strSql2 = "@Comment";
                }
            }
            //Email
            if (orderform_obj.Email != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Email";
                    strSql2 = strSql2 + ",@Email";
                }
                else
                {
                    strSql1 = "Email";
                    strSql2 = "@Email";
                }
            }
            //PaymentTypeID
            if (orderform_obj.PaymentTypeID != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",PaymentTypeID";
                    strSql2 = strSql2 + ",@PaymentTypeID";
                }
                else
                {
                    strSql1 = "PaymentTypeID";
                    strSql2 = "@PaymentTypeID";
                }
            }
            //PaymentType
            if (orderform_obj.PaymentType != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",PaymentType";
                    strSql2 = strSql2 + ",@PaymentType";
                }
                else
                {
                    strSql1 = "PaymentType";
                    strSql2 = "@PaymentType";
                }
            }
            //IsCasing
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsCasing";
                strSql2 = strSql2 + ",@IsCasing";
            }
            else
            {
                strSql1 = "IsCasing";
                strSql2 = "@IsCasing";
            }
            //Words
            if (orderform_obj.Words != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",Words";
                    strSql2 = strSql2 + ",@Words";
                }
                else
                {
                    strSql1 = "Words";
                    strSql2 = "@Words";
                }
            }
            //FormType
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",FormType";
                strSql2 = strSql2 + ",@FormType";
            }
            else
            {
                strSql1 = "FormType";
                strSql2 = "@FormType";
            }
            //CSNo
            if (orderform_obj.CSNo != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",CSNo";
                    strSql2 = strSql2 + ",@CSNo";
                }
                else
                {
                    strSql1 = "CSNo";
                    strSql2 = "@CSNo";
                }
            }
            //CSName
            if (orderform_obj.CSName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",CSName";
                    strSql2 = strSql2 + ",@CSName";
                }
                else
                {
                    strSql1 = "CSName";
                    strSql2 = "@CSName";
                }
            }
            //HouseCode
            if (orderform_obj.HouseCode != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",HouseCode";
                    strSql2 = strSql2 + ",@HouseCode";
                }
                else
                {
                    strSql1 = "HouseCode";
                    strSql2 = "@HouseCode";
                }
            }
            //MediaCode
            if (orderform_obj.MediaCode != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",MediaCode";
                    strSql2 = strSql2 + ",@MediaCode";
                }
                else
                {
                    strSql1 = "MediaCode";
                    strSql2 = "@MediaCode";
                }
            }
            //WebSource
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",WebSource";
                strSql2 = strSql2 + ",@WebSource";
            }
            else
            {
                strSql1 = "WebSource";
                strSql2 = "@WebSource";
            }
            //IsModify
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsModify";
                strSql2 = strSql2 + ",@IsModify";
            }
            else
            {
                strSql1 = "IsModify";
                strSql2 = "@IsModify";
            }
            //GotoCancel
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",GotoCancel";
                strSql2 = strSql2 + ",@GotoCancel";
            }
            else
            {
                strSql1 = "GotoCancel";
                strSql2 = "@GotoCancel";
            }
            //IsUrgent
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsUrgent";
                strSql2 = strSql2 + ",@IsUrgent";
            }
            else
            {
                strSql1 = "IsUrgent";
                strSql2 = "@IsUrgent";
            }
            //AfterSales
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",AfterSales";
                strSql2 = strSql2 + ",@AfterSales";
            }
            else
            {
                strSql1 = "AfterSales";
                strSql2 = "@AfterSales";
            }
            //ExpressCompanyID
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",ExpressCompanyID";
                strSql2 = strSql2 + ",@ExpressCompanyID";
            }
            else
            {
                strSql1 = "ExpressCompanyID";
                strSql2 = "@ExpressCompanyID";
            }
            //IsDistribute
            if (strSql1 != "")
            {
                // IsDistribute, like IsNew below, is bound as Int rather than Bit despite its
                // name, so it can carry numbers other than 0 and 1.
                strSql1 = strSql1 + ",IsDistribute";
                strSql2 = strSql2 + ",@IsDistribute";
            }
            else
            {
                strSql1 = "IsDistribute";
                strSql2 = "@IsDistribute";
            }
            //WebSourceSon_UserName
            if (orderform_obj.WebSourceSon_UserName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",WebSourceSon_UserName";
                    strSql2 = strSql2 + ",@WebSourceSon_UserName";
                }
                else
                {
                    strSql1 = "WebSourceSon_UserName";
                    strSql2 = "@WebSourceSon_UserName";
                }
            }
            //WebSourceUserName
            if (orderform_obj.WebSourceUserName != null)
            {
                if (strSql1 != "")
                {
                    strSql1 = strSql1 + ",WebSourceUserName";
                    strSql2 = strSql2 + ",@WebSourceUserName";
                }
                else
                {
                    strSql1 = "WebSourceUserName";
                    strSql2 = "@WebSourceUserName";
                }
            }
            //IsNew
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",IsNew";
                strSql2 = strSql2 + ",@IsNew";
            }
            else
            {
                strSql1 = "IsNew";
                strSql2 = "@IsNew";
            }
            //PremiumPartPrice
            if (strSql1 != "")
            {
                strSql1 = strSql1 + ",PremiumPartPrice";
                strSql2 = strSql2 + ",@PremiumPartPrice";
            }
            else
            {
                strSql1 = "PremiumPartPrice";
                strSql2 = "@PremiumPartPrice";
            }
            //CashonDeliveryType
            if (strSql1 != "")
            {
                // CashonDeliveryType is the last column in this overload, so AreaID is never
                // stored by this method even when the entity carries one. ParameterElse still adds
                // @AreaID along with @UserLevel, @Points, @PaidPoint and @FatherCode, and this
                // statement's text does not use them.
                strSql1 = strSql1 + ",CashonDeliveryType";
                strSql2 = strSql2 + ",@CashonDeliveryType";
            }
            else
            {
                strSql1 = "CashonDeliveryType";
                strSql2 = "@CashonDeliveryType";
            }

            sql = sql + " (" + strSql1 + ")";
            // Placeholders are joined in the same order as the columns, which keeps each column
            // paired with its own parameter.
            sql = sql + " Values (" + strSql2 + ")";

            SqlCommand MyCommand = new SqlCommand(sql);
            //调用公用类别给参数赋值
            MyCommand = ParameterElse(MyCommand, orderform_obj);
            try
            {
                // A new SqlConn is created for each call, so this insert commits on its own and
                // does not join any transaction the caller may have open.
                new SqlConn("DBCONNSTR_SELNOTEC_WEB", true).sqlUpdate(MyCommand);
            }
            catch
            {
                // The catch turns every exception into false, whether it comes from the
                // connection, the SQL text or the table's constraints. The exception details are
                // discarded.
                IsSucceed = false;
            }

            return IsSucceed;
        }

        /// <summary>
        /// 返回制定订单号订单的订单金额
        /// 如果订单不存在返回0
        /// </summary>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static double OrderMoney(long FormCode)
        {
            // money starts at 0 and changes only when a query returns a non-null sum, which is how
            // an order that cannot be found comes back as 0.
            double money = 0D;
            //先在库里查，如果库里没有，再去备份库里找
            SqlCommand cmd = new SqlCommand("select sum(Price+TransferPrice+AdditionalPrice) as OrderMoney from OrderForm(nolock) where FormCode=@FormCode Or FatherCode=@FormCode");
            // A single @FormCode feeds both comparisons, so the total covers the order's own row
            // plus every row whose FatherCode equals that code. Example: a parent row with Price
            // 100, TransferPrice 10 and AdditionalPrice 0, plus a child row with Price 50, 0 and
            // 5, gives 165. If any of the three columns is NULL in a row, that row's sum is NULL
            // and SUM leaves the row out.
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
            // OrderForm is queried through a SqlConn built with no arguments, and OrderForm1 below
            // through the keyed SqlConn, matching UserOrderExists.
            DataTable dt = new SqlConn().sqlExecute(cmd);
            // SUM over zero rows returns one row holding NULL, not an empty result, so the DBNull
            // test is what sends the lookup on to OrderForm1. When OrderForm has a non-null total,
            // OrderForm1 is not read, so amounts from the two tables are never added together.
            if (dt != null && dt.Rows.Count > 0 && !(dt.Rows[0]["OrderMoney"] is DBNull))
            {
                // The server returns the sum as a decimal, and it becomes a double here, so values
                // such as 0.1 are held only approximately.
                money = Convert.ToDouble(dt.Rows[0]["OrderMoney"]);
            }
            else
            {
                // ISNULL(...,0) makes this query return 0 instead of NULL when nothing matches, so
                // both paths end with money at 0 for an unknown order.
                cmd = new SqlCommand("select ISNULL(sum(Price+TransferPrice+AdditionalPrice),0) as OrderMoney from OrderForm1(nolock) where FormCode=@FormCode Or FatherCode=@FormCode");
                cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
                dt = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true).sqlExecute(cmd);
                if (dt != null && dt.Rows.Count > 0 && !(dt.Rows[0]["OrderMoney"] is DBNull))
                {
                    money = Convert.ToDouble(dt.Rows[0]["OrderMoney"]);
                }
            }
            // Returns the OrderForm total if there was one, otherwise the OrderForm1 total,
            // otherwise 0.
            return money;
        }
        /// <summary>
        /// 订单大表OrderForm  公用Parameter
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj)
        {
            // Adds one named parameter for each column an Insert may name, using the same tests as
            // the column blocks, and returns the same command it was given. AddWithValue guesses a
            // type from the .NET value, and the next line then sets the SqlDbType to fix the
            // server type. Because SqlClient matches parameters by name, the order in which they
            // are added does not need to follow the column order.
            cmd.Parameters.AddWithValue("@FormCode", orderform_obj.FormCode);
            // Each parameter is looked up by its exact name, including "@", straight after being
            // added. These names must match the placeholders in the Insert text character for
            // character.
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            cmd.Parameters.AddWithValue("@UserID", orderform_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            // A null string leaves its parameter out entirely rather than sending DBNull. Together
            // with the column being left out of the INSERT, this lets the table supply the value,
            // instead of an explicit NULL being written.
            if (orderform_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", orderform_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.UserTrueName != null)
            {
                cmd.Parameters.AddWithValue("@UserTrueName", orderform_obj.UserTrueName);
                cmd.Parameters["@UserTrueName"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@UserType", orderform_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            if (orderform_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", orderform_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@Price", orderform_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@PaidPrice", orderform_obj.PaidPrice);
            cmd.Parameters["@PaidPrice"].SqlDbType = SqlDbType.Decimal;
            if (orderform_obj.Addressee != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", orderform_obj.Addressee);
                cmd.Parameters["@Addressee"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.CountryID != null)
            {
                cmd.Parameters.AddWithValue("@CountryID", orderform_obj.CountryID);
                // CountryID, TransferID and PaymentTypeID use Char, and CSNo and HouseCode use
                // VarChar. These are non-Unicode types, unlike the NVarChar used for the other
                // text fields.
                cmd.Parameters["@CountryID"].SqlDbType = SqlDbType.Char;
            }
            if (orderform_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", orderform_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", orderform_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", orderform_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
            }

            //AreaID
            if (orderform_obj.AreaID != null)
            {
                // @AreaID is added here, after @Area, although AreaID comes last in the column
                // list; matching by name makes the position irrelevant. It is added only when
                // AreaID is non-null, as in the transactional Insert.
                cmd.Parameters.AddWithValue("@AreaID", orderform_obj.AreaID);
                cmd.Parameters["@AreaID"].SqlDbType = SqlDbType.NVarChar;
            }

            if (orderform_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", orderform_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", orderform_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", orderform_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", orderform_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.TransferID != null)
            {
                cmd.Parameters.AddWithValue("@TransferID", orderform_obj.TransferID);
                cmd.Parameters["@TransferID"].SqlDbType = SqlDbType.Char;
            }
            if (orderform_obj.TransferWay != null)
            {
                cmd.Parameters.AddWithValue("@TransferWay", orderform_obj.TransferWay);
                cmd.Parameters["@TransferWay"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@TransferPrice", orderform_obj.TransferPrice);
            cmd.Parameters["@TransferPrice"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@AdditionalPrice", orderform_obj.AdditionalPrice);
            cmd.Parameters["@AdditionalPrice"].SqlDbType = SqlDbType.Decimal;
            // CallBefore, like the other flags bound as Bit, turns a .NET bool into 1 or 0.
            cmd.Parameters.AddWithValue("@CallBefore", orderform_obj.CallBefore);
            cmd.Parameters["@CallBefore"].SqlDbType = SqlDbType.Bit;
            if (orderform_obj.ReceiveTime != null)
            {
                cmd.Parameters.AddWithValue("@ReceiveTime", orderform_obj.ReceiveTime);
                cmd.Parameters["@ReceiveTime"].SqlDbType = SqlDbType.NVarChar;
            }
            // The same 1753 threshold as in both Insert overloads. A date column and its parameter
            // are added together or skipped together.
            if (orderform_obj.PostTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@PostTime", orderform_obj.PostTime);
                cmd.Parameters["@PostTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (orderform_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@UpdateTime", orderform_obj.UpdateTime);
                cmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (orderform_obj.DeliverTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@DeliverTime", orderform_obj.DeliverTime);
                cmd.Parameters["@DeliverTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (orderform_obj.FinishTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@FinishTime", orderform_obj.FinishTime);
                cmd.Parameters["@FinishTime"].SqlDbType = SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@Status", orderform_obj.Status);
            cmd.Parameters["@Status"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@NeedInvoice", orderform_obj.NeedInvoice);
            cmd.Parameters["@NeedInvoice"].SqlDbType = SqlDbType.Bit;
            if (orderform_obj.InvoiceTitle != null)
            {
                cmd.Parameters.AddWithValue("@InvoiceTitle", orderform_obj.InvoiceTitle);
                cmd.Parameters["@InvoiceTitle"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.InvoiceType != null)
            {
                cmd.Parameters.AddWithValue("@InvoiceType", orderform_obj.InvoiceType);
                cmd.Parameters["@InvoiceType"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.SysInvoiceNo != null)
            {
                cmd.Parameters.AddWithValue("@SysInvoiceNo", orderform_obj.SysInvoiceNo);
                cmd.Parameters["@SysInvoiceNo"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.TaxInvoiceNo != null)
            {
                cmd.Parameters.AddWithValue("@TaxInvoiceNo", orderform_obj.TaxInvoiceNo);
                cmd.Parameters["@TaxInvoiceNo"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Comment != null)
            {
                cmd.Parameters.AddWithValue("@Comment", orderform_obj.Comment);
                cmd.Parameters["@Comment"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", orderform_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderform_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
            }
            if (orderform_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", orderform_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsCasing", orderform_obj.IsCasing);
            cmd.Parameters["@IsCasing"].SqlDbType = SqlDbType.Bit;
            if (orderform_obj.Words != null)
            {
                cmd.Parameters.AddWithValue("@Words", orderform_obj.Words);
                cmd.Parameters["@Words"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@FormType", orderform_obj.FormType);
            // TinyInt holds 0 to 255, so a FormType value outside that range cannot be sent.
            cmd.Parameters["@FormType"].SqlDbType = SqlDbType.TinyInt;
            if (orderform_obj.CSNo != null)
            {
                cmd.Parameters.AddWithValue("@CSNo", orderform_obj.CSNo);
                cmd.Parameters["@CSNo"].SqlDbType = SqlDbType.VarChar;
            }
            if (orderform_obj.CSName != null)
            {
                cmd.Parameters.AddWithValue("@CSName", orderform_obj.CSName);
                cmd.Parameters["@CSName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.HouseCode != null)
            {
                cmd.Parameters.AddWithValue("@HouseCode", orderform_obj.HouseCode);
                cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.VarChar;
            }
            if (orderform_obj.MediaCode != null)
            {
                cmd.Parameters.AddWithValue("@MediaCode", orderform_obj.MediaCode);
                cmd.Parameters["@MediaCode"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@WebSource", orderform_obj.WebSource);
            cmd.Parameters["@WebSource"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsModify", orderform_obj.IsModify);
            cmd.Parameters["@IsModify"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@GotoCancel", orderform_obj.GotoCancel);
            cmd.Parameters["@GotoCancel"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@IsUrgent", orderform_obj.IsUrgent);
            cmd.Parameters["@IsUrgent"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@AfterSales", orderform_obj.AfterSales);
            cmd.Parameters["@AfterSales"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@ExpressCompanyID", orderform_obj.ExpressCompanyID);
            cmd.Parameters["@ExpressCompanyID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsDistribute", orderform_obj.IsDistribute);
            cmd.Parameters["@IsDistribute"].SqlDbType = SqlDbType.Int;
            if (orderform_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", orderform_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", orderform_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsNew", orderform_obj.IsNew);
            cmd.Parameters["@IsNew"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@PremiumPartPrice", orderform_obj.PremiumPartPrice);
            cmd.Parameters["@PremiumPartPrice"].SqlDbType = SqlDbType.Decimal;
            // UserLevel, Points, PaidPoint, CashonDeliveryType and FatherCode are always added.
            // The non-transactional Insert's text uses CashonDeliveryType but not the other four,
            // so those four are sent without being used there.
            cmd.Parameters.AddWithValue("@UserLevel", orderform_obj.UserLevel);
            cmd.Parameters["@UserLevel"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Points", orderform_obj.Points);
            cmd.Parameters["@Points"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@PaidPoint", orderform_obj.PaidPoint);
            cmd.Parameters["@PaidPoint"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@CashonDeliveryType", orderform_obj.CashonDeliveryType);
            cmd.Parameters["@CashonDeliveryType"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@FatherCode", orderform_obj.FatherCode);
            // FatherCode is bound as BigInt, the same as FormCode, which fits OrderMoney's
            // comparison of FatherCode against an order code.
            cmd.Parameters["@FatherCode"].SqlDbType = SqlDbType.BigInt;
            // Returns the same command object it was given. Callers assign the result back, but
            // the command passed in has already been changed.
            return cmd;
        }
    }
}
