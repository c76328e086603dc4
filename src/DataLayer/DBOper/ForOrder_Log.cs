/*
 * Builds and runs SQL statements against the ForOrder_Log table with the SqlConn and Exec helpers.
 * Paged and plain reads return DataTables, object inserts return a bool, and updates and deletes
 * return the int from SqlConn.sqlUpdate. Insert always writes UserID, Price, AddTime and Amount,
 * and writes ProductCode and HouseCode only when not null; ParameterElse binds the matching
 * values. The object Update keys on ID, rewrites the other columns, and leaves AddTime out when it
 * holds no usable date. Raw-text overloads join the caller's SET and WHERE fragments into the
 * statement unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds only static members. Inside this class the simple name ForOrder_Log binds to the class
    /// itself, so the row type from DataClasses is written with its full namespace.
    /// </summary>
    public class ForOrder_Log
    {
        /// <summary>
        /// Fills a Pagination_Currency from the arguments and runs Exec.Pagination_Currencys. It
        /// then copies the object's RecordCount back into the ref argument, so the caller sees
        /// whatever count the helper left there. The incoming value only seeds the object.
        /// </summary>
        public static DataTable Select_(
          string TableName,
          string PKName,
          string Fields,
          string sqlWhere,
          string sqlSort,
          int IndexPage,
          int PageSize,
          ref int RecordCount)
        {
            Pagination_Currency paginationCurrency = new Pagination_Currency();
            paginationCurrency.TableName = TableName;
            paginationCurrency.Fields = Fields;
            paginationCurrency.PKName = PKName;
            paginationCurrency.sqlWhere = sqlWhere;
            paginationCurrency.sqlSort = sqlSort;
            paginationCurrency.IndexPage = IndexPage;
            paginationCurrency.PageSize = PageSize;
            paginationCurrency.RecordCount = RecordCount;
            DataTable dataTable = Exec.Pagination_Currencys(paginationCurrency);
            RecordCount = paginationCurrency.RecordCount;
            return dataTable;
        }

        /// <summary>
        /// Same paging call, with the table name fixed to ForOrder_Log.
        /// </summary>
        public static DataTable Select_(
          string PKName,
          string Fields,
          string sqlWhere,
          string sqlSort,
          int IndexPage,
          int PageSize,
          ref int RecordCount)
        {
            Pagination_Currency paginationCurrency = new Pagination_Currency();
            paginationCurrency.TableName = "ForOrder_Log";
            paginationCurrency.Fields = Fields;
            paginationCurrency.PKName = PKName;
            paginationCurrency.sqlWhere = sqlWhere;
            paginationCurrency.sqlSort = sqlSort;
            paginationCurrency.IndexPage = IndexPage;
            paginationCurrency.PageSize = PageSize;
            paginationCurrency.RecordCount = RecordCount;
            DataTable dataTable = Exec.Pagination_Currencys(paginationCurrency);
            RecordCount = paginationCurrency.RecordCount;
            return dataTable;
        }

        /// <summary>
        /// Defaults the key column to ID and the field list to all columns.
        /// </summary>
        public static DataTable Select_(
          string sqlWhere,
          string sqlSort,
          int IndexPage,
          int PageSize,
          ref int RecordCount)
        {
            return Selnotec.www.DatasInfo.DataLayer.DBOper.ForOrder_Log.Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// No filter and no sort: both are passed as empty strings.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Selnotec.www.DatasInfo.DataLayer.DBOper.ForOrder_Log.Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Adds each clause only when its text is not empty. Select("", "AddTime desc") gives
        /// SELECT * FROM ForOrder_Log Order by AddTime desc. Caller text is joined in unchanged.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            string cmdText = "SELECT * FROM ForOrder_Log";
            if (sqlWhere != "")
                cmdText = cmdText + " WHERE " + sqlWhere;
            if (Sort != "")
                cmdText = cmdText + " Order by " + Sort;
            return new SqlConn().sqlExecute(cmdText);
        }

        /// <summary>
        /// Filter only, with no ordering.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Selnotec.www.DatasInfo.DataLayer.DBOper.ForOrder_Log.Select(sqlWhere, "");
        }

        /// <summary>
        /// Reads the whole table, unfiltered and unsorted.
        /// </summary>
        public static DataTable Select()
        {
            return Selnotec.www.DatasInfo.DataLayer.DBOper.ForOrder_Log.Select("", "");
        }

        /// <summary>
        /// Builds the column list str2 and placeholder list str3 in parallel, in the fixed order
        /// UserID, ProductCode, Price, AddTime, HouseCode, Amount. Only the two nullable codes can
        /// be skipped. It then binds values with ParameterElse and turns any exception into false.
        /// </summary>
        public static bool Insert(
          Selnotec.www.DatasInfo.DataLayer.DataClasses.ForOrder_Log fororder_log_obj)
        {
            bool flag = true;
            string str1 = "Insert Into ForOrder_Log ";
            string str2 = "";
            string str3 = "";
            // str2 is still empty here, so UserID always opens both lists without a leading comma.
            if (str2 != "")
            {
                str2 += ",UserID";
                str3 += ",@UserID";
            }
            else
            {
                str2 = "UserID";
                str3 = "@UserID";
            }
            if (fororder_log_obj.ProductCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",ProductCode";
                    str3 += ",@ProductCode";
                }
                else
                {
                    str2 = "ProductCode";
                    str3 = "@ProductCode";
                }
            }
            // Price, AddTime and Amount have no null test and are written on every insert.
            if (str2 != "")
            {
                str2 += ",Price";
                str3 += ",@Price";
            }
            else
            {
                str2 = "Price";
                str3 = "@Price";
            }
            if (str2 != "")
            {
                str2 += ",AddTime";
                str3 += ",@AddTime";
            }
            else
            {
                str2 = "AddTime";
                str3 = "@AddTime";
            }
            // With ProductCode null and HouseCode set, the lists become
            // (UserID,Price,AddTime,HouseCode,Amount) and
            // (@UserID,@Price,@AddTime,@HouseCode,@Amount).
            if (fororder_log_obj.HouseCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",HouseCode";
                    str3 += ",@HouseCode";
                }
                else
                {
                    str2 = "HouseCode";
                    str3 = "@HouseCode";
                }
            }
            if (str2 != "")
            {
                str2 += ",Amount";
                str3 += ",@Amount";
            }
            else
            {
                str2 = "Amount";
                str3 = "@Amount";
            }
            // Both lists must keep the same order, since SQL pairs columns and values by position.
            string cmdText = str1 + " (" + str2 + ")";
            string str4 = cmdText + " Values (" + str3 + ")";
            // ParameterElse skips the same two null codes, so each placeholder above gets exactly
            // one parameter.
            SqlCommand cmd = Selnotec.www.DatasInfo.DataLayer.DBOper.ForOrder_Log.ParameterElse(new SqlCommand(str4), fororder_log_obj);
            // A failing insert is reported only as false, and the exception itself is discarded.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Same as the plain Insert, with WITH (ROWLOCK) added after the table name when isRowlock
        /// is true.
        /// </summary>
        public static bool Insert(
          Selnotec.www.DatasInfo.DataLayer.DataClasses.ForOrder_Log fororder_log_obj,
          bool isRowlock)
        {
            bool flag = true;
            string str1 = "Insert Into ForOrder_Log ";
            if (isRowlock)
                str1 += " WITH (ROWLOCK)";
            string str2 = "";
            string str3 = "";
            if (str2 != "")
            {
                str2 += ",UserID";
                str3 += ",@UserID";
            }
            else
            {
                str2 = "UserID";
                str3 = "@UserID";
            }
            if (fororder_log_obj.ProductCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",ProductCode";
                    str3 += ",@ProductCode";
                }
                else
                {
                    str2 = "ProductCode";
                    str3 = "@ProductCode";
                }
            }
            if (str2 != "")
            {
                str2 += ",Price";
                str3 += ",@Price";
            }
            else
            {
                str2 = "Price";
                str3 = "@Price";
            }
            if (str2 != "")
            {
                str2 += ",AddTime";
                str3 += ",@AddTime";
            }
            else
            {
                str2 = "AddTime";
                str3 = "@AddTime";
            }
            if (fororder_log_obj.HouseCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",HouseCode";
                    str3 += ",@HouseCode";
                }
                else
                {
                    str2 = "HouseCode";
                    str3 = "@HouseCode";
                }
            }
            if (str2 != "")
            {
                str2 += ",Amount";
                str3 += ",@Amount";
            }
            else
            {
                str2 = "Amount";
                str3 = "@Amount";
            }
            string cmdText = str1 + " (" + str2 + ")";
            string str4 = cmdText + " Values (" + str3 + ")";
            SqlCommand cmd = Selnotec.www.DatasInfo.DataLayer.DBOper.ForOrder_Log.ParameterElse(new SqlCommand(str4), fororder_log_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Keys the statement on ID alone and always sets UserID, Price and Amount. ProductCode and
        /// HouseCode join the SET list only when not null, so a null leaves the stored value
        /// unchanged.
        /// </summary>
        public static int Update(
          Selnotec.www.DatasInfo.DataLayer.DataClasses.ForOrder_Log fororder_log_obj)
        {
            string empty1 = string.Empty;
            string empty2 = string.Empty;
            SqlCommand sqlCommand = new SqlCommand();
            // Each SqlDbType is overwritten right after AddWithValue to replace the inferred type:
            // Int for ID, UserID and Amount, Decimal for Price, NVarChar for the codes and
            // DateTime for AddTime.
            sqlCommand.Parameters.AddWithValue("@ID", (object)fororder_log_obj.ID);
            sqlCommand.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (empty2 != "")
            {
                empty2 += " and ID=@ID";
            }
            else
            {
                empty2 += "ID=@ID";
            }
            sqlCommand.Parameters.AddWithValue("@UserID", (object)fororder_log_obj.UserID);
            sqlCommand.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (empty1 != "")
                empty1 += ",UserID=@UserID";
            else
                empty1 += "UserID=@UserID";
            if (fororder_log_obj.ProductCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@ProductCode", (object)fororder_log_obj.ProductCode);
                sqlCommand.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (empty1 != "")
                    empty1 += ",ProductCode=@ProductCode";
                else
                    empty1 += "ProductCode=@ProductCode";
            }
            sqlCommand.Parameters.AddWithValue("@Price", (object)fororder_log_obj.Price);
            sqlCommand.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            if (empty1 != "")
                empty1 += ",Price=@Price";
            else
                empty1 += "Price=@Price";
            // SQL Server's datetime type starts at 1753-01-01, so AddTime is written only when it
            // is later than 1753-01-02. An unset value such as DateTime.MinValue (0001-01-01)
            // fails the test, and the column keeps its stored value.
            if (fororder_log_obj.AddTime > new DateTime(1753, 1, 2))
            {
                sqlCommand.Parameters.AddWithValue("@AddTime", (object)fororder_log_obj.AddTime);
                sqlCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (empty1 != "")
                    empty1 += ",AddTime=@AddTime";
                else
                    empty1 += "AddTime=@AddTime";
            }
            if (fororder_log_obj.HouseCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@HouseCode", (object)fororder_log_obj.HouseCode);
                sqlCommand.Parameters["@HouseCode"].SqlDbType = SqlDbType.NVarChar;
                if (empty1 != "")
                    empty1 += ",HouseCode=@HouseCode";
                else
                    empty1 += "HouseCode=@HouseCode";
            }
            sqlCommand.Parameters.AddWithValue("@Amount", (object)fororder_log_obj.Amount);
            sqlCommand.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
            if (empty1 != "")
                empty1 += ",Amount=@Amount";
            else
                empty1 += "Amount=@Amount";
            // With only ProductCode null, the text is Update ForOrder_Log Set
            // UserID=@UserID,Price=@Price,AddTime=@AddTime,HouseCode=@HouseCode,Amount=@Amount
            // Where ID=@ID.
            sqlCommand.CommandText = "Update ForOrder_Log Set " + empty1 + " Where " + empty2;
            return new SqlConn().sqlUpdate(sqlCommand);
        }

        /// <summary>
        /// Same as the plain Update, with an optional row-lock hint.
        /// </summary>
        public static int Update(
          Selnotec.www.DatasInfo.DataLayer.DataClasses.ForOrder_Log fororder_log_obj,
          bool isRowlock)
        {
            string empty1 = string.Empty;
            string empty2 = string.Empty;
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Parameters.AddWithValue("@ID", (object)fororder_log_obj.ID);
            sqlCommand.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (empty2 != "")
            {
                empty2 += " and ID=@ID";
            }
            else
            {
                empty2 += "ID=@ID";
            }
            sqlCommand.Parameters.AddWithValue("@UserID", (object)fororder_log_obj.UserID);
            sqlCommand.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (empty1 != "")
                empty1 += ",UserID=@UserID";
            else
                empty1 += "UserID=@UserID";
            if (fororder_log_obj.ProductCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@ProductCode", (object)fororder_log_obj.ProductCode);
                sqlCommand.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (empty1 != "")
                    empty1 += ",ProductCode=@ProductCode";
                else
                    empty1 += "ProductCode=@ProductCode";
            }
            sqlCommand.Parameters.AddWithValue("@Price", (object)fororder_log_obj.Price);
            sqlCommand.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            if (empty1 != "")
                empty1 += ",Price=@Price";
            else
                empty1 += "Price=@Price";
            if (fororder_log_obj.AddTime > new DateTime(1753, 1, 2))
            {
                sqlCommand.Parameters.AddWithValue("@AddTime", (object)fororder_log_obj.AddTime);
                sqlCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (empty1 != "")
                    empty1 += ",AddTime=@AddTime";
                else
                    empty1 += "AddTime=@AddTime";
            }
            if (fororder_log_obj.HouseCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@HouseCode", (object)fororder_log_obj.HouseCode);
                sqlCommand.Parameters["@HouseCode"].SqlDbType = SqlDbType.NVarChar;
                if (empty1 != "")
                    empty1 += ",HouseCode=@HouseCode";
                else
                    empty1 += "HouseCode=@HouseCode";
            }
            sqlCommand.Parameters.AddWithValue("@Amount", (object)fororder_log_obj.Amount);
            sqlCommand.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
            if (empty1 != "")
                empty1 += ",Amount=@Amount";
            else
                empty1 += "Amount=@Amount";
            // When isRowlock is true, the hint sits between the table name and Set: Update
            // ForOrder_Log With(rowlock) Set.
            sqlCommand.CommandText = !isRowlock ? "Update ForOrder_Log Set " + empty1 + " Where " + empty2 : "Update ForOrder_Log With(rowlock) Set " + empty1 + " Where " + empty2;
            return new SqlConn().sqlUpdate(sqlCommand);
        }

        /// <summary>
        /// Joins the caller's SET and WHERE text into the statement unchanged, with no parameters
        /// bound.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            return new SqlConn().sqlUpdate("Update ForOrder_Log Set " + sqlSet + " Where " + sqlWhere);
        }

        /// <summary>
        /// Copies name, SqlDbType, Size and Value of each parameter into a new command, since a
        /// SqlParameter cannot sit in two collections at once. setParameters serves only as a
        /// holder.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            SqlCommand cmd = new SqlCommand("Update ForOrder_Log Set " + sqlSet + " Where " + sqlWhere);
            for (int index = 0; index < setParameters.Parameters.Count; ++index)
            {
                cmd.Parameters.Add(setParameters.Parameters[index].ParameterName, setParameters.Parameters[index].SqlDbType, setParameters.Parameters[index].Size);
                cmd.Parameters[setParameters.Parameters[index].ParameterName].Value = setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Raw-text update that adds WITH (ROWLOCK) after the table name when isRowlock is true.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            return new SqlConn().sqlUpdate(!isRowlock ? "Update ForOrder_Log Set " + sqlSet + " Where " + sqlWhere : "Update ForOrder_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere);
        }

        /// <summary>
        /// Row-lock choice combined with the parameter copying of the three-argument Update.
        /// </summary>
        public static int Update_Row(
          string sqlSet,
          SqlCommand setParameters,
          string sqlWhere,
          bool isRowlock)
        {
            SqlCommand cmd = new SqlCommand(!isRowlock ? "Update ForOrder_Log Set " + sqlSet + " Where " + sqlWhere : "Update ForOrder_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere);
            for (int index = 0; index < setParameters.Parameters.Count; ++index)
            {
                cmd.Parameters.Add(setParameters.Parameters[index].ParameterName, setParameters.Parameters[index].SqlDbType, setParameters.Parameters[index].Size);
                cmd.Parameters[setParameters.Parameters[index].ParameterName].Value = setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Where is always written, so sqlWhere must be a non-empty condition for the statement to
        /// parse.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            return new SqlConn().sqlUpdate("Delete ForOrder_Log Where " + sqlWhere);
        }

        public static SqlCommand ParameterElse(
          SqlCommand cmd,
          Selnotec.www.DatasInfo.DataLayer.DataClasses.ForOrder_Log fororder_log_obj)
        {
            cmd.Parameters.AddWithValue("@UserID", (object)fororder_log_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (fororder_log_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", (object)fororder_log_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@Price", (object)fororder_log_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@AddTime", (object)fororder_log_obj.AddTime);
            cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            if (fororder_log_obj.HouseCode != null)
            {
                cmd.Parameters.AddWithValue("@HouseCode", (object)fororder_log_obj.HouseCode);
                cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@Amount", (object)fororder_log_obj.Amount);
            cmd.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
            return cmd;
        }
    }
}
