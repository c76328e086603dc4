/*
 * Reads and writes rows of the OrderForm table: paged and plain selects, inserts and updates
 * driven by a DataClasses.OrderForm object, updates and deletes driven by caller-written SQL text,
 * and a few order lookups. The object-driven Insert and Update methods walk the order's fields in
 * a fixed sequence and give each field a presence test: reference fields must be non-null,
 * DateTime fields must be later than 1753-01-02, and the remaining fields are always written.
 * Insert builds the column list and the matching value list side by side, then ParameterElse adds
 * the typed parameter values using the same tests, so each @name in the SQL has a parameter.
 * Update builds its SET items and parameters together in one pass. Every method makes its own
 * SqlConn or SqlConns, so calls share no state and may come in any order; the text-driven
 * overloads paste sqlWhere, sqlSet and sort strings into the statement unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System.Collections.Generic;
using System.Web;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper{
	/// <summary>
	/// Static helper class with no fields. Each member builds a single statement and runs it
	/// through a connection object it creates itself. Most statements target OrderForm;
	/// GetChildFormCodes can also read OrderForm1, and getOrderStatus reads orderstatus.
	/// </summary>
	public class OrderForm
	{
        /// <summary>
        /// General paging entry point. It copies its arguments onto a Pagination_Currency object
        /// and passes that object to Exec.Pagination_Currencys. TableName, PKName, Fields, sqlWhere
        /// and sqlSort go over as plain text, so each must already be a valid SQL fragment for the
        /// named table. IndexPage and PageSize choose the page. RecordCount is a ref argument: its
        /// incoming value is copied onto the object, and after the call the count then held by the
        /// object is written back to the caller.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)//分页方法
        {
            // A fresh parameter object is created on every call, so two callers paging at the same
            // time never share settings.
            Selnotec.SqlProc.Parameter.Pagination_Currency obj_PC = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            obj_PC.TableName = TableName;
            obj_PC.Fields = Fields;
            obj_PC.PKName = PKName;
            obj_PC.sqlWhere = sqlWhere;
            obj_PC.sqlSort = sqlSort;
            obj_PC.IndexPage = IndexPage;
            obj_PC.PageSize = PageSize;
            // The incoming RecordCount goes over unchanged. The value that matters to the caller
            // is the one read back after execution.
            obj_PC.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(obj_PC);
            // This copies the count back to the caller. Without this line the caller's variable
            // would keep whatever value it passed in, regardless of what the object holds after
            // execution.
            RecordCount = obj_PC.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same flow as the overload above, but TableName is fixed to OrderForm. Only the key
        /// column, field list, filter, sort and page settings come from the caller.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)//分页方法
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency obj_PC = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            obj_PC.TableName = "OrderForm";
            obj_PC.Fields = Fields;
            obj_PC.PKName = PKName;
            obj_PC.sqlWhere = sqlWhere;
            obj_PC.sqlSort = sqlSort;
            obj_PC.IndexPage = IndexPage;
            obj_PC.PageSize = PageSize;
            obj_PC.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(obj_PC);
            RecordCount = obj_PC.RecordCount;
            return dt;
        }
        /// <summary>
        /// Shortcut that pages OrderForm on the FormCode key and returns every column. For example,
        /// Select_("Status=1", "FormCode desc", 2, 20, ref n) forwards to Select_("FormCode", "*",
        /// "Status=1", "FormCode desc", 2, 20, ref n).
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)//分页方法
        {
            return Select_("FormCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Pages through every OrderForm row. It passes empty strings as the filter and sort text,
        /// so how an empty filter or sort is handled is decided by Pagination_Currencys.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)//分页方法
        {
            return Select_("FormCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
       
		//单表查询
		public static DataTable Select(string sqlWhere, string Sort)
		{
            // Reads OrderForm rows, optionally with a raw WHERE condition and ORDER BY text. The
            // (nolock) hint makes the read skip waiting on row locks, so rows from uncommitted
            // writes can appear in the result. Only the empty string "" drops a clause. A null is
            // not equal to "", so null still appends the keyword. Example: Select("UserID=5",
            // "PostTime desc") runs SELECT * FROM OrderForm (nolock)  WHERE UserID=5 Order by
            // PostTime desc.
            DataTable dt = new DataTable();
			string sql="SELECT * FROM OrderForm (nolock) ";
			if (sqlWhere != "")
			{
				// The condition is appended exactly as given. It must be a complete SQL predicate,
				// with any string literals already quoted by the caller.
				sql = sql + " WHERE " + sqlWhere;
			}
            // Sort is also pasted in as given, so it may name several columns with directions,
            // such as "Status, FormCode desc".
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            // A new SqlConns is made per call. isReadOnly is set to 0 before sqlExecute, and
            // SqlClose runs after it. There is no try/finally, so if sqlExecute throws, SqlClose
            // is skipped and the exception reaches the caller.
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            dt = conns.sqlExecute(sql);
            conns.SqlClose();
			return dt;
		}
		/// <summary>
		/// Filtered read with no ordering. It forwards an empty Sort so that no ORDER BY is added.
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere,"");
		}
        /// <summary>
        /// Reads every OrderForm row, unfiltered and unsorted, by passing "" for both clauses.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
		//单表插入
			public static bool Insert(DataClasses.OrderForm orderform_obj)
		{
			// Inserts one order built from orderform_obj and reports the outcome as a bool instead
			// of throwing. The column names go into sqlFiled and the value expressions into
			// sqlValue, in the same order, so position n in one list pairs with position n in the
			// other. Most values are @parameters filled in later by ParameterElse; PostTime and
			// UpdateTime use getdate(). A true result only means sqlUpdate returned without an
			// exception. It says nothing about how many rows changed.
			bool flag=true;
			string sql="Insert Into OrderForm ";
			// Both lists start empty. Each field block checks whether anything has been written
			// yet, so that the first entry gets no leading comma.
			string sqlFiled = "";
			string sqlValue = "";
			// Both strings were set to "" just above, so this test is false here. FormCode
			// therefore always becomes the first column, with no comma; the block only keeps the
			// same if/else shape as every other field.
			if (sqlFiled != "")
			{
					sqlFiled += ",FormCode";
					sqlValue += ",@FormCode";
			}
			else
			{
					sqlFiled = "FormCode";
					sqlValue = "@FormCode";
			}

			// From this point sqlFiled is never empty, so every later block takes its append
			// branch. The else branches would only run if a block were moved above FormCode.
			if (sqlFiled != "")
			{
					sqlFiled += ",UserID";
					sqlValue += ",@UserID";
			}
			else
			{
					sqlFiled = "UserID";
					sqlValue = "@UserID";
			}

			// Reference-typed fields such as UserName join the insert only when non-null. A null
			// one is left out of both lists. The statement then gives that column no value at all,
			// rather than an explicit NULL, and the table decides what the column gets.
			if (orderform_obj.UserName != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",UserName";
					sqlValue += ",@UserName";
				}
				else
				{
					sqlFiled = "UserName";
					sqlValue = "@UserName";
				}
			}

			// UserTrueName follows the same null rule as UserName. ParameterElse sends both as
			// NVarChar, so Unicode text is kept.
			if (orderform_obj.UserTrueName != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",UserTrueName";
					sqlValue += ",@UserTrueName";
				}
				else
				{
					sqlFiled = "UserTrueName";
					sqlValue = "@UserTrueName";
				}
			}

			// UserType has no presence test, so its column is inserted on every call. The same is
			// true of every block below that lacks an if around it, such as Price and PaidPrice.
			if (sqlFiled != "")
			{
					sqlFiled += ",UserType";
					sqlValue += ",@UserType";
			}
			else
			{
					sqlFiled = "UserType";
					sqlValue = "@UserType";
			}

			if (orderform_obj.MoneyType != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",MoneyType";
					sqlValue += ",@MoneyType";
				}
				else
				{
					sqlFiled = "MoneyType";
					sqlValue = "@MoneyType";
				}
			}

			// Price and PaidPrice are always inserted, and ParameterElse types both as Decimal. An
			// order with nothing paid yet still writes its PaidPrice value, for example 0.
			if (sqlFiled != "")
			{
					sqlFiled += ",Price";
					sqlValue += ",@Price";
			}
			else
			{
					sqlFiled = "Price";
					sqlValue = "@Price";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",PaidPrice";
					sqlValue += ",@PaidPrice";
			}
			else
			{
					sqlFiled = "PaidPrice";
					sqlValue = "@PaidPrice";
			}

			// Addressee and the address and phone blocks after it (CountryID, Province, City,
			// Area, Address, Postalcode, Phone, MobilePhone) are each null-tested on their own. An
			// order can therefore be inserted with any subset of delivery details.
			if (orderform_obj.Addressee != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Addressee";
					sqlValue += ",@Addressee";
				}
				else
				{
					sqlFiled = "Addressee";
					sqlValue = "@Addressee";
				}
			}

			// CountryID is null-tested like the text fields, but ParameterElse sends it as
			// SqlDbType.Char, a fixed-length, non-Unicode type, rather than NVarChar.
			if (orderform_obj.CountryID != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",CountryID";
					sqlValue += ",@CountryID";
				}
				else
				{
					sqlFiled = "CountryID";
					sqlValue = "@CountryID";
				}
			}

			if (orderform_obj.Province != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Province";
					sqlValue += ",@Province";
				}
				else
				{
					sqlFiled = "Province";
					sqlValue = "@Province";
				}
			}

			if (orderform_obj.City != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",City";
					sqlValue += ",@City";
				}
				else
				{
					sqlFiled = "City";
					sqlValue = "@City";
				}
			}

			if (orderform_obj.Area != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Area";
					sqlValue += ",@Area";
				}
				else
				{
					sqlFiled = "Area";
					sqlValue = "@Area";
				}
			}

			if (orderform_obj.Address != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Address";
					sqlValue += ",@Address";
				}
				else
				{
					sqlFiled = "Address";
					sqlValue = "@Address";
				}
			}

			if (orderform_obj.Postalcode != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Postalcode";
					sqlValue += ",@Postalcode";
				}
				else
				{
					sqlFiled = "Postalcode";
					sqlValue = "@Postalcode";
				}
			}

			if (orderform_obj.Phone != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Phone";
					sqlValue += ",@Phone";
				}
				else
				{
					sqlFiled = "Phone";
					sqlValue = "@Phone";
				}
			}

			if (orderform_obj.MobilePhone != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",MobilePhone";
					sqlValue += ",@MobilePhone";
				}
				else
				{
					sqlFiled = "MobilePhone";
					sqlValue = "@MobilePhone";
				}
			}

			// TransferID and TransferWay are optional. TransferPrice, a little further down, is
			// not, so a transfer price is stored even when neither transfer field is set.
			if (orderform_obj.TransferID != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",TransferID";
					sqlValue += ",@TransferID";
				}
				else
				{
					sqlFiled = "TransferID";
					sqlValue = "@TransferID";
				}
			}

			if (orderform_obj.TransferWay != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",TransferWay";
					sqlValue += ",@TransferWay";
				}
				else
				{
					sqlFiled = "TransferWay";
					sqlValue = "@TransferWay";
				}
			}

			// TransferPrice, AdditionalPrice and CallBefore are always written. ParameterElse
			// sends CallBefore as Bit, so the column receives 0 or 1.
			if (sqlFiled != "")
			{
					sqlFiled += ",TransferPrice";
					sqlValue += ",@TransferPrice";
			}
			else
			{
					sqlFiled = "TransferPrice";
					sqlValue = "@TransferPrice";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",AdditionalPrice";
					sqlValue += ",@AdditionalPrice";
			}
			else
			{
					sqlFiled = "AdditionalPrice";
					sqlValue = "@AdditionalPrice";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",CallBefore";
					sqlValue += ",@CallBefore";
			}
			else
			{
					sqlFiled = "CallBefore";
					sqlValue = "@CallBefore";
			}

			// ReceiveTime is tested for null like a reference value, unlike the DateTime fields
			// below. ParameterElse types it NVarChar, so it is stored through a text parameter and
			// not a date parameter.
			if (orderform_obj.ReceiveTime != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",ReceiveTime";
					sqlValue += ",@ReceiveTime";
				}
				else
				{
					sqlFiled = "ReceiveTime";
					sqlValue = "@ReceiveTime";
				}
			}

			// PostTime and UpdateTime take the database server's clock through getdate(), not any
			// value on orderform_obj. Their value lists therefore hold an expression instead of an
			// @parameter, and the object's PostTime and UpdateTime do not affect what is stored.
			if (sqlFiled != "")
			{
					sqlFiled += ",PostTime";
					sqlValue += ",getdate()";
			}
			else
			{
					sqlFiled = "PostTime";
					sqlValue = "getdate()";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",UpdateTime";
					sqlValue += ",getdate()";
			}
			else
			{
					sqlFiled = "UpdateTime";
					sqlValue = "getdate()";
			}

		// DeliverTime is inserted only when it is later than 1753-01-02. SQL Server's datetime
		// type starts at 1753-01-01, while an unset .NET DateTime is DateTime.MinValue in year 1,
		// which the server cannot store. The threshold treats such values as absent. Example:
		// DeliverTime left at DateTime.MinValue fails the test, so the column is omitted and no
		// @DeliverTime appears in the value list.
		if(orderform_obj.DeliverTime > new DateTime(1753, 01, 02))
			{
				
				if (sqlFiled != "")
				{
					sqlFiled += ",DeliverTime";
					sqlValue += ",@DeliverTime";
				}
				else
				{
					sqlFiled = "DeliverTime";
					sqlValue = "@DeliverTime";
				}
			}

		// FinishTime uses the same threshold. The comparison is strict, so a value of exactly
		// 1753-01-02 at midnight also counts as absent.
		if(orderform_obj.FinishTime > new DateTime(1753, 01, 02))
			{
				
				if (sqlFiled != "")
				{
					sqlFiled += ",FinishTime";
					sqlValue += ",@FinishTime";
				}
				else
				{
					sqlFiled = "FinishTime";
					sqlValue = "@FinishTime";
				}
			}

			// Status and NeedInvoice are always written. ParameterElse sends Status as Int and
			// NeedInvoice as Bit.
			if (sqlFiled != "")
			{
					sqlFiled += ",Status";
					sqlValue += ",@Status";
			}
			else
			{
					sqlFiled = "Status";
					sqlValue = "@Status";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",NeedInvoice";
					sqlValue += ",@NeedInvoice";
			}
			else
			{
					sqlFiled = "NeedInvoice";
					sqlValue = "@NeedInvoice";
			}

			// The invoice text fields are optional, and each is tested only on its own value.
			// Nothing here links InvoiceTitle, InvoiceType or the invoice numbers to NeedInvoice
			// being true.
			if (orderform_obj.InvoiceTitle != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",InvoiceTitle";
					sqlValue += ",@InvoiceTitle";
				}
				else
				{
					sqlFiled = "InvoiceTitle";
					sqlValue = "@InvoiceTitle";
				}
			}

			if (orderform_obj.InvoiceType != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",InvoiceType";
					sqlValue += ",@InvoiceType";
				}
				else
				{
					sqlFiled = "InvoiceType";
					sqlValue = "@InvoiceType";
				}
			}

			if (orderform_obj.SysInvoiceNo != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",SysInvoiceNo";
					sqlValue += ",@SysInvoiceNo";
				}
				else
				{
					sqlFiled = "SysInvoiceNo";
					sqlValue = "@SysInvoiceNo";
				}
			}

			if (orderform_obj.TaxInvoiceNo != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",TaxInvoiceNo";
					sqlValue += ",@TaxInvoiceNo";
				}
				else
				{
					sqlFiled = "TaxInvoiceNo";
					sqlValue = "@TaxInvoiceNo";
				}
			}

			if (orderform_obj.Comment != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Comment";
					sqlValue += ",@Comment";
				}
				else
				{
					sqlFiled = "Comment";
					sqlValue = "@Comment";
				}
			}

			if (orderform_obj.Email != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Email";
					sqlValue += ",@Email";
				}
				else
				{
					sqlFiled = "Email";
					sqlValue = "@Email";
				}
			}

			// PaymentTypeID is null-tested and, like CountryID and TransferID, sent as Char.
			// PaymentType beside it is NVarChar.
			if (orderform_obj.PaymentTypeID != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",PaymentTypeID";
					sqlValue += ",@PaymentTypeID";
				}
				else
				{
					sqlFiled = "PaymentTypeID";
					sqlValue = "@PaymentTypeID";
				}
			}

			if (orderform_obj.PaymentType != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",PaymentType";
					sqlValue += ",@PaymentType";
				}
				else
				{
					sqlFiled = "PaymentType";
					sqlValue = "@PaymentType";
				}
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",IsCasing";
					sqlValue += ",@IsCasing";
			}
			else
			{
					sqlFiled = "IsCasing";
					sqlValue = "@IsCasing";
			}

			if (orderform_obj.Words != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",Words";
					sqlValue += ",@Words";
				}
				else
				{
					sqlFiled = "Words";
					sqlValue = "@Words";
				}
			}

			// FormType is always inserted and is sent as TinyInt, which SQL Server limits to 0
			// through 255.
			if (sqlFiled != "")
			{
					sqlFiled += ",FormType";
					sqlValue += ",@FormType";
			}
			else
			{
					sqlFiled = "FormType";
					sqlValue = "@FormType";
			}

			// CSNo and HouseCode are sent as VarChar, which is non-Unicode, while CSName and
			// MediaCode are NVarChar. Characters outside the server's code page only survive in
			// the NVarChar fields.
			if (orderform_obj.CSNo != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",CSNo";
					sqlValue += ",@CSNo";
				}
				else
				{
					sqlFiled = "CSNo";
					sqlValue = "@CSNo";
				}
			}

			if (orderform_obj.CSName != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",CSName";
					sqlValue += ",@CSName";
				}
				else
				{
					sqlFiled = "CSName";
					sqlValue = "@CSName";
				}
			}

			if (orderform_obj.HouseCode != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",HouseCode";
					sqlValue += ",@HouseCode";
				}
				else
				{
					sqlFiled = "HouseCode";
					sqlValue = "@HouseCode";
				}
			}

			if (orderform_obj.MediaCode != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",MediaCode";
					sqlValue += ",@MediaCode";
				}
				else
				{
					sqlFiled = "MediaCode";
					sqlValue = "@MediaCode";
				}
			}

			// The run from WebSource through IsDistribute has no presence tests, so these columns
			// are always written. The same holds for the run from IsNew through FatherCode.
			if (sqlFiled != "")
			{
					sqlFiled += ",WebSource";
					sqlValue += ",@WebSource";
			}
			else
			{
					sqlFiled = "WebSource";
					sqlValue = "@WebSource";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",IsModify";
					sqlValue += ",@IsModify";
			}
			else
			{
					sqlFiled = "IsModify";
					sqlValue = "@IsModify";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",GotoCancel";
					sqlValue += ",@GotoCancel";
			}
			else
			{
					sqlFiled = "GotoCancel";
					sqlValue = "@GotoCancel";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",IsUrgent";
					sqlValue += ",@IsUrgent";
			}
			else
			{
					sqlFiled = "IsUrgent";
					sqlValue = "@IsUrgent";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",AfterSales";
					sqlValue += ",@AfterSales";
			}
			else
			{
					sqlFiled = "AfterSales";
					sqlValue = "@AfterSales";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",ExpressCompanyID";
					sqlValue += ",@ExpressCompanyID";
			}
			else
			{
					sqlFiled = "ExpressCompanyID";
					sqlValue = "@ExpressCompanyID";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",IsDistribute";
					sqlValue += ",@IsDistribute";
			}
			else
			{
					sqlFiled = "IsDistribute";
					sqlValue = "@IsDistribute";
			}

			// The two web-source user names are the last optional text fields. A null leaves its
			// column out, exactly as with UserName.
			if (orderform_obj.WebSourceSon_UserName != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",WebSourceSon_UserName";
					sqlValue += ",@WebSourceSon_UserName";
				}
				else
				{
					sqlFiled = "WebSourceSon_UserName";
					sqlValue = "@WebSourceSon_UserName";
				}
			}

			if (orderform_obj.WebSourceUserName != null)
			{
				if (sqlFiled != "")
				{
					sqlFiled += ",WebSourceUserName";
					sqlValue += ",@WebSourceUserName";
				}
				else
				{
					sqlFiled = "WebSourceUserName";
					sqlValue = "@WebSourceUserName";
				}
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",IsNew";
					sqlValue += ",@IsNew";
			}
			else
			{
					sqlFiled = "IsNew";
					sqlValue = "@IsNew";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",PremiumPartPrice";
					sqlValue += ",@PremiumPartPrice";
			}
			else
			{
					sqlFiled = "PremiumPartPrice";
					sqlValue = "@PremiumPartPrice";
			}

			// UserLevel, Points and PaidPoint are inserted only by this overload. The row-lock
			// Insert overload leaves them out of its column list.
			if (sqlFiled != "")
			{
					sqlFiled += ",UserLevel";
					sqlValue += ",@UserLevel";
			}
			else
			{
					sqlFiled = "UserLevel";
					sqlValue = "@UserLevel";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",Points";
					sqlValue += ",@Points";
			}
			else
			{
					sqlFiled = "Points";
					sqlValue = "@Points";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",PaidPoint";
					sqlValue += ",@PaidPoint";
			}
			else
			{
					sqlFiled = "PaidPoint";
					sqlValue = "@PaidPoint";
			}

			if (sqlFiled != "")
			{
					sqlFiled += ",CashonDeliveryType";
					sqlValue += ",@CashonDeliveryType";
			}
			else
			{
					sqlFiled = "CashonDeliveryType";
					sqlValue = "@CashonDeliveryType";
			}

			// FatherCode is always written. GetChildFormCodes and CheckOrderCancelabled find child
			// orders by comparing fatherCode with a parent's FormCode.
			if (sqlFiled != "")
			{
					sqlFiled += ",FatherCode";
					sqlValue += ",@FatherCode";
			}
			else
			{
					sqlFiled = "FatherCode";
					sqlValue = "@FatherCode";
			}

			// The braceless if takes the whole inner if/else as its body. AreaID is therefore
			// added only when it is non-null, whichever inner branch runs.
			if (orderform_obj.AreaID != null)
			if (sqlFiled != "")
			{
					sqlFiled += ",AreaID";
					sqlValue += ",@AreaID";
			}
			else
			{
					sqlFiled = "AreaID";
					sqlValue = "@AreaID";
			}

			// Example: with only the always-present fields plus UserName set, the statement reads
			// Insert Into OrderForm  (FormCode,UserID,UserName,UserType,Price,...) Values
			// (@FormCode,@UserID,@UserName,@UserType,@Price,...,getdate(),getdate(),...).
			sql = sql + " (" + sqlFiled + ")";
			sql = sql + " Values (" + sqlValue + ")";

			// The command is created without a connection, and SqlConn.sqlUpdate runs it.
			// ParameterElse must run before execution, because the statement text already names
			// every @parameter it expects.
			SqlCommand cmd = new SqlCommand(sql);
			cmd = ParameterElse(cmd, orderform_obj);

			// Any exception from opening or running the command is caught below, so the caller
			// gets false instead of an exception.
			try
			{
			   SqlConn obj_sqlConn1 = new SqlConn();
			   obj_sqlConn1.sqlUpdate(cmd);
			}
			catch (Exception  objExp)
			{
				flag = false;
				// Logging has its own try with an empty catch. HttpContext.Current is null outside
				// a web request, and any failure while building or writing the log entry is
				// swallowed, so the method still returns false.
				try
				{
					// The entry records the request URL and the exception message, and also passes
					// the exception object, through a logger named "logger".
					var _log = Common.Logging.LogManager.GetLogger("logger");
					if (objExp != null)
						_log.Error(m => m("URL:{0}\r\nMessage:{1}", HttpContext.Current.Request.Url, objExp.Message), objExp);
				}
				catch
				{
				}

			}

			// True exactly when sqlUpdate returned without throwing.
			return flag;
		}


        /// <summary>
        /// Row-lock variant of Insert. When isRowlock is true, the table hint WITH (ROWLOCK)
        /// follows the table name and asks SQL Server for row-level locks. PostTime and UpdateTime
        /// come from the object and are inserted only when later than 1753-01-02, instead of using
        /// getdate(). UserLevel, Points, PaidPoint, FatherCode and AreaID are not inserted. On
        /// failure it returns false without writing a log entry.
        /// </summary>
        public static bool Insert(DataClasses.OrderForm orderform_obj, bool isRowlock)
        {
            bool flag = true;
            string sql = "Insert Into OrderForm ";
            if (isRowlock)
            {
                // Example: isRowlock true gives "Insert Into OrderForm  WITH (ROWLOCK)" before the
                // column list is appended. isRowlock false leaves the plain table name.
                sql += " WITH (ROWLOCK)";
            }
            string sqlFiled = "";
            string sqlValue = "";
            // As in the other overload, this test is always false, so FormCode opens both lists
            // with no comma.
            if (sqlFiled != "")
            {
                sqlFiled += ",FormCode";
                sqlValue += ",@FormCode";
            }
            else
            {
                sqlFiled = "FormCode";
                sqlValue = "@FormCode";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",UserID";
                sqlValue += ",@UserID";
            }
            else
            {
                sqlFiled = "UserID";
                sqlValue = "@UserID";
            }

            if (orderform_obj.UserName != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",UserName";
                    sqlValue += ",@UserName";
                }
                else
                {
                    sqlFiled = "UserName";
                    sqlValue = "@UserName";
                }
            }

            if (orderform_obj.UserTrueName != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",UserTrueName";
                    sqlValue += ",@UserTrueName";
                }
                else
                {
                    sqlFiled = "UserTrueName";
                    sqlValue = "@UserTrueName";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",UserType";
                sqlValue += ",@UserType";
            }
            else
            {
                sqlFiled = "UserType";
                sqlValue = "@UserType";
            }

            if (orderform_obj.MoneyType != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",MoneyType";
                    sqlValue += ",@MoneyType";
                }
                else
                {
                    sqlFiled = "MoneyType";
                    sqlValue = "@MoneyType";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",Price";
                sqlValue += ",@Price";
            }
            else
            {
                sqlFiled = "Price";
                sqlValue = "@Price";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",PaidPrice";
                sqlValue += ",@PaidPrice";
            }
            else
            {
                sqlFiled = "PaidPrice";
                sqlValue = "@PaidPrice";
            }

            if (orderform_obj.Addressee != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Addressee";
                    sqlValue += ",@Addressee";
                }
                else
                {
                    sqlFiled = "Addressee";
                    sqlValue = "@Addressee";
                }
            }

            if (orderform_obj.CountryID != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",CountryID";
                    sqlValue += ",@CountryID";
                }
                else
                {
                    sqlFiled = "CountryID";
                    sqlValue = "@CountryID";
                }
            }

            if (orderform_obj.Province != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Province";
                    sqlValue += ",@Province";
                }
                else
                {
                    sqlFiled = "Province";
                    sqlValue = "@Province";
                }
            }

            if (orderform_obj.City != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",City";
                    sqlValue += ",@City";
                }
                else
                {
                    sqlFiled = "City";
                    sqlValue = "@City";
                }
            }

            if (orderform_obj.Area != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Area";
                    sqlValue += ",@Area";
                }
                else
                {
                    sqlFiled = "Area";
                    sqlValue = "@Area";
                }
            }

            if (orderform_obj.Address != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Address";
                    sqlValue += ",@Address";
                }
                else
                {
                    sqlFiled = "Address";
                    sqlValue = "@Address";
                }
            }

            if (orderform_obj.Postalcode != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Postalcode";
                    sqlValue += ",@Postalcode";
                }
                else
                {
                    sqlFiled = "Postalcode";
                    sqlValue = "@Postalcode";
                }
            }

            if (orderform_obj.Phone != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Phone";
                    sqlValue += ",@Phone";
                }
                else
                {
                    sqlFiled = "Phone";
                    sqlValue = "@Phone";
                }
            }

            if (orderform_obj.MobilePhone != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",MobilePhone";
                    sqlValue += ",@MobilePhone";
                }
                else
                {
                    sqlFiled = "MobilePhone";
                    sqlValue = "@MobilePhone";
                }
            }

            if (orderform_obj.TransferID != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",TransferID";
                    sqlValue += ",@TransferID";
                }
                else
                {
                    sqlFiled = "TransferID";
                    sqlValue = "@TransferID";
                }
            }

            if (orderform_obj.TransferWay != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",TransferWay";
                    sqlValue += ",@TransferWay";
                }
                else
                {
                    sqlFiled = "TransferWay";
                    sqlValue = "@TransferWay";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",TransferPrice";
                sqlValue += ",@TransferPrice";
            }
            else
            {
                sqlFiled = "TransferPrice";
                sqlValue = "@TransferPrice";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",AdditionalPrice";
                sqlValue += ",@AdditionalPrice";
            }
            else
            {
                sqlFiled = "AdditionalPrice";
                sqlValue = "@AdditionalPrice";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",CallBefore";
                sqlValue += ",@CallBefore";
            }
            else
            {
                sqlFiled = "CallBefore";
                sqlValue = "@CallBefore";
            }

            if (orderform_obj.ReceiveTime != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",ReceiveTime";
                    sqlValue += ",@ReceiveTime";
                }
                else
                {
                    sqlFiled = "ReceiveTime";
                    sqlValue = "@ReceiveTime";
                }
            }

            // PostTime comes from the object here and is inserted only when later than 1753-01-02.
            // An unset PostTime leaves the column out of the insert entirely.
            if (orderform_obj.PostTime > new DateTime(1753, 01, 02))
            {

                if (sqlFiled != "")
                {
                    sqlFiled += ",PostTime";
                    sqlValue += ",@PostTime";
                }
                else
                {
                    sqlFiled = "PostTime";
                    sqlValue = "@PostTime";
                }
            }

            // UpdateTime follows the same rule. A caller that wants both timestamps stored must
            // set them on the object before calling.
            if (orderform_obj.UpdateTime > new DateTime(1753, 01, 02))
            {

                if (sqlFiled != "")
                {
                    sqlFiled += ",UpdateTime";
                    sqlValue += ",@UpdateTime";
                }
                else
                {
                    sqlFiled = "UpdateTime";
                    sqlValue = "@UpdateTime";
                }
            }

            if (orderform_obj.DeliverTime > new DateTime(1753, 01, 02))
            {

                if (sqlFiled != "")
                {
                    sqlFiled += ",DeliverTime";
                    sqlValue += ",@DeliverTime";
                }
                else
                {
                    sqlFiled = "DeliverTime";
                    sqlValue = "@DeliverTime";
                }
            }

            if (orderform_obj.FinishTime > new DateTime(1753, 01, 02))
            {

                if (sqlFiled != "")
                {
                    sqlFiled += ",FinishTime";
                    sqlValue += ",@FinishTime";
                }
                else
                {
                    sqlFiled = "FinishTime";
                    sqlValue = "@FinishTime";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",Status";
                sqlValue += ",@Status";
            }
            else
            {
                sqlFiled = "Status";
                sqlValue = "@Status";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",NeedInvoice";
                sqlValue += ",@NeedInvoice";
            }
            else
            {
                sqlFiled = "NeedInvoice";
                sqlValue = "@NeedInvoice";
            }

            // The optional invoice, comment, payment and staff text fields match the one-argument
            // overload block for block, so the two column lists differ only in the timestamps and
            // the trailing fields.
            if (orderform_obj.InvoiceTitle != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",InvoiceTitle";
                    sqlValue += ",@InvoiceTitle";
                }
                else
                {
                    sqlFiled = "InvoiceTitle";
                    sqlValue = "@InvoiceTitle";
                }
            }

            if (orderform_obj.InvoiceType != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",InvoiceType";
                    sqlValue += ",@InvoiceType";
                }
                else
                {
                    sqlFiled = "InvoiceType";
                    sqlValue = "@InvoiceType";
                }
            }

            if (orderform_obj.SysInvoiceNo != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",SysInvoiceNo";
                    sqlValue += ",@SysInvoiceNo";
                }
                else
                {
                    sqlFiled = "SysInvoiceNo";
                    sqlValue = "@SysInvoiceNo";
                }
            }

            if (orderform_obj.TaxInvoiceNo != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",TaxInvoiceNo";
                    sqlValue += ",@TaxInvoiceNo";
                }
                else
                {
                    sqlFiled = "TaxInvoiceNo";
                    sqlValue = "@TaxInvoiceNo";
                }
            }

            if (orderform_obj.Comment != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Comment";
                    sqlValue += ",@Comment";
                }
                else
                {
                    sqlFiled = "Comment";
                    sqlValue = "@Comment";
                }
            }

            if (orderform_obj.Email != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Email";
                    sqlValue += ",@Email";
                }
                else
                {
                    sqlFiled = "Email";
                    sqlValue = "@Email";
                }
            }

            if (orderform_obj.PaymentTypeID != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",PaymentTypeID";
                    sqlValue += ",@PaymentTypeID";
                }
                else
                {
                    sqlFiled = "PaymentTypeID";
                    sqlValue = "@PaymentTypeID";
                }
            }

            if (orderform_obj.PaymentType != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",PaymentType";
                    sqlValue += ",@PaymentType";
                }
                else
                {
                    sqlFiled = "PaymentType";
                    sqlValue = "@PaymentType";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",IsCasing";
                sqlValue += ",@IsCasing";
            }
            else
            {
                sqlFiled = "IsCasing";
                sqlValue = "@IsCasing";
            }

            if (orderform_obj.Words != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Words";
                    sqlValue += ",@Words";
                }
                else
                {
                    sqlFiled = "Words";
                    sqlValue = "@Words";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",FormType";
                sqlValue += ",@FormType";
            }
            else
            {
                sqlFiled = "FormType";
                sqlValue = "@FormType";
            }

            if (orderform_obj.CSNo != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",CSNo";
                    sqlValue += ",@CSNo";
                }
                else
                {
                    sqlFiled = "CSNo";
                    sqlValue = "@CSNo";
                }
            }

            if (orderform_obj.CSName != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",CSName";
                    sqlValue += ",@CSName";
                }
                else
                {
                    sqlFiled = "CSName";
                    sqlValue = "@CSName";
                }
            }

            if (orderform_obj.HouseCode != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",HouseCode";
                    sqlValue += ",@HouseCode";
                }
                else
                {
                    sqlFiled = "HouseCode";
                    sqlValue = "@HouseCode";
                }
            }

            if (orderform_obj.MediaCode != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",MediaCode";
                    sqlValue += ",@MediaCode";
                }
                else
                {
                    sqlFiled = "MediaCode";
                    sqlValue = "@MediaCode";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",WebSource";
                sqlValue += ",@WebSource";
            }
            else
            {
                sqlFiled = "WebSource";
                sqlValue = "@WebSource";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",IsModify";
                sqlValue += ",@IsModify";
            }
            else
            {
                sqlFiled = "IsModify";
                sqlValue = "@IsModify";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",GotoCancel";
                sqlValue += ",@GotoCancel";
            }
            else
            {
                sqlFiled = "GotoCancel";
                sqlValue = "@GotoCancel";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",IsUrgent";
                sqlValue += ",@IsUrgent";
            }
            else
            {
                sqlFiled = "IsUrgent";
                sqlValue = "@IsUrgent";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",AfterSales";
                sqlValue += ",@AfterSales";
            }
            else
            {
                sqlFiled = "AfterSales";
                sqlValue = "@AfterSales";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",ExpressCompanyID";
                sqlValue += ",@ExpressCompanyID";
            }
            else
            {
                sqlFiled = "ExpressCompanyID";
                sqlValue = "@ExpressCompanyID";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",IsDistribute";
                sqlValue += ",@IsDistribute";
            }
            else
            {
                sqlFiled = "IsDistribute";
                sqlValue = "@IsDistribute";
            }

            if (orderform_obj.WebSourceSon_UserName != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",WebSourceSon_UserName";
                    sqlValue += ",@WebSourceSon_UserName";
                }
                else
                {
                    sqlFiled = "WebSourceSon_UserName";
                    sqlValue = "@WebSourceSon_UserName";
                }
            }

            if (orderform_obj.WebSourceUserName != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",WebSourceUserName";
                    sqlValue += ",@WebSourceUserName";
                }
                else
                {
                    sqlFiled = "WebSourceUserName";
                    sqlValue = "@WebSourceUserName";
                }
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",IsNew";
                sqlValue += ",@IsNew";
            }
            else
            {
                sqlFiled = "IsNew";
                sqlValue = "@IsNew";
            }

            if (sqlFiled != "")
            {
                sqlFiled += ",PremiumPartPrice";
                sqlValue += ",@PremiumPartPrice";
            }
            else
            {
                sqlFiled = "PremiumPartPrice";
                sqlValue = "@PremiumPartPrice";
            }

            // The column list ends at CashonDeliveryType. ParameterElse still adds @UserLevel,
            // @Points, @PaidPoint and @FatherCode, which this statement does not mention.
            if (sqlFiled != "")
            {
                sqlFiled += ",CashonDeliveryType";
                sqlValue += ",@CashonDeliveryType";
            }
            else
            {
                sqlFiled = "CashonDeliveryType";
                sqlValue = "@CashonDeliveryType";
            }

            // Example: with isRowlock false and only the always-present fields set, the text is
            // Insert Into OrderForm  (FormCode,UserID,UserType,...,CashonDeliveryType) Values
            // (@FormCode,@UserID,@UserType,...,@CashonDeliveryType).
            sql = sql + " (" + sqlFiled + ")";
            sql = sql + " Values (" + sqlValue + ")";

            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, orderform_obj);

            try
            {
                SqlConn obj_sqlConn1 = new SqlConn();
                obj_sqlConn1.sqlUpdate(cmd);
            }
            catch
            {
                // A failure produces false. Unlike the one-argument overload, the exception is
                // discarded without a log entry.
                flag = false;
            }

            return flag;
        }
          
		/// <summary>
		/// Updates the row whose FormCode equals orderform_obj.FormCode and returns the int from
		/// SqlConn.sqlUpdate. Parameters are added as each SET item is built, not through
		/// ParameterElse. Fields without a presence test are always overwritten. A null reference
		/// field, or a date at or before 1753-01-02, is left out of SET, so that column keeps its
		/// stored value; a null on the object therefore cannot clear a column. Exceptions are not
		/// caught here and reach the caller.
		/// </summary>
		public static int Update(DataClasses.OrderForm orderform_obj)
		{
			string sqlSet = "";
			// sqlWhere holds only the key condition. FormCode never appears in SET, so this method
			// cannot change the key itself.
			string sqlWhere = "";
			SqlCommand cmd=new SqlCommand();
			// Each field adds its parameter with AddWithValue and then sets SqlDbType, so the
			// server type is fixed (BigInt here) instead of being inferred from the .NET value.
			cmd.Parameters.AddWithValue("@FormCode",orderform_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;
			// sqlWhere is still empty here, so the else branch always runs and the condition is
			// exactly FormCode=@FormCode.
			if (sqlWhere != "")
			{
					sqlWhere += " and FormCode=@FormCode";
			}
			else
			{
					sqlWhere += "FormCode=@FormCode";
			}

			cmd.Parameters.AddWithValue("@UserID",orderform_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
			// UserID opens the SET list, so every later block appends with a leading comma.
			if (sqlSet != "")
			{
					sqlSet += ",UserID=@UserID";
			}
			else
			{
					sqlSet += "UserID=@UserID";
			}

			// The parameter is added inside the null test, so a skipped field adds neither a SET
			// item nor a parameter, and the two stay matched one to one.
			if (orderform_obj.UserName != null)
			{
				cmd.Parameters.AddWithValue("@UserName",orderform_obj.UserName);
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

			if (orderform_obj.UserTrueName != null)
			{
				cmd.Parameters.AddWithValue("@UserTrueName",orderform_obj.UserTrueName);
				cmd.Parameters["@UserTrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",UserTrueName=@UserTrueName";
				}
				else
				{
					sqlSet += "UserTrueName=@UserTrueName";
				}
			}

			cmd.Parameters.AddWithValue("@UserType",orderform_obj.UserType);
			cmd.Parameters["@UserType"].SqlDbType = System.Data.SqlDbType.Int;
			if (sqlSet != "")
			{
					sqlSet += ",UserType=@UserType";
			}
			else
			{
					sqlSet += "UserType=@UserType";
			}

			if (orderform_obj.MoneyType != null)
			{
				cmd.Parameters.AddWithValue("@MoneyType",orderform_obj.MoneyType);
				cmd.Parameters["@MoneyType"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",MoneyType=@MoneyType";
				}
				else
				{
					sqlSet += "MoneyType=@MoneyType";
				}
			}

			cmd.Parameters.AddWithValue("@Price",orderform_obj.Price);
			cmd.Parameters["@Price"].SqlDbType = System.Data.SqlDbType.Decimal;
			if (sqlSet != "")
			{
					sqlSet += ",Price=@Price";
			}
			else
			{
					sqlSet += "Price=@Price";
			}

			cmd.Parameters.AddWithValue("@PaidPrice",orderform_obj.PaidPrice);
			cmd.Parameters["@PaidPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
			if (sqlSet != "")
			{
					sqlSet += ",PaidPrice=@PaidPrice";
			}
			else
			{
					sqlSet += "PaidPrice=@PaidPrice";
			}

			if (orderform_obj.Addressee != null)
			{
				cmd.Parameters.AddWithValue("@Addressee",orderform_obj.Addressee);
				cmd.Parameters["@Addressee"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Addressee=@Addressee";
				}
				else
				{
					sqlSet += "Addressee=@Addressee";
				}
			}

			// CountryID keeps the Char type used at insert time. A value shorter than the column's
			// declared length is padded by the server, as Char always is.
			if (orderform_obj.CountryID != null)
			{
				cmd.Parameters.AddWithValue("@CountryID",orderform_obj.CountryID);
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

			if (orderform_obj.Province != null)
			{
				cmd.Parameters.AddWithValue("@Province",orderform_obj.Province);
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

			if (orderform_obj.City != null)
			{
				cmd.Parameters.AddWithValue("@City",orderform_obj.City);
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

			if (orderform_obj.Area != null)
			{
				cmd.Parameters.AddWithValue("@Area",orderform_obj.Area);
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

			if (orderform_obj.Address != null)
			{
				cmd.Parameters.AddWithValue("@Address",orderform_obj.Address);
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

			if (orderform_obj.Postalcode != null)
			{
				cmd.Parameters.AddWithValue("@Postalcode",orderform_obj.Postalcode);
				cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Postalcode=@Postalcode";
				}
				else
				{
					sqlSet += "Postalcode=@Postalcode";
				}
			}

			if (orderform_obj.Phone != null)
			{
				cmd.Parameters.AddWithValue("@Phone",orderform_obj.Phone);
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

			if (orderform_obj.MobilePhone != null)
			{
				cmd.Parameters.AddWithValue("@MobilePhone",orderform_obj.MobilePhone);
				cmd.Parameters["@MobilePhone"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",MobilePhone=@MobilePhone";
				}
				else
				{
					sqlSet += "MobilePhone=@MobilePhone";
				}
			}

			// TransferID, like CountryID and PaymentTypeID, is sent as Char. The other optional
			// text fields are NVarChar.
			if (orderform_obj.TransferID != null)
			{
				cmd.Parameters.AddWithValue("@TransferID",orderform_obj.TransferID);
				cmd.Parameters["@TransferID"].SqlDbType = System.Data.SqlDbType.Char;
				if (sqlSet != "")
				{
					sqlSet += ",TransferID=@TransferID";
				}
				else
				{
					sqlSet += "TransferID=@TransferID";
				}
			}

			if (orderform_obj.TransferWay != null)
			{
				cmd.Parameters.AddWithValue("@TransferWay",orderform_obj.TransferWay);
				cmd.Parameters["@TransferWay"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",TransferWay=@TransferWay";
				}
				else
				{
					sqlSet += "TransferWay=@TransferWay";
				}
			}

			// The price fields have no null test and are always written back. An object whose
			// TransferPrice was never filled therefore overwrites the stored price with the
			// object's value.
			cmd.Parameters.AddWithValue("@TransferPrice",orderform_obj.TransferPrice);
			cmd.Parameters["@TransferPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
			if (sqlSet != "")
			{
					sqlSet += ",TransferPrice=@TransferPrice";
			}
			else
			{
					sqlSet += "TransferPrice=@TransferPrice";
			}

			cmd.Parameters.AddWithValue("@AdditionalPrice",orderform_obj.AdditionalPrice);
			cmd.Parameters["@AdditionalPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
			if (sqlSet != "")
			{
					sqlSet += ",AdditionalPrice=@AdditionalPrice";
			}
			else
			{
					sqlSet += "AdditionalPrice=@AdditionalPrice";
			}

			cmd.Parameters.AddWithValue("@CallBefore",orderform_obj.CallBefore);
			cmd.Parameters["@CallBefore"].SqlDbType = System.Data.SqlDbType.Bit;
			if (sqlSet != "")
			{
					sqlSet += ",CallBefore=@CallBefore";
			}
			else
			{
					sqlSet += "CallBefore=@CallBefore";
			}

			// ReceiveTime is set through an NVarChar parameter, matching how ParameterElse sends
			// it on insert.
			if (orderform_obj.ReceiveTime != null)
			{
				cmd.Parameters.AddWithValue("@ReceiveTime",orderform_obj.ReceiveTime);
				cmd.Parameters["@ReceiveTime"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",ReceiveTime=@ReceiveTime";
				}
				else
				{
					sqlSet += "ReceiveTime=@ReceiveTime";
				}
			}

			// Dates use the same strict 1753-01-02 threshold as Insert. Example: an object whose
			// PostTime is still DateTime.MinValue leaves the stored PostTime unchanged, while any
			// later timestamp overwrites it.
			if (orderform_obj.PostTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@PostTime",orderform_obj.PostTime);
				cmd.Parameters["@PostTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if (sqlSet != "")
				{
						sqlSet += ",PostTime=@PostTime";
				}
				else
				{
						sqlSet += "PostTime=@PostTime";
				}
			}

			if (orderform_obj.UpdateTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@UpdateTime",orderform_obj.UpdateTime);
				cmd.Parameters["@UpdateTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if (sqlSet != "")
				{
						sqlSet += ",UpdateTime=@UpdateTime";
				}
				else
				{
						sqlSet += "UpdateTime=@UpdateTime";
				}
			}

			if (orderform_obj.DeliverTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@DeliverTime",orderform_obj.DeliverTime);
				cmd.Parameters["@DeliverTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if (sqlSet != "")
				{
						sqlSet += ",DeliverTime=@DeliverTime";
				}
				else
				{
						sqlSet += "DeliverTime=@DeliverTime";
				}
			}

			if (orderform_obj.FinishTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@FinishTime",orderform_obj.FinishTime);
				cmd.Parameters["@FinishTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if (sqlSet != "")
				{
						sqlSet += ",FinishTime=@FinishTime";
				}
				else
				{
						sqlSet += "FinishTime=@FinishTime";
				}
			}

			// Status, NeedInvoice and the other untested fields are always overwritten. A caller
			// passing a partly filled object writes that object's current values into these
			// columns.
			cmd.Parameters.AddWithValue("@Status",orderform_obj.Status);
			cmd.Parameters["@Status"].SqlDbType = System.Data.SqlDbType.Int;
			if (sqlSet != "")
			{
					sqlSet += ",Status=@Status";
			}
			else
			{
					sqlSet += "Status=@Status";
			}

			cmd.Parameters.AddWithValue("@NeedInvoice",orderform_obj.NeedInvoice);
			cmd.Parameters["@NeedInvoice"].SqlDbType = System.Data.SqlDbType.Bit;
			if (sqlSet != "")
			{
					sqlSet += ",NeedInvoice=@NeedInvoice";
			}
			else
			{
					sqlSet += "NeedInvoice=@NeedInvoice";
			}

			if (orderform_obj.InvoiceTitle != null)
			{
				cmd.Parameters.AddWithValue("@InvoiceTitle",orderform_obj.InvoiceTitle);
				cmd.Parameters["@InvoiceTitle"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",InvoiceTitle=@InvoiceTitle";
				}
				else
				{
					sqlSet += "InvoiceTitle=@InvoiceTitle";
				}
			}

			if (orderform_obj.InvoiceType != null)
			{
				cmd.Parameters.AddWithValue("@InvoiceType",orderform_obj.InvoiceType);
				cmd.Parameters["@InvoiceType"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",InvoiceType=@InvoiceType";
				}
				else
				{
					sqlSet += "InvoiceType=@InvoiceType";
				}
			}

			if (orderform_obj.SysInvoiceNo != null)
			{
				cmd.Parameters.AddWithValue("@SysInvoiceNo",orderform_obj.SysInvoiceNo);
				cmd.Parameters["@SysInvoiceNo"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",SysInvoiceNo=@SysInvoiceNo";
				}
				else
				{
					sqlSet += "SysInvoiceNo=@SysInvoiceNo";
				}
			}

			if (orderform_obj.TaxInvoiceNo != null)
			{
				cmd.Parameters.AddWithValue("@TaxInvoiceNo",orderform_obj.TaxInvoiceNo);
				cmd.Parameters["@TaxInvoiceNo"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",TaxInvoiceNo=@TaxInvoiceNo";
				}
				else
				{
					sqlSet += "TaxInvoiceNo=@TaxInvoiceNo";
				}
			}

			if (orderform_obj.Comment != null)
			{
				cmd.Parameters.AddWithValue("@Comment",orderform_obj.Comment);
				cmd.Parameters["@Comment"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Comment=@Comment";
				}
				else
				{
					sqlSet += "Comment=@Comment";
				}
			}

			if (orderform_obj.Email != null)
			{
				cmd.Parameters.AddWithValue("@Email",orderform_obj.Email);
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

			// PaymentTypeID and PaymentType are optional independently, so either can be changed
			// without touching the other.
			if (orderform_obj.PaymentTypeID != null)
			{
				cmd.Parameters.AddWithValue("@PaymentTypeID",orderform_obj.PaymentTypeID);
				cmd.Parameters["@PaymentTypeID"].SqlDbType = System.Data.SqlDbType.Char;
				if (sqlSet != "")
				{
					sqlSet += ",PaymentTypeID=@PaymentTypeID";
				}
				else
				{
					sqlSet += "PaymentTypeID=@PaymentTypeID";
				}
			}

			if (orderform_obj.PaymentType != null)
			{
				cmd.Parameters.AddWithValue("@PaymentType",orderform_obj.PaymentType);
				cmd.Parameters["@PaymentType"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",PaymentType=@PaymentType";
				}
				else
				{
					sqlSet += "PaymentType=@PaymentType";
				}
			}

			cmd.Parameters.AddWithValue("@IsCasing",orderform_obj.IsCasing);
			cmd.Parameters["@IsCasing"].SqlDbType = System.Data.SqlDbType.Bit;
			if (sqlSet != "")
			{
					sqlSet += ",IsCasing=@IsCasing";
			}
			else
			{
					sqlSet += "IsCasing=@IsCasing";
			}

			if (orderform_obj.Words != null)
			{
				cmd.Parameters.AddWithValue("@Words",orderform_obj.Words);
				cmd.Parameters["@Words"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Words=@Words";
				}
				else
				{
					sqlSet += "Words=@Words";
				}
			}

			// FormType goes out as TinyInt, so the value must fit 0 through 255 for the server to
			// accept it.
			cmd.Parameters.AddWithValue("@FormType",orderform_obj.FormType);
			cmd.Parameters["@FormType"].SqlDbType = System.Data.SqlDbType.TinyInt;
			if (sqlSet != "")
			{
					sqlSet += ",FormType=@FormType";
			}
			else
			{
					sqlSet += "FormType=@FormType";
			}

			// CSNo and HouseCode use VarChar here too, matching the parameter types ParameterElse
			// uses for insert.
			if (orderform_obj.CSNo != null)
			{
				cmd.Parameters.AddWithValue("@CSNo",orderform_obj.CSNo);
				cmd.Parameters["@CSNo"].SqlDbType = System.Data.SqlDbType.VarChar;
				if (sqlSet != "")
				{
					sqlSet += ",CSNo=@CSNo";
				}
				else
				{
					sqlSet += "CSNo=@CSNo";
				}
			}

			if (orderform_obj.CSName != null)
			{
				cmd.Parameters.AddWithValue("@CSName",orderform_obj.CSName);
				cmd.Parameters["@CSName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",CSName=@CSName";
				}
				else
				{
					sqlSet += "CSName=@CSName";
				}
			}

			if (orderform_obj.HouseCode != null)
			{
				cmd.Parameters.AddWithValue("@HouseCode",orderform_obj.HouseCode);
				cmd.Parameters["@HouseCode"].SqlDbType = System.Data.SqlDbType.VarChar;
				if (sqlSet != "")
				{
					sqlSet += ",HouseCode=@HouseCode";
				}
				else
				{
					sqlSet += "HouseCode=@HouseCode";
				}
			}

			if (orderform_obj.MediaCode != null)
			{
				cmd.Parameters.AddWithValue("@MediaCode",orderform_obj.MediaCode);
				cmd.Parameters["@MediaCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",MediaCode=@MediaCode";
				}
				else
				{
					sqlSet += "MediaCode=@MediaCode";
				}
			}

			// The fields from WebSource to IsDistribute are always written. ExpressCompanyID and
			// IsDistribute are sent as Int, while IsModify, GotoCancel and IsUrgent are sent as
			// Bit.
			cmd.Parameters.AddWithValue("@WebSource",orderform_obj.WebSource);
			cmd.Parameters["@WebSource"].SqlDbType = System.Data.SqlDbType.Int;
			if (sqlSet != "")
			{
					sqlSet += ",WebSource=@WebSource";
			}
			else
			{
					sqlSet += "WebSource=@WebSource";
			}

			cmd.Parameters.AddWithValue("@IsModify",orderform_obj.IsModify);
			cmd.Parameters["@IsModify"].SqlDbType = System.Data.SqlDbType.Bit;
			if (sqlSet != "")
			{
					sqlSet += ",IsModify=@IsModify";
			}
			else
			{
					sqlSet += "IsModify=@IsModify";
			}

			cmd.Parameters.AddWithValue("@GotoCancel",orderform_obj.GotoCancel);
			cmd.Parameters["@GotoCancel"].SqlDbType = System.Data.SqlDbType.Bit;
			if (sqlSet != "")
			{
					sqlSet += ",GotoCancel=@GotoCancel";
			}
			else
			{
					sqlSet += "GotoCancel=@GotoCancel";
			}

			cmd.Parameters.AddWithValue("@IsUrgent",orderform_obj.IsUrgent);
			cmd.Parameters["@IsUrgent"].SqlDbType = System.Data.SqlDbType.Bit;
			if (sqlSet != "")
			{
					sqlSet += ",IsUrgent=@IsUrgent";
			}
			else
			{
					sqlSet += "IsUrgent=@IsUrgent";
			}

			cmd.Parameters.AddWithValue("@AfterSales",orderform_obj.AfterSales);
			cmd.Parameters["@AfterSales"].SqlDbType = System.Data.SqlDbType.Int;
			if (sqlSet != "")
			{
					sqlSet += ",AfterSales=@AfterSales";
			}
			else
			{
					sqlSet += "AfterSales=@AfterSales";
			}

			cmd.Parameters.AddWithValue("@ExpressCompanyID",orderform_obj.ExpressCompanyID);
			cmd.Parameters["@ExpressCompanyID"].SqlDbType = System.Data.SqlDbType.Int;
			if (sqlSet != "")
			{
					sqlSet += ",ExpressCompanyID=@ExpressCompanyID";
			}
			else
			{
					sqlSet += "ExpressCompanyID=@ExpressCompanyID";
			}

			cmd.Parameters.AddWithValue("@IsDistribute",orderform_obj.IsDistribute);
			cmd.Parameters["@IsDistribute"].SqlDbType = System.Data.SqlDbType.Int;
			if (sqlSet != "")
			{
					sqlSet += ",IsDistribute=@IsDistribute";
			}
			else
			{
					sqlSet += "IsDistribute=@IsDistribute";
			}

			// The web-source user names keep their stored values when null on the object, like
			// every other optional text field.
			if (orderform_obj.WebSourceSon_UserName != null)
			{
				cmd.Parameters.AddWithValue("@WebSourceSon_UserName",orderform_obj.WebSourceSon_UserName);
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

			if (orderform_obj.WebSourceUserName != null)
			{
				cmd.Parameters.AddWithValue("@WebSourceUserName",orderform_obj.WebSourceUserName);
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

			cmd.Parameters.AddWithValue("@IsNew",orderform_obj.IsNew);
			cmd.Parameters["@IsNew"].SqlDbType = System.Data.SqlDbType.Int;
			if (sqlSet != "")
			{
					sqlSet += ",IsNew=@IsNew";
			}
			else
			{
					sqlSet += "IsNew=@IsNew";
			}

			// PremiumPartPrice is the last SET item. UserLevel, Points, PaidPoint,
			// CashonDeliveryType, FatherCode and AreaID are never updated by this method, though
			// Insert writes some of them.
			cmd.Parameters.AddWithValue("@PremiumPartPrice",orderform_obj.PremiumPartPrice);
			cmd.Parameters["@PremiumPartPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
			if (sqlSet != "")
			{
					sqlSet += ",PremiumPartPrice=@PremiumPartPrice";
			}
			else
			{
					sqlSet += "PremiumPartPrice=@PremiumPartPrice";
			}

			// The final text is Update OrderForm Set
			// UserID=@UserID,...,PremiumPartPrice=@PremiumPartPrice Where FormCode=@FormCode. If
			// no row has that FormCode, the statement still runs and changes nothing.
			cmd.CommandText = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere;
			SqlConn obj_conn = new SqlConn();
			return obj_conn.sqlUpdate(cmd);
		}

        /// <summary>
        /// Same SET construction, parameter types and field rules as the one-argument Update. The
        /// only difference is the optional With(rowlock) table hint chosen at the end.
        /// </summary>
        public static int Update(DataClasses.OrderForm orderform_obj,bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            // FormCode is again bound only in the WHERE clause, as BigInt, so the key cannot be
            // changed through this overload either.
            cmd.Parameters.AddWithValue("@FormCode", orderform_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = System.Data.SqlDbType.BigInt;
            if (sqlWhere != "")
            {
                sqlWhere += " and FormCode=@FormCode";
            }
            else
            {
                sqlWhere += "FormCode=@FormCode";
            }

            cmd.Parameters.AddWithValue("@UserID", orderform_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",UserID=@UserID";
            }
            else
            {
                sqlSet += "UserID=@UserID";
            }

            if (orderform_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", orderform_obj.UserName);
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

            if (orderform_obj.UserTrueName != null)
            {
                cmd.Parameters.AddWithValue("@UserTrueName", orderform_obj.UserTrueName);
                cmd.Parameters["@UserTrueName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserTrueName=@UserTrueName";
                }
                else
                {
                    sqlSet += "UserTrueName=@UserTrueName";
                }
            }

            cmd.Parameters.AddWithValue("@UserType", orderform_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",UserType=@UserType";
            }
            else
            {
                sqlSet += "UserType=@UserType";
            }

            if (orderform_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", orderform_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",MoneyType=@MoneyType";
                }
                else
                {
                    sqlSet += "MoneyType=@MoneyType";
                }
            }

            cmd.Parameters.AddWithValue("@Price", orderform_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",Price=@Price";
            }
            else
            {
                sqlSet += "Price=@Price";
            }

            cmd.Parameters.AddWithValue("@PaidPrice", orderform_obj.PaidPrice);
            cmd.Parameters["@PaidPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",PaidPrice=@PaidPrice";
            }
            else
            {
                sqlSet += "PaidPrice=@PaidPrice";
            }

            if (orderform_obj.Addressee != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", orderform_obj.Addressee);
                cmd.Parameters["@Addressee"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Addressee=@Addressee";
                }
                else
                {
                    sqlSet += "Addressee=@Addressee";
                }
            }

            if (orderform_obj.CountryID != null)
            {
                cmd.Parameters.AddWithValue("@CountryID", orderform_obj.CountryID);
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

            if (orderform_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", orderform_obj.Province);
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

            if (orderform_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", orderform_obj.City);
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

            if (orderform_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", orderform_obj.Area);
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

            if (orderform_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", orderform_obj.Address);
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

            if (orderform_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", orderform_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Postalcode=@Postalcode";
                }
                else
                {
                    sqlSet += "Postalcode=@Postalcode";
                }
            }

            if (orderform_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", orderform_obj.Phone);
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

            if (orderform_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", orderform_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",MobilePhone=@MobilePhone";
                }
                else
                {
                    sqlSet += "MobilePhone=@MobilePhone";
                }
            }

            if (orderform_obj.TransferID != null)
            {
                cmd.Parameters.AddWithValue("@TransferID", orderform_obj.TransferID);
                cmd.Parameters["@TransferID"].SqlDbType = System.Data.SqlDbType.Char;
                if (sqlSet != "")
                {
                    sqlSet += ",TransferID=@TransferID";
                }
                else
                {
                    sqlSet += "TransferID=@TransferID";
                }
            }

            if (orderform_obj.TransferWay != null)
            {
                cmd.Parameters.AddWithValue("@TransferWay", orderform_obj.TransferWay);
                cmd.Parameters["@TransferWay"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",TransferWay=@TransferWay";
                }
                else
                {
                    sqlSet += "TransferWay=@TransferWay";
                }
            }

            cmd.Parameters.AddWithValue("@TransferPrice", orderform_obj.TransferPrice);
            cmd.Parameters["@TransferPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",TransferPrice=@TransferPrice";
            }
            else
            {
                sqlSet += "TransferPrice=@TransferPrice";
            }

            cmd.Parameters.AddWithValue("@AdditionalPrice", orderform_obj.AdditionalPrice);
            cmd.Parameters["@AdditionalPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",AdditionalPrice=@AdditionalPrice";
            }
            else
            {
                sqlSet += "AdditionalPrice=@AdditionalPrice";
            }

            cmd.Parameters.AddWithValue("@CallBefore", orderform_obj.CallBefore);
            cmd.Parameters["@CallBefore"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",CallBefore=@CallBefore";
            }
            else
            {
                sqlSet += "CallBefore=@CallBefore";
            }

            if (orderform_obj.ReceiveTime != null)
            {
                cmd.Parameters.AddWithValue("@ReceiveTime", orderform_obj.ReceiveTime);
                cmd.Parameters["@ReceiveTime"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ReceiveTime=@ReceiveTime";
                }
                else
                {
                    sqlSet += "ReceiveTime=@ReceiveTime";
                }
            }

            // The four DateTime fields share the strict 1753-01-02 test, so an unset date leaves
            // its stored value unchanged instead of failing at the server.
            if (orderform_obj.PostTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@PostTime", orderform_obj.PostTime);
                cmd.Parameters["@PostTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",PostTime=@PostTime";
                }
                else
                {
                    sqlSet += "PostTime=@PostTime";
                }
            }

            if (orderform_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@UpdateTime", orderform_obj.UpdateTime);
                cmd.Parameters["@UpdateTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",UpdateTime=@UpdateTime";
                }
                else
                {
                    sqlSet += "UpdateTime=@UpdateTime";
                }
            }

            if (orderform_obj.DeliverTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@DeliverTime", orderform_obj.DeliverTime);
                cmd.Parameters["@DeliverTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",DeliverTime=@DeliverTime";
                }
                else
                {
                    sqlSet += "DeliverTime=@DeliverTime";
                }
            }

            if (orderform_obj.FinishTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@FinishTime", orderform_obj.FinishTime);
                cmd.Parameters["@FinishTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",FinishTime=@FinishTime";
                }
                else
                {
                    sqlSet += "FinishTime=@FinishTime";
                }
            }

            cmd.Parameters.AddWithValue("@Status", orderform_obj.Status);
            cmd.Parameters["@Status"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",Status=@Status";
            }
            else
            {
                sqlSet += "Status=@Status";
            }

            cmd.Parameters.AddWithValue("@NeedInvoice", orderform_obj.NeedInvoice);
            cmd.Parameters["@NeedInvoice"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",NeedInvoice=@NeedInvoice";
            }
            else
            {
                sqlSet += "NeedInvoice=@NeedInvoice";
            }

            if (orderform_obj.InvoiceTitle != null)
            {
                cmd.Parameters.AddWithValue("@InvoiceTitle", orderform_obj.InvoiceTitle);
                cmd.Parameters["@InvoiceTitle"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",InvoiceTitle=@InvoiceTitle";
                }
                else
                {
                    sqlSet += "InvoiceTitle=@InvoiceTitle";
                }
            }

            if (orderform_obj.InvoiceType != null)
            {
                cmd.Parameters.AddWithValue("@InvoiceType", orderform_obj.InvoiceType);
                cmd.Parameters["@InvoiceType"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",InvoiceType=@InvoiceType";
                }
                else
                {
                    sqlSet += "InvoiceType=@InvoiceType";
                }
            }

            if (orderform_obj.SysInvoiceNo != null)
            {
                cmd.Parameters.AddWithValue("@SysInvoiceNo", orderform_obj.SysInvoiceNo);
                cmd.Parameters["@SysInvoiceNo"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",SysInvoiceNo=@SysInvoiceNo";
                }
                else
                {
                    sqlSet += "SysInvoiceNo=@SysInvoiceNo";
                }
            }

            if (orderform_obj.TaxInvoiceNo != null)
            {
                cmd.Parameters.AddWithValue("@TaxInvoiceNo", orderform_obj.TaxInvoiceNo);
                cmd.Parameters["@TaxInvoiceNo"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",TaxInvoiceNo=@TaxInvoiceNo";
                }
                else
                {
                    sqlSet += "TaxInvoiceNo=@TaxInvoiceNo";
                }
            }

            if (orderform_obj.Comment != null)
            {
                cmd.Parameters.AddWithValue("@Comment", orderform_obj.Comment);
                cmd.Parameters["@Comment"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Comment=@Comment";
                }
                else
                {
                    sqlSet += "Comment=@Comment";
                }
            }

            if (orderform_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", orderform_obj.Email);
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

            if (orderform_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderform_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = System.Data.SqlDbType.Char;
                if (sqlSet != "")
                {
                    sqlSet += ",PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sqlSet += "PaymentTypeID=@PaymentTypeID";
                }
            }

            if (orderform_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", orderform_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",PaymentType=@PaymentType";
                }
                else
                {
                    sqlSet += "PaymentType=@PaymentType";
                }
            }

            cmd.Parameters.AddWithValue("@IsCasing", orderform_obj.IsCasing);
            cmd.Parameters["@IsCasing"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsCasing=@IsCasing";
            }
            else
            {
                sqlSet += "IsCasing=@IsCasing";
            }

            if (orderform_obj.Words != null)
            {
                cmd.Parameters.AddWithValue("@Words", orderform_obj.Words);
                cmd.Parameters["@Words"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Words=@Words";
                }
                else
                {
                    sqlSet += "Words=@Words";
                }
            }

            cmd.Parameters.AddWithValue("@FormType", orderform_obj.FormType);
            cmd.Parameters["@FormType"].SqlDbType = System.Data.SqlDbType.TinyInt;
            if (sqlSet != "")
            {
                sqlSet += ",FormType=@FormType";
            }
            else
            {
                sqlSet += "FormType=@FormType";
            }

            if (orderform_obj.CSNo != null)
            {
                cmd.Parameters.AddWithValue("@CSNo", orderform_obj.CSNo);
                cmd.Parameters["@CSNo"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",CSNo=@CSNo";
                }
                else
                {
                    sqlSet += "CSNo=@CSNo";
                }
            }

            if (orderform_obj.CSName != null)
            {
                cmd.Parameters.AddWithValue("@CSName", orderform_obj.CSName);
                cmd.Parameters["@CSName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",CSName=@CSName";
                }
                else
                {
                    sqlSet += "CSName=@CSName";
                }
            }

            if (orderform_obj.HouseCode != null)
            {
                cmd.Parameters.AddWithValue("@HouseCode", orderform_obj.HouseCode);
                cmd.Parameters["@HouseCode"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",HouseCode=@HouseCode";
                }
                else
                {
                    sqlSet += "HouseCode=@HouseCode";
                }
            }

            if (orderform_obj.MediaCode != null)
            {
                cmd.Parameters.AddWithValue("@MediaCode", orderform_obj.MediaCode);
                cmd.Parameters["@MediaCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",MediaCode=@MediaCode";
                }
                else
                {
                    sqlSet += "MediaCode=@MediaCode";
                }
            }

            cmd.Parameters.AddWithValue("@WebSource", orderform_obj.WebSource);
            cmd.Parameters["@WebSource"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",WebSource=@WebSource";
            }
            else
            {
                sqlSet += "WebSource=@WebSource";
            }

            cmd.Parameters.AddWithValue("@IsModify", orderform_obj.IsModify);
            cmd.Parameters["@IsModify"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsModify=@IsModify";
            }
            else
            {
                sqlSet += "IsModify=@IsModify";
            }

            cmd.Parameters.AddWithValue("@GotoCancel", orderform_obj.GotoCancel);
            cmd.Parameters["@GotoCancel"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",GotoCancel=@GotoCancel";
            }
            else
            {
                sqlSet += "GotoCancel=@GotoCancel";
            }

            cmd.Parameters.AddWithValue("@IsUrgent", orderform_obj.IsUrgent);
            cmd.Parameters["@IsUrgent"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsUrgent=@IsUrgent";
            }
            else
            {
                sqlSet += "IsUrgent=@IsUrgent";
            }

            cmd.Parameters.AddWithValue("@AfterSales", orderform_obj.AfterSales);
            cmd.Parameters["@AfterSales"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",AfterSales=@AfterSales";
            }
            else
            {
                sqlSet += "AfterSales=@AfterSales";
            }

            cmd.Parameters.AddWithValue("@ExpressCompanyID", orderform_obj.ExpressCompanyID);
            cmd.Parameters["@ExpressCompanyID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",ExpressCompanyID=@ExpressCompanyID";
            }
            else
            {
                sqlSet += "ExpressCompanyID=@ExpressCompanyID";
            }

            cmd.Parameters.AddWithValue("@IsDistribute", orderform_obj.IsDistribute);
            cmd.Parameters["@IsDistribute"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",IsDistribute=@IsDistribute";
            }
            else
            {
                sqlSet += "IsDistribute=@IsDistribute";
            }

            if (orderform_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", orderform_obj.WebSourceSon_UserName);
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

            if (orderform_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", orderform_obj.WebSourceUserName);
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

            cmd.Parameters.AddWithValue("@IsNew", orderform_obj.IsNew);
            cmd.Parameters["@IsNew"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",IsNew=@IsNew";
            }
            else
            {
                sqlSet += "IsNew=@IsNew";
            }

            cmd.Parameters.AddWithValue("@PremiumPartPrice", orderform_obj.PremiumPartPrice);
            cmd.Parameters["@PremiumPartPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",PremiumPartPrice=@PremiumPartPrice";
            }
            else
            {
                sqlSet += "PremiumPartPrice=@PremiumPartPrice";
            }

            // SET and WHERE are the same in both branches. Only the table reference changes, which
            // is why the choice is made after everything else is built.
            if (isRowlock)
            {
                //如果断言isRowlock为真则加锁
                cmd.CommandText = "Update OrderForm With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere;
            }
            // No try/catch here either, so an error raised while running the update reaches the
            // caller.
            SqlConn obj_conn = new SqlConn();
            return obj_conn.sqlUpdate(cmd);
        }


		//单表修改
		public static int Update(string sqlSet,string sqlWhere)
		{
			// Both fragments are pasted in as given. Literals must be quoted by the caller, and
			// sqlSet must be a comma-separated list of assignments. Example: Update("Status=2",
			// "FormCode=1001") runs Update OrderForm Set Status=2 Where FormCode=1001 and returns
			// what sqlUpdate reports for that text.
			string sql="Update OrderForm Set "+sqlSet+" Where "+sqlWhere;
			SqlConn obj_conn=new SqlConn();
			return obj_conn.sqlUpdate(sql);
		}
		/// <summary>
		/// Runs a caller-written SET and WHERE with values taken from setParameters, whose
		/// parameter collection is the only part used. The parameters are copied into a new command
		/// because a SqlParameter can belong to only one SqlParameterCollection at a time, and the
		/// caller's objects still sit in setParameters.
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{
			string sql="Update OrderForm Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd=new SqlCommand(sql);
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				// Only name, SqlDbType, Size and Value are copied; settings such as Direction,
				// Precision and Scale take the new parameter's defaults. Example: a @Status Int
				// parameter holding 3 becomes a fresh @Status Int parameter with Value 3.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			SqlConn obj_conn=new SqlConn();;
			return obj_conn.sqlUpdate(cmd);
		}


        /// <summary>
        /// Text-only update like Update(sqlSet, sqlWhere), adding WITH (ROWLOCK) after the table
        /// name when isRowlock is true.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            string sql="";
            if (isRowlock)
            {
                 sql = "Update OrderForm WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else 
            {
                 sql = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere;
            }
            
            SqlConn obj_conn = new SqlConn();
            return obj_conn.sqlUpdate(sql);
        }

        /// <summary>
        /// Parameterised form of Update_Row. It copies setParameters into a new command in the same
        /// way as Update(sqlSet, setParameters, sqlWhere) and adds the row-lock hint on request.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql="";
            if (isRowlock)
            {
                sql = "Update OrderForm WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else 
            {
                 sql = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere;
            }
           
            SqlCommand cmd = new SqlCommand(sql);
            // The loop copies every parameter by index, in order. An empty collection produces a
            // command with no parameters, which only runs if the SET and WHERE text names no
            // @parameters.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn obj_conn = new SqlConn(); ;
            return obj_conn.sqlUpdate(cmd);
        }

		//单表删除
		public static int Delete(string sqlWhere)
		{
			
			// Deletes the rows matching sqlWhere, which is pasted in as raw SQL. There is no form
			// without a condition: an empty sqlWhere leaves the statement ending in Where with
			// nothing after it, which the server rejects. Example: Delete("FormCode=1001") runs
			// Delete OrderForm Where FormCode=1001.
			string sql="Delete OrderForm Where "+sqlWhere;
			SqlConn obj_conn=new SqlConn();
			return obj_conn.sqlUpdate(sql);
		}
		//得到该订单所有子订单的订单号集合
	    public static List<string> GetChildFormCodes(int userId, object formCode)
	    {
	        // Returns the order and its children for one user, meaning rows whose FormCode or
	        // fatherCode equals the parsed code. Each entry has the form
	        // "formCode|Tag|status|OrderType". Tag records the source table: 1 for OrderForm, 2
	        // for OrderForm1.
	        List<string> childFormCodes = new List<string>();
            long code;
            // formCode arrives as an object, is turned into a string with Convert.ToString and
            // parsed as a long. A null or non-numeric value returns an empty list without a query.
            // Only the parsed long and the int userId are formatted into the SQL, so the text
            // holds numbers from these inputs, not the caller's raw string.
            if (!long.TryParse(Convert.ToString(formCode), out code))
            {
                return childFormCodes;
            }
            // Example: userId 7 and formCode "1001" produce ... where userId=7 and (FormCode=1001
            // or fatherCode=1001). That matches order 1001 itself and any order whose fatherCode
            // is 1001.
            string sqlString1 = String.Format("select formCode,1 as Tag,status,OrderType from OrderForm nolock where userId={0} and (FormCode={1} or fatherCode={2})", userId, code, code);
            string sqlString2 = String.Format("select formCode,2 as Tag,status,OrderType from OrderForm1 nolock where userId={0} and (FormCode={1} or fatherCode={2})", userId, code, code);
            DataTable dt = new SqlConn().sqlExecute(sqlString1);
            // OrderForm1 is read only when the OrderForm query returns null or no rows. Results
            // from the two tables are never combined, so every entry carries the same Tag.
            if (dt == null || dt.Rows.Count == 0)
            {
                // The fallback query goes through a SqlConn built with the name
                // "DBCONNSTR_SELNOTEC_WEB" and true, not the default connection used just above.
                dt = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true).sqlExecute(sqlString2);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Example: a child row from OrderForm with formCode 1002, status 3 and OrderType 0
                // becomes "1002|1|3|0". Callers split on '|' to get the four fields back.
                childFormCodes.Add(dr["formCode"].ToString() + "|" + dr["Tag"].ToString() + "|" + dr["status"].ToString() + "|" + dr["OrderType"].ToString());
            }
            return childFormCodes;
        }
	
	    /// <summary>
	    /// Returns true when neither the order nor any child with fatherCode equal to it, for this
	    /// user, has a non-zero Status or a paidPrice above 0. Example: parent Status 0 and
	    /// paidPrice 0 plus one child with Status 2 gives one row, so the result is false. A
	    /// non-numeric formCode returns false. A valid code that matches no rows at all returns
	    /// true. Only OrderForm is checked.
	    /// </summary>
	    public static bool CheckOrderCancelabled(int userId, object formCode)
	    {
	        long code;
	        if (!long.TryParse(Convert.ToString(formCode), out code))
	        {
	            return false;
	        }
	        // {1} appears twice in the format string, so the same code fills both the formCode and
	        // the fatherCode test. The query selects the constant 0 because only the number of
	        // rows matters.
	        string sqlString = string.Format("select 0 from OrderForm(nolock) where userId={0} and (formCode ={1} or fatherCode={1}) and (Status <> 0 or paidPrice > 0)", userId, code);
	        DataTable dt = new SqlConn().sqlExecute(sqlString);
	        // An empty result means no blocking row was found, so the order counts as cancellable.
	        return dt.Rows.Count == 0;
	    }
        /// <summary>
        /// Looks up the display name for a numeric status id in the orderstatus table. A status
        /// string that does not parse as an int returns "" without any query. A valid id with no
        /// matching row also returns "".
        /// </summary>
        public static string getOrderStatus(string status)
        {
            string result = "";
            int statusId;
            if (!int.TryParse(status, out statusId))
            {
                return result;
            }
            // statusId is an int here, so the formatted SQL contains only that number, for example
            // statusid=4.
            string sql = string.Format("select statusname from orderstatus where statusid={0}",statusId);
            DataTable dt = new SqlConn().sqlExecute(sql);
            // dt is reassigned here, so the rows read below are the ones returned through
            // SqlConns, run with isReadOnly set to 0 and closed with SqlClose.
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            dt = conns.sqlExecute(sql);
            conns.SqlClose();
            // A null result and an empty result are both treated as not found, and "" is returned.
            if (dt != null && dt.Rows.Count != 0)
            {
                // If several rows share the id, the loop leaves result holding the last row's
                // statusname.
                foreach (DataRow dr in dt.Rows)
                {
                    result = dr["statusname"].ToString();
                }
               
            }

            return result;
        }
			//参数
			public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.OrderForm orderform_obj)
		{
			// Adds one typed parameter per OrderForm field to cmd and returns the same command,
			// for both Insert overloads. It mirrors their presence tests: reference fields are
			// added only when non-null, and dates only when later than 1753-01-02. That way every
			// @name an Insert places in its value list gets a parameter. It also adds parameters
			// only the one-argument Insert refers to, such as UserLevel through FatherCode and
			// AreaID.
			cmd.Parameters.AddWithValue("@FormCode",orderform_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType=System.Data.SqlDbType.BigInt;
			cmd.Parameters.AddWithValue("@UserID",orderform_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType=System.Data.SqlDbType.Int;
						if (orderform_obj.UserName != null)
				{				cmd.Parameters.AddWithValue("@UserName",orderform_obj.UserName);
				// Each optional field gets its parameter only under the same null test Insert uses
				// for the column. If the two tests drifted apart, the statement would name an
				// @parameter with no value.
				cmd.Parameters["@UserName"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.UserTrueName != null)
				{				cmd.Parameters.AddWithValue("@UserTrueName",orderform_obj.UserTrueName);
				cmd.Parameters["@UserTrueName"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			cmd.Parameters.AddWithValue("@UserType",orderform_obj.UserType);
			cmd.Parameters["@UserType"].SqlDbType=System.Data.SqlDbType.Int;
						if (orderform_obj.MoneyType != null)
				{				cmd.Parameters.AddWithValue("@MoneyType",orderform_obj.MoneyType);
				cmd.Parameters["@MoneyType"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			cmd.Parameters.AddWithValue("@Price",orderform_obj.Price);
			cmd.Parameters["@Price"].SqlDbType=System.Data.SqlDbType.Decimal;
			cmd.Parameters.AddWithValue("@PaidPrice",orderform_obj.PaidPrice);
			cmd.Parameters["@PaidPrice"].SqlDbType=System.Data.SqlDbType.Decimal;
						if (orderform_obj.Addressee != null)
				{				cmd.Parameters.AddWithValue("@Addressee",orderform_obj.Addressee);
				cmd.Parameters["@Addressee"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.CountryID != null)
				{				cmd.Parameters.AddWithValue("@CountryID",orderform_obj.CountryID);
				// CountryID, TransferID and PaymentTypeID are typed Char here. The types must
				// agree with the ones Update uses, because both write the same columns.
				cmd.Parameters["@CountryID"].SqlDbType=System.Data.SqlDbType.Char;
				}			if (orderform_obj.Province != null)
				{				cmd.Parameters.AddWithValue("@Province",orderform_obj.Province);
				cmd.Parameters["@Province"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.City != null)
				{				cmd.Parameters.AddWithValue("@City",orderform_obj.City);
				cmd.Parameters["@City"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.Area != null)
				{				cmd.Parameters.AddWithValue("@Area",orderform_obj.Area);
				cmd.Parameters["@Area"].SqlDbType=System.Data.SqlDbType.NVarChar;
                }
                // AreaID is sent as NVarChar and added only when non-null, matching the AreaID
                // block in the one-argument Insert.
                if (orderform_obj.AreaID != null)
                {
                    cmd.Parameters.AddWithValue("@AreaID", orderform_obj.AreaID);
                    cmd.Parameters["@AreaID"].SqlDbType = System.Data.SqlDbType.NVarChar;
                }
                if (orderform_obj.Address != null)
				{				cmd.Parameters.AddWithValue("@Address",orderform_obj.Address);
				cmd.Parameters["@Address"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.Postalcode != null)
				{				cmd.Parameters.AddWithValue("@Postalcode",orderform_obj.Postalcode);
				cmd.Parameters["@Postalcode"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.Phone != null)
				{				cmd.Parameters.AddWithValue("@Phone",orderform_obj.Phone);
				cmd.Parameters["@Phone"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.MobilePhone != null)
				{				cmd.Parameters.AddWithValue("@MobilePhone",orderform_obj.MobilePhone);
				cmd.Parameters["@MobilePhone"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.TransferID != null)
				{				cmd.Parameters.AddWithValue("@TransferID",orderform_obj.TransferID);
				// TransferID is a Char parameter, while TransferWay next to it is NVarChar.
				cmd.Parameters["@TransferID"].SqlDbType=System.Data.SqlDbType.Char;
				}			if (orderform_obj.TransferWay != null)
				{				cmd.Parameters.AddWithValue("@TransferWay",orderform_obj.TransferWay);
				cmd.Parameters["@TransferWay"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			cmd.Parameters.AddWithValue("@TransferPrice",orderform_obj.TransferPrice);
			// The price parameters are always added, with Decimal as the declared type. The server
			// converts each value to the column's own precision.
			cmd.Parameters["@TransferPrice"].SqlDbType=System.Data.SqlDbType.Decimal;
			cmd.Parameters.AddWithValue("@AdditionalPrice",orderform_obj.AdditionalPrice);
			cmd.Parameters["@AdditionalPrice"].SqlDbType=System.Data.SqlDbType.Decimal;
			cmd.Parameters.AddWithValue("@CallBefore",orderform_obj.CallBefore);
			// CallBefore is sent as Bit, so true and false arrive as 1 and 0.
			cmd.Parameters["@CallBefore"].SqlDbType=System.Data.SqlDbType.Bit;
						if (orderform_obj.ReceiveTime != null)
				{				cmd.Parameters.AddWithValue("@ReceiveTime",orderform_obj.ReceiveTime);
				// ReceiveTime is sent as NVarChar, which keeps its text form instead of converting
				// it to a date.
				cmd.Parameters["@ReceiveTime"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			DateTime flag = new DateTime(1753,1,2);
			// PostTime and UpdateTime use Parameters.Add(name, type).Value, which declares the
			// type before setting the value; the result matches the AddWithValue-then-SqlDbType
			// pattern used elsewhere. flag is the 1753-01-02 threshold shared by these four date
			// tests.
			if (orderform_obj.PostTime > flag) cmd.Parameters.Add("@PostTime", System.Data.SqlDbType.DateTime).Value = orderform_obj.PostTime;
			if (orderform_obj.UpdateTime > flag) cmd.Parameters.Add("@UpdateTime", System.Data.SqlDbType.DateTime).Value = orderform_obj.UpdateTime;
			if(orderform_obj.DeliverTime > flag )
				{
				cmd.Parameters.AddWithValue("@DeliverTime",orderform_obj.DeliverTime);
				cmd.Parameters["@DeliverTime"].SqlDbType=System.Data.SqlDbType.DateTime;
				}			if(orderform_obj.FinishTime > flag )
				{
				cmd.Parameters.AddWithValue("@FinishTime",orderform_obj.FinishTime);
				cmd.Parameters["@FinishTime"].SqlDbType=System.Data.SqlDbType.DateTime;
				}			cmd.Parameters.AddWithValue("@Status",orderform_obj.Status);
			// Status and NeedInvoice are added on every call, because Insert always lists their
			// columns.
			cmd.Parameters["@Status"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@NeedInvoice",orderform_obj.NeedInvoice);
			cmd.Parameters["@NeedInvoice"].SqlDbType=System.Data.SqlDbType.Bit;
						if (orderform_obj.InvoiceTitle != null)
				{				cmd.Parameters.AddWithValue("@InvoiceTitle",orderform_obj.InvoiceTitle);
				cmd.Parameters["@InvoiceTitle"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.InvoiceType != null)
				{				cmd.Parameters.AddWithValue("@InvoiceType",orderform_obj.InvoiceType);
				cmd.Parameters["@InvoiceType"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.SysInvoiceNo != null)
				{				cmd.Parameters.AddWithValue("@SysInvoiceNo",orderform_obj.SysInvoiceNo);
				cmd.Parameters["@SysInvoiceNo"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.TaxInvoiceNo != null)
				{				cmd.Parameters.AddWithValue("@TaxInvoiceNo",orderform_obj.TaxInvoiceNo);
				cmd.Parameters["@TaxInvoiceNo"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.Comment != null)
				{				cmd.Parameters.AddWithValue("@Comment",orderform_obj.Comment);
				cmd.Parameters["@Comment"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.Email != null)
				{				cmd.Parameters.AddWithValue("@Email",orderform_obj.Email);
				cmd.Parameters["@Email"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.PaymentTypeID != null)
				{				cmd.Parameters.AddWithValue("@PaymentTypeID",orderform_obj.PaymentTypeID);
				// PaymentTypeID is Char and PaymentType is NVarChar, the same split as in Update.
				cmd.Parameters["@PaymentTypeID"].SqlDbType=System.Data.SqlDbType.Char;
				}			if (orderform_obj.PaymentType != null)
				{				cmd.Parameters.AddWithValue("@PaymentType",orderform_obj.PaymentType);
				cmd.Parameters["@PaymentType"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			cmd.Parameters.AddWithValue("@IsCasing",orderform_obj.IsCasing);
			cmd.Parameters["@IsCasing"].SqlDbType=System.Data.SqlDbType.Bit;
						if (orderform_obj.Words != null)
				{				cmd.Parameters.AddWithValue("@Words",orderform_obj.Words);
				cmd.Parameters["@Words"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			cmd.Parameters.AddWithValue("@FormType",orderform_obj.FormType);
			// FormType is TinyInt, so a value above 255 fails when the command runs.
			cmd.Parameters["@FormType"].SqlDbType=System.Data.SqlDbType.TinyInt;
						if (orderform_obj.CSNo != null)
				{				cmd.Parameters.AddWithValue("@CSNo",orderform_obj.CSNo);
				// CSNo and HouseCode are VarChar, while CSName and MediaCode are NVarChar,
				// matching their Update counterparts.
				cmd.Parameters["@CSNo"].SqlDbType=System.Data.SqlDbType.VarChar;
				}			if (orderform_obj.CSName != null)
				{				cmd.Parameters.AddWithValue("@CSName",orderform_obj.CSName);
				cmd.Parameters["@CSName"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.HouseCode != null)
				{				cmd.Parameters.AddWithValue("@HouseCode",orderform_obj.HouseCode);
				cmd.Parameters["@HouseCode"].SqlDbType=System.Data.SqlDbType.VarChar;
				}			if (orderform_obj.MediaCode != null)
				{				cmd.Parameters.AddWithValue("@MediaCode",orderform_obj.MediaCode);
				cmd.Parameters["@MediaCode"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			cmd.Parameters.AddWithValue("@WebSource",orderform_obj.WebSource);
			// The block from WebSource to PremiumPartPrice is unconditional, matching the untested
			// column blocks in both Insert overloads.
			cmd.Parameters["@WebSource"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@IsModify",orderform_obj.IsModify);
			cmd.Parameters["@IsModify"].SqlDbType=System.Data.SqlDbType.Bit;
			cmd.Parameters.AddWithValue("@GotoCancel",orderform_obj.GotoCancel);
			cmd.Parameters["@GotoCancel"].SqlDbType=System.Data.SqlDbType.Bit;
			cmd.Parameters.AddWithValue("@IsUrgent",orderform_obj.IsUrgent);
			cmd.Parameters["@IsUrgent"].SqlDbType=System.Data.SqlDbType.Bit;
			cmd.Parameters.AddWithValue("@AfterSales",orderform_obj.AfterSales);
			cmd.Parameters["@AfterSales"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@ExpressCompanyID",orderform_obj.ExpressCompanyID);
			cmd.Parameters["@ExpressCompanyID"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@IsDistribute",orderform_obj.IsDistribute);
			cmd.Parameters["@IsDistribute"].SqlDbType=System.Data.SqlDbType.Int;
						if (orderform_obj.WebSourceSon_UserName != null)
				{				cmd.Parameters.AddWithValue("@WebSourceSon_UserName",orderform_obj.WebSourceSon_UserName);
				cmd.Parameters["@WebSourceSon_UserName"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			if (orderform_obj.WebSourceUserName != null)
				{				cmd.Parameters.AddWithValue("@WebSourceUserName",orderform_obj.WebSourceUserName);
				cmd.Parameters["@WebSourceUserName"].SqlDbType=System.Data.SqlDbType.NVarChar;
				}			cmd.Parameters.AddWithValue("@IsNew",orderform_obj.IsNew);
			cmd.Parameters["@IsNew"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@PremiumPartPrice",orderform_obj.PremiumPartPrice);
			cmd.Parameters["@PremiumPartPrice"].SqlDbType=System.Data.SqlDbType.Decimal;
			// UserLevel, Points, PaidPoint and CashonDeliveryType are always added as Int. The
			// one-argument Insert uses all of them; the row-lock Insert uses only
			// CashonDeliveryType.
			cmd.Parameters.AddWithValue("@UserLevel",orderform_obj.UserLevel);
			cmd.Parameters["@UserLevel"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Points",orderform_obj.Points);
			cmd.Parameters["@Points"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@PaidPoint",orderform_obj.PaidPoint);
			cmd.Parameters["@PaidPoint"].SqlDbType=System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@CashonDeliveryType",orderform_obj.CashonDeliveryType);
			cmd.Parameters["@CashonDeliveryType"].SqlDbType=System.Data.SqlDbType.Int;
			// FatherCode is BigInt, like FormCode, since the child-order queries compare it with a
			// parent's FormCode.
			cmd.Parameters.AddWithValue("@FatherCode",orderform_obj.FatherCode);
			cmd.Parameters["@FatherCode"].SqlDbType=System.Data.SqlDbType.BigInt;
			// Returns the instance it was given. Assigning the result back, as the Insert methods
			// do, leaves the same command to run.
			return cmd;
		}

	}
}
