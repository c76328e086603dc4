/*
 * Reads and writes rows of the w_ActPass table through static methods that build T-SQL text and
 * run it with SqlConn. Select overloads add optional WHERE and ORDER BY text. Insert lists the
 * columns whose values pass presence tests and relies on ParameterElse to add the matching
 * parameters, while Update(o) rewrites the row whose PassID matches. The string-based Update and
 * Delete overloads splice caller text in unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class w_ActPass
    {
        /// <summary>
        /// Only an empty string skips a clause; both strings go into the query verbatim.
        /// </summary>
        public static DataTable Select(String sqlWhere, String Sort)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM w_ActPass";
            if (sqlWhere != "") sql += " WHERE " + sqlWhere;
            if (Sort != "") sql += " Order by " + Sort;
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }

        public static DataTable Select(String sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            return Select("", "");
        }

        public static Boolean Insert(DataClasses.w_ActPass o)
        {
            bool re = true;
            string sql = "Insert Into w_ActPass ";
            string fields = "";
            string fieldsP = "";
            // fields is still empty here, so this always takes the else branch and starts the list
            // with PassID.
            if (fields != "")
            {
                fields = fields + ",PassID";
                fieldsP = fieldsP + ",@PassID";
            }
            else
            {
                fields = "PassID";
                fieldsP = "@PassID";
            }

            if (o.ActCode.GetType().FullName != "System.DBNull")
            {
                if (fields != "")
                {
                    fields = fields + ",ActCode";
                    fieldsP = fieldsP + ",@ActCode";
                }
                else
                {
                    fields = "ActCode";
                    fieldsP = "@ActCode";
                }
            }
            if (o.IsUsed.GetType().FullName != "System.DBNull")
            {
                if (fields != "")
                {
                    fields = fields + ",IsUsed";
                    fieldsP = fieldsP + ",@IsUsed";
                }
                else
                {
                    fields = "IsUsed";
                    fieldsP = "@IsUsed";
                }
            }
            // Must match the UseTime test in ParameterElse, or the placeholder and its parameter
            // fall out of step.
            if (o.UseTime > Convert.ToDateTime("1753-01-02"))
            {
                if (fields != "")
                {
                    fields = fields + ",UseTime";
                    fieldsP = fieldsP + ",@UseTime";
                }
                else
                {
                    fields = "UseTime";
                    fieldsP = "@UseTime";
                }

            }

            sql = sql + " (" + fields + ")";
            sql = sql + " Values (" + fieldsP + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, o);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                re = false;
            }
            return re;
        }

        /// <summary>
        /// Matches the row by PassID as VarChar and always sets ActCode and IsUsed as Int. UseTime
        /// is set only when later than 1753-01-02, so an earlier date leaves the stored value
        /// alone. Exceptions from the database call are not caught here.
        /// </summary>
        public static int Update(DataClasses.w_ActPass o)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@PassID", o.PassID);
            cmd.Parameters["@PassID"].SqlDbType = SqlDbType.VarChar;
            if (sqlWhere != "")
                sqlWhere = sqlWhere + " and PassID=@PassID";
            else
                sqlWhere = sqlWhere + "PassID=@PassID";
            cmd.Parameters.AddWithValue("@ActCode", o.ActCode);
            cmd.Parameters["@ActCode"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet = sqlSet + ",ActCode=@ActCode";
            else
                sqlSet = sqlSet + "ActCode=@ActCode";
            cmd.Parameters.AddWithValue("@IsUsed", o.IsUsed);
            cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet = sqlSet + ",IsUsed=@IsUsed";
            else
                sqlSet = sqlSet + "IsUsed=@IsUsed";
            if (o.UseTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UseTime", o.UseTime);
                cmd.Parameters["@UseTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",UseTime=@UseTime";
                else
                    sqlSet = sqlSet + "UseTime=@UseTime";
            }
            cmd.CommandText = "Update w_ActPass Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Both strings are spliced in verbatim, so any values inside them are written as literal
        /// SQL rather than parameters.
        /// </summary>
        public static int Update(String sqlSet, String sqlWhere)
        {
            String sql = "Update w_ActPass Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// Parameters from setParameters are rebuilt on a new command by name, type, size and
        /// value, because a SqlParameter cannot sit in two commands' collections at once.
        /// </summary>
        public static int Update(String sqlSet, SqlCommand setParameters, String sqlWhere)
        {
            String sql = "Update w_ActPass Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// An empty sqlWhere leaves a dangling WHERE, which the server rejects.
        /// </summary>
        public static int Delete(String sqlWhere)
        {
            String sql = "Delete w_ActPass Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// Adds PassID unconditionally and the other parameters under the same tests Insert uses,
        /// so every placeholder Insert writes has a value. ActCode and IsUsed are sent as Int and
        /// UseTime as DateTime.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ActPass o)
        {
            cmd.Parameters.AddWithValue("@PassID", o.PassID);
            cmd.Parameters["@PassID"].SqlDbType = SqlDbType.VarChar;
            if (o.ActCode.GetType().FullName != "System.DBNull")
            {
                cmd.Parameters.AddWithValue("@ActCode", o.ActCode);
                cmd.Parameters["@ActCode"].SqlDbType = SqlDbType.Int;
            }
            if (o.IsUsed.GetType().FullName != "System.DBNull")
            {
                cmd.Parameters.AddWithValue("@IsUsed", o.IsUsed);
                cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Int;
            }
            if (o.UseTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UseTime", o.UseTime);
                cmd.Parameters["@UseTime"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }
    }
}
