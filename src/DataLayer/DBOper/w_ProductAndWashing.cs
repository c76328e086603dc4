/*
 * Reads and writes rows of the w_ProductAndWashing table through SqlConn and a shared pagination
 * procedure, and keeps no state of its own: every method is static and creates a new SqlConn per
 * call. The paged Select_ overloads all lead to one that fills a Pagination_Currency and reads the
 * total row count back from it, while Select builds a plain SELECT. Insert and the object-based
 * Update build their column lists under the same null and date rules that ParameterElse and their
 * own parameter code use, so SQL placeholders and parameters stay paired. The string-based Update,
 * Update_Row and Delete put caller text into the statement as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 自动生成业务数据层类
    /// 备注说明：本类只允许引用引用业务数据类（DataClasses）数据类型
    /// </summary>
    public class w_ProductAndWashing
    {
        #region ==查询==
        /// <summary>
        /// Fills a Pagination_Currency with the caller's table, key, columns, filter, sort and page
        /// settings and hands it to SqlProc.Exec.Pagination_Currencys. The incoming RecordCount
        /// goes in, and the value left on pc afterwards is copied back, so the ref argument carries
        /// the total out to the caller.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable result = SqlProc.Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return result;
        }
        /// <summary>
        /// Same as the overload above, with the table fixed to w_ProductAndWashing.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = "w_ProductAndWashing";
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable result = SqlProc.Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return result;
        }
        /// <summary>
        /// Pages over all columns keyed by ID: Select_("IsCancel=0", "ID desc", 1, 20, ref n)
        /// becomes PKName "ID" and Fields "*" in the fixed-table overload.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Passes empty strings for filter and sort, and the pagination procedure decides how to
        /// treat them.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// The WHERE and Order by clauses are appended only when their argument is not the empty
        /// string, so Select("IsCancel=0", "ID") runs SELECT * FROM w_ProductAndWashing WHERE
        /// IsCancel=0 Order by ID. The text is executed as given by SqlConn.sqlExecute, and its
        /// table is returned.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable result = new DataTable();
            string sqlSel = "SELECT * FROM w_ProductAndWashing";
            if (sqlWhere != "")
            {
                sqlSel = sqlSel + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlSel = sqlSel + " Order by " + Sort;
            }
            result = new SqlConn().sqlExecute(sqlSel);
            return result;
        }
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// Both clauses are empty, so the whole table comes back with no ORDER BY and therefore in
        /// no guaranteed order.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion

        #region 插入==
        /// <summary>
        /// 插入w_ProductAndWashing表数据
        /// </summary>
        /// <param name="w_productandwashing_obj">类：DataClasses.w_ProductAndWashing</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_ProductAndWashing w_productandwashing_obj)
        {
            // Returns true unless SqlConn.sqlUpdate throws. The exception is caught and discarded
            // and false is returned instead, so callers learn only success or failure.
            bool result = true;
            string sqlIns = "Insert Into w_ProductAndWashing ";
            string sqlName = "";
            string sqlValues = "";

            // sqlName is still empty here, so this always takes the else branch and WID opens the
            // column list. WID and IsCancel are always written, while ProductCode and CreateTime
            // are added only under conditions.
            if (sqlName != "")
            {
                sqlName = sqlName + ",WID";
                sqlValues = sqlValues + ",@WID";
            }
            else
            {
                sqlName = "WID";
                sqlValues = "@WID";
            }
            // A null ProductCode leaves the column out of the INSERT, so the table's default or
            // NULL applies. ParameterElse skips @ProductCode under the same test, which keeps
            // placeholders and parameters in step.
            if (w_productandwashing_obj.ProductCode != null)
            {
                if (sqlName != "")
                {
                    sqlName = sqlName + ",ProductCode";
                    sqlValues = sqlValues + ",@ProductCode";
                }
                else
                {
                    sqlName = "ProductCode";
                    sqlValues = "@ProductCode";
                }
            }
            if (sqlName != "")
            {
                sqlName = sqlName + ",IsCancel";
                sqlValues = sqlValues + ",@IsCancel";
            }
            else
            {
                sqlName = "IsCancel";
                sqlValues = "@IsCancel";
            }
            if (w_productandwashing_obj.CreateTime != null)
            {
                // CreateTime is written only when it is later than 1753-01-02 00:00, so an unset
                // DateTime such as DateTime.MinValue is omitted. ParameterElse applies the
                // identical check; if only this list changed, the SQL would name @CreateTime with
                // no parameter behind it.
                if (w_productandwashing_obj.CreateTime > DateTime.Parse("1753-01-02 00:00:00.000"))
                {
                    if (sqlName != "")
                    {
                        sqlName = sqlName + ",CreateTime";
                        sqlValues = sqlValues + ",@CreateTime";
                    }
                    else
                    {
                        sqlName = "CreateTime";
                        sqlValues = "@CreateTime";
                    }
                }
            }

            // Example: with ProductCode null and CreateTime unset the statement is Insert Into
            // w_ProductAndWashing  (WID,IsCancel) Values (@WID,@IsCancel). ID never appears among
            // the columns.
            sqlIns = sqlIns + " (" + sqlName + ")";
            sqlIns = sqlIns + " Values (" + sqlValues + ")";
            SqlCommand cmd = new SqlCommand(sqlIns);
            // Parameters are attached only after the text is complete. ParameterElse adds them to
            // this same command and returns it.
            cmd = ParameterElse(cmd, w_productandwashing_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                result = false; ;
            }
            return result;
        }
        /// <summary>
        /// 插入w_ProductAndWashing表数据
        /// </summary>
        /// <param name="w_productandwashing_obj">类：DataClasses.w_ProductAndWashing</param>
        /// <param name="isRowlock">是否行锁定</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_ProductAndWashing w_productandwashing_obj, bool isRowlock)
        {
            // Same column rules and failure handling as the single-argument Insert.
            bool result = true;
            string sqlIns = "Insert Into w_ProductAndWashing ";
            if (isRowlock)
            {
                // The hint goes between the table name and the column list, giving Insert Into
                // w_ProductAndWashing  WITH (ROWLOCK) (WID,...) Values (...).
                sqlIns = sqlIns + " WITH (ROWLOCK)";
            }
            string sqlName = "";
            string sqlValues = "";

            if (sqlName != "")
            {
                sqlName = sqlName + ",WID";
                sqlValues = sqlValues + ",@WID";
            }
            else
            {
                sqlName = "WID";
                sqlValues = "@WID";
            }
            if (w_productandwashing_obj.ProductCode != null)
            {
                if (sqlName != "")
                {
                    sqlName = sqlName + ",ProductCode";
                    sqlValues = sqlValues + ",@ProductCode";
                }
                else
                {
                    sqlName = "ProductCode";
                    sqlValues = "@ProductCode";
                }
            }
            if (sqlName != "")
            {
                sqlName = sqlName + ",IsCancel";
                sqlValues = sqlValues + ",@IsCancel";
            }
            else
            {
                sqlName = "IsCancel";
                sqlValues = "@IsCancel";
            }
            if (w_productandwashing_obj.CreateTime != null)
            {
                // Same 1753-01-02 threshold as ParameterElse; the two must stay matched.
                if (w_productandwashing_obj.CreateTime > DateTime.Parse("1753-01-02 00:00:00.000"))
                {
                    if (sqlName != "")
                    {
                        sqlName = sqlName + ",CreateTime";
                        sqlValues = sqlValues + ",@CreateTime";
                    }
                    else
                    {
                        sqlName = "CreateTime";
                        sqlValues = "@CreateTime";
                    }
                }
            }

            sqlIns = sqlIns + " (" + sqlName + ")";
            sqlIns = sqlIns + " Values (" + sqlValues + ")";
            SqlCommand cmd = new SqlCommand(sqlIns);
            cmd = ParameterElse(cmd, w_productandwashing_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                result = false; ;
            }
            return result;
        }
        #endregion

        #region 更新==
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="w_productandwashing_obj">类：DataClasses.w_ProductAndWashing</param>
        /// <returns></returns>
        public static int Update(DataClasses.w_ProductAndWashing w_productandwashing_obj)
        {
            // Targets rows whose ID equals the object's ID. The SET list always carries WID and
            // IsCancel, so the object must hold the intended values for both of them, not just for
            // the changed columns.
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_productandwashing_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            // sqlWhere is empty at this point, so the else branch sets it to ID=@ID.
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ID=@ID";
            }
            else
            {
                sqlWhere = sqlWhere + "ID=@ID";
            }
            cmd.Parameters.AddWithValue("@WID", w_productandwashing_obj.WID);
            cmd.Parameters["@WID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",WID=@WID";
            }
            else
            {
                sqlSet = sqlSet + "WID=@WID";
            }
            // A null ProductCode is left out of SET, so the stored value is kept rather than
            // overwritten with NULL.
            if (w_productandwashing_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productandwashing_obj.ProductCode);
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
            cmd.Parameters.AddWithValue("@IsCancel", w_productandwashing_obj.IsCancel);
            cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsCancel=@IsCancel";
            }
            else
            {
                sqlSet = sqlSet + "IsCancel=@IsCancel";
            }
            // A CreateTime not later than 1753-01-02 00:00 is omitted from SET, keeping the stored
            // time.
            if (w_productandwashing_obj.CreateTime > DateTime.Parse("1753-01-02 00:00:00.000"))
            {
                cmd.Parameters.AddWithValue("@CreateTime", w_productandwashing_obj.CreateTime);
                cmd.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",CreateTime=@CreateTime";
                }
                else
                {
                    sqlSet = sqlSet + "CreateTime=@CreateTime";
                }
            }
            // Example: ProductCode null and CreateTime unset give Update w_ProductAndWashing Set
            // WID=@WID,IsCancel=@IsCancel Where ID=@ID. The value from SqlConn.sqlUpdate is
            // returned as is, and exceptions from it are not caught here, unlike in Insert.
            cmd.CommandText = "Update w_ProductAndWashing Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 可行锁定更新
        /// </summary>
        /// <param name="w_productandwashing_obj">类：DataClasses.w_ProductAndWashing</param>
        /// <param name="isRowlock">行锁定</param>
        /// <returns></returns>
        public static int Update(DataClasses.w_ProductAndWashing w_productandwashing_obj, bool isRowlock)
        {
            // Same SET and WHERE rules as Update above; only the table hint differs.
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_productandwashing_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and ID=@ID";
            }
            else
            {
                sqlWhere = sqlWhere + "ID=@ID";
            }
            cmd.Parameters.AddWithValue("@WID", w_productandwashing_obj.WID);
            cmd.Parameters["@WID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",WID=@WID";
            }
            else
            {
                sqlSet = sqlSet + "WID=@WID";
            }
            if (w_productandwashing_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productandwashing_obj.ProductCode);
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
            cmd.Parameters.AddWithValue("@IsCancel", w_productandwashing_obj.IsCancel);
            cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsCancel=@IsCancel";
            }
            else
            {
                sqlSet = sqlSet + "IsCancel=@IsCancel";
            }
            if (w_productandwashing_obj.CreateTime > DateTime.Parse("1753-01-02 00:00:00.000"))
            {
                cmd.Parameters.AddWithValue("@CreateTime", w_productandwashing_obj.CreateTime);
                cmd.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",CreateTime=@CreateTime";
                }
                else
                {
                    sqlSet = sqlSet + "CreateTime=@CreateTime";
                }
            }
            // With(rowlock) sits after the table name and before Set.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_ProductAndWashing With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update w_ProductAndWashing Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        #endregion

        #region 通过where更新==
        /// <summary>
        /// 正常更新
        /// </summary>
        /// <param name="sqlSet">如：a=1,b=2</param>
        /// <param name="sqlWhere">如：Test=1</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are spliced in verbatim and must already be valid SQL fragments.
            // An empty sqlWhere leaves a trailing Where, and the statement fails to parse.
            string sqlUpd = "Update w_ProductAndWashing Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(sqlUpd);
        }
        /// <summary>
        /// 正常更新
        /// </summary>
        /// <param name="sqlSet">如：a=1,b=2</param>
        /// <param name="setParameters">参数</param>
        /// <param name="sqlWhere">如：Test=1</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Builds the same text as the two-string Update, but values travel as parameters:
            // sqlSet or sqlWhere should use names defined on setParameters, whose own CommandText
            // is ignored.
            string sqlUpd = "Update w_ProductAndWashing Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlUpd);
            // Each parameter is recreated from its name, type, size and value rather than moved,
            // because a SqlParameter already held by setParameters cannot be added to another
            // command. Direction, precision and scale are not carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 可行锁定更新
        /// </summary>
        /// <param name="sqlSet">如：a=1,b=2</param>
        /// <param name="sqlWhere">如：Test=1</param>
        /// <param name="isRowlock">行锁定</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlUpd = "";
            // For sqlSet a=1 and sqlWhere Test=1 with isRowlock true, the statement reads Update
            // w_ProductAndWashing WITH (ROWLOCK) Set a=1 Where Test=1.
            if (isRowlock)
            {
                sqlUpd = "Update w_ProductAndWashing WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlUpd = "Update w_ProductAndWashing Set " + sqlSet + " Where " + sqlWhere;
            }

            return new SqlConn().sqlUpdate(sqlUpd);
        }
        /// <summary>
        /// 可行锁定更新
        /// </summary>
        /// <param name="sqlSet">如：a=1,b=2</param>
        /// <param name="setParameters">参数</param>
        /// <param name="sqlWhere">如：Test=1</param>
        /// <param name="isRowlock">行锁定</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlUpd = "";
            if (isRowlock)
            {
                sqlUpd = "Update w_ProductAndWashing WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlUpd = "Update w_ProductAndWashing Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlUpd);
            // Parameters are copied the same way as in the parameterised Update.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        #endregion

        #region 通过where删除==
        /// <summary>
        /// 根据SQL 删除
        /// </summary>
        /// <param name="sqlWhere">Where后的语句</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is appended after Where unchanged, so an empty string yields invalid SQL,
            // and every row matching the condition is deleted. Returns what SqlConn.sqlUpdate
            // returns.
            string sqlDel = "Delete w_ProductAndWashing Where " + sqlWhere;

            return new SqlConn().sqlUpdate(sqlDel);
        }
        #endregion

        #region 创建参数处理函数==
        /// <summary>
        ///  创建参数处理函数
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ProductAndWashing w_productandwashing_obj)
        {
            // Adds parameters for exactly the columns Insert lists: WID and IsCancel always,
            // ProductCode only when it is not null, and CreateTime only when it is later than
            // 1753-01-02 00:00. The command passed in is modified and returned, and @ID is never
            // added here.
            cmd.Parameters.AddWithValue("@WID", w_productandwashing_obj.WID);
            cmd.Parameters["@WID"].SqlDbType = SqlDbType.Int;
            if (w_productandwashing_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productandwashing_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsCancel", w_productandwashing_obj.IsCancel);
            cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            if (w_productandwashing_obj.CreateTime != null)
            {
                if (w_productandwashing_obj.CreateTime > DateTime.Parse("1753-01-02 00:00:00.000"))
                {
                    cmd.Parameters.AddWithValue("@CreateTime", w_productandwashing_obj.CreateTime);
                    cmd.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
                }
            }

            return cmd;
        }
        #endregion
    }
}
