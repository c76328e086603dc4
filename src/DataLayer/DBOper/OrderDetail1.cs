/*
 * Reads and writes rows of the OrderDetail1 table through static methods. The paged Select_
 * overloads fill in defaults and pass down to a Pagination_Currency parameter object, which
 * Exec.Pagination_Currencys runs; the matching-row count comes back through a ref argument. The
 * Select overloads build a plain SELECT string and run it on a new SqlConns. Both Insert overloads
 * build a column list and a matching placeholder list from an OrderDetail object, then call
 * ParameterElse to bind the values. One Insert joins the caller's transaction; the other opens its
 * own SqlConn, catches errors and logs them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.PMethod.Sql;
using Common.Logging;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	public class OrderDetail1
	{
		#region 查询
		/// <summary>
		/// 分页查询一个表的数据
		/// </summary>
		/// <param name="TableName">要查询的表名</param>
		/// <param name="PKName">主键字段名（必须唯一）</param>
		/// <param name="Fields">要查询的字段，'*'表示全部字段</param>
		/// <param name="sqlWhere">查询的条件（不能是'where'关键字）</param>
		/// <param name="sqlSort">排序方式</param>
		/// <param name="IndexPage">页索引</param>
		/// <param name="PageSize">每页显示的记录数</param>
		/// <param name="RecordCount">满足条件的记录数</param>
		/// <returns>分页后的数据</returns>
		public static DataTable Select_(string TableName,string PKName,string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			#region
			// The caller's table, key column, field list, filter, sort and page settings go to the
			// shared pagination helper unchanged. The incoming RecordCount is handed over as well,
			// so its value on entry reaches the helper.
			Pagination_Currency Paras = new Pagination_Currency();
			Paras.TableName = TableName;
			Paras.Fields = Fields;
			Paras.PKName = PKName;
			Paras.sqlWhere = sqlWhere;
			Paras.sqlSort = sqlSort;
			Paras.IndexPage = IndexPage;
			Paras.PageSize = PageSize;
			Paras.RecordCount = RecordCount;
			DataTable dt = Exec.Pagination_Currencys(Paras);
			// Whatever count the helper left on Paras after running is copied back to the caller
			// through the ref parameter. Callers should read RecordCount only after this method
			// returns.
			RecordCount = Paras.RecordCount;
			return dt;
			#endregion
		}

		/// <summary>
		/// 分页查询一个表的数据
		/// </summary>
		/// <param name="PKName">主键字段名（必须唯一）</param>
		/// <param name="Fields">要查询的字段，'*'表示全部字段</param>
		/// <param name="sqlWhere">查询的条件（不能是'where'关键字）</param>
		/// <param name="sqlSort">排序方式</param>
		/// <param name="IndexPage">页索引</param>
		/// <param name="PageSize">每页显示的记录数</param>
		/// <param name="RecordCount">满足条件的记录数</param>
		/// <returns>分页后的数据</returns>
		public static DataTable Select_(string PKName,string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			#region
			Pagination_Currency Paras = new Pagination_Currency();
			// Same as the overload above, except the table name is fixed. Every shorter Select_
			// overload ends here, so those overloads always page OrderDetail1.
			Paras.TableName = "OrderDetail1";
			Paras.Fields = Fields;
			Paras.PKName = PKName;
			Paras.sqlWhere = sqlWhere;
			Paras.sqlSort = sqlSort;
			Paras.IndexPage = IndexPage;
			Paras.PageSize = PageSize;
			Paras.RecordCount = RecordCount;
			DataTable dt = Exec.Pagination_Currencys(Paras);
			RecordCount = Paras.RecordCount;
			return dt;
			#endregion
		}

		/// <summary>
		/// 分页查询一个表的数据
		/// </summary>
		/// <param name="sqlWhere">查询的条件（不能是'where'关键字）</param>
		/// <param name="sqlSort">排序方式</param>
		/// <param name="IndexPage">页索引</param>
		/// <param name="PageSize">每页显示的记录数</param>
		/// <param name="RecordCount">满足条件的记录数</param>
		/// <returns>分页后的数据</returns>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			#region
			// Uses "ID" as the key column and "*" for all columns. For example,
			// Select_("FormCode=5", "ID desc", 2, 20, ref n) becomes Select_("ID", "*",
			// "FormCode=5", "ID desc", 2, 20, ref n).
			return Select_("ID","*", sqlWhere, sqlSort, IndexPage, PageSize, ref  RecordCount);
			#endregion
		}

		/// <summary>
		/// 分页查询一个表的数据
		/// </summary>
		/// <param name="IndexPage">页索引</param>
		/// <param name="PageSize">每页显示的记录数</param>
		/// <param name="RecordCount">满足条件的记录数</param>
		/// <returns>分页后的数据</returns>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			#region
			// Passes empty strings for both the filter and the sort straight through to the
			// helper, together with the same "ID" and "*" defaults.
			return Select_("ID","*", "", "", IndexPage, PageSize, ref  RecordCount);
			#endregion
		}

		/// <summary>
		///  取得数据列表SqlServer版
		/// </summary>
		/// <param name="sqlWhere">where 语句 without 'where'</param>
		/// <param name="Sort">order by 语句 without 'order by'</param>
		/// <returns>DataTable</returns>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			#region
			DataTable CardInfo = new DataTable();
			// The NOLOCK table hint reads without taking shared locks. Rows from transactions that
			// have not committed yet can appear in the result.
			string sql = "SELECT * FROM OrderDetail1(nolock)";
			// Only the exact empty string skips a clause, and the text is appended verbatim. For
			// example, sqlWhere "FormCode=5" with Sort "ID" gives "SELECT * FROM
			// OrderDetail1(nolock) WHERE FormCode=5 Order by ID".
			if (sqlWhere != "")
			{
				sql += " WHERE " + sqlWhere;
			}
			if (Sort != "")
			{
				sql += " Order by " + Sort;
			}
			Selnotec.PMethod.Sql.SqlConns conn = new Selnotec.PMethod.Sql.SqlConns("DBCONNSTR_SELNOTEC_WEB",true);
			conn.isReadOnly=0;
			// Any exception from the query is caught and dropped. In that case the empty DataTable
			// created above is returned, which looks the same as a query that matched no rows.
			try
			{
				CardInfo = conn.sqlExecute(sql);
			}
			catch{
				
				}
			
			// This runs on both the success path and the failure path, because the empty catch
			// ends normally.
			conn.SqlClose();

			return CardInfo;

			#endregion
		}

	    	/// <summary>
		///  取得数据列表SqlServer版
		/// </summary>
		/// <param name="sqlWhere"> without 'where'</param>
		/// <returns>DataTable</returns>
		public static DataTable Select(string sqlWhere)
		{
			#region
			// Calls the two-argument Select with an empty sort, so no ORDER BY clause is added.
			return Select(sqlWhere,"");
			#endregion
		}
    	/// <summary>
		///  取得数据列表SqlServer版
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable Select()
		{
			#region
			// Calls the two-argument Select with an empty filter and an empty sort, which returns
			// every row of the table.
			return Select("","");
			#endregion
		}

		#endregion

		#region 插入
		/// <summary>
		/// 不能处理OrderID,Status,CreateTime
		/// </summary>
		public static bool Insert(SqlConns Conn, DataClasses.OrderDetail orderdetail_obj)
		{
			#region 
			// Nothing below resets this flag, so the method returns true whenever it returns at
			// all.
			bool IsReturn = true;
			string sql = "Insert Into OrderDetail1 ";
			// The two lists grow in lockstep. Each name gets a leading comma only when the list
			// already holds something, so the nth column always lines up with the nth placeholder.
			string symbolFields = "";
			string symbolValues = "";
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",FormCode";
				symbolValues += ",@FormCode";
			}
			else
			{
				// Both lists start empty, so this else branch is the one taken and FormCode always
				// becomes the first column.
				symbolFields = "FormCode";
				symbolValues = "@FormCode";
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.ProductCode == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",ProductCode";
					symbolValues += ",@ProductCode";
				}
				else
				{
					symbolFields = "ProductCode";
					symbolValues = "@ProductCode";
				}
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.ProductName == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",ProductName";
					symbolValues += ",@ProductName";
				}
				else
				{
					symbolFields = "ProductName";
					symbolValues = "@ProductName";
				}
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.Unit == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",Unit";
					symbolValues += ",@Unit";
				}
				else
				{
					symbolFields = "Unit";
					symbolValues = "@Unit";
				}
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",PresentPoint";
				symbolValues += ",@PresentPoint";
			}
			else
			{
				symbolFields = "PresentPoint";
				symbolValues = "@PresentPoint";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",OrderAmount";
				symbolValues += ",@OrderAmount";
			}
			else
			{
				symbolFields = "OrderAmount";
				symbolValues = "@OrderAmount";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",SellPrice";
				symbolValues += ",@SellPrice";
			}
			else
			{
				symbolFields = "SellPrice";
				symbolValues = "@SellPrice";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",PremiumID";
				symbolValues += ",@PremiumID";
			}
			else
			{
				symbolFields = "PremiumID";
				symbolValues = "@PremiumID";
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.Size == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",Size";
					symbolValues += ",@Size";
				}
				else
				{
					symbolFields = "Size";
					symbolValues = "@Size";
				}
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.SuitCode == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",SuitCode";
					symbolValues += ",@SuitCode";
				}
				else
				{
					symbolFields = "SuitCode";
					symbolValues = "@SuitCode";
				}
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",SuitRowNo";
				symbolValues += ",@SuitRowNo";
			}
			else
			{
				symbolFields = "SuitRowNo";
				symbolValues = "@SuitRowNo";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",AfterSales";
				symbolValues += ",@AfterSales";
			}
			else
			{
				symbolFields = "AfterSales";
				symbolValues = "@AfterSales";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",ReturnsNum";
				symbolValues += ",@ReturnsNum";
			}
			else
			{
				symbolFields = "ReturnsNum";
				symbolValues = "@ReturnsNum";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",DistributeAmount";
				symbolValues += ",@DistributeAmount";
			}
			else
			{
				symbolFields = "DistributeAmount";
				symbolValues = "@DistributeAmount";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",Discount";
				symbolValues += ",@Discount";
			}
			else
			{
				symbolFields = "Discount";
				symbolValues = "@Discount";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",Points";
				symbolValues += ",@Points";
			}
			else
			{
				symbolFields = "Points";
				symbolValues = "@Points";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",IsLargess";
				symbolValues += ",@IsLargess";
			}
			else
			{
				symbolFields = "IsLargess";
				symbolValues = "@IsLargess";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",IsSpecial";
				symbolValues += ",@IsSpecial";
			}
			else
			{
				symbolFields = "IsSpecial";
				symbolValues = "@IsSpecial";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",IsShortInSize";
				symbolValues += ",@IsShortInSize";
			}
			else
			{
				symbolFields = "IsShortInSize";
				symbolValues = "@IsShortInSize";
			}
			// With only ProductCode set among the strings, the statement becomes "Insert Into
			// OrderDetail1
			// (FormCode,ProductCode,PresentPoint,OrderAmount,SellPrice,PremiumID,SuitRowNo,AfterSales,ReturnsNum,DistributeAmount,Discount,Points,IsLargess,IsSpecial,IsShortInSize)
			// Values (@FormCode,@ProductCode,...)".
			sql += " (" + symbolFields + ")";
			sql += " Values (" + symbolValues + ")";

			SqlCommand cmd = new SqlCommand(sql);
			// ParameterElse adds the parameters in a different order from the column list
			// (PresentPoint comes later). Parameters are matched by name, so the order does not
			// matter.
			cmd = ParameterElse(cmd, orderdetail_obj);//可插入任意数据类型(速度快）
			// The command joins the caller's transaction, so committing, rolling back and closing
			// the connection are left to the caller. This overload catches nothing itself: a
			// failure raised by sqlUpdate reaches the caller as an exception.
			cmd.Transaction = Conn.tran;
			Conn.sqlUpdate(cmd);
			return IsReturn;
			#endregion
		}
		
		#endregion

		#region 插入，from dianshang
		/// <summary>
		/// 不能处理OrderID,Status,CreateTime
		/// </summary>
		public static bool Insert(DataClasses.OrderDetail orderdetail_obj)
		{
			#region 
			// Builds the same column and placeholder lists as the overload above, by the same
			// rules. It differs only in how the statement is executed and how failures are
			// reported.
			bool IsReturn = true;
			string sql = "Insert Into OrderDetail1 ";
			string symbolFields = "";
			string symbolValues = "";
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",FormCode";
				symbolValues += ",@FormCode";
			}
			else
			{
				symbolFields = "FormCode";
				symbolValues = "@FormCode";
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.ProductCode == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",ProductCode";
					symbolValues += ",@ProductCode";
				}
				else
				{
					symbolFields = "ProductCode";
					symbolValues = "@ProductCode";
				}
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.ProductName == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",ProductName";
					symbolValues += ",@ProductName";
				}
				else
				{
					symbolFields = "ProductName";
					symbolValues = "@ProductName";
				}
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.Unit == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",Unit";
					symbolValues += ",@Unit";
				}
				else
				{
					symbolFields = "Unit";
					symbolValues = "@Unit";
				}
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",PresentPoint";
				symbolValues += ",@PresentPoint";
			}
			else
			{
				symbolFields = "PresentPoint";
				symbolValues = "@PresentPoint";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",OrderAmount";
				symbolValues += ",@OrderAmount";
			}
			else
			{
				symbolFields = "OrderAmount";
				symbolValues = "@OrderAmount";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",SellPrice";
				symbolValues += ",@SellPrice";
			}
			else
			{
				symbolFields = "SellPrice";
				symbolValues = "@SellPrice";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",PremiumID";
				symbolValues += ",@PremiumID";
			}
			else
			{
				symbolFields = "PremiumID";
				symbolValues = "@PremiumID";
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.Size == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",Size";
					symbolValues += ",@Size";
				}
				else
				{
					symbolFields = "Size";
					symbolValues = "@Size";
				}
			}
			//字符数据类型时才需要
			if (!(orderdetail_obj.SuitCode == null))
			{
				//不是任意数据类型时才需要判断空值
				if (symbolFields != "")
				{
					symbolFields += ",SuitCode";
					symbolValues += ",@SuitCode";
				}
				else
				{
					symbolFields = "SuitCode";
					symbolValues = "@SuitCode";
				}
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",SuitRowNo";
				symbolValues += ",@SuitRowNo";
			}
			else
			{
				symbolFields = "SuitRowNo";
				symbolValues = "@SuitRowNo";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",AfterSales";
				symbolValues += ",@AfterSales";
			}
			else
			{
				symbolFields = "AfterSales";
				symbolValues = "@AfterSales";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",ReturnsNum";
				symbolValues += ",@ReturnsNum";
			}
			else
			{
				symbolFields = "ReturnsNum";
				symbolValues = "@ReturnsNum";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",DistributeAmount";
				symbolValues += ",@DistributeAmount";
			}
			else
			{
				symbolFields = "DistributeAmount";
				symbolValues = "@DistributeAmount";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",Discount";
				symbolValues += ",@Discount";
			}
			else
			{
				symbolFields = "Discount";
				symbolValues = "@Discount";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",Points";
				symbolValues += ",@Points";
			}
			else
			{
				symbolFields = "Points";
				symbolValues = "@Points";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",IsLargess";
				symbolValues += ",@IsLargess";
			}
			else
			{
				symbolFields = "IsLargess";
				symbolValues = "@IsLargess";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",IsSpecial";
				symbolValues += ",@IsSpecial";
			}
			else
			{
				symbolFields = "IsSpecial";
				symbolValues = "@IsSpecial";
			}
			//不是任意数据类型时才需要判断空值
			if (symbolFields != "")
			{
				symbolFields += ",IsShortInSize";
				symbolValues += ",@IsShortInSize";
			}
			else
			{
				symbolFields = "IsShortInSize";
				symbolValues = "@IsShortInSize";
			}
			sql += " (" + symbolFields + ")";
			sql += " Values (" + symbolValues + ")";

			SqlCommand cmd = new SqlCommand(sql);
			cmd = ParameterElse(cmd, orderdetail_obj);//可插入任意数据类型(速度快）
			try
			{
				// Opens a separate SqlConn for this single statement, and no transaction is set on
				// the command. A failure while opening the connection is caught by the same
				// handler as a failure while executing.
				SqlConn sqlconn = new SqlConn("DBCONNSTR_SELNOTEC_WEB",true);
				sqlconn.sqlUpdate(cmd);
			}
			catch (Exception objExp)
			{
				#region 
				// Failure is reported to the caller only through the false return value. The
				// exception itself does not propagate.
				IsReturn = false;
                ILog log;
                // The logging is wrapped in its own try so that an error while logging is dropped
                // and false is still returned. For example, outside a web request
                // HttpContext.Current is null, so reading Request would throw.
                try
                {
                    log = LogManager.GetLogger("logger");
                    if (objExp != null)
                    {
                        // Common.Logging calls this formatting lambda only if the error level is
                        // enabled. It logs the request URL and the message, and passes the full
                        // exception as the second argument.
                        log.Error(m => m("URL:{0}\r\nMessage:{1}", System.Web.HttpContext.Current.Request.Url, objExp.Message), objExp);
                    }
                }
                catch { }
                #endregion
			}
			return IsReturn;
			#endregion
		}
		
		#endregion

		#region 参数集合ParameterElse
		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderDetail orderdetail_obj)
		{
			#region 
			// AddWithValue infers a type from the value, and the line after it overrides that with
			// the column's type. For example, FormCode is sent as BigInt whatever CLR type the
			// property has.
			cmd.Parameters.AddWithValue("@FormCode", orderdetail_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
			//字符数据类型时才需要添加字段
			if (!(orderdetail_obj.ProductCode == null))
			{
				cmd.Parameters.AddWithValue("@ProductCode", orderdetail_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			}
			//字符数据类型时才需要添加字段
			if (!(orderdetail_obj.ProductName == null))
			{
				cmd.Parameters.AddWithValue("@ProductName", orderdetail_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
			}
			//字符数据类型时才需要添加字段
			if (!(orderdetail_obj.Unit == null))
			{
				cmd.Parameters.AddWithValue("@Unit", orderdetail_obj.Unit);
				// Unit is sent as NChar, a fixed-length type that SQL Server pads with spaces to
				// the column length. The other strings use NVarChar.
				cmd.Parameters["@Unit"].SqlDbType = SqlDbType.NChar;
			}
			// Value-type fields are added without any null test. This matches the Insert
			// overloads, which always list these columns.
			cmd.Parameters.AddWithValue("@OrderAmount", orderdetail_obj.OrderAmount);
			cmd.Parameters["@OrderAmount"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@SellPrice", orderdetail_obj.SellPrice);
			cmd.Parameters["@SellPrice"].SqlDbType = SqlDbType.Decimal;
			cmd.Parameters.AddWithValue("@PremiumID", orderdetail_obj.PremiumID);
			cmd.Parameters["@PremiumID"].SqlDbType = SqlDbType.Int;
			//字符数据类型时才需要添加字段
			if (!(orderdetail_obj.Size == null))
			{
				cmd.Parameters.AddWithValue("@Size", orderdetail_obj.Size);
				cmd.Parameters["@Size"].SqlDbType = SqlDbType.NVarChar;
			}
			//字符数据类型时才需要添加字段
			if (!(orderdetail_obj.SuitCode == null))
			{
				cmd.Parameters.AddWithValue("@SuitCode", orderdetail_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
			}
			cmd.Parameters.AddWithValue("@SuitRowNo", orderdetail_obj.SuitRowNo);
			cmd.Parameters["@SuitRowNo"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@PresentPoint", orderdetail_obj.PresentPoint);
			cmd.Parameters["@PresentPoint"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@AfterSales", orderdetail_obj.AfterSales);
			cmd.Parameters["@AfterSales"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@ReturnsNum", orderdetail_obj.ReturnsNum);
			cmd.Parameters["@ReturnsNum"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@DistributeAmount", orderdetail_obj.DistributeAmount);
			cmd.Parameters["@DistributeAmount"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Discount", orderdetail_obj.Discount);
			cmd.Parameters["@Discount"].SqlDbType = SqlDbType.Decimal;
			cmd.Parameters.AddWithValue("@Points", orderdetail_obj.Points);
			cmd.Parameters["@Points"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@IsLargess", orderdetail_obj.IsLargess);
			cmd.Parameters["@IsLargess"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@IsSpecial", orderdetail_obj.IsSpecial);
			cmd.Parameters["@IsSpecial"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@IsShortInSize", orderdetail_obj.IsShortInSize);
			cmd.Parameters["@IsShortInSize"].SqlDbType = SqlDbType.Int;
			// Returns the same SqlCommand instance it received, now carrying the parameters.
			// Callers that assign the result back to cmd still hold the same object.
			return cmd;
			#endregion
		}
			
		#endregion

	}
}
