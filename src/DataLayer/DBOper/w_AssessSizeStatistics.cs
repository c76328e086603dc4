/*
 * Reads and writes rows of the w_AssessSizeStatistics table through two helpers. Paged reads fill
 * a Pagination_Currency object and hand it to Pagination_Currencys. Every other statement runs on
 * a new SqlConn through sqlExecute or sqlUpdate. The object-based Insert and Update build their
 * column or SET lists from a DataClasses.w_AssessSizeStatistics instance and drop ProductCode when
 * it is null, and ParameterElse supplies the matching parameters for Insert. The string-based
 * Select, Update, Update_Row and Delete put caller-written clauses straight into the statement
 * text. Every method is static and builds its own command, so nothing is kept between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds only static members, so callers never create an instance, and each method starts its
    /// own connection or pagination call.
    /// </summary>
    public class w_AssessSizeStatistics
    {
        #region Pagination
        /// <summary>
        /// Select...
        /// </summary>> 
        /// <param name="TableName">表名</param>
        /// <param name="PKName">需要排序的主键名</param>
        /// <param name="Fields">需要查询的字段，用逗号映关</param>
        /// <param name="sqlWhere">查询条件子句</param>
        /// <param name="sqlSort">排序子句</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The parameter object carries the whole paging request, including the caller's
            // incoming RecordCount, and is read again after the call.
            Selnotec.SqlProc.Parameter.Pagination_Currency cs = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            cs.TableName = TableName;
            cs.Fields = Fields;
            cs.PKName = PKName;
            cs.sqlWhere = sqlWhere;
            cs.sqlSort = sqlSort;
            cs.IndexPage = IndexPage;
            cs.PageSize = PageSize;
            cs.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(cs);
            // Copying cs.RecordCount back through the ref argument is how the caller receives the
            // matching-row total. Without this step the caller would keep whatever value it passed
            // in.
            RecordCount = cs.RecordCount;
            return dt;
        }
        /// <summary>
        /// Select...
        /// </summary>
        /// <param name="PKName">需要排序的主键名</param>
        /// <param name="Fields">需要查询的字段，用逗号映关</param>
        /// <param name="sqlWhere">查询条件子句</param>
        /// <param name="sqlSort">排序子句</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same flow as the table-named overload, but the table is fixed to
            // w_AssessSizeStatistics, so only the column, filter, sort and page settings vary.
            Selnotec.SqlProc.Parameter.Pagination_Currency cs = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            cs.TableName = "w_AssessSizeStatistics";
            cs.Fields = Fields;
            cs.PKName = PKName;
            cs.sqlWhere = sqlWhere;
            cs.sqlSort = sqlSort;
            cs.IndexPage = IndexPage;
            cs.PageSize = PageSize;
            cs.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(cs);
            RecordCount = cs.RecordCount;
            return dt;
        }
        /// <summary>
        /// Select...
        /// </summary>
        /// <param name="sqlWhere">查询条件子句</param>
        /// <param name="sqlSort">排序子句</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ASSID as the key and * for all columns. For example, Select_("ASSNum>0", "", 2,
            // 20, ref n) passes page index 2 and page size 20 through unchanged and sets n to the
            // total count.
            return Select_("ASSID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Select...
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回符合条件的总记录数</param>
        /// <returns>返回指定数据表的结果集</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both the filter and the sort, so any defaults for them come
            // from Pagination_Currencys.
            return Select_("ASSID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region Select
        /// <summary>
        /// Builds plain SQL text and skips a clause only for an exact empty string. For example,
        /// Select("ASSID=3", "ASSNum desc") runs SELECT * FROM w_AssessSizeStatistics WHERE ASSID=3
        /// Order by ASSNum desc.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlStr = "SELECT * FROM w_AssessSizeStatistics";
            if (sqlWhere != "")
            {
                sqlStr = sqlStr + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlStr = sqlStr + " Order by " + Sort;
            }
            // A new SqlConn is made for each call, and the table it returns replaces the empty
            // DataTable created above.
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            dt = sCon.sqlExecute(sqlStr);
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

        #region Insert
        /// <summary>
        /// Returns true when sqlUpdate completes and false when it raises any exception. The count
        /// that sqlUpdate returns is not checked.
        /// </summary>
        public static bool Insert(DataClasses.w_AssessSizeStatistics w_assesssizestatistics_obj)
        {
            bool Insert_flag = true;
            string sqlStr = "Insert Into w_AssessSizeStatistics ";
            string sqlStr1 = "";
            string sqlStr2 = "";
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",ASSID";
                sqlStr2 = sqlStr2 + ",@ASSID";
            }
            else
            {
                sqlStr1 = "ASSID";
                sqlStr2 = "@ASSID";
            }
            // A null ProductCode leaves the column out of the statement, so the database decides
            // its value. ParameterElse uses the same null test, which keeps the column list and
            // the parameters in step.
            if ((w_assesssizestatistics_obj.ProductCode != null))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",ProductCode";
                    sqlStr2 = sqlStr2 + ",@ProductCode";
                }
                else
                {
                    sqlStr1 = "ProductCode";
                    sqlStr2 = "@ProductCode";
                }
            }
            // ASSValue and ASSNum are always listed. With ProductCode null, the text becomes
            // Insert Into w_AssessSizeStatistics  (ASSID,ASSValue,ASSNum) Values
            // (@ASSID,@ASSValue,@ASSNum).
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",ASSValue";
                sqlStr2 = sqlStr2 + ",@ASSValue";
            }
            else
            {
                sqlStr1 = "ASSValue";
                sqlStr2 = "@ASSValue";
            }
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",ASSNum";
                sqlStr2 = sqlStr2 + ",@ASSNum";
            }
            else
            {
                sqlStr1 = "ASSNum";
                sqlStr2 = "@ASSNum";
            }

            sqlStr = sqlStr + " (" + sqlStr1 + ")";
            sqlStr = sqlStr + " Values (" + sqlStr2 + ")";
            SqlCommand cmd = new SqlCommand(sqlStr);
            // Parameters are attached only after the text is built. Every @name in the Values list
            // needs a matching parameter from ParameterElse, or SQL Server rejects the undeclared
            // variable.
            cmd = ParameterElse(cmd, w_assesssizestatistics_obj);

            // Only execution is inside the try. Errors raised while building the command reach the
            // caller instead of becoming a false return.
            try
            {
                Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
                sCon.sqlUpdate(cmd);
            }
            catch
            {
                Insert_flag = false;
            }
            return Insert_flag;
        }
        /// <summary>
        /// Same column rules as Insert. When isRowlock is true, a ROWLOCK hint is placed between
        /// the table name and the column list.
        /// </summary>
        public static bool Insert(DataClasses.w_AssessSizeStatistics w_assesssizestatistics_obj, bool isRowlock)
        {
            bool Insert_flag = true;
            string sqlStr = "Insert Into w_AssessSizeStatistics ";

            if (isRowlock)
            {
                // Once the column list is appended, the text reads Insert Into
                // w_AssessSizeStatistics  WITH (ROWLOCK) (ASSID,...).
                sqlStr = sqlStr + " WITH (ROWLOCK)";
            }
            string sqlStr1 = "";
            string sqlStr2 = "";
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",ASSID";
                sqlStr2 = sqlStr2 + ",@ASSID";
            }
            else
            {
                sqlStr1 = "ASSID";
                sqlStr2 = "@ASSID";
            }
            if ((w_assesssizestatistics_obj.ProductCode != null))
            {
                if (sqlStr1 != "")
                {
                    sqlStr1 = sqlStr1 + ",ProductCode";
                    sqlStr2 = sqlStr2 + ",@ProductCode";
                }
                else
                {
                    sqlStr1 = "ProductCode";
                    sqlStr2 = "@ProductCode";
                }
            }
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",ASSValue";
                sqlStr2 = sqlStr2 + ",@ASSValue";
            }
            else
            {
                sqlStr1 = "ASSValue";
                sqlStr2 = "@ASSValue";
            }
            if (sqlStr1 != "")
            {
                sqlStr1 = sqlStr1 + ",ASSNum";
                sqlStr2 = sqlStr2 + ",@ASSNum";
            }
            else
            {
                sqlStr1 = "ASSNum";
                sqlStr2 = "@ASSNum";
            }

            sqlStr = sqlStr + " (" + sqlStr1 + ")";
            sqlStr = sqlStr + " Values (" + sqlStr2 + ")";
            SqlCommand cmd = new SqlCommand(sqlStr);
            cmd = ParameterElse(cmd, w_assesssizestatistics_obj);

            try
            {
                Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
                sCon.sqlUpdate(cmd);
            }
            catch
            {
                Insert_flag = false;
            }
            return Insert_flag;
        }
        #endregion

        #region Update
        /// <summary>
        /// Targets the row whose ASSID matches the object. ASSID goes only into the WHERE clause,
        /// never into SET, and the value from sqlUpdate is returned unchanged.
        /// </summary>
        public static int Update(DataClasses.w_AssessSizeStatistics w_assesssizestatistics_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ASSID", w_assesssizestatistics_obj.ASSID);
            cmd.Parameters["@ASSID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ASSID=@ASSID";
            }
            else
            {
                sqlWhere = sqlWhere + "ASSID=@ASSID";
            }
            // A null ProductCode leaves the stored value in place because the column is left out
            // of SET. For example, ASSID 7 with ProductCode null gives Update
            // w_AssessSizeStatistics Set ASSValue=@ASSValue,ASSNum=@ASSNum Where ASSID=@ASSID.
            if ((w_assesssizestatistics_obj.ProductCode != null))
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_assesssizestatistics_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",ProductCode=@ProductCode";
                }
                else
                {
                    sqlSet = sqlSet + "ProductCode=@ProductCode";
                }
            }
            // ASSValue and ASSNum are always written, so the object's current values replace the
            // row's values even when only ProductCode was meant to change.
            cmd.Parameters.AddWithValue("@ASSValue", w_assesssizestatistics_obj.ASSValue);
            cmd.Parameters["@ASSValue"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",ASSValue=@ASSValue";
            }
            else
            {
                sqlSet = sqlSet + "ASSValue=@ASSValue";
            }
            cmd.Parameters.AddWithValue("@ASSNum", w_assesssizestatistics_obj.ASSNum);
            cmd.Parameters["@ASSNum"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",ASSNum=@ASSNum";
            }
            else
            {
                sqlSet = sqlSet + "ASSNum=@ASSNum";
            }
            cmd.CommandText = "Update w_AssessSizeStatistics Set " + sqlSet + " Where " + sqlWhere;

            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);

        }
        /// <summary>
        /// Builds the same SET and WHERE clauses as Update above. The only difference is the
        /// With(rowlock) hint after the table name when isRowlock is true.
        /// </summary>
        public static int Update(DataClasses.w_AssessSizeStatistics w_assesssizestatistics_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ASSID", w_assesssizestatistics_obj.ASSID);
            cmd.Parameters["@ASSID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ASSID=@ASSID";
            }
            else
            {
                sqlWhere = sqlWhere + "ASSID=@ASSID";
            }
            if ((w_assesssizestatistics_obj.ProductCode != null))
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_assesssizestatistics_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",ProductCode=@ProductCode";
                }
                else
                {
                    sqlSet = sqlSet + "ProductCode=@ProductCode";
                }
            }
            cmd.Parameters.AddWithValue("@ASSValue", w_assesssizestatistics_obj.ASSValue);
            cmd.Parameters["@ASSValue"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",ASSValue=@ASSValue";
            }
            else
            {
                sqlSet = sqlSet + "ASSValue=@ASSValue";
            }
            cmd.Parameters.AddWithValue("@ASSNum", w_assesssizestatistics_obj.ASSNum);
            cmd.Parameters["@ASSNum"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",ASSNum=@ASSNum";
            }
            else
            {
                sqlSet = sqlSet + "ASSNum=@ASSNum";
            }
            if (isRowlock)
            {
                cmd.CommandText = "Update w_AssessSizeStatistics With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update w_AssessSizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);

        }
        /// <summary>
        /// Both clauses are inserted exactly as given, so the caller writes them as SQL. The Where
        /// keyword is always emitted, so sqlWhere must not be empty.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sqlStr = "Update w_AssessSizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// setParameters serves only as a container of parameters; its command text is never used.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlStr = "Update w_AssessSizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlStr);
            // Each parameter is rebuilt from its name, SqlDbType, Size and Value rather than
            // moved, because a SqlParameter already in one command's collection cannot be added to
            // another. Direction, precision and scale are not copied.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);
        }
        /// <summary>
        /// Uses the same exact-text rules as Update(sqlSet, sqlWhere) and adds the WITH (ROWLOCK)
        /// hint when isRowlock is true.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";
            if (isRowlock)
            {
                sqlStr = "Update w_AssessSizeStatistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update w_AssessSizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Combines the rowlock choice with the parameter copying from Update(sqlSet,
        /// setParameters, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";
            if (isRowlock)
            {
                sqlStr = "Update w_AssessSizeStatistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update w_AssessSizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlStr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(cmd);
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes every row matching sqlWhere, which is inserted as raw SQL. A condition must be
        /// given because the Where keyword is always written.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sqlStr = "Delete w_AssessSizeStatistics Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sCon = new Selnotec.PMethod.Sql.SqlConn();
            return sCon.sqlUpdate(sqlStr);
        }
        #endregion

        #region ParameterElseFun
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_AssessSizeStatistics w_assesssizestatistics_obj)
        {
            cmd.Parameters.AddWithValue("@ASSID", w_assesssizestatistics_obj.ASSID);
            // AddWithValue infers a type from the value; setting SqlDbType afterwards fixes it as
            // Int.
            cmd.Parameters["@ASSID"].SqlDbType = SqlDbType.Int;
            if ((w_assesssizestatistics_obj.ProductCode != null))
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_assesssizestatistics_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@ASSValue", w_assesssizestatistics_obj.ASSValue);
            cmd.Parameters["@ASSValue"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@ASSNum", w_assesssizestatistics_obj.ASSNum);
            cmd.Parameters["@ASSNum"].SqlDbType = SqlDbType.Int;
            return cmd;
        }
        #endregion
    }
}
