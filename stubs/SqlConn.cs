// Stand-in for Selnotec.PMethod.Sql.SqlConn and SqlConns of the maker's PMethod library: they run
// the project's own SqlCommand objects (text, command type, parameters and their directions) on
// MariaDB, which stands in for SQL Server, through MySqlConnector. TSqlDialect turns the SQL Server
// idioms of the text into MariaDB's before a command runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;

namespace Selnotec.PMethod.Sql
{
    public class SqlConn
    {
        private readonly string configKey;

        /// <summary>Works on the database of the connection string DBCONNSTR.</summary>
        public SqlConn() : this("DBCONNSTR", true)
        {
        }

        /// <summary>Works on the database of the connection string named configKey in the
        /// application's config file.</summary>
        public SqlConn(string configKey, bool fromConfig)
        {
            this.configKey = configKey;
        }

        /// <summary>The connection strings of the application's config file, read from the file itself:
        /// under Mono, System.Web takes ConfigurationManager over for good once an HttpContext is made,
        /// and the web configuration it reads then has none of them.</summary>
        private static readonly Lazy<ConnectionStringSettingsCollection> ConnectionStrings = new Lazy<ConnectionStringSettingsCollection>(() =>
            ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile },
                ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings);

        /// <summary>The connection string this object works with.</summary>
        public string getStringConnention()
        {
            ConnectionStringSettings setting = ConnectionStrings.Value[configKey];
            if (setting == null)
                throw new ConfigurationErrorsException("No connection string named " + configKey);
            return setting.ConnectionString;
        }

        public DataTable sqlExecute(string sql)
        {
            return sqlExecute(new SqlCommand(sql));
        }

        /// <summary>The first result set of the command (an empty table when it returns none).</summary>
        public DataTable sqlExecute(SqlCommand cmd)
        {
            DataSet ds = Run(cmd, true);
            if (ds.Tables.Count == 0) return new DataTable();
            DataTable first = ds.Tables[0];
            ds.Tables.Remove(first); // a table of its own, unnamed, which a caller may add to a DataSet
            first.TableName = "";
            return first;
        }

