/*
 * Reads, inserts, updates and deletes rows of the N_SizeDetailValue_Define table through
 * PM.SqlConn, and also reads a site type from configuration. Select and Delete paste
 * caller-supplied WHERE and ORDER BY text straight into the statement. Insert and Update build
 * their column and SET lists only from the fields that are set, and bind those values as typed
 * parameters. Insert relies on ParameterElse adding exactly the parameters whose placeholders it
 * wrote, so the null and date checks in both must stay identical.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Selnotec.SqlProc;
using PM = Selnotec.PMethod.Sql;
using DALC = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System.Configuration;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class N_SizeDetailValue_Define
    {
        /// <summary>
        /// Returns SDVFID under the alias ID together with Name. Each clause is appended only when
        /// its argument is not the empty string, so Select("", "") reads the whole table with no
        /// sort.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT SDVFID AS ID ,Name FROM N_SizeDetailValue_Define (NOLOCK)";

            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
             PM.SqlConn sqlconn = new PM.SqlConn();  
            dt = sqlconn.sqlExecute(sql);
         
            return dt;
        }


        public static Boolean Insert(DALC.N_SizeDetailValue_Define n_sizedetailvalue_define)
        {
            Boolean bool_return = true;
            string sql = " Insert Into N_SizeDetailValue_Define ";
            string sql_columns = "";
            string sql_values = "";

            // Each set field adds its column and its @-placeholder together, and a comma goes in
            // only after the first entry. Example: Name "XL" with AddTime unset gives "(Name)
            // Values (@Name)".
            if (n_sizedetailvalue_define.Name != null)
            {
                if (sql_columns != "")
                {
                    sql_columns += ",Name";
                    sql_values += ",@Name";
                }
                else
                {
                    sql_columns = "Name";
                    sql_values = "@Name";
                }
            }


            // An unset DateTime is year 1 and falls before the cutoff, so it is left out. The
            // table then supplies the column's value instead of receiving a date the SQL datetime
            // type cannot hold.
            if (n_sizedetailvalue_define.AddTime != null && n_sizedetailvalue_define.AddTime > new DateTime(1753, 1, 2))
            {
                if (sql_columns != "")
                {
                    sql_columns += ",AddTime";
                    sql_values += ",@AddTime";
                }
                else
                {
                    sql_columns = "AddTime";
                    sql_values = "@AddTime";
                }
            }

            sql += " (" + sql_columns + ")";
            sql += " Values (" + sql_values + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, n_sizedetailvalue_define);
            try
            {
                PM.SqlConn sqlconn = new PM.SqlConn();
                sqlconn.sqlUpdate(cmd);
            }
            catch (Exception ex)
            {
                string ss = ex.Message;
                // Any failure of the connection or the statement makes the method return false;
                // the exception message is read but not passed on.
                bool_return = false;

            }
            return bool_return;

        }




        /// <summary>
        /// The WHERE clause always filters on SDVFID, so only the row with that key is targeted.
        /// Name and AddTime enter the SET list under the same conditions as in Insert. When
        /// isRowlock is true, the ROWLOCK table hint is added. The result is whatever sqlUpdate
        /// returns for the command.
        /// </summary>
        public static int Update(DALC.N_SizeDetailValue_Define n_sizedetailvalue_define, Boolean isRowlock)
        {
            string sql_set = "";
            string sql_where = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@SDVFID", n_sizedetailvalue_define.SDVFID);
            cmd.Parameters["@SDVFID"].SqlDbType = SqlDbType.Int;
            if (sql_where != "")
            {
                sql_where += " and SDVFID=@SDVFID";
            }
            else
            {
                sql_where += "SDVFID=@SDVFID";
            }

            if (n_sizedetailvalue_define.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", n_sizedetailvalue_define.Name);
                cmd.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
                if (sql_set != "")
                {
                    sql_set += ",Name=@Name";
                }
                else
                {
                    sql_set += "Name=@Name";
                }
            }


            if (n_sizedetailvalue_define.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_sizedetailvalue_define.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sql_set != "")
                {
                    sql_set += ",AddTime=@AddTime";
                }
                else
                {
                    sql_set += "AddTime=@AddTime";
                }
            }

            if (isRowlock)
            {
                cmd.CommandText = "Update N_SizeDetailValue_Define With(rowlock) Set " + sql_set + " Where " + sql_where;
            }
            else
            {
                cmd.CommandText = "Update N_SizeDetailValue_Define Set " + sql_set + " Where " + sql_where;
            }

            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(cmd);

        }


        /// <summary>
        /// The caller's text becomes the WHERE clause as is; nothing here limits how many rows it
        /// matches.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sql = "Delete N_SizeDetailValue_Define Where " + sqlWhere;
            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(sql);
        }

        public static SqlCommand ParameterElse(SqlCommand cmd, DALC.N_SizeDetailValue_Define n_sizedetailvalue_define)
        {
            if (n_sizedetailvalue_define.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", n_sizedetailvalue_define.Name);
                cmd.Parameters["@Name"].SqlDbType = SqlDbType.NVarChar;
            }
            if (n_sizedetailvalue_define.AddTime != null && n_sizedetailvalue_define.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_sizedetailvalue_define.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }

            return cmd;
        }
        #region ---SelnotecSearch-
        /// <summary>
        /// Reads the appSettings key "website" as an integer. A missing key throws on ToString and
        /// a non-numeric value fails in Convert; both cases give 1. Example: "2" yields 2, and an
        /// absent key yields 1.
        /// </summary>
        public static int GetSiteType()
        {
            int siteType;
            try
            {
                siteType = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["website"].ToString());
            }
            catch
            {
                siteType = 1;
            }
            return siteType;
        }
        #endregion

    }

}
