/*
 * Data access for the Payments table: paged reads go through Exec.Pagination_Currencys, plain
 * reads use a read-only SqlConns, and inserts, updates and deletes use PM.SqlConn. Insert and
 * Update build their column, VALUES and SET lists only from the non-null fields of DALC.Payments,
 * with PaymentTypeID serving as the key in Update. The string-based Update, Update_Row and Delete
 * overloads splice caller text into the statement. The overloads that take a SqlCommand copy its
 * parameters onto a new command. Several overloads only fill in defaults and forward to a fuller
 * one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using PM = Selnotec.PMethod.Sql;
using DALC = Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class Payments
    {
        /// <summary>
        /// 分页
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Packs the arguments into a Pagination_Currency and lets Exec.Pagination_Currencys
            // run the paged query. RecordCount is passed in and then read back from the same
            // object after the call, which is how the total row count reaches the caller through
            // the ref parameter.
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }

        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the overload above, with the table fixed to Payments.
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = "Payments";
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }

        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pages over all columns of Payments keyed by PaymentTypeID. The shortest overload
            // below also drops the filter and sort by passing empty strings. Example: Select_(2,
            // 10, ref n) asks for IndexPage 2 with PageSize 10 and leaves the total count in n.
            return Select_("PaymentTypeID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("PaymentTypeID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }



        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // Builds SELECT * and appends the WHERE and ORDER BY text, each only when it is not
            // empty.
            string sql = "SELECT * FROM Payments";

            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            PM.SqlConns sqlconn = new PM.SqlConns();
            // The connection is flagged read-only before the query runs.
            sqlconn.isReadOnly = 1;
            // On any error, the empty DataTable created above is returned.
            try
            {
                dt = sqlconn.sqlExecute(sql);
            }
            catch
            {
            }
            // SqlClose runs after both the success path and the failure path.
            sqlconn.SqlClose();
            return dt;
        }


        public static DataTable Select(string sqlWhere)
        {
            // Both short overloads forward empty strings, which Select treats as no filter and no
            // sort.
            return Select(sqlWhere, "");
        }
        public static DataTable Select()
        {
            return Select("", "");
        }






        public static Boolean Insert(DALC.Payments payments_obj)
        {
            Boolean bool_return = true;
            string sql = "Insert Into Payments ";
            string sql_columns = "";
            string sql_values = "";
         
            // Adds PaymentTypeID, PaymentType and Intro to the column and VALUES lists in that
            // order, each only when it is not null, and ParameterElse binds the same set. Example:
            // PaymentTypeID "A" with Intro "card" gives "(PaymentTypeID,Intro) Values
            // (@PaymentTypeID,@Intro)".
            if (payments_obj.PaymentTypeID != null)
            {
                if (sql_columns != "")
                {
                    sql_columns += ",PaymentTypeID";
                    sql_values += ",@PaymentTypeID";
                }
                else
                {
                    sql_columns = "PaymentTypeID";
                    sql_values = "@PaymentTypeID";
                }
            }


            if (payments_obj.PaymentType != null)
            {
                if (sql_columns != "")
                {
                    sql_columns += ",PaymentType";
                    sql_values += ",@PaymentType";
                }
                else
                {
                    sql_columns = "PaymentType";
                    sql_values = "@PaymentType";
                }
            }


            if (payments_obj.Intro != null)
            {
                if (sql_columns != "")
                {
                    sql_columns += ",Intro";
                    sql_values += ",@Intro";
                }
                else
                {
                    sql_columns = "Intro";
                    sql_values = "@Intro";
                }
            }

            sql += " (" + sql_columns + ")";
            sql += " Values (" + sql_values + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, payments_obj);
            try
            {
                PM.SqlConn sqlconn = new PM.SqlConn();
                sqlconn.sqlUpdate(cmd);
            }
            catch
            {
                // Any exception from the connection or the statement turns into a false return.
                bool_return = false;

            }
            return bool_return;

        }
        public static Boolean Insert(DALC.Payments payments_obj, Boolean isRowlock)
        {
            // Same as the overload above, plus the ROWLOCK table hint placed between the table
            // name and the column list when isRowlock is true.
            Boolean bool_return = true;
            string sql = "Insert Into Payments ";
            if (isRowlock)
            {
                sql += "WITH (ROWLOCK)";
            }
            string sql_columns = "";
            string sql_values = "";
         
            if (payments_obj.PaymentTypeID != null)
            {
                if (sql_columns != "")
                {
                    sql_columns += ",PaymentTypeID";
                    sql_values += ",@PaymentTypeID";
                }
                else
                {
                    sql_columns = "PaymentTypeID";
                    sql_values = "@PaymentTypeID";
                }
            }


            if (payments_obj.PaymentType != null)
            {
                if (sql_columns != "")
                {
                    sql_columns += ",PaymentType";
                    sql_values += ",@PaymentType";
                }
                else
                {
                    sql_columns = "PaymentType";
                    sql_values = "@PaymentType";
                }
            }


            if (payments_obj.Intro != null)
            {
                if (sql_columns != "")
                {
                    sql_columns += ",Intro";
                    sql_values += ",@Intro";
                }
                else
                {
                    sql_columns = "Intro";
                    sql_values = "@Intro";
                }
            }

            sql += " (" + sql_columns + ")";
            sql += " Values (" + sql_values + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, payments_obj);
            try
            {
                PM.SqlConn sqlconn = new PM.SqlConn();
                sqlconn.sqlUpdate(cmd);
            }
            catch
            {
                bool_return = false;

            }
            return bool_return;

        }




        public static int Update(DALC.Payments payments_obj)
        {
            string sql_set = "";
            string sql_where = "";
            SqlCommand cmd = new SqlCommand();
         
            // PaymentTypeID is bound as Char and used only in the WHERE clause, so it picks the
            // row and is never changed. PaymentType and Intro enter the SET list when they are not
            // null. Example: ID "A" and Intro "x" give "Update Payments Set Intro=@Intro Where
            // PaymentTypeID=@PaymentTypeID".
            if (payments_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", payments_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (sql_where != "")
                {
                    sql_where += " and PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sql_where += "PaymentTypeID=@PaymentTypeID";
                }
            }


            if (payments_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", payments_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;
                if (sql_set != "")
                {
                    sql_set += ",PaymentType=@PaymentType";
                }
                else
                {
                    sql_set += "PaymentType=@PaymentType";
                }
            }


            if (payments_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", payments_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;
                if (sql_set != "")
                {
                    sql_set += ",Intro=@Intro";
                }
                else
                {
                    sql_set += "Intro=@Intro";
                }
            }

            cmd.CommandText = "Update Payments Set " + sql_set + " Where " + sql_where;
            PM.SqlConn sqlConn = new PM.SqlConn();
            // The result is whatever sqlUpdate returns for the command.
            return sqlConn.sqlUpdate(cmd);

        }
        public static int Update(DALC.Payments payments_obj, Boolean isRowlock)
        {
            // Builds the statement the same way as Update above; isRowlock only switches in the
            // With(rowlock) hint after the table name.
            string sql_set = "";
            string sql_where = "";
            SqlCommand cmd = new SqlCommand();
         
            if (payments_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", payments_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (sql_where != "")
                {
                    sql_where += " and PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    sql_where += "PaymentTypeID=@PaymentTypeID";
                }
            }


            if (payments_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", payments_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;
                if (sql_set != "")
                {
                    sql_set += ",PaymentType=@PaymentType";
                }
                else
                {
                    sql_set += "PaymentType=@PaymentType";
                }
            }


            if (payments_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", payments_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;
                if (sql_set != "")
                {
                    sql_set += ",Intro=@Intro";
                }
                else
                {
                    sql_set += "Intro=@Intro";
                }
            }

            if (isRowlock)
            {
                cmd.CommandText = "Update Payments With(rowlock) Set " + sql_set + " Where " + sql_where;
            }
            else
            {
                cmd.CommandText = "Update Payments Set " + sql_set + " Where " + sql_where;
            }

            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(cmd);

        }


        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both caller strings are inserted as is into the SET and WHERE positions.
            string sql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(sql);
        }

        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Copies each parameter's name, type, size and value onto a new command instead of
            // reusing the caller's SqlParameter objects, since one SqlParameter can belong to only
            // one parameter collection at a time. setParameters is only read.
            string sql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Parameters are matched by name, so the names used in sqlSet or sqlWhere must
                // equal those in setParameters.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
        public static int Update_Row(string sqlSet, string sqlWhere, Boolean isRowlock)
        {
            // Works like Update(sqlSet, sqlWhere), with WITH (ROWLOCK) after the table name when
            // isRowlock is true.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Payments WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            }
            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(sql);
        }

        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, Boolean isRowlock)
        {
            // Combines the ROWLOCK choice of Update_Row with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Payments WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
        public static int Delete(string sqlWhere)
        {
            // Deletes every row matched by the caller's WHERE text.
            string sql = "Delete Payments Where " + sqlWhere;
            PM.SqlConn sqlConn = new PM.SqlConn();
            return sqlConn.sqlUpdate(sql);
        }

        public static SqlCommand ParameterElse(SqlCommand cmd, DALC.Payments payments_obj)
        {
            // Binds PaymentTypeID as Char and the two text fields as NVarChar, each only when it
            // is not null. This mirrors the checks that wrote the placeholders in both Insert
            // overloads, and the method returns the command it was given.
            if (payments_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", payments_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
            }
            if (payments_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", payments_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;
            }
            if (payments_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", payments_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;
            }

            return cmd;
        }


    }
}
