/*
 * Reads and inserts rows of the OrderSuit1 table. The Select_ overloads fill a Pagination_Currency
 * object, hand it to Exec.Pagination_Currencys and copy its RecordCount back through the ref
 * parameter; the shorter overloads supply ID, * and empty strings and delegate to the longer ones.
 * Select builds a plain SELECT with optional WHERE and ORDER BY text. Insert builds a column list
 * and a matching placeholder list, and ParameterElse adds parameters under the same null checks,
 * so the two must change together when a column is added.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Common.Logging;
using System.Web;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// OrderSuit1数据库操作类
	/// </summary>
	public class OrderSuit1
	{
		#region Select
        /// <summary>
        /// 构造表名、主键、字段、分页、条件、排序、份数等参数，分页查询数据。
        /// </summary>
        /// <param name="TableName">表名：联接多个表用逗号隔开</param>
        /// <param name="PKName">主键（不能带表名）：联接多个表用逗号隔开</param>
        /// <param name="Fields">字段：联接多个表用逗号隔开</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序，多个排序用逗号隔开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Works against any table or join given in TableName. RecordCount goes in carrying the
            // caller's value.
            Pagination_Currency Params = new Pagination_Currency();
            Params.TableName = TableName;
            Params.Fields = Fields;

            Params.PKName = PKName;
            Params.sqlWhere = sqlWhere;
            Params.sqlSort = sqlSort;
            Params.IndexPage = IndexPage;
            Params.PageSize = PageSize;
            Params.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Params);
            // The total is read from Params only after the pagination call has run, which is what
            // lets the ref parameter return it to the caller.
            RecordCount = Params.RecordCount;
            return dt;
        }

        /// <summary>
        /// 构造主键、字段、分页、条件、排序、份数等参数，分页查询数据。
        /// </summary>
        /// <param name="PKName">主键（不能带表名）：联接多个表用逗号隔开</param>
        /// <param name="Fields">字段：联接多个表用逗号隔开</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序，多个排序用逗号隔开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency Params = new Pagination_Currency();
            // Same as the overload above, with TableName fixed to OrderSuit1.
            Params.TableName = "OrderSuit1";
            Params.Fields = Fields;

            Params.PKName = PKName;
            Params.sqlWhere = sqlWhere;
            Params.sqlSort = sqlSort;
            Params.IndexPage = IndexPage;
            Params.PageSize = PageSize;
            Params.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Params);
            RecordCount = Params.RecordCount;
            return dt;
        }

        /// <summary>
        /// 构造字段、分页、条件、排序、份数等参数，分页查询数据（主键默认为ID。请用主键排序，以兼容本方法）。
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序，多个排序用逗号隔开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // PKName is fixed to ID and Fields to *, so only the filter, sort and paging vary.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref   RecordCount);
        }
        /// <summary>
        /// 构造字段、分页、条件、排序、份数等参数，分页查询数据（主键默认为ID。使用本方法时Where条件应为空 “ ”）。
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // The empty where and sort strings give the pagination call neither a filter nor an
            // explicit order.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref   RecordCount);
        }
        /// <summary>
        /// 根据条件，返回查询记录
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序输入字段名</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // An empty sqlWhere or Sort leaves that clause out, and other text is appended as
            // written. For example, Select("FormCode=5", "SuitRowNo") runs SELECT * FROM
            // OrderSuit1 WHERE FormCode=5 Order by SuitRowNo.
            string query = "SELECT * FROM OrderSuit1";

            if (sqlWhere != "")
            {
                query = query + " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                query = query + " Order by " + Sort;
            }

			// This class connects through the connection named DBCONNSTR_SELNOTEC_WEB, whereas
			// Product_Sales uses the parameterless SqlConn.
			SqlConn sqldb = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            dt = sqldb.sqlExecute(query);
            return dt;
        }

        /// <summary>
        /// 返回：OrderSuit1的对象
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 返回：OrderSuit1的全部对象
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }

        #endregion

		#region Insert
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static bool Insert(DataClasses.OrderSuit ordersuit_obj)
		{
			// Insert returns true unless executing the command throws. A failed insert is reported
			// only through the false result and the log.
			bool rtnValue = true;
			string query = "Insert Into OrderSuit1 ";
			string key="";
			string values="";

			// key is still empty here, so FormCode always opens the column list. FormCode,
			// SuitRowNo, VPrice and Price are always inserted, while SuitCode and SuitName appear
			// only when they are non-null.
			if (key != "")
			{
				key += ",FormCode";
				values+=",@FormCode";
			}
			else
			{
				key = "FormCode";
				values = "@FormCode";
			}

			if (key != "")
			{
				key += ",SuitRowNo";
				values+=",@SuitRowNo";
			}
			else
			{
				key = "SuitRowNo";
				values = "@SuitRowNo";
			}

			if (ordersuit_obj.SuitCode != null)
			{
				if (key != "")
				{
					key += ",SuitCode";
					values+=",@SuitCode";
				}
				else
				{
					key = "SuitCode";
					values = "@SuitCode";
				}
			}

			if (ordersuit_obj.SuitName != null)
			{
				if (key != "")
				{
					key += ",SuitName";
					values+=",@SuitName";
				}
				else
				{
					key = "SuitName";
					values = "@SuitName";
				}
			}

			if (key != "")
			{
				key += ",VPrice";
				values+=",@VPrice";
			}
			else
			{
				key = "VPrice";
				values = "@VPrice";
			}

			if (key != "")
			{
				key += ",Price";
				values+=",@Price";
			}
			else
			{
				key = "Price";
				values = "@Price";
			}

			// Example: with SuitCode null and SuitName set, the text becomes Insert Into
			// OrderSuit1  (FormCode,SuitRowNo,SuitName,VPrice,Price) Values
			// (@FormCode,@SuitRowNo,@SuitName,@VPrice,@Price).
			query = query + " (" + key + ")";
			query = query + " Values (" + values + ")";
			SqlCommand myCommand = new SqlCommand(query);
			// ParameterElse adds the optional parameters under the same null tests, so every @name
			// in values receives a parameter.
			myCommand = ParameterElse(myCommand, ordersuit_obj);
			try
			{
				SqlConn sqldb = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
				sqldb.sqlUpdate(myCommand);
			}
			catch(Exception objExp) { rtnValue = false;
			ILog logger = null;
			// Logging runs in its own try, so a failure while writing the log is swallowed and
			// Insert still returns false.
			try
			{
				logger = LogManager.GetLogger("logger");
				if (objExp != null)
				{
					logger.Error(m =>
				m("URL:{0}\r\n" + "Message:{1}", 
					HttpContext.Current.Request.Url, 
					objExp.Message), objExp);
				}
			}
			catch { }
			}

			return rtnValue;

		}
		#endregion

		#region 参数处理
		/// <summary>
		/// 表中除特殊处理字段，共用的参数处理
		/// </summary>
        /// <param name="cmd">SqlCommand</param>
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.OrderSuit ordersuit_obj)
		{
			// Each value is added with AddWithValue, and its SqlDbType is then set explicitly.
			// This fixes the database type instead of leaving it to inference from the CLR type.
			cmd.Parameters.AddWithValue("@FormCode", ordersuit_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;

			cmd.Parameters.AddWithValue("@SuitRowNo", ordersuit_obj.SuitRowNo);
			cmd.Parameters["@SuitRowNo"].SqlDbType = SqlDbType.Int;

			// Null strings are skipped rather than sent as NULL, which matches the columns Insert
			// leaves out.
			if (ordersuit_obj.SuitCode != null)
			{
				cmd.Parameters.AddWithValue("@SuitCode", ordersuit_obj.SuitCode);
			cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.VarChar;
			}
			if (ordersuit_obj.SuitName != null)
			{
				cmd.Parameters.AddWithValue("@SuitName", ordersuit_obj.SuitName);
			cmd.Parameters["@SuitName"].SqlDbType = SqlDbType.NVarChar;
			}

			cmd.Parameters.AddWithValue("@VPrice", ordersuit_obj.VPrice);
			cmd.Parameters["@VPrice"].SqlDbType = SqlDbType.Decimal;

			cmd.Parameters.AddWithValue("@Price", ordersuit_obj.Price);
			cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;

			return cmd;
		}
		#endregion
	}
}
