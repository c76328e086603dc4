/*
 * Builds and runs SQL statements against the DictPropTitle table through the SqlConn and Exec
 * helpers. Reads return DataTables, object inserts return a bool, and updates and deletes return
 * the int from SqlConn.sqlUpdate. Paged reads go through a Pagination_Currency object passed to
 * Exec.Pagination_Currencys. Plain reads, raw-text updates and deletes join caller text straight
 * into the statement. The object-based Insert builds its column list from the same null tests that
 * ParameterElse uses, so each @name in the text gets a matching parameter. Each call creates its
 * own SqlConn.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds only static members. Inside this class the simple name DictPropTitle binds to the
    /// class itself, so the row type from DataClasses is written out with its full namespace in
    /// every signature.
    /// </summary>
    public class DictPropTitle
    {
        /// <summary>
        /// Copies every argument into a Pagination_Currency and lets Exec.Pagination_Currencys run
        /// the paged query. TableName, PKName, Fields, sqlWhere and sqlSort are handed on as text,
        /// so they must already be SQL fragments that helper can use.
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
            var pagination_Currency = new Pagination_Currency
            {
                TableName = TableName,
                Fields = Fields,
                PKName = PKName,
                sqlWhere = sqlWhere,
                sqlSort = sqlSort,
                IndexPage = IndexPage,
                PageSize = PageSize,
                RecordCount = RecordCount
            };
            DataTable dataTable = Exec.Pagination_Currencys(pagination_Currency);
            // RecordCount is read back from the object after the call, so whatever count the
            // helper stored there reaches the caller through the ref argument. The incoming value
            // only seeds the object.
            RecordCount = pagination_Currency.RecordCount;
            return dataTable;
        }

        /// <summary>
        /// Same as the first overload, with the table fixed to DictPropTitle.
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
            var pagination_Currency = new Pagination_Currency
            {
                TableName = "DictPropTitle",
                Fields = Fields,
                PKName = PKName,
                sqlWhere = sqlWhere,
                sqlSort = sqlSort,
                IndexPage = IndexPage,
                PageSize = PageSize,
                RecordCount = RecordCount
            };
            DataTable dataTable = Exec.Pagination_Currencys(pagination_Currency);
            RecordCount = pagination_Currency.RecordCount;
            return dataTable;
        }

        /// <summary>
        /// Pages over all columns keyed on ID. For example, sqlWhere "ParaNo&gt;0", IndexPage 2 and
        /// PageSize 20 become a call with PKName "ID" and Fields "*".
        /// </summary>
        public static DataTable Select_(
            string sqlWhere,
            string sqlSort,
            int IndexPage,
            int PageSize,
            ref int RecordCount)
        {
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Pages over the whole table, passing empty strings for both the filter and the sort.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Adds WHERE and ORDER BY only when their text is not empty. Select("ParaNo=3", "") gives
        /// SELECT * FROM DictPropTitle WHERE ParaNo=3. The text is joined in unchanged, so callers
        /// supply complete SQL, including any quotes.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            string cmdText = "SELECT * FROM DictPropTitle";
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
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// Reads every row, with no filter and no ordering.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
        /// Builds the column list str2 and the placeholder list str3 side by side. RootCode,
        /// CategoryCode and PropName are added only when not null; ParaNo is always added. Values
        /// are then bound through ParameterElse, and failure is reported as false rather than
        /// thrown.
        /// </summary>
        public static bool Insert(
            Selnotec.www.DatasInfo.DataLayer.DataClasses.DictPropTitle dictproptitle_obj)
        {
            bool flag = true;
            string str1 = "Insert Into DictPropTitle ";
            string str2 = "";
            string str3 = "";
            // Each block adds a comma only when str2 already holds a column, which keeps both
            // lists aligned. With RootCode null and CategoryCode set, the text starts
            // (CategoryCode,ParaNo and Values (@CategoryCode,@ParaNo.
            if (dictproptitle_obj.RootCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",RootCode";
                    str3 += ",@RootCode";
                }
                else
                {
                    str2 = "RootCode";
                    str3 = "@RootCode";
                }
            }
            if (dictproptitle_obj.CategoryCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",CategoryCode";
                    str3 += ",@CategoryCode";
                }
                else
                {
                    str2 = "CategoryCode";
                    str3 = "@CategoryCode";
                }
            }
            // ParaNo has no null test, so it is part of every insert.
            if (str2 != "")
            {
                str2 += ",ParaNo";
                str3 += ",@ParaNo";
            }
            else
            {
                str2 = "ParaNo";
                str3 = "@ParaNo";
            }
            if (dictproptitle_obj.PropName != null)
            {
                if (str2 != "")
                {
                    str2 += ",PropName";
                    str3 += ",@PropName";
                }
                else
                {
                    str2 = "PropName";
                    str3 = "@PropName";
                }
            }
            // Produces Insert Into DictPropTitle (columns) Values (@placeholders). Both lists must
            // stay in the same order for each value to land in its column.
            string cmdText = str1 + " (" + str2 + ")";
            string str4 = cmdText + " Values (" + str3 + ")";
            // ParameterElse repeats the same null tests, so the parameters it adds are exactly the
            // placeholders written above. Any change to a test must be made in both places.
            SqlCommand cmd = ParameterElse(new SqlCommand(str4), dictproptitle_obj);
            // Any exception from the database call becomes a false return, and the caller gets no
            // error detail.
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
        /// Same as the plain Insert, except that WITH (ROWLOCK) follows the table name when
        /// isRowlock is true.
        /// </summary>
        public static bool Insert(
            Selnotec.www.DatasInfo.DataLayer.DataClasses.DictPropTitle dictproptitle_obj,
            bool isRowlock)
        {
            bool flag = true;
            string str1 = "Insert Into DictPropTitle ";
            if (isRowlock)
                str1 += " WITH (ROWLOCK)";
            string str2 = "";
            string str3 = "";
            if (dictproptitle_obj.RootCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",RootCode";
                    str3 += ",@RootCode";
                }
                else
                {
                    str2 = "RootCode";
                    str3 = "@RootCode";
                }
            }
            if (dictproptitle_obj.CategoryCode != null)
            {
                if (str2 != "")
                {
                    str2 += ",CategoryCode";
                    str3 += ",@CategoryCode";
                }
                else
                {
                    str2 = "CategoryCode";
                    str3 = "@CategoryCode";
                }
            }
            if (str2 != "")
            {
                str2 += ",ParaNo";
                str3 += ",@ParaNo";
            }
            else
            {
                str2 = "ParaNo";
                str3 = "@ParaNo";
            }
            if (dictproptitle_obj.PropName != null)
            {
                if (str2 != "")
                {
                    str2 += ",PropName";
                    str3 += ",@PropName";
                }
                else
                {
                    str2 = "PropName";
                    str3 = "@PropName";
                }
            }
            string cmdText = str1 + " (" + str2 + ")";
            string str4 = cmdText + " Values (" + str3 + ")";
            SqlCommand cmd = ParameterElse(new SqlCommand(str4), dictproptitle_obj);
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
        /// Builds the WHERE clause from RootCode and CategoryCode (each only when not null) plus
        /// ParaNo, joined with and. Only PropName, when not null, goes into the SET clause.
        /// Parameters are added here directly rather than through ParameterElse.
        /// </summary>
        public static int Update(
            Selnotec.www.DatasInfo.DataLayer.DataClasses.DictPropTitle dictproptitle_obj)
        {
            string empty1 = string.Empty;
            string empty2 = string.Empty;
            var sqlCommand = new SqlCommand();
            // AddWithValue infers a type from the .NET value, so each SqlDbType is overwritten
            // right after: Char for the two codes, Int for ParaNo and VarChar for PropName.
            if (dictproptitle_obj.RootCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@RootCode", dictproptitle_obj.RootCode);
                sqlCommand.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
                if (empty2 != "")
                {
                    empty2 += " and RootCode=@RootCode";
                }
                else
                {
                    empty2 += "RootCode=@RootCode";
                }
            }
            if (dictproptitle_obj.CategoryCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@CategoryCode", dictproptitle_obj.CategoryCode);
                sqlCommand.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
                if (empty2 != "")
                {
                    empty2 += " and CategoryCode=@CategoryCode";
                }
                else
                {
                    empty2 += "CategoryCode=@CategoryCode";
                }
            }
            sqlCommand.Parameters.AddWithValue("@ParaNo", dictproptitle_obj.ParaNo);
            sqlCommand.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
            // ParaNo is always part of the key. With both codes null and ParaNo 5, the clause is
            // Where ParaNo=@ParaNo with @ParaNo bound to 5.
            if (empty2 != "")
            {
                empty2 += " and ParaNo=@ParaNo";
            }
            else
            {
                empty2 += "ParaNo=@ParaNo";
            }
            if (dictproptitle_obj.PropName != null)
            {
                sqlCommand.Parameters.AddWithValue("@PropName", dictproptitle_obj.PropName);
                sqlCommand.Parameters["@PropName"].SqlDbType = SqlDbType.VarChar;
                if (empty1 != "")
                    empty1 += ",PropName=@PropName";
                else
                    empty1 += "PropName=@PropName";
            }
            // Returns the int produced by SqlConn.sqlUpdate for the finished command.
            sqlCommand.CommandText = "Update DictPropTitle Set " + empty1 + " Where " + empty2;
            return new SqlConn().sqlUpdate(sqlCommand);
        }

        /// <summary>
        /// Same as the plain Update, but when isRowlock is true the statement reads Update
        /// DictPropTitle With(rowlock) Set.
        /// </summary>
        public static int Update(
            Selnotec.www.DatasInfo.DataLayer.DataClasses.DictPropTitle dictproptitle_obj,
            bool isRowlock)
        {
            string empty1 = string.Empty;
            string empty2 = string.Empty;
            var sqlCommand = new SqlCommand();
            if (dictproptitle_obj.RootCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@RootCode", dictproptitle_obj.RootCode);
                sqlCommand.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
                if (empty2 != "")
                {
                    empty2 += " and RootCode=@RootCode";
                }
                else
                {
                    empty2 += "RootCode=@RootCode";
                }
            }
            if (dictproptitle_obj.CategoryCode != null)
            {
                sqlCommand.Parameters.AddWithValue("@CategoryCode", dictproptitle_obj.CategoryCode);
                sqlCommand.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
                if (empty2 != "")
                {
                    empty2 += " and CategoryCode=@CategoryCode";
                }
                else
                {
                    empty2 += "CategoryCode=@CategoryCode";
                }
            }
            sqlCommand.Parameters.AddWithValue("@ParaNo", dictproptitle_obj.ParaNo);
            sqlCommand.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
            if (empty2 != "")
            {
                empty2 += " and ParaNo=@ParaNo";
            }
            else
            {
                empty2 += "ParaNo=@ParaNo";
            }
            if (dictproptitle_obj.PropName != null)
            {
                sqlCommand.Parameters.AddWithValue("@PropName", dictproptitle_obj.PropName);
                sqlCommand.Parameters["@PropName"].SqlDbType = SqlDbType.VarChar;
                if (empty1 != "")
                    empty1 += ",PropName=@PropName";
                else
                    empty1 += "PropName=@PropName";
            }
            sqlCommand.CommandText = !isRowlock
                ? "Update DictPropTitle Set " + empty1 + " Where " + empty2
                : "Update DictPropTitle With(rowlock) Set " + empty1 + " Where " + empty2;
            return new SqlConn().sqlUpdate(sqlCommand);
        }

        /// <summary>
        /// Joins the caller's SET and WHERE text into the statement unchanged. No parameters are
        /// bound, so both fragments must carry literal values.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            return new SqlConn().sqlUpdate("Update DictPropTitle Set " + sqlSet + " Where " + sqlWhere);
        }

        /// <summary>
        /// Copies each parameter of setParameters (name, SqlDbType, Size and Value) into a new
        /// command instead of reusing the SqlParameter objects, because ADO.NET lets a SqlParameter
        /// belong to only one collection at a time. The caller's command serves only as a parameter
        /// holder.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            var cmd = new SqlCommand("Update DictPropTitle Set " + sqlSet + " Where " + sqlWhere);
            for (int index = 0; index < setParameters.Parameters.Count; ++index)
            {
                cmd.Parameters.Add(setParameters.Parameters[index].ParameterName,
                    setParameters.Parameters[index].SqlDbType, setParameters.Parameters[index].Size);
                cmd.Parameters[setParameters.Parameters[index].ParameterName].Value =
                    setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Raw-text update that puts WITH (ROWLOCK) after the table name when isRowlock is true.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            return
                new SqlConn().sqlUpdate(!isRowlock
                    ? "Update DictPropTitle Set " + sqlSet + " Where " + sqlWhere
                    : "Update DictPropTitle WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere);
        }

        /// <summary>
        /// Combines the ROWLOCK choice of Update_Row with the parameter copying of the
        /// three-argument Update.
        /// </summary>
        public static int Update_Row(
            string sqlSet,
            SqlCommand setParameters,
            string sqlWhere,
            bool isRowlock)
        {
            var cmd = new SqlCommand(!isRowlock
                ? "Update DictPropTitle Set " + sqlSet + " Where " + sqlWhere
                : "Update DictPropTitle WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere);
            for (int index = 0; index < setParameters.Parameters.Count; ++index)
            {
                cmd.Parameters.Add(setParameters.Parameters[index].ParameterName,
                    setParameters.Parameters[index].SqlDbType, setParameters.Parameters[index].Size);
                cmd.Parameters[setParameters.Parameters[index].ParameterName].Value =
                    setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Deletes the rows matched by the caller's condition. The word Where is always written, so
        /// the argument must be a non-empty condition for the statement to parse.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            return new SqlConn().sqlUpdate("Delete DictPropTitle Where " + sqlWhere);
        }

        public static SqlCommand ParameterElse(
            SqlCommand cmd,
            Selnotec.www.DatasInfo.DataLayer.DataClasses.DictPropTitle dictproptitle_obj)
        {
            if (dictproptitle_obj.RootCode != null)
            {
                cmd.Parameters.AddWithValue("@RootCode", dictproptitle_obj.RootCode);
                cmd.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
            }
            if (dictproptitle_obj.CategoryCode != null)
            {
                cmd.Parameters.AddWithValue("@CategoryCode", dictproptitle_obj.CategoryCode);
                cmd.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
            }
            cmd.Parameters.AddWithValue("@ParaNo", dictproptitle_obj.ParaNo);
            cmd.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
            if (dictproptitle_obj.PropName != null)
            {
                cmd.Parameters.AddWithValue("@PropName", dictproptitle_obj.PropName);
                cmd.Parameters["@PropName"].SqlDbType = SqlDbType.VarChar;
            }
            return cmd;
        }
    }
}
