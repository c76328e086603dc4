/*
 * Reads, inserts, updates and deletes rows of the OrderPay_Log_Detail table. Paging goes through
 * Pagination_Currency and SqlProc.Exec.Pagination_Currencys, as in OrderPay_Log1. Select, the
 * string-based Update and Update_Row overloads, and Delete put caller-supplied SQL text into
 * statements that run through SqlConn. Insert and the object-based Update build their column lists
 * from a DataClasses.OrderPay_Log_Detail object. They leave out PaymentTypeID when it is null and
 * AddTime when it is not later than the cutoff date, and ParameterElse binds values under the same
 * checks so the statement and its parameters line up. All updates built from an object match rows
 * by PayLogID.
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
    /// OrderPay_Log_Detail 数据访问类
    /// </summary>
    public class OrderPay_Log_Detail
    {

        #region 主要方法，包括：分页，查询

        /// <summary>
        /// Copies the arguments into a Pagination_Currency, runs it, and writes pag.RecordCount
        /// back to the ref argument after the call.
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
        /// Fixes the table name to OrderPay_Log_Detail. The two shorter Select_ overloads route
        /// through here.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pag = new Pagination_Currency();
            pag.TableName = "OrderPay_Log_Detail";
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
            // Uses ID as the key column and * as the field list.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort text together with the paging values.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// Adds the WHERE and Order by clauses only when their strings are not empty, and both are
        /// spliced in as raw SQL text. Unlike OrderPay_Log1.Select, there is no (nolock) hint and
        /// no catch, so an exception from sqlExecute reaches the caller.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlSelect = @"SELECT * FROM OrderPay_Log_Detail";
            if (sqlWhere != "")
            {
                sqlSelect = sqlSelect + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlSelect = sqlSelect + " Order by " + Sort;
            }
            SqlConn pub = new SqlConn();
            dt = pub.sqlExecute(sqlSelect);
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

        #region 增删改，根据实体类操作的部分

        /// <summary>
        /// Returns true unless sqlUpdate throws; in that case the exception is discarded and false
        /// is returned. PayLogID and the four amount columns are always written, while
        /// PaymentTypeID and AddTime depend on the object's values.
        /// </summary>
        public static bool Insert(DataClasses.OrderPay_Log_Detail orderpay_log_detail_obj)
        {
            bool isOK = true;
            string sqlInsert = "Insert Into OrderPay_Log_Detail ";
            string sqlFields = "";
            string sqlValues = "";
            // sqlFields is empty at this point, so PayLogID always takes the else branch and
            // starts the list without a leading comma.
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",PayLogID";
                sqlValues = sqlValues + ",@PayLogID";
            }
            else
            {
                sqlFields = "PayLogID";
                sqlValues = "@PayLogID";
            }
            // A null PaymentTypeID leaves the column out of the statement. ParameterElse skips
            // @PaymentTypeID under the same condition, so the named parameters and the bound ones
            // stay matched.
            if (orderpay_log_detail_obj.PaymentTypeID != null)
            {
                if (sqlFields != "")
                {
                    sqlFields = sqlFields + ",PaymentTypeID";
                    sqlValues = sqlValues + ",@PaymentTypeID";
                }
                else
                {
                    sqlFields = "PaymentTypeID";
                    sqlValues = "@PaymentTypeID";
                }
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Txn";
                sqlValues = sqlValues + ",@Amt_Txn";
            }
            else
            {
                sqlFields = "Amt_Txn";
                sqlValues = "@Amt_Txn";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Red";
                sqlValues = sqlValues + ",@Amt_Red";
            }
            else
            {
                sqlFields = "Amt_Red";
                sqlValues = "@Amt_Red";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Vch";
                sqlValues = sqlValues + ",@Amt_Vch";
            }
            else
            {
                sqlFields = "Amt_Vch";
                sqlValues = "@Amt_Vch";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Pot";
                sqlValues = sqlValues + ",@Amt_Pot";
            }
            else
            {
                sqlFields = "Amt_Pot";
                sqlValues = "@Amt_Pot";
            }
            // AddTime is written only when it is later than 1753-01-02. A default DateTime
            // (0001-01-01) fails this test and the column is left out. The same comparison appears
            // in ParameterElse and both Update overloads, and all of them must agree.
            if (orderpay_log_detail_obj.AddTime > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlFields != "")
                {
                    sqlFields = sqlFields + ",AddTime";
                    sqlValues = sqlValues + ",@AddTime";
                }
                else
                {
                    sqlFields = "AddTime";
                    sqlValues = "@AddTime";
                }
            }
			// Example: with PaymentTypeID null and AddTime set, the statement becomes Insert Into
			// OrderPay_Log_Detail  (PayLogID,Amt_Txn,Amt_Red,Amt_Vch,Amt_Pot,AddTime) Values
			// (@PayLogID,@Amt_Txn,@Amt_Red,@Amt_Vch,@Amt_Pot,@AddTime).
			sqlInsert = sqlInsert + " (" + sqlFields + ")";
            sqlInsert = sqlInsert + " Values (" + sqlValues + ")";
            SqlCommand cmdSqlCommand = new SqlCommand(sqlInsert);
            // ParameterElse must add the same optional parameters as the column list above, tested
            // with the same conditions.
            cmdSqlCommand = ParameterElse(cmdSqlCommand, orderpay_log_detail_obj);
            SqlConn pub = new SqlConn();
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
        /// Same as the one-argument Insert, plus an optional WITH (ROWLOCK) hint after the table
        /// name.
        /// </summary>
        public static bool Insert(DataClasses.OrderPay_Log_Detail orderpay_log_detail_obj,bool isRowlock)
        {
            bool isOK = true;
            string sqlInsert = "Insert Into OrderPay_Log_Detail ";
            if (isRowlock)
            {
                // ROWLOCK asks SQL Server to use row-level locks for this insert.
                sqlInsert = sqlInsert + " WITH (ROWLOCK)";
            }
            string sqlFields = "";
            string sqlValues = "";
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",PayLogID";
                sqlValues = sqlValues + ",@PayLogID";
            }
            else
            {
                sqlFields = "PayLogID";
                sqlValues = "@PayLogID";
            }
            if (orderpay_log_detail_obj.PaymentTypeID != null)
            {
                if (sqlFields != "")
                {
                    sqlFields = sqlFields + ",PaymentTypeID";
                    sqlValues = sqlValues + ",@PaymentTypeID";
                }
                else
                {
                    sqlFields = "PaymentTypeID";
                    sqlValues = "@PaymentTypeID";
                }
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Txn";
                sqlValues = sqlValues + ",@Amt_Txn";
            }
            else
            {
                sqlFields = "Amt_Txn";
                sqlValues = "@Amt_Txn";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Red";
                sqlValues = sqlValues + ",@Amt_Red";
            }
            else
            {
                sqlFields = "Amt_Red";
                sqlValues = "@Amt_Red";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Vch";
                sqlValues = sqlValues + ",@Amt_Vch";
            }
            else
            {
                sqlFields = "Amt_Vch";
                sqlValues = "@Amt_Vch";
            }
            if (sqlFields != "")
            {
                sqlFields = sqlFields + ",Amt_Pot";
                sqlValues = sqlValues + ",@Amt_Pot";
            }
            else
            {
                sqlFields = "Amt_Pot";
                sqlValues = "@Amt_Pot";
            }
            if (orderpay_log_detail_obj.AddTime > Convert.ToDateTime("1753-01-02"))
            {
                if (sqlFields != "")
                {
                    sqlFields = sqlFields + ",AddTime";
                    sqlValues = sqlValues + ",@AddTime";
                }
                else
                {
                    sqlFields = "AddTime";
                    sqlValues = "@AddTime";
                }
            }
			sqlInsert = sqlInsert + " (" + sqlFields + ")";
            sqlInsert = sqlInsert + " Values (" + sqlValues + ")";
            SqlCommand cmdSqlCommand = new SqlCommand(sqlInsert);
            cmdSqlCommand = ParameterElse(cmdSqlCommand, orderpay_log_detail_obj);
            SqlConn pub = new SqlConn();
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
        /// Sets the non-key columns of the rows whose PayLogID equals the object's PayLogID and
        /// returns the value sqlUpdate gives back. Parameters are added here directly rather than
        /// through ParameterElse. PaymentTypeID and AddTime follow the same null and date checks as
        /// Insert. PayLogID appears only in the WHERE clause, so this method never changes it.
        /// </summary>
        public static int Update(DataClasses.OrderPay_Log_Detail orderpay_log_detail_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmdSqlCommand = new SqlCommand();
            cmdSqlCommand.Parameters.AddWithValue("@PayLogID", orderpay_log_detail_obj.PayLogID);
	cmdSqlCommand.Parameters["@PayLogID"].SqlDbType = SqlDbType.Int;
            // sqlWhere starts empty, so the key condition is always PayLogID=@PayLogID with no
            // leading and.
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and PayLogID=@PayLogID";
            }
            else
            {
                sqlWhere = sqlWhere + "PayLogID=@PayLogID";
	}
            // When PaymentTypeID is null, neither the SET item nor its parameter is added, so the
            // column keeps its stored value instead of being set to NULL.
            if (orderpay_log_detail_obj.PaymentTypeID != null)
            {
                cmdSqlCommand.Parameters.AddWithValue("@PaymentTypeID", orderpay_log_detail_obj.PaymentTypeID);
		cmdSqlCommand.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sqlSet = sqlSet + "PaymentTypeID=@PaymentTypeID";
		}
	}
            // The four amounts are always set, so a zero in the object overwrites the stored
            // amount with zero.
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Txn", orderpay_log_detail_obj.Amt_Txn);
		cmdSqlCommand.Parameters["@Amt_Txn"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Txn=@Amt_Txn";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Txn=@Amt_Txn";
	}
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Red", orderpay_log_detail_obj.Amt_Red);
		cmdSqlCommand.Parameters["@Amt_Red"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Red=@Amt_Red";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Red=@Amt_Red";
	}
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Vch", orderpay_log_detail_obj.Amt_Vch);
		cmdSqlCommand.Parameters["@Amt_Vch"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Vch=@Amt_Vch";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Vch=@Amt_Vch";
	}
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Pot", orderpay_log_detail_obj.Amt_Pot);
		cmdSqlCommand.Parameters["@Amt_Pot"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Pot=@Amt_Pot";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Pot=@Amt_Pot";
	}
            // A default AddTime fails this test, so the stored time is left unchanged.
            if (orderpay_log_detail_obj.AddTime > Convert.ToDateTime("1753-01-02"))
            {
                cmdSqlCommand.Parameters.AddWithValue("@AddTime", orderpay_log_detail_obj.AddTime);
		cmdSqlCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet = sqlSet + "AddTime=@AddTime";
		}
	}
            // Example: with a non-null PaymentTypeID and a default AddTime, the text is Update
            // OrderPay_Log_Detail Set
            // PaymentTypeID=@PaymentTypeID,Amt_Txn=@Amt_Txn,Amt_Red=@Amt_Red,Amt_Vch=@Amt_Vch,Amt_Pot=@Amt_Pot
            // Where PayLogID=@PayLogID.
            cmdSqlCommand.CommandText = "Update OrderPay_Log_Detail Set " + sqlSet + " Where " + sqlWhere;
            SqlConn pub = new SqlConn();
            return pub.sqlUpdate(cmdSqlCommand);
        }

        /// <summary>
        /// Builds the same SET and WHERE lists as the one-argument Update. isRowlock only decides
        /// whether the With(rowlock) hint follows the table name.
        /// </summary>
        public static int Update(DataClasses.OrderPay_Log_Detail orderpay_log_detail_obj,bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmdSqlCommand = new SqlCommand();
            cmdSqlCommand.Parameters.AddWithValue("@PayLogID", orderpay_log_detail_obj.PayLogID);
	cmdSqlCommand.Parameters["@PayLogID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and PayLogID=@PayLogID";
            }
            else
            {
                sqlWhere = sqlWhere + "PayLogID=@PayLogID";
	}
            if (orderpay_log_detail_obj.PaymentTypeID != null)
            {
                cmdSqlCommand.Parameters.AddWithValue("@PaymentTypeID", orderpay_log_detail_obj.PaymentTypeID);
		cmdSqlCommand.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.NChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sqlSet = sqlSet + "PaymentTypeID=@PaymentTypeID";
		}
	}
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Txn", orderpay_log_detail_obj.Amt_Txn);
		cmdSqlCommand.Parameters["@Amt_Txn"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Txn=@Amt_Txn";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Txn=@Amt_Txn";
	}
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Red", orderpay_log_detail_obj.Amt_Red);
		cmdSqlCommand.Parameters["@Amt_Red"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Red=@Amt_Red";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Red=@Amt_Red";
	}
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Vch", orderpay_log_detail_obj.Amt_Vch);
		cmdSqlCommand.Parameters["@Amt_Vch"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Vch=@Amt_Vch";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Vch=@Amt_Vch";
	}
            cmdSqlCommand.Parameters.AddWithValue("@Amt_Pot", orderpay_log_detail_obj.Amt_Pot);
		cmdSqlCommand.Parameters["@Amt_Pot"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",Amt_Pot=@Amt_Pot";
            }
            else
            {
                sqlSet = sqlSet + "Amt_Pot=@Amt_Pot";
	}
            if (orderpay_log_detail_obj.AddTime > Convert.ToDateTime("1753-01-02"))
            {
                cmdSqlCommand.Parameters.AddWithValue("@AddTime", orderpay_log_detail_obj.AddTime);
		cmdSqlCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet = sqlSet + "AddTime=@AddTime";
		}
	}
            // The hint goes between the table name and Set, where SQL Server expects table hints
            // in an UPDATE.
            if (isRowlock)
            {
                cmdSqlCommand.CommandText = "Update OrderPay_Log_Detail With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmdSqlCommand.CommandText = "Update OrderPay_Log_Detail Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn pub = new SqlConn();
            return pub.sqlUpdate(cmdSqlCommand);
        }

        /// <summary>
        /// sqlSet and sqlWhere are inserted as raw SQL text with no parameters. The Where keyword
        /// is always written, so sqlWhere must hold a condition.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sqlUpdate = "Update OrderPay_Log_Detail Set " + sqlSet + " Where " + sqlWhere;
            SqlConn pub = new SqlConn();
            return pub.sqlUpdate(sqlUpdate);
        }

        /// <summary>
        /// Copies each parameter of setParameters into a new command by name, SqlDbType, Size and
        /// Value. setParameters only holds the values and is never run itself. Its parameter names
        /// must match the @ names used in sqlSet or sqlWhere.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlString = "Update OrderPay_Log_Detail Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmdSqlCommand = new SqlCommand(sqlString);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdSqlCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The parameter just added is found again by name to assign its value, because Add
                // here takes no value argument.
                cmdSqlCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn pub = new SqlConn();
            return pub.sqlUpdate(cmdSqlCommand);
        }

        /// <summary>
        /// String form of Update with an optional WITH (ROWLOCK) hint. Where is always written, so
        /// sqlWhere must not be empty.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlUpdate = "";
            if (isRowlock)
            {
                sqlUpdate = "Update OrderPay_Log_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlUpdate = "Update OrderPay_Log_Detail Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn pub = new SqlConn();
            return pub.sqlUpdate(sqlUpdate);
        }

        /// <summary>
        /// Copies parameters the same way as Update(sqlSet, setParameters, sqlWhere) and adds the
        /// optional ROWLOCK hint.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlupdate = "";
            if (isRowlock)
            {
                sqlupdate = "Update OrderPay_Log_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlupdate = "Update OrderPay_Log_Detail Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmdSqlCommand = new SqlCommand(sqlupdate);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdSqlCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdSqlCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn pub = new SqlConn();
            return pub.sqlUpdate(cmdSqlCommand);
        }

        /// <summary>
        /// Deletes the rows matching the raw sqlWhere text and returns what sqlUpdate reports.
        /// Where is always present in the statement, so every call needs a condition.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sqlUpdate = "Delete OrderPay_Log_Detail Where " + sqlWhere;
            SqlConn pub = new SqlConn();
            return pub.sqlUpdate(sqlUpdate);
        }

        #endregion



        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderPay_Log_Detail orderpay_log_detail_obj)
        {
            cmd.Parameters.AddWithValue("@PayLogID", orderpay_log_detail_obj.PayLogID);
	cmd.Parameters["@PayLogID"].SqlDbType = SqlDbType.Int;
            if (orderpay_log_detail_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderpay_log_detail_obj.PaymentTypeID);
		cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.NChar;
	}
            cmd.Parameters.AddWithValue("@Amt_Txn", orderpay_log_detail_obj.Amt_Txn);
		cmd.Parameters["@Amt_Txn"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@Amt_Red", orderpay_log_detail_obj.Amt_Red);
		cmd.Parameters["@Amt_Red"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@Amt_Vch", orderpay_log_detail_obj.Amt_Vch);
		cmd.Parameters["@Amt_Vch"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@Amt_Pot", orderpay_log_detail_obj.Amt_Pot);
		cmd.Parameters["@Amt_Pot"].SqlDbType = SqlDbType.Decimal;
            // Must match the AddTime check in Insert. If the two differed, the statement would
            // name @AddTime without a bound value, or carry a parameter it never uses.
            if (orderpay_log_detail_obj.AddTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@AddTime", orderpay_log_detail_obj.AddTime);
		cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }

            return cmd;
        }

    }
}
