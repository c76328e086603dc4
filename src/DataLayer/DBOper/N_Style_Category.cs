/*
 * Static data-access helpers for the N_Style_Category table. Paged reads go through the shared
 * Pagination_Currencys routine. All other reads and writes assemble T-SQL text and run it on a new
 * SqlConn created for each call. The entity overloads of Insert and Update turn StyleID, PCID,
 * AddTime and SortVal into typed parameters, and Insert depends on ParameterElse adding exactly
 * the parameters its column list names. Caller-supplied where, set and sort strings are pasted
 * into the statement as given, and the class keeps no state between calls.
 */
using System;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 款式分类表（数据库操作层）
    /// </summary>
    public class N_Style_Category
    {
        /// <summary>
        /// 根据传入参数查询(带排序)
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">所查询的字段名（多个用‘，’间隔）</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every argument is packed into one parameter object, because Pagination_Currencys
            // takes nothing else; table, fields, key, clauses and page numbers all travel through
            // it.
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_param = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pagination_param.TableName = TableName;
            pagination_param.Fields = Fields;
            pagination_param.PKName = PKName;
            pagination_param.sqlWhere = sqlWhere;
            pagination_param.sqlSort = sqlSort;
            pagination_param.IndexPage = IndexPage;
            pagination_param.PageSize = PageSize;
            // The caller's current RecordCount is forwarded too, so whatever the ref variable held
            // is what the paging routine sees before it runs.
            pagination_param.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_param);
            // The count is read back from the parameter object after the call, so the caller's ref
            // variable receives whatever Pagination_Currencys left there; without this copy the
            // caller would keep its old value.
            RecordCount = pagination_param.RecordCount;
            return dt;
        }

        /// <summary>
        /// 根据传入参数查询(带排序)
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">所查询的字段名（多个用‘，’间隔）</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_param = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // This overload matches the general one, except that the table name is fixed, so
            // callers choose only key, fields, clauses and page.
            pagination_param.TableName = "N_Style_Category";
            pagination_param.Fields = Fields;
            pagination_param.PKName = PKName;
            pagination_param.sqlWhere = sqlWhere;
            pagination_param.sqlSort = sqlSort;
            pagination_param.IndexPage = IndexPage;
            pagination_param.PageSize = PageSize;
            pagination_param.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_param);
            RecordCount = pagination_param.RecordCount;
            return dt;
        }

        /// <summary>
        /// 根据传入参数查询(带排序)
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // SACID is the default key and * the default field list; for example Select_("",
            // "SortVal", 2, 10, ref n) forwards IndexPage 2 and PageSize 10 unchanged.
            return Select_("SACID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 根据传入参数查询
        /// </summary>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">一页显示个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings are handed to the paging routine as they are; how empty
            // clauses are treated is decided there.
            return Select_("SACID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 根据传入参数查询
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序条件</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
                // The statement is built from text: sqlWhere and Sort are appended verbatim, so
                // each must already be a complete T-SQL fragment with its own quoting.
                string sqlCom = "SELECT * FROM N_Style_Category";
                // Only an exact empty string skips the clause; null is not equal to "", so a null
                // argument appends " WHERE " with nothing after it. Example: Select("StyleID=3",
                // "SortVal") yields SELECT * FROM N_Style_Category WHERE StyleID=3 Order by
                // SortVal.
                if (sqlWhere != "")
                {
                    sqlCom += " WHERE " + sqlWhere;
                }
                if (Sort != "")
                {
                    sqlCom += " Order by " + Sort;
                }

                // A fresh SqlConn is created for each query, and the empty DataTable made above is
                // replaced by whatever sqlExecute returns.
                SqlConn c = new SqlConn();
                dt = c.sqlExecute(sqlCom);
            return dt;
        }

        /// <summary>
        /// 根据传入参数查询
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>返回查询结果</returns>
        public static System.Data.DataTable Select()
        {
            // Two empty strings skip both optional clauses, giving SELECT * FROM N_Style_Category
            // with no ORDER BY, so row order is not fixed.
            return Select("", "");
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="n_style_category_obj">要新增的实体对象</param>
        /// <returns>成功true;失败false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Category n_style_category_obj)
        {
            bool reFalg = true;
            string sqlCmd = "Insert Into N_Style_Category ";
            string sqlNames = "";
            string sqlNamesValues = "";

            // StyleID and PCID are always listed; the empty-check only decides whether a leading
            // comma is needed, so the first column written gets none.
            if (sqlNames != "")
            {
                sqlNames += ",StyleID";
                sqlNamesValues += ",@StyleID";
            }
            else
            {
                sqlNames = "StyleID";
                sqlNamesValues = "@StyleID";
            }
            if (sqlNames != "")
            {
                sqlNames += ",PCID";
                sqlNamesValues += ",@PCID";
            }
            else
            {
                sqlNames = "PCID";
                sqlNamesValues = "@PCID";
            }
            // SQL Server's datetime type starts at 1753-01-01, so a value at or before 1753-01-02,
            // including the 0001-01-01 of an unset DateTime, leaves AddTime out of both lists.
            if (n_style_category_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlNames != "")
                {
                    sqlNames += ",AddTime";
                    sqlNamesValues += ",@AddTime";
                }
                else
                {
                    sqlNames = "AddTime";
                    sqlNamesValues = "@AddTime";
                }
            }
            if (sqlNames != "")
            {
                sqlNames += ",SortVal";
                sqlNamesValues += ",@SortVal";
            }
            else
            {
                sqlNames = "SortVal";
                sqlNamesValues = "@SortVal";
            }
            // With AddTime set the text becomes Insert Into N_Style_Category
            // (StyleID,PCID,AddTime,SortVal) Values (@StyleID,@PCID,@AddTime,@SortVal); otherwise
            // the AddTime entries are absent.
            sqlCmd += " (" + sqlNames + ")";
            sqlCmd += " Values (" + sqlNamesValues + ")";

            SqlCommand cmd = new SqlCommand(sqlCmd);
            // ParameterElse applies the same AddTime test as the lists above, so every @name in
            // the text gets exactly one parameter; changing one test without the other leaves the
            // statement and its parameters out of step.
            cmd = N_Style_Category.ParameterElse(cmd, n_style_category_obj);
            // Any exception raised while connecting or executing is caught and reported only as
            // false; the number sqlUpdate returns is not checked.
            try
            {
                SqlConn c = new SqlConn();
                c.sqlUpdate(cmd);
            }
            catch
            {
                reFalg = false;
            }
            return reFalg;
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="n_style_category_obj">要新增的实体对象</param>
        /// <returns>成功true;失败false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Category n_style_category_obj, bool isRowlock)
        {
            bool reFalg = true;
            string sqlCmd = "Insert Into N_Style_Category ";
            // The WITH (ROWLOCK) table hint after the table name is the only difference from the
            // single-argument Insert; the column lists and parameters are built the same way.
            if (isRowlock)
            {
                sqlCmd = "Insert Into N_Style_Category WITH (ROWLOCK) ";
            }
            string sqlNames = "";
            string sqlNamesValues = "";

            if (sqlNames != "")
            {
                sqlNames += ",StyleID";
                sqlNamesValues += ",@StyleID";
            }
            else
            {
                sqlNames = "StyleID";
                sqlNamesValues = "@StyleID";
            }
            if (sqlNames != "")
            {
                sqlNames += ",PCID";
                sqlNamesValues += ",@PCID";
            }
            else
            {
                sqlNames = "PCID";
                sqlNamesValues = "@PCID";
            }
            // The same 1753 guard as in the other Insert keeps an unset AddTime out of the column
            // list.
            if (n_style_category_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlNames != "")
                {
                    sqlNames += ",AddTime";
                    sqlNamesValues += ",@AddTime";
                }
                else
                {
                    sqlNames = "AddTime";
                    sqlNamesValues = "@AddTime";
                }
            }
            if (sqlNames != "")
            {
                sqlNames += ",SortVal";
                sqlNamesValues += ",@SortVal";
            }
            else
            {
                sqlNames = "SortVal";
                sqlNamesValues = "@SortVal";
            }
            sqlCmd += " (" + sqlNames + ")";
            sqlCmd += " Values (" + sqlNamesValues + ")";

            SqlCommand cmd = new SqlCommand(sqlCmd);
            cmd = N_Style_Category.ParameterElse(cmd, n_style_category_obj);
            try
            {
                SqlConn c = new SqlConn();
                c.sqlUpdate(cmd);
            }
            catch
            {
                reFalg = false;
            }
            return reFalg;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="n_style_category_obj">要修改的实体对象</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Category n_style_category_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";

            // The command starts without text; CommandText is assigned only after the SET and
            // WHERE lists are complete.
            SqlCommand cmd = new SqlCommand();
            // SACID is bound as an Int and used only in the WHERE clause, so it picks the row but
            // is never written.
            cmd.Parameters.AddWithValue("@SACID", n_style_category_obj.SACID);
            cmd.Parameters["@SACID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and SACID=@SACID";
            }
            else
            {
                sqlWhere += "SACID=@SACID";
            }

            // StyleID, PCID and SortVal are always written, so those columns are overwritten with
            // whatever the entity's properties hold, set or not.
            cmd.Parameters.AddWithValue("@StyleID", n_style_category_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",StyleID=@StyleID";
            }
            else
            {
                sqlSet += "StyleID=@StyleID";
            }

            cmd.Parameters.AddWithValue("@PCID", n_style_category_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",PCID=@PCID";
            }
            else
            {
                sqlSet += "PCID=@PCID";
            }

            // An unset AddTime is left out of the SET list by the 1753 guard, so the column keeps
            // its stored value.
            if (n_style_category_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_category_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet += "AddTime=@AddTime";
                }
            }

            cmd.Parameters.AddWithValue("@SortVal", n_style_category_obj.SortVal);
            cmd.Parameters["@SortVal"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",SortVal=@SortVal";
            }
            else
            {
                sqlSet += "SortVal=@SortVal";
            }

            // Example with AddTime set: Update N_Style_Category Set
            // StyleID=@StyleID,PCID=@PCID,AddTime=@AddTime,SortVal=@SortVal Where SACID=@SACID.
            // This method has no try/catch of its own, so exceptions reaching it go to the caller.
            cmd.CommandText = "Update N_Style_Category Set " + sqlSet + " Where " + sqlWhere;
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmd);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="n_style_category_obj">要修改的实体对象</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Category n_style_category_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@SACID", n_style_category_obj.SACID);
            cmd.Parameters["@SACID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and SACID=@SACID";
            }
            else
            {
                sqlWhere += "SACID=@SACID";
            }

            cmd.Parameters.AddWithValue("@StyleID", n_style_category_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",StyleID=@StyleID";
            }
            else
            {
                sqlSet += "StyleID=@StyleID";
            }

            cmd.Parameters.AddWithValue("@PCID", n_style_category_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",PCID=@PCID";
            }
            else
            {
                sqlSet += "PCID=@PCID";
            }

            // The SET list is built exactly as in the single-argument Update, AddTime guard
            // included.
            if (n_style_category_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_category_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet += "AddTime=@AddTime";
                }
            }

            cmd.Parameters.AddWithValue("@SortVal", n_style_category_obj.SortVal);
            cmd.Parameters["@SortVal"].SqlDbType = System.Data.SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",SortVal=@SortVal";
            }
            else
            {
                sqlSet += "SortVal=@SortVal";
            }

            // The row-lock hint is chosen only after both lists are finished, so the two variants
            // update the same columns.
            if (isRowlock)
            {
                cmd.CommandText = "Update N_Style_Category With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update N_Style_Category Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmd);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both strings are inserted as raw T-SQL with no parameters; an empty sqlWhere leaves
            // the Where keyword with no condition after it.
            string sql = "Update N_Style_Category Set " + sqlSet + " Where " + sqlWhere;
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(sql);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="setParameters">修改条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            string sql = "Update N_Style_Category Set " + sqlSet + " Where " + sqlWhere;
            // Each caller parameter is rebuilt on the new command from its name, SqlDbType, Size
            // and Value rather than moved, since one SqlParameter cannot belong to two parameter
            // collections; other properties such as Direction are not carried over.
            SqlCommand cmdt = new SqlCommand(sql);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdt.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdt.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmdt);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                // isRowlock changes only the WITH (ROWLOCK) hint; sqlSet and sqlWhere are used
                // verbatim in both branches.
                sql = "Update N_Style_Category WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update N_Style_Category Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(sql);
            return reint;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">要修改字段的条件</param>
        /// <param name="setParameters">修改条件</param>
        /// <param name="sqlWhere">修改条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";

            if (isRowlock)
            {
                sql = "Update N_Style_Category WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update N_Style_Category Set " + sqlSet + " Where " + sqlWhere;
            }
            // Parameters are copied after the statement text is fixed, in the same name, type,
            // size and value way as the three-argument Update.
            SqlCommand cmdt = new SqlCommand(sql);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdt.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdt.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(cmdt);
            return reint;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqlWhere">删除条件</param>
        /// <returns>成功返回影响行数,失败返回0</returns>
        public static int Delete(string sqlWhere)
        {
            // The statement always contains Where, so the condition is required text: passing ""
            // gives "Delete N_Style_Category Where " with nothing after it.
            string sql = "Delete N_Style_Category Where " + sqlWhere;
            SqlConn c = new SqlConn();
            int reint = c.sqlUpdate(sql);
            return reint;
        }

        /// <summary>
        /// 参数处理 设置参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="n_style_category_obj">实体对象</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Category n_style_category_obj)
        {
            // Each type is set explicitly after AddWithValue, so the SqlDbType sent does not
            // depend on inference from the CLR value.
            cmd.Parameters.AddWithValue("@StyleID", n_style_category_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@PCID", n_style_category_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            // This test must match the AddTime test in Insert, or the column list would name
            // @AddTime without a parameter, or the reverse.
            if (n_style_category_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_category_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@SortVal", n_style_category_obj.SortVal);
            cmd.Parameters["@SortVal"].SqlDbType = System.Data.SqlDbType.Int;
            // The same command it was given is returned, now carrying the added parameters, which
            // is why Insert can reassign cmd from the result.
            return cmd;
        }
    }
}
