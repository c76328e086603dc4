/*
 * Reads and appends rows of the OrderPay_Log1 table. The Select_ overloads fill a
 * Pagination_Currency object, run it through SqlProc.Exec.Pagination_Currencys and copy its
 * RecordCount back through the ref argument. The shorter overloads supply the table name, ID as
 * the key column and * for all columns. Select builds a plain SELECT from optional WHERE and ORDER
 * BY text. Both Insert overloads write the four columns of a DataClasses.OrderPay_Log object, use
 * ParameterElse to bind the values the statement names, and report success as a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// OrderPay_Log1 数据访问类
    /// </summary>
    public class OrderPay_Log1
    {

        #region 主要方法，包括：分页，查询

        /// <summary>
        /// Copies every argument into a Pagination_Currency, runs it, then reads pag.RecordCount
        /// back into the caller's variable. The incoming RecordCount is also handed to the
        /// pagination call before it is replaced.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pag = new Pagination_Currency();
            pag.TableName = TableName;
            pag.Fields = Fields;
            pag.PKName = PKName;
            pag.sqlWhere = sqlWhere;
            pag.sqlSort = sqlSort;
            pag.IndexPage = IndexPage;
            pag.PageSize = PageSize;
            pag.RecordCount = RecordCount;
            DataTable dt = SqlProc.Exec.Pagination_Currencys(pag);
            RecordCount = pag.RecordCount;
            return dt;
        }

        /// <summary>
        /// Works like the general overload, with the table fixed to OrderPay_Log1. The two shorter
        /// Select_ overloads end up here.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pag = new Pagination_Currency();
            pag.TableName = "OrderPay_Log1";
            pag.Fields = Fields;
            pag.PKName = PKName;
            pag.sqlWhere = sqlWhere;
            pag.sqlSort = sqlSort;
            pag.IndexPage = IndexPage;
            pag.PageSize = PageSize;
            pag.RecordCount = RecordCount;
            DataTable dt = SqlProc.Exec.Pagination_Currencys(pag);
            RecordCount = pag.RecordCount;
            return dt;
        }
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ID as the key column and * as the field list, so the caller gives only filter,
            // sort and paging.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort text together with the paging values.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// sqlWhere and Sort go into the statement as raw SQL text, and an empty string leaves out
        /// its clause. For example, sqlWhere IsPay=1 and Sort ID desc give SELECT * FROM
        /// OrderPay_Log1(nolock)  WHERE IsPay=1 Order by ID desc.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // The (nolock) table hint reads without taking shared locks, so rows from uncommitted
            // transactions can appear in the result.
            string sqlSelect = @"SELECT * FROM OrderPay_Log1(nolock) ";
            if (sqlWhere != "")
            {
                sqlSelect = sqlSelect + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlSelect = sqlSelect + " Order by " + Sort;
            }

            SqlConns pub = new SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
            try
            {
                // If the query throws, the exception is discarded and the empty DataTable created
                // above is returned. A failed query and a query with no matching rows both give an
                // empty table.
                dt = pub.sqlExecute(sqlSelect);
            }
            catch
            {

            }
            // Runs after the try block whether or not the query failed.
            pub.SqlClose();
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

        #region 新增，根据实体类操作的部分

        /// <summary>
        /// Writes one row and always includes OrderCode, PayMoney, IsPay and PayDateTime. Returns
        /// false if sqlUpdate throws and true otherwise.
        /// </summary>
        public static bool Insert(DataClasses.OrderPay_Log orderpay_log_obj)
        {
            bool isOK = true;
            string sqlInsert = "Insert Into OrderPay_Log1 ";
            string sqlFields = "";
            string sqlValues = "";
            // sqlFields is still empty here, so the else branch always runs and OrderCode starts
            // the list. Each later check then takes the comma branch.
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",OrderCode";
                sqlValues = sqlValues + ",@OrderCode";
            }
            else
            {
                sqlFields = "OrderCode";
                sqlValues = "@OrderCode";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",PayMoney";
                sqlValues = sqlValues + ",@PayMoney";
            }
            else
            {
                sqlFields = "PayMoney";
                sqlValues = "@PayMoney";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",IsPay";
                sqlValues = sqlValues + ",@IsPay";
            }
            else
            {
                sqlFields = "IsPay";
                sqlValues = "@IsPay";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",PayDateTime";
                sqlValues = sqlValues + ",@PayDateTime";
            }
            else
            {
                sqlFields = "PayDateTime";
                sqlValues = "@PayDateTime";
            }
            // Together with the next line this gives Insert Into OrderPay_Log1
            // (OrderCode,PayMoney,IsPay,PayDateTime) Values
            // (@OrderCode,@PayMoney,@IsPay,@PayDateTime).
            sqlInsert = sqlInsert + " (" + sqlFields + ")";
            sqlInsert = sqlInsert + " Values (" + sqlValues + ")";
            SqlCommand cmdSqlCommand = new SqlCommand(sqlInsert);
            // ParameterElse adds exactly these four parameters, and their names must match the @
            // names in the statement.
            cmdSqlCommand = ParameterElse(cmdSqlCommand, orderpay_log_obj);
            SqlConn pub = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            try
            {
                pub.sqlUpdate(cmdSqlCommand);
            }
            catch
            {
                isOK = false;
            }
            return isOK;
        }
        /// <summary>
        /// Differs from the one-argument Insert only by the optional WITH (ROWLOCK) table hint
        /// after the table name.
        /// </summary>
        public static bool Insert(DataClasses.OrderPay_Log orderpay_log_obj, bool isRowlock)
        {
            bool isOK = true;
            string sqlInsert = "Insert Into OrderPay_Log1 ";
            if (isRowlock)
            {
                // ROWLOCK asks SQL Server to take row-level locks for this insert instead of page
                // or table locks.
                sqlInsert = sqlInsert + " WITH (ROWLOCK)";
            }
            string sqlFields = "";
            string sqlValues = "";
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",OrderCode";
                sqlValues = sqlValues + ",@OrderCode";
            }
            else
            {
                sqlFields = "OrderCode";
                sqlValues = "@OrderCode";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",PayMoney";
                sqlValues = sqlValues + ",@PayMoney";
            }
            else
            {
                sqlFields = "PayMoney";
                sqlValues = "@PayMoney";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",IsPay";
                sqlValues = sqlValues + ",@IsPay";
            }
            else
            {
                sqlFields = "IsPay";
                sqlValues = "@IsPay";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",PayDateTime";
                sqlValues = sqlValues + ",@PayDateTime";
            }
            else
            {
                sqlFields = "PayDateTime";
                sqlValues = "@PayDateTime";
            }
            sqlInsert = sqlInsert + " (" + sqlFields + ")";
            sqlInsert = sqlInsert + " Values (" + sqlValues + ")";
            SqlCommand cmdSqlCommand = new SqlCommand(sqlInsert);
            cmdSqlCommand = ParameterElse(cmdSqlCommand, orderpay_log_obj);
            SqlConn pub = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            try
            {
                pub.sqlUpdate(cmdSqlCommand);
            }
            catch
            {
                isOK = false;
            }
            return isOK;
        }
        #endregion


        /// <summary>
        /// Binds the four OrderPay_Log values and sets explicit SQL types (BigInt, Decimal, Bit,
        /// DateTime), which replace the types AddWithValue infers from the .NET values. It adds to
        /// the cmd passed in and returns that same object. A null orderpay_log_obj throws when its
        /// first property is read.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderPay_Log orderpay_log_obj)
        {
            cmd.Parameters.AddWithValue("@OrderCode", orderpay_log_obj.OrderCode);
            cmd.Parameters["@OrderCode"].SqlDbType = SqlDbType.BigInt;
            cmd.Parameters.AddWithValue("@PayMoney", orderpay_log_obj.PayMoney);
            cmd.Parameters["@PayMoney"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@IsPay", orderpay_log_obj.IsPay);
            cmd.Parameters["@IsPay"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@PayDateTime", orderpay_log_obj.PayDateTime);
            cmd.Parameters["@PayDateTime"].SqlDbType = SqlDbType.DateTime;
            return cmd;
        }

    }
}
