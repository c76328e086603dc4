/*
 * Static data-access helpers for the Source_Feedback table. They provide paged and unpaged reads
 * that return a DataTable, inserts and updates built from a Source_Feedback data object, and
 * updates and deletes driven by SET and WHERE text the caller writes. Object-based inserts and
 * updates include AddTime only when it is past the 1753-01-02 cutoff, and Source and Url only when
 * they are not null. ParameterElse applies those same tests, so the SQL text and the bound
 * parameters stay in step. Updates key the row by ID, and every statement runs through a new
 * SqlConn.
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
    public class Source_Feedback
    {
        #region Select_()
        /// <summary>
        /// Copies every argument, including the incoming RecordCount, onto a Pagination_Currency
        /// object and passes that object to Exec.Pagination_Currencys. The table, key, field list,
        /// filter and sort go through unchanged, and the ref argument is overwritten from the
        /// object afterwards.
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

            // This must follow the Pagination_Currencys call, because the count is read back from
            // the object that call was given.
            RecordCount = Obj.RecordCount;
            return Dt;
        }

        //继承上面方法,简化TableName(表名)参数
        public static DataTable Select_(
            string PKName, string Fields, string sqlWhere, string sqlSort,
            int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same steps as the full overload, with the table name fixed to Source_Feedback.
            Pagination_Currency Obj = new Pagination_Currency();
            Obj.TableName = "Source_Feedback";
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
            // Defaults the key column to ID and the field list to "*". For example,
            // Select_("Isoff=0", "AddTime desc", 2, 10, ref n) asks for page 2 with 10 rows of all
            // columns.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        //继承上面方法,简化sqlWhere(查询),sqlSort(排序)参数
        public static DataTable Select_(
          int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings, leaving their handling to
            // Pagination_Currencys.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region Select DataTable
        /// <summary>
        /// 按条件读取
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is replaced by sqlExecute's result below.
            DataTable dt = new DataTable();
            string Sql = "SELECT * FROM Source_Feedback";
            // WHERE and ORDER BY are added only for non-empty text. For example, Select("Isoff=0",
            // "AddTime desc") runs SELECT * FROM Source_Feedback WHERE Isoff=0 Order by AddTime
            // desc.
            if (sqlWhere != "")
            {
                // The condition is concatenated as written, so literals inside it must already be
                // quoted.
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
        /// 增加数据记录，使用Source_Feedback数据对象增加新记录
        /// </summary>
        /// <param name="source_feedback_obj">Source_Feedback数据对象</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Source_Feedback source_feedback_obj)
        {
            // ID is never listed, so the insert leaves it to the table definition. Returns true
            // once sqlUpdate completes and false if it throws, without passing the exception on.
            bool succInsert = true;
            String Sql = "Insert Into Source_Feedback ";
            String cmdFields = "";
            String cmdValues = "";
            // A default DateTime is 0001-01-01, below SQL Server datetime's 1753-01-01 floor, so
            // an AddTime on or before 1753-01-02 is left out. Unlike the other table, AddTime is
            // the first column considered, so whether later columns get a leading comma depends on
            // it.
            if (source_feedback_obj.AddTime > new System.DateTime(1753,1,2)){
                if (cmdFields != "")
                {
                    cmdFields += ",AddTime";
                    cmdValues += ",@AddTime";
                }
                else
                {
                    cmdFields = "AddTime";
                    cmdValues = "@AddTime";
                }
            }
            // Only null is tested, so an empty Source string is still inserted.
            if (source_feedback_obj.Source != null)
            {
                if (cmdFields != "")
                {
                    cmdFields += ",Source";
                    cmdValues += ",@Source";
                }
                else
                {
                    cmdFields = "Source";
                    cmdValues = "@Source";
                }
            }
            // Isoff is always included, so the column list is never empty. For example, a valid
            // AddTime, Source set and Url null give (AddTime,Source,Isoff) Values
            // (@AddTime,@Source,@Isoff), and a skipped AddTime gives (Source,Isoff).
            if (cmdFields != "")
            {
                cmdFields += ",Isoff";
                cmdValues += ",@Isoff";
            }
            else
            {
                cmdFields = "Isoff";
                cmdValues = "@Isoff";
            }
            // A null Url is left out of both lists, and ParameterElse likewise binds no @Url.
            if (source_feedback_obj.Url != null)
            {
                if (cmdFields != "")
                {
                    cmdFields += ",Url";
                    cmdValues += ",@Url";
                }
                else
                {
                    cmdFields = "Url";
                    cmdValues = "@Url";
                }
            }
            Sql += " (" + cmdFields + ")";
            Sql += " Values (" + cmdValues + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            // ParameterElse must apply the same null and date tests as above; a placeholder
            // without a matching parameter would make the statement fail.
            cmd = ParameterElse(cmd, source_feedback_obj);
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
        /// 增加数据记录，使用Source_Feedback数据对象增加新记录
        /// </summary>
        /// <param name="source_feedback_obj">Source_Feedback数据对象</param>
        /// <param name="isRowlock">是否锁行</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Source_Feedback source_feedback_obj, bool isRowlock)
        {
            // Builds the same column list and parameters as the single-argument Insert and follows
            // the same true/false result rule, with an optional table hint.
            bool succInsert = true;
            String Sql = "Insert Into Source_Feedback ";
            // The hint is placed before the column list, producing Insert Into Source_Feedback
            // WITH (ROWLOCK) (...).
            if (isRowlock) Sql += " WITH (ROWLOCK)";
            String cmdFields = "";
            String cmdValues = "";
            if (source_feedback_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                if (cmdFields != "")
                {
                    cmdFields += ",AddTime";
                    cmdValues += ",@AddTime";
                }
                else
                {
                    cmdFields = "AddTime";
                    cmdValues = "@AddTime";
                }
            }
            if (source_feedback_obj.Source != null)
            {
                if (cmdFields != "")
                {
                    cmdFields += ",Source";
                    cmdValues += ",@Source";
                }
                else
                {
                    cmdFields = "Source";
                    cmdValues = "@Source";
                }
            }
            if (cmdFields != "")
            {
                cmdFields += ",Isoff";
                cmdValues += ",@Isoff";
            }
            else
            {
                cmdFields = "Isoff";
                cmdValues = "@Isoff";
            }
            if (source_feedback_obj.Url != null)
            {
                if (cmdFields != "")
                {
                    cmdFields += ",Url";
                    cmdValues += ",@Url";
                }
                else
                {
                    cmdFields = "Url";
                    cmdValues = "@Url";
                }
            }
            Sql += " (" + cmdFields + ")";
            Sql += " Values (" + cmdValues + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            cmd = ParameterElse(cmd, source_feedback_obj);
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
        /// 修改数据记录，使用Source_Feedback数据对象修改数据
        /// </summary>
        /// <param name="source_feedback_obj">Source_Feedback数据对象</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Source_Feedback source_feedback_obj)
        {
            // Writes the object's columns into the row whose ID matches, adding each parameter
            // together with its SET entry. AddTime is skipped at or below the cutoff, and Source
            // and Url are skipped when null, so those columns keep their stored values; this
            // method cannot set them to null. Returns sqlUpdate's integer result, and exceptions
            // reach the caller.
            String cmdFields = "";
            String cmdWhere = "";
            SqlCommand cmd = new SqlCommand();
            //参数
            cmd.Parameters.AddWithValue("@ID", source_feedback_obj.ID);
            // ID is typed Int and used only in the WHERE clause, never in SET; cmdWhere is empty
            // here, so the else branch always runs.
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (cmdWhere != "")
            {
                cmdWhere += " and ID=@ID";
            }
            else
            {
                cmdWhere += "ID=@ID";
            }
            //参数
            if (source_feedback_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", source_feedback_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (cmdFields != "")
                {
                    cmdFields += ",AddTime=@AddTime";
                }
                else
                {
                    cmdFields += "AddTime=@AddTime";
                }
            }
            //参数
            if (source_feedback_obj.Source != null)
            {
                // A null Source leaves the column untouched; a non-null value is sent as NVarChar.
                cmd.Parameters.AddWithValue("@Source", source_feedback_obj.Source);
                cmd.Parameters["@Source"].SqlDbType = SqlDbType.NVarChar;
                if (cmdFields != "")
                {
                    cmdFields += ",Source=@Source";
                }
                else
                {
                    cmdFields += "Source=@Source";
                }
            }
            //参数
            cmd.Parameters.AddWithValue("@Isoff", source_feedback_obj.Isoff);
            // Isoff is always written, as Bit, so the SET clause is never empty even when every
            // optional column is skipped.
            cmd.Parameters["@Isoff"].SqlDbType = SqlDbType.Bit;
            if (cmdFields != "")
            {
                cmdFields += ",Isoff=@Isoff";
            }
            else
            {
                cmdFields += "Isoff=@Isoff";
            }
            //参数
            if (source_feedback_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", source_feedback_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
                if (cmdFields != "")
                {
                    cmdFields += ",Url=@Url";
                }
                else
                {
                    cmdFields += "Url=@Url";
                }
            }
            // With every column present the text is Update Source_Feedback Set
            // AddTime=@AddTime,Source=@Source,Isoff=@Isoff,Url=@Url Where ID=@ID; with all
            // optional columns skipped it is Set Isoff=@Isoff Where ID=@ID.
            cmd.CommandText = "Update Source_Feedback Set " + cmdFields + " Where " + cmdWhere;
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 修改数据记录，使用Source_Feedback数据对象修改数据
        /// </summary>
        /// <param name="source_feedback_obj">Source_Feedback数据对象</param>
        /// <param name="isRowlock">isRowlock</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Source_Feedback source_feedback_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE clauses and parameters as the single-argument Update;
            // only the table hint differs.
            String cmdFields = "";
            String cmdWhere = "";
            SqlCommand cmd = new SqlCommand();
            //参数
            cmd.Parameters.AddWithValue("@ID", source_feedback_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (cmdWhere != "")
            {
                cmdWhere += " and ID=@ID";
            }
            else
            {
                cmdWhere += "ID=@ID";
            }
            //参数
            if (source_feedback_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", source_feedback_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (cmdFields != "")
                {
                    cmdFields += ",AddTime=@AddTime";
                }
                else
                {
                    cmdFields += "AddTime=@AddTime";
                }
            }
            //参数
            if (source_feedback_obj.Source != null)
            {
                cmd.Parameters.AddWithValue("@Source", source_feedback_obj.Source);
                cmd.Parameters["@Source"].SqlDbType = SqlDbType.NVarChar;
                if (cmdFields != "")
                {
                    cmdFields += ",Source=@Source";
                }
                else
                {
                    cmdFields += "Source=@Source";
                }
            }
            //参数
            cmd.Parameters.AddWithValue("@Isoff", source_feedback_obj.Isoff);
            cmd.Parameters["@Isoff"].SqlDbType = SqlDbType.Bit;
            if (cmdFields != "")
            {
                cmdFields += ",Isoff=@Isoff";
            }
            else
            {
                cmdFields += "Isoff=@Isoff";
            }
            //参数
            if (source_feedback_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", source_feedback_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
                if (cmdFields != "")
                {
                    cmdFields += ",Url=@Url";
                }
                else
                {
                    cmdFields += "Url=@Url";
                }
            }
            // When isRowlock is true, With(rowlock) is placed right after the table name.
            if (isRowlock)
            {
                cmd.CommandText = "Update Source_Feedback With(rowlock) Set " + cmdFields + " Where " + cmdWhere;
            }
            else
            {
                cmd.CommandText = "Update Source_Feedback Set " + cmdFields + " Where " + cmdWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 按条件修改数据记录
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are raw SQL. For example, Update("Isoff=1", "ID=7") runs Update
            // Source_Feedback Set Isoff=1 Where ID=7, and " Where " is always appended.
            String Sql = "Update Source_Feedback Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(Sql);
        }
        /// <summary>
        /// 按条件修改数据记录
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Only the parameters of setParameters are used: each one is re-added to a new command
            // with its name, type, size and value, and that new command is the one run.
            // Placeholder names in sqlSet or sqlWhere must match those parameter names.
            String Sql = "Update Source_Feedback Set " + sqlSet + " Where " + sqlWhere;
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
            // A raw-text update as in Update(sqlSet, sqlWhere), with WITH (ROWLOCK) placed after
            // the table name when isRowlock is true.
            String Sql = "";
            if (isRowlock)
            {
                Sql = "Update Source_Feedback WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update Source_Feedback Set " + sqlSet + " Where " + sqlWhere;
            }                 
            return new SqlConn().sqlUpdate(Sql);
        }
        /// <summary>
        /// 按条件修改数据记录
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            String Sql = "";
            if (isRowlock)
            {
                Sql = "Update Source_Feedback WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update Source_Feedback Set " + sqlSet + " Where " + sqlWhere;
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
            // Deletes the rows matched by the raw condition. For example, Delete("Isoff=1") runs
            // Delete Source_Feedback Where Isoff=1, with no parameters bound.
            String Sql = "Delete Source_Feedback Where " + sqlWhere;
            return new SqlConn().sqlUpdate(Sql);
        }
        #endregion

        #region 参数处理
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Source_Feedback source_feedback_obj)
        {
            if (source_feedback_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", source_feedback_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (source_feedback_obj.Source != null)
            {
                cmd.Parameters.AddWithValue("@Source", source_feedback_obj.Source);
                cmd.Parameters["@Source"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@Isoff", source_feedback_obj.Isoff);
            cmd.Parameters["@Isoff"].SqlDbType = SqlDbType.Bit;
            if (source_feedback_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", source_feedback_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
            }
            return cmd;
        }
        #endregion
    }
}