        /// <summary>The first result set of a text already in MariaDB's words.</summary>
        internal DataTable Query(string mariaDbSql)
        {
            DataSet ds = Run(new SqlCommand(mariaDbSql), true, false);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public int sqlUpdate(string sql)
        {
            return sqlUpdate(new SqlCommand(sql));
        }

        /// <summary>Runs the command; the number of rows it changed (a text that runs no INSERT,
        /// UPDATE or DELETE: -1).</summary>
        public int sqlUpdate(SqlCommand cmd)
        {
            return (int)Run(cmd, false).ExtendedProperties["RowsAffected"];
        }

        /// <summary>Runs cmd on a connection of its own. With fill, the result sets come back in
        /// a DataSet; else its ExtendedProperties["RowsAffected"] holds the count of changed rows.
        /// Output parameters get their values back on cmd's own SqlParameter objects.</summary>
        protected DataSet Run(SqlCommand cmd, bool fill, bool translate = true)
        {
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder(getStringConnention());
            csb.AllowUserVariables = true;
            csb.ConvertZeroDateTime = true;
            csb.CharacterSet = "utf8mb4";
            DataSet ds = new DataSet();
            using (MySqlConnection conn = new MySqlConnection(csb.ConnectionString))
            {
                conn.Open();
                List<SqlParameter> outputs = new List<SqlParameter>();
                using (MySqlCommand my = cmd.CommandType == CommandType.StoredProcedure
                    ? ProcedureCall(conn, cmd, outputs)
                    : TextCommand(conn, cmd, outputs, translate))
                {
                    if (fill)
                    {
                        using (MySqlDataAdapter da = new MySqlDataAdapter(my))
                            da.Fill(ds);
                    }
                    else if (cmd.CommandType == CommandType.StoredProcedure)
                    {
                        ds.ExtendedProperties["RowsAffected"] = my.ExecuteNonQuery();
                    }
                    else
                    {
                        // As SQL Server, -1 for a text that ran no INSERT, UPDATE or DELETE.
                        my.CommandText = "SET @__dml = (" + DmlStatements + ");\n" + my.CommandText;
                        int rows = my.ExecuteNonQuery();
                        if (rows == 0)
                            using (MySqlCommand q = new MySqlCommand("SELECT (" + DmlStatements + ") - @__dml", conn))
                                if (Convert.ToInt64(q.ExecuteScalar()) == 0) rows = -1;
                        ds.ExtendedProperties["RowsAffected"] = rows;
                    }
                    if (my.CommandText.Contains(TSqlDialect.Dynamic))
                        RunDynamic(conn, ds, fill);
                }
                if (outputs.Count > 0)
                    ReadOutputs(conn, outputs);
            }
            return ds;
        }

        /// <summary>Runs the T-SQL text that a batch built for EXEC (@sql), in MariaDB's words:
        /// its result sets follow the batch's, its changed rows add to the batch's.</summary>
        private static void RunDynamic(MySqlConnection conn, DataSet ds, bool fill)
        {
            using (MySqlCommand dynamic = new MySqlCommand("SELECT " + TSqlDialect.Dynamic, conn))
            {
                object value = dynamic.ExecuteScalar();
                string text = value is byte[] ? System.Text.Encoding.UTF8.GetString((byte[])value) : value as string;
                if (text == null) return;
                dynamic.CommandText = TSqlDialect.ToMariaDb(text);
                if (!fill)
                {
                    ds.ExtendedProperties["RowsAffected"] = Math.Max((int)ds.ExtendedProperties["RowsAffected"], 0) + dynamic.ExecuteNonQuery();
                    return;
                }
                DataSet more = new DataSet();
                using (MySqlDataAdapter da = new MySqlDataAdapter(dynamic))
                    da.Fill(more);
                while (more.Tables.Count > 0)
                {
                    DataTable t = more.Tables[0];
                    more.Tables.Remove(t);
                    t.TableName = ds.Tables.Count == 0 ? "Table" : "Table" + ds.Tables.Count;
                    ds.Tables.Add(t);
                }
            }
        }

        // The count of INSERT, UPDATE and DELETE statements the session has run.
        private const string DmlStatements = "SELECT SUM(VARIABLE_VALUE) FROM information_schema.SESSION_STATUS WHERE VARIABLE_NAME IN"
            + " ('COM_INSERT', 'COM_INSERT_SELECT', 'COM_UPDATE', 'COM_UPDATE_MULTI', 'COM_DELETE', 'COM_DELETE_MULTI', 'COM_REPLACE', 'COM_REPLACE_SELECT')";

        /// <summary>The command's text in MariaDB's words, with its parameters. Output parameters
        /// of a text batch are user variables of the session, read back after it ran.</summary>
        private static MySqlCommand TextCommand(MySqlConnection conn, SqlCommand cmd, List<SqlParameter> outputs, bool translate)
        {
            List<string> strings = new List<string>();
            foreach (SqlParameter p in cmd.Parameters)
                if (p.SqlDbType == SqlDbType.NVarChar || p.SqlDbType == SqlDbType.VarChar || p.SqlDbType == SqlDbType.NChar
                    || p.SqlDbType == SqlDbType.Char || p.SqlDbType == SqlDbType.NText || p.SqlDbType == SqlDbType.Text)
                    strings.Add(ParameterName(p));
            HashSet<string> assigned = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            MySqlCommand my = new MySqlCommand(translate ? TSqlDialect.ToMariaDb(cmd.CommandText, strings, assigned, used,
                table => InsertColumns(conn, table)) : cmd.CommandText, conn);
            foreach (SqlParameter p in cmd.Parameters) used.Remove("@" + ParameterName(p));
            foreach (string variable in used)
                if (!assigned.Contains(variable)) // as SQL Server, refuse a variable that nothing gives a value
                    throw new InvalidOperationException("Must declare the scalar variable \"" + variable + "\".");
            if (cmd.CommandTimeout > 0) my.CommandTimeout = cmd.CommandTimeout;
            string prologue = my.CommandText.Contains(TSqlDialect.Dynamic) ? "SET " + TSqlDialect.Dynamic + " = NULL;\n" : "";
            foreach (SqlParameter p in cmd.Parameters)
            {
                string name = ParameterName(p);
                if (p.Direction == ParameterDirection.Input && assigned.Contains("@" + name))
                {
                    // an input the batch sets again is a user variable of the session
                    my.Parameters.AddWithValue("@__in_" + name, ValueOf(p));
                    prologue += "SET @" + name + " = @__in_" + name + ";\n";
                    continue;
                }
                if (p.Direction == ParameterDirection.Input)
                {
                    my.Parameters.AddWithValue("@" + name, ValueOf(p));
                    continue;
                }
                // A user variable keeps the value the batch gives it.
                outputs.Add(p);
                if (p.Direction == ParameterDirection.InputOutput)
                {
                    my.Parameters.AddWithValue("@__in_" + name, ValueOf(p));
                    prologue += "SET @" + name + " = @__in_" + name + ";\n";
                }
                else
                {
                    prologue += "SET @" + name + " = NULL;\n";
                }
            }
            my.CommandText = prologue + my.CommandText;
            return my;
        }

        /// <summary>The columns of table other than its identity (AUTO_INCREMENT) column, in their
        /// order; null when it has none.</summary>
        private static string InsertColumns(MySqlConnection conn, string table)
        {
            List<string> columns = new List<string>();
            bool identity = false;
            using (MySqlCommand q = new MySqlCommand("SELECT COLUMN_NAME, EXTRA FROM information_schema.COLUMNS" +
                " WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @table ORDER BY ORDINAL_POSITION", conn))
            {
                q.Parameters.AddWithValue("@table", table);
                using (MySqlDataReader r = q.ExecuteReader())
                    while (r.Read())
                    {
                        if (r.GetString(1).IndexOf("auto_increment", StringComparison.OrdinalIgnoreCase) >= 0) identity = true;
                        else columns.Add("`" + r.GetString(0) + "`");
                    }
            }
            return identity ? string.Join(", ", columns.ToArray()) : null;
        }

        /// <summary>CALL of the stored procedure that cmd names, each declared parameter taken by
        /// name from cmd's parameters; one cmd does not supply is passed as NULL, and the
        /// procedure gives it its default.</summary>
        private static MySqlCommand ProcedureCall(MySqlConnection conn, SqlCommand cmd, List<SqlParameter> outputs)
        {
            string name = TSqlDialect.ProcedureName(cmd.CommandText);
            Dictionary<string, SqlParameter> given = new Dictionary<string, SqlParameter>(StringComparer.OrdinalIgnoreCase);
            foreach (SqlParameter p in cmd.Parameters)
                given[ParameterName(p)] = p;

            List<string> declared = new List<string>();
            using (MySqlCommand q = new MySqlCommand(
                "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE()" +
                " AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0" +
                " ORDER BY ORDINAL_POSITION", conn))
            {
                q.Parameters.AddWithValue("@name", name);
                using (MySqlDataReader r = q.ExecuteReader())
                    while (r.Read()) declared.Add(r.GetString(0));
            }

            MySqlCommand my = new MySqlCommand("", conn);
            if (cmd.CommandTimeout > 0) my.CommandTimeout = cmd.CommandTimeout;
            string prologue = "";
            List<string> args = new List<string>();
            foreach (string param in declared)
            {
                SqlParameter p;
                if (!given.TryGetValue(param, out p) || p.Direction == ParameterDirection.ReturnValue)
                {
                    args.Add("NULL");
                    continue;
                }
                my.Parameters.AddWithValue("@__in_" + param, p.Direction == ParameterDirection.Output ? DBNull.Value : ValueOf(p));
                if (p.Direction == ParameterDirection.Input)
                {
                    args.Add("@__in_" + param);
                    continue;
                }
                outputs.Add(p);
                prologue += "SET @" + param + " = @__in_" + param + ";\n";
                args.Add("@" + param);
            }
            my.CommandText = prologue + "CALL `" + name + "`(" + string.Join(", ", args.ToArray()) + ")";
            return my;
        }

        /// <summary>Writes the session's user variables back onto the output parameters.</summary>
        private static void ReadOutputs(MySqlConnection conn, List<SqlParameter> outputs)
        {
            List<string> vars = new List<string>();
            foreach (SqlParameter p in outputs) vars.Add("@" + ParameterName(p));
            using (MySqlCommand q = new MySqlCommand("SELECT " + string.Join(", ", vars.ToArray()), conn))
            using (MySqlDataReader r = q.ExecuteReader())
            {
                if (!r.Read()) return;
                for (int i = 0; i < outputs.Count; i++)
                    outputs[i].Value = r.GetValue(i);
            }
        }

        private static string ParameterName(SqlParameter p)
        {
            return p.ParameterName.TrimStart('@').TrimEnd(); // SQL Server ignores trailing spaces in names, as in "@ProductIDs "
        }

        private static object ValueOf(SqlParameter p)
        {
            object v = p.Value;
            if (v == null || v is DBNull) return DBNull.Value;
            System.Data.SqlTypes.INullable n = v as System.Data.SqlTypes.INullable;
            if (n != null) return n.IsNull ? DBNull.Value : (object)p.Value.ToString();
            if (v is string && p.Size > 0 && ((string)v).Length > p.Size
                && (p.SqlDbType == SqlDbType.NVarChar || p.SqlDbType == SqlDbType.VarChar
                    || p.SqlDbType == SqlDbType.NChar || p.SqlDbType == SqlDbType.Char))
                return ((string)v).Substring(0, p.Size); // SqlClient cuts a string to the parameter's size
            return v;
        }
    }

    /// <summary>SqlConn for a caller that closes it and reads procedures' output values.</summary>
    public class SqlConns : SqlConn
    {
        /// <summary>1: the caller only reads. Every read and write goes to the one database here.</summary>
        public int isReadOnly;

        /// <summary>The transaction a caller's command joins; none is opened here, so it stays null.</summary>
        public SqlTransaction tran;

        public SqlConns()
        {
        }

        public SqlConns(string configKey, bool fromConfig) : base(configKey, fromConfig)
        {
        }

        /// <summary>Runs a procedure (or text) command: { DataSet of its result sets, ArrayList of
        /// the values of its output parameters in the command's order }.</summary>
        public object[] ExecProcedures(SqlCommand cmd)
        {
            DataSet ds = Run(cmd, true);
            ArrayList values = new ArrayList();
            foreach (SqlParameter p in cmd.Parameters)
                if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput)
                    values.Add(p.Value);
            return new object[] { ds, values };
        }

        public object[] ExecProcedure(SqlCommand cmd)
        {
            return ExecProcedures(cmd);
        }

        /// <summary>Each command opens and closes its own connection, so there is nothing left to close.</summary>
        public void SqlClose()
        {
        }
    }
}
