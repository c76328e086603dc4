/*
 * Static data-access helpers for the P_Exchange_Detail table. They provide paged and unpaged reads
 * that return a DataTable, inserts and updates built from a P_Exchange_Detail data object, and
 * updates and deletes driven by SET and WHERE text the caller writes. An object-based insert
 * builds a column list and a matching placeholder list, then ParameterElse binds values under the
 * same names, so both must include or skip Time under the same test. An object-based update binds
 * each parameter and adds its SET entry in one pass and keys the row by PEDID. Every statement
 * runs through a new SqlConn, and caller-supplied SQL fragments are placed into the text as
 * written.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// The class has no fields, and each method creates its own command and SqlConn, so calls need
    /// no set-up and can come in any order.
    /// </summary>
    public class P_Exchange_Detail
    {
        #region Select_()
        /// <summary>
        /// Copies every argument, including the incoming RecordCount, onto a Pagination_Currency
        /// object and passes that object to Exec.Pagination_Currencys. The table name, key, field
        /// list, filter and sort go through unchanged, and the ref argument is overwritten from the
        /// object afterwards, so the caller reads the count back through it.
        /// </summary>
        public static DataTable Select_(
            string TableName, string PKName, string Fields, string sqlWhere, string sqlSort,
            int IndexPage, int PageSize, ref int RecordCount)
        {

            Pagination_Currency Obj = new Pagination_Currency();
            Obj.TableName = TableName;
            Obj.Fields = Fields;
            Obj.PKName = PKName;
            Obj.sqlWhere = sqlWhere;
            Obj.sqlSort = sqlSort;
            Obj.IndexPage = IndexPage;
            Obj.PageSize = PageSize;
            Obj.RecordCount = RecordCount;

            /* SQL SERVER2000, 请用 Exec.Pagination_Currencys */
            DataTable Dt = Exec.Pagination_Currencys(Obj);

            // This must run after Pagination_Currencys returns, because the count is read back
            // from the object that call was given.
            RecordCount = Obj.RecordCount;
            return Dt;
        }

        //继承上面方法,简化TableName(表名)参数
        public static DataTable Select_(
            string PKName, string Fields, string sqlWhere, string sqlSort,
            int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same steps as the full overload, but the table name is fixed to P_Exchange_Detail,
            // so callers pass only key, fields, filter, sort and paging values.
            Pagination_Currency Obj = new Pagination_Currency();
            Obj.TableName = "P_Exchange_Detail";
            Obj.Fields = Fields;
            Obj.PKName = PKName;
            Obj.sqlWhere = sqlWhere;
            Obj.sqlSort = sqlSort;
            Obj.IndexPage = IndexPage;
            Obj.PageSize = PageSize;
            Obj.RecordCount = RecordCount;

            DataTable Dt = Exec.Pagination_Currencys(Obj);
            RecordCount = Obj.RecordCount;
            return Dt;
        }

        //继承上面方法,简化PKName(主键)参数
        public static DataTable Select_(
            string sqlWhere, string sqlSort,
            int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to PEDID and the field list to "*". For example,
            // Select_("UserID=5", "Time desc", 1, 20, ref n) asks for page 1 with 20 rows of all
            // columns and puts the count in n.
            return Select_("PEDID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        //继承上面方法,简化sqlWhere(查询),sqlSort(排序)参数
        public static DataTable Select_(
          int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings; how an empty filter or sort is handled is left
            // to Pagination_Currencys.
            return Select_("PEDID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region Select DataTable
        /// <summary>
        /// 按条件读取
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is discarded once sqlExecute's result is assigned below.
            DataTable dt = new DataTable();
            string Sql = "SELECT * FROM P_Exchange_Detail";
            // WHERE and ORDER BY are added only for non-empty text. For example,
            // Select("UserID=5", "Time desc") runs SELECT * FROM P_Exchange_Detail WHERE UserID=5
            // Order by Time desc, while Select("", "") reads the whole table.
            if (sqlWhere != "")
            {
                // The filter is concatenated as written, so it must be a complete SQL condition
                // with any literal values already quoted.
                Sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                Sql += " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(Sql);
            return dt;
        }

        /// <summary>
        /// Equivalent to Select(sqlWhere, ""), so no ORDER BY clause is added.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// Reads every row with neither a filter nor an ordering.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion

        #region Insert
        /// <summary>
        /// 增加数据记录，使用P_Exchange_Detail数据对象增加新记录
        /// </summary>
        /// <param name="p_exchange_detail_obj">P_Exchange_Detail数据对象</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Detail p_exchange_detail_obj)
        {
            // Returns true once sqlUpdate completes and false if it throws; the exception itself
            // is not passed to the caller, so false carries no cause.
            bool succInsert = true;
            String Sql = "Insert Into P_Exchange_Detail ";
            String cmdFields = "";
            String cmdValues = "";
            // cmdFields is still empty at this point, so this test always takes the else branch
            // and PEIID becomes the first column.
            if (cmdFields != "")
            {
                cmdFields += ",PEIID";
                cmdValues += ",@PEIID";
            }
            else
            {
                cmdFields = "PEIID";
                cmdValues = "@PEIID";
            }
            // A default DateTime is 0001-01-01, below the 1753-01-01 floor of SQL Server's
            // datetime type. A Time on or before 1753-01-02 therefore leaves the column out of the
            // insert, and the table definition decides its value. ParameterElse uses the same
            // test, which keeps the @Time placeholder and the @Time parameter paired.
            if (p_exchange_detail_obj.Time > new System.DateTime(1753,1,2)){
                if (cmdFields != "")
                {
                    cmdFields += ",Time";
                    cmdValues += ",@Time";
                }
                else
                {
                    cmdFields = "Time";
                    cmdValues = "@Time";
                }
            }
            // PECID, Points and UserID are always included. With a valid Time the statement
            // becomes Insert Into P_Exchange_Detail (PEIID,Time,PECID,Points,UserID) Values
            // (@PEIID,@Time,@PECID,@Points,@UserID).
            if (cmdFields != "")
            {
                cmdFields += ",PECID";
                cmdValues += ",@PECID";
            }
            else
            {
                cmdFields = "PECID";
                cmdValues = "@PECID";
            }
            if (cmdFields != "")
            {
                cmdFields += ",Points";
                cmdValues += ",@Points";
            }
            else
            {
                cmdFields = "Points";
                cmdValues = "@Points";
            }
            if (cmdFields != "")
            {
                cmdFields += ",UserID";
                cmdValues += ",@UserID";
            }
            else
            {
                cmdFields = "UserID";
                cmdValues = "@UserID";
            }
            Sql += " (" + cmdFields + ")";
            Sql += " Values (" + cmdValues + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            // Binds a parameter for each placeholder named above and returns the same command;
            // this must happen before sqlUpdate runs it.
            cmd = ParameterElse(cmd, p_exchange_detail_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch (Exception exc)
            {
                succInsert = false;
            }
            return succInsert;
        }
        /// <summary>
        /// 增加数据记录，使用P_Exchange_Detail数据对象增加新记录
        /// </summary>
        /// <param name="p_exchange_detail_obj">P_Exchange_Detail数据对象</param>
        /// <param name="isRowlock">是否锁行</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Detail p_exchange_detail_obj, bool isRowlock)
        {
            // Builds the same column list and parameters as the single-argument Insert and follows
            // the same true/false result rule; only the optional table hint differs.
            bool succInsert = true;
            String Sql = "Insert Into P_Exchange_Detail ";
            // The hint goes between the table name and the column list, producing Insert Into
            // P_Exchange_Detail WITH (ROWLOCK) (PEIID,...).
            if (isRowlock) Sql += " WITH (ROWLOCK)";
            String cmdFields = "";
            String cmdValues = "";
            if (cmdFields != "")
            {
                cmdFields += ",PEIID";
                cmdValues += ",@PEIID";
            }
            else
            {
                cmdFields = "PEIID";
                cmdValues = "@PEIID";
            }
            if (p_exchange_detail_obj.Time > new System.DateTime(1753, 1, 2))
            {
                if (cmdFields != "")
                {
                    cmdFields += ",Time";
                    cmdValues += ",@Time";
                }
                else
                {
                    cmdFields = "Time";
                    cmdValues = "@Time";
                }
            }
            if (cmdFields != "")
            {
                cmdFields += ",PECID";
                cmdValues += ",@PECID";
            }
            else
            {
                cmdFields = "PECID";
                cmdValues = "@PECID";
            }
            if (cmdFields != "")
            {
                cmdFields += ",Points";
                cmdValues += ",@Points";
            }
            else
            {
                cmdFields = "Points";
                cmdValues = "@Points";
            }
            if (cmdFields != "")
            {
                cmdFields += ",UserID";
                cmdValues += ",@UserID";
            }
            else
            {
                cmdFields = "UserID";
                cmdValues = "@UserID";
            }
            Sql += " (" + cmdFields + ")";
            Sql += " Values (" + cmdValues + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            cmd = ParameterElse(cmd, p_exchange_detail_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch (Exception exc)
            {
                succInsert = false;
            }
            return succInsert;
        }
        #endregion

        #region Update
        /// <summary>
        /// 修改数据记录，使用P_Exchange_Detail数据对象修改数据
        /// </summary>
        /// <param name="p_exchange_detail_obj">P_Exchange_Detail数据对象</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Detail p_exchange_detail_obj)
        {
            // Writes the object's columns into the row whose PEDID matches, adding each parameter
            // together with its SET entry so names always line up. PEIID is assigned rather than
            // used as the key. Time is left unchanged when it is on or before the 1753-01-02
            // cutoff. Returns sqlUpdate's integer result, and exceptions from it reach the caller.
            String cmdFields = "";
            String cmdWhere = "";
            SqlCommand cmd = new SqlCommand();
            //参数
            cmd.Parameters.AddWithValue("@PEIID", p_exchange_detail_obj.PEIID);
            // Setting SqlDbType after AddWithValue replaces the type inferred from the value.
            // PEIID and Points are sent as Int, and PECID, UserID and PEDID as BigInt.
            cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
            if (cmdFields != "")
            {
                cmdFields += ",PEIID=@PEIID";
            }
            else
            {
                cmdFields += "PEIID=@PEIID";
            }
            //参数
            if (p_exchange_detail_obj.Time > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_detail_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = SqlDbType.DateTime;
                if (cmdFields != "")
                {
                    cmdFields += ",Time=@Time";
                }
                else
                {
                    cmdFields += "Time=@Time";
                }
            }
            //参数
            cmd.Parameters.AddWithValue("@PECID", p_exchange_detail_obj.PECID);
            cmd.Parameters["@PECID"].SqlDbType = SqlDbType.BigInt;
            if (cmdFields != "")
            {
                cmdFields += ",PECID=@PECID";
            }
            else
            {
                cmdFields += "PECID=@PECID";
            }
            //参数
            cmd.Parameters.AddWithValue("@Points", p_exchange_detail_obj.Points);
            cmd.Parameters["@Points"].SqlDbType = SqlDbType.Int;
            if (cmdFields != "")
            {
                cmdFields += ",Points=@Points";
            }
            else
            {
                cmdFields += "Points=@Points";
            }
            //参数
            cmd.Parameters.AddWithValue("@UserID", p_exchange_detail_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.BigInt;
            if (cmdFields != "")
            {
                cmdFields += ",UserID=@UserID";
            }
            else
            {
                cmdFields += "UserID=@UserID";
            }
            // PEDID is bound only for the WHERE clause. The final text is Update P_Exchange_Detail
            // Set PEIID=@PEIID,Time=@Time,PECID=@PECID,Points=@Points,UserID=@UserID Where
            // PEDID=@PEDID, without Time when it is skipped.
            cmd.Parameters.AddWithValue("@PEDID", p_exchange_detail_obj.PEDID);
            cmd.Parameters["@PEDID"].SqlDbType = SqlDbType.BigInt;
            // cmdWhere is still empty here, so the else branch always runs.
            if (cmdWhere != "")
            {
                cmdWhere += " and PEDID=@PEDID";
            }
            else
            {
                cmdWhere += "PEDID=@PEDID";
            }
            cmd.CommandText = "Update P_Exchange_Detail Set " + cmdFields + " Where " + cmdWhere;
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 修改数据记录，使用P_Exchange_Detail数据对象修改数据
        /// </summary>
        /// <param name="p_exchange_detail_obj">P_Exchange_Detail数据对象</param>
        /// <param name="isRowlock">isRowlock</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Detail p_exchange_detail_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE clauses and parameters as the single-argument Update;
            // only the table hint differs.
            String cmdFields = "";
            String cmdWhere = "";
            SqlCommand cmd = new SqlCommand();
            //参数
            cmd.Parameters.AddWithValue("@PEIID", p_exchange_detail_obj.PEIID);
            cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
            if (cmdFields != "")
            {
                cmdFields += ",PEIID=@PEIID";
            }
            else
            {
                cmdFields += "PEIID=@PEIID";
            }
            //参数
            if (p_exchange_detail_obj.Time > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_detail_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = SqlDbType.DateTime;
                if (cmdFields != "")
                {
                    cmdFields += ",Time=@Time";
                }
                else
                {
                    cmdFields += "Time=@Time";
                }
            }
            //参数
            cmd.Parameters.AddWithValue("@PECID", p_exchange_detail_obj.PECID);
            cmd.Parameters["@PECID"].SqlDbType = SqlDbType.BigInt;
            if (cmdFields != "")
            {
                cmdFields += ",PECID=@PECID";
            }
            else
            {
                cmdFields += "PECID=@PECID";
            }
            //参数
            cmd.Parameters.AddWithValue("@Points", p_exchange_detail_obj.Points);
            cmd.Parameters["@Points"].SqlDbType = SqlDbType.Int;
            if (cmdFields != "")
            {
                cmdFields += ",Points=@Points";
            }
            else
            {
                cmdFields += "Points=@Points";
            }
            //参数
            cmd.Parameters.AddWithValue("@UserID", p_exchange_detail_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.BigInt;
            if (cmdFields != "")
            {
                cmdFields += ",UserID=@UserID";
            }
            else
            {
                cmdFields += "UserID=@UserID";
            }
            cmd.Parameters.AddWithValue("@PEDID", p_exchange_detail_obj.PEDID);
            cmd.Parameters["@PEDID"].SqlDbType = SqlDbType.BigInt;
            if (cmdWhere != "")
            {
                cmdWhere += " and PEDID=@PEDID";
            }
            else
            {
                cmdWhere += "PEDID=@PEDID";
            }
            // When isRowlock is true, the hint With(rowlock) is placed right after the table name.
            if (isRowlock)
            {
                cmd.CommandText = "Update P_Exchange_Detail With(rowlock) Set " + cmdFields + " Where " + cmdWhere;
            }
            else
            {
                cmd.CommandText = "Update P_Exchange_Detail Set " + cmdFields + " Where " + cmdWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 按条件修改数据记录
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are raw SQL. For example, Update("Points=0", "UserID=5") runs Update
            // P_Exchange_Detail Set Points=0 Where UserID=5. " Where " is always appended, so a
            // condition is always expected.
            String Sql = "Update P_Exchange_Detail Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(Sql);
        }
        /// <summary>
        /// 按条件修改数据记录
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The SqlCommand argument serves only as a parameter container: each parameter is
            // rebuilt on a new command with the same name, type, size and value, and only that new
            // command runs. The names must match the @ placeholders written in sqlSet or sqlWhere.
            String Sql = "Update P_Exchange_Detail Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(Sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 按条件修改数据记录
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // A raw-text update like Update(sqlSet, sqlWhere), with WITH (ROWLOCK) placed after
            // the table name when isRowlock is true.
            String Sql = "";
            if (isRowlock)
            {
                Sql = "Update P_Exchange_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update P_Exchange_Detail Set " + sqlSet + " Where " + sqlWhere;
            }                 
            return new SqlConn().sqlUpdate(Sql);
        }
        /// <summary>
        /// 按条件修改数据记录
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice of Update_Row with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            String Sql = "";
            if (isRowlock)
            {
                Sql = "Update P_Exchange_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update P_Exchange_Detail Set " + sqlSet + " Where " + sqlWhere;
            }      
            SqlCommand cmd = new SqlCommand(Sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        #endregion 

        #region Delete
        /// <summary>
        /// 按条件删除数据记录
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // Deletes the rows matched by the raw condition. For example, Delete("UserID=5") runs
            // Delete P_Exchange_Detail Where UserID=5. No parameters are bound, so values must be
            // written into the condition text.
            String Sql = "Delete P_Exchange_Detail Where " + sqlWhere;
            return new SqlConn().sqlUpdate(Sql);
        }
        #endregion

        #region 参数处理
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Detail p_exchange_detail_obj)
        {
            cmd.Parameters.AddWithValue("@PEIID", p_exchange_detail_obj.PEIID);
            cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
            if (p_exchange_detail_obj.Time > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_detail_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@PECID", p_exchange_detail_obj.PECID);
            cmd.Parameters["@PECID"].SqlDbType = SqlDbType.BigInt;
            cmd.Parameters.AddWithValue("@Points", p_exchange_detail_obj.Points);
            cmd.Parameters["@Points"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@UserID", p_exchange_detail_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.BigInt;
            return cmd;
        }
        #endregion
    }
}
