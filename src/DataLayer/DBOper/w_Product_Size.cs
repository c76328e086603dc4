/*
 * Static data-access helpers for the w_Product_Size table and its link table w_ProductsAndSizes.
 * They cover paged and plain reads, inserts and updates built from whichever string fields of a
 * DataClasses.w_Product_Size object are non-null, and updates and deletes that take raw SQL
 * clauses. The paging overloads fill a Pagination_Currency, hand it to Exec.Pagination_Currencys,
 * and copy its RecordCount back through the ref argument. Insert builds its column list under the
 * same null tests and in the same order that ParameterElse uses to bind parameters, so the two
 * must change together. Higher-level operations such as AddSize, DeleteRule and
 * SetProductSizeBatch run existence checks before they write, and every call works on its own new
 * SqlConn.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System.Collections.Generic;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds no fields. Every member is static and builds its own command, so the methods can be
    /// called in any order and share nothing between calls.
    /// </summary>
    public class w_Product_Size
    {

        #region 分页查询
        /// <summary>
        /// 指定表 排序 主键 分页
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键列名</param>
        /// <param name="Fields">查询列名，为空则为 * </param>
        /// <param name="sqlWhere">查询条件，可为空</param>
        /// <param name="sqlSort">排序条件，可为空</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页数量</param>
        /// <param name="RecordCount">记录条数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            //返回值 引用方式传递参数为了得到记录总数
            Pagination_Currency pc = new Pagination_Currency();

            // Every paging setting is copied onto the pager object. RecordCount goes in as well as
            // coming back out, so a caller can pass in a count it already holds.
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;

            // Exec.Pagination_Currencys runs the paged query and returns only the rows of the
            // requested page. The total is read back from pc right after this call.
            DataTable dt = Exec.Pagination_Currencys(pc);

            // The ref argument is the only route by which the caller gets the count the pager left
            // on pc. The returned table holds just one page.
            RecordCount = pc.RecordCount;
            return dt;
        }

        /// <summary>
        /// 默认ID 指定表 排序 主键 分页
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键列名</param>
        /// <param name="Fields">查询列名，为空则为 * </param>
        /// <param name="sqlWhere">查询条件，可为空</param>
        /// <param name="sqlSort">排序条件，可为空</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页数量</param>
        /// <param name="RecordCount">记录条数</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            //返回值 引用方式传递参数为了得到记录总数
            Pagination_Currency pc = new Pagination_Currency();

            // Same as the overload above, except that the table is fixed to w_Product_Size instead
            // of being passed in.
            pc.TableName = "w_Product_Size";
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

        /// <summary>
        /// 指定条件 默认ID 排序 分页
        /// </summary>
        /// <param name="sqlWhere">查询条件，可为空</param>
        /// <param name="sqlSort">排序条件，可为空</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页数量</param>
        /// <param name="RecordCount">记录条数</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key column to SID and the field list to *. The condition and sort strings
            // are passed through unchanged to the fixed-table overload.
            return Select_("SID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 默认无条件 默认ID 排序 分页
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页数量</param>
        /// <param name="RecordCount">记录条数</param>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pages the whole table. The condition and sort are passed as empty strings and are
            // left to the pager.
            return Select_("SID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 查询

        /// <summary>
        /// 指定条件
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // The WHERE and ORDER BY clauses are appended only when their strings differ from "".
            // Only the empty string skips a clause; null does not. Both are spliced in as raw SQL
            // without their keywords. For example, Select("PCID=3", "Mark") runs "SELECT * FROM
            // w_Product_Size WHERE PCID=3 Order by Mark".
            string Sql = "SELECT * FROM w_Product_Size";
            if (sqlWhere != "")
            {
                Sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                Sql += " Order by " + Sort;
            }
            // Each read opens its own SqlConn and returns whatever table sqlExecute produces.
            dt = new SqlConn().sqlExecute(Sql);
            return dt;
        }

        /// <summary>
        /// 指定条件
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty Sort skips the ORDER BY clause, so rows come back in the order the server
            // returns them.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 无条件
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // Reads every row of the table, unfiltered and unsorted.
            return Select("", "");
        }

        #endregion

        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="w_product_size_obj">dataclasses对象</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_Product_Size w_product_size_obj)
        {
            // Stays true unless sqlUpdate throws. Any exception is caught and reported only as
            // false, so the cause is lost.
            bool b = true;
            string Sql = "Insert Into w_Product_Size ";
            string fields = "";
            string values = "";
            // Each nullable string column joins the INSERT only when its property is non-null, so
            // a null property gives that column no value from this statement. The fields != ""
            // test only decides whether a leading comma is needed. For example, with Mark and Url
            // set and Description and Div null, fields ends as "Mark,Url" before PCID is added.
            if (w_product_size_obj.Mark != null)
            {
                if (fields != "")
                {
                    fields += ",Mark";
                    values += ",@Mark";
                }
                else
                {
                    fields = "Mark";
                    values = "@Mark";
                }
            }
            if (w_product_size_obj.Description != null)
            {
                if (fields != "")
                {
                    fields += ",Description";
                    values += ",@Description";
                }
                else
                {
                    fields = "Description";
                    values = "@Description";
                }
            }
            if (w_product_size_obj.Url != null)
            {
                if (fields != "")
                {
                    fields += ",Url";
                    values += ",@Url";
                }
                else
                {
                    fields = "Url";
                    values = "@Url";
                }
            }
            if (w_product_size_obj.Div != null)
            {
                if (fields != "")
                {
                    fields += ",Div";
                    values += ",@Div";
                }
                else
                {
                    fields = "Div";
                    values = "@Div";
                }
            }
            // PCID and IsQuery have no null test and are added to every insert.
            if (fields != "")
            {
                fields += ",PCID";
                values += ",@PCID";
            }
            else
            {
                fields = "PCID";
                values = "@PCID";
            }
            if (fields != "")
            {
                fields += ",IsQuery";
                values += ",@IsQuery";
            }
            else
            {
                fields = "IsQuery";
                values = "@IsQuery";
            }
            // The column and placeholder lists are built in the same order, so the positions line
            // up. With only Mark set, the statement reads "Insert Into w_Product_Size
            // (Mark,PCID,IsQuery) Values (@Mark,@PCID,@IsQuery)".
            Sql += " (" + fields + ")";
            Sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            // ParameterElse binds exactly the placeholders added above, using the same null tests.
            // If one side changes without the other, a placeholder is left unbound or an extra
            // parameter is sent.
            cmd = ParameterElse(cmd, w_product_size_obj);
            try
            {
                // The row count from sqlUpdate is discarded. Success here means only that no
                // exception was raised.
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                b = false;
            }
            return b;
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="w_product_size_obj">dataclasses对象</param>
        /// <param name="isRowlock">加锁</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_Product_Size w_product_size_obj, bool isRowlock)
        {
            // Builds the statement the same way as the Insert above, with an optional table hint
            // added first.
            bool b = true;
            string Sql = "Insert Into w_Product_Size ";
            if (isRowlock)
            {
                // The hint sits between the table name and the column list, for example "Insert
                // Into w_Product_Size  WITH (ROWLOCK) (Mark,PCID,IsQuery) ...".
                Sql += " WITH (ROWLOCK)";
            }
            string fields = "";
            string values = "";
            if (w_product_size_obj.Mark != null)
            {
                if (fields != "")
                {
                    fields += ",Mark";
                    values += ",@Mark";
                }
                else
                {
                    fields = "Mark";
                    values = "@Mark";
                }
            }
            if (w_product_size_obj.Description != null)
            {
                if (fields != "")
                {
                    fields += ",Description";
                    values += ",@Description";
                }
                else
                {
                    fields = "Description";
                    values = "@Description";
                }
            }
            if (w_product_size_obj.Url != null)
            {
                if (fields != "")
                {
                    fields += ",Url";
                    values += ",@Url";
                }
                else
                {
                    fields = "Url";
                    values = "@Url";
                }
            }
            if (w_product_size_obj.Div != null)
            {
                if (fields != "")
                {
                    fields += ",Div";
                    values += ",@Div";
                }
                else
                {
                    fields = "Div";
                    values = "@Div";
                }
            }
            if (fields != "")
            {
                fields += ",PCID";
                values += ",@PCID";
            }
            else
            {
                fields = "PCID";
                values = "@PCID";
            }
            if (fields != "")
            {
                fields += ",IsQuery";
                values += ",@IsQuery";
            }
            else
            {
                fields = "IsQuery";
                values = "@IsQuery";
            }
            Sql += " (" + fields + ")";
            Sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(Sql);
            // Parameters are bound by the same helper, so the hint changes only the statement
            // text.
            cmd = ParameterElse(cmd, w_product_size_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // As in the other overload, any exception becomes false and is not rethrown.
                b = false;
            }
            return b;
        }

        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="w_product_size_obj">dataclasses对象</param>
        /// <returns></returns>
        public static int Update(DataClasses.w_Product_Size w_product_size_obj)
        {
            // set collects the column assignments and where holds the key test. Only SID
            // identifies the row, so SID must already be set on the object.
            string set = "";
            string where = "";
            SqlCommand cmd = new SqlCommand();
            // SID is bound as Int. If no row has that SID, nothing changes and the result of
            // sqlUpdate, which this class documents as the affected row count, is zero.
            cmd.Parameters.AddWithValue("@SID", w_product_size_obj.SID);
            cmd.Parameters["@SID"].SqlDbType = System.Data.SqlDbType.Int;
            if (where != "")
            {
                where += " and SID=@SID";
            }
            else
            {
                where += "SID=@SID";
            }

            // A null string property is skipped, so that column keeps its stored value. A non-null
            // empty string overwrites it with "". These parameters are added here inline rather
            // than through ParameterElse.
            if (w_product_size_obj.Mark != null)
            {
                cmd.Parameters.AddWithValue("@Mark", w_product_size_obj.Mark);
                cmd.Parameters["@Mark"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Mark=@Mark";
                }
                else
                {
                    set += "Mark=@Mark";
                }
            }
            if (w_product_size_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", w_product_size_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Description=@Description";
                }
                else
                {
                    set += "Description=@Description";
                }
            }
            if (w_product_size_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", w_product_size_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Url=@Url";
                }
                else
                {
                    set += "Url=@Url";
                }
            }
            if (w_product_size_obj.Div != null)
            {
                cmd.Parameters.AddWithValue("@Div", w_product_size_obj.Div);
                cmd.Parameters["@Div"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Div=@Div";
                }
                else
                {
                    set += "Div=@Div";
                }
            }
            // PCID and IsQuery are always written. An object filled in only partly still
            // overwrites these two columns with whatever values it holds.
            cmd.Parameters.AddWithValue("@PCID", w_product_size_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "")
            {
                set += ",PCID=@PCID";
            }
            else
            {
                set += "PCID=@PCID";
            }
            cmd.Parameters.AddWithValue("@IsQuery", w_product_size_obj.IsQuery);
            cmd.Parameters["@IsQuery"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "")
            {
                set += ",IsQuery=@IsQuery";
            }
            else
            {
                set += "IsQuery=@IsQuery";
            }
            // With only Mark set, this yields "Update w_Product_Size Set
            // Mark=@Mark,PCID=@PCID,IsQuery=@IsQuery Where SID=@SID".
            cmd.CommandText = "Update w_Product_Size Set " + set + " Where " + where;

            SqlConn sh = new SqlConn();
            return sh.sqlUpdate(cmd);
        }
        /// <summary>
        /// Same assignments and key as the Update above. The only difference is the table hint
        /// chosen at the end.
        /// </summary>
        public static int Update(DataClasses.w_Product_Size w_product_size_obj, bool isRowlock)
        {
            string set = "";
            string where = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@SID", w_product_size_obj.SID);
            cmd.Parameters["@SID"].SqlDbType = System.Data.SqlDbType.Int;
            if (where != "")
            {
                where += " and SID=@SID";
            }
            else
            {
                where += "SID=@SID";
            }

            if (w_product_size_obj.Mark != null)
            {
                cmd.Parameters.AddWithValue("@Mark", w_product_size_obj.Mark);
                cmd.Parameters["@Mark"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Mark=@Mark";
                }
                else
                {
                    set += "Mark=@Mark";
                }
            }
            if (w_product_size_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", w_product_size_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Description=@Description";
                }
                else
                {
                    set += "Description=@Description";
                }
            }
            if (w_product_size_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", w_product_size_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Url=@Url";
                }
                else
                {
                    set += "Url=@Url";
                }
            }
            if (w_product_size_obj.Div != null)
            {
                cmd.Parameters.AddWithValue("@Div", w_product_size_obj.Div);
                cmd.Parameters["@Div"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set += ",Div=@Div";
                }
                else
                {
                    set += "Div=@Div";
                }
            }
            cmd.Parameters.AddWithValue("@PCID", w_product_size_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "")
            {
                set += ",PCID=@PCID";
            }
            else
            {
                set += "PCID=@PCID";
            }
            cmd.Parameters.AddWithValue("@IsQuery", w_product_size_obj.IsQuery);
            cmd.Parameters["@IsQuery"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "")
            {
                set += ",IsQuery=@IsQuery";
            }
            else
            {
                set += "IsQuery=@IsQuery";
            }
            // The hint must follow the table name and precede Set, which is why the whole
            // statement text is chosen here rather than patched.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_Product_Size With(rowlock) Set " + set + " Where " + where;
            }
            else
            {
                cmd.CommandText = "Update w_Product_Size Set " + set + " Where " + where;
            }
            SqlConn sh = new SqlConn();
            return sh.sqlUpdate(cmd);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">Set字句</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are spliced in as raw text with no parameters. Both must be
            // non-empty, or the statement ends in "Set" or "Where" with nothing after it and the
            // server rejects it.
            string sql = "Update w_Product_Size Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sqlSet">Set字句</param>
        /// <param name="setParameters">参数名字中不能有空格</param>
        /// <param name="sqlWhere">where字句</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The condition text may refer to the same named parameters that are copied below.
            string sql = "Update w_Product_Size Set " + sqlSet + " Where " + sqlWhere;

            // The caller's parameters are copied into a fresh command instead of reusing
            // setParameters. ADO.NET does not allow one SqlParameter to belong to two parameter
            // collections.
            SqlCommand cm = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only the name, SqlDbType and Size are carried over, then the Value. Other
                // settings such as Direction, Precision or Scale are not copied.
                cm.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // Value is assigned by looking up the name, so names must be unique within
                // setParameters.
                cm.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cm);
        }
        /// <summary>
        /// 加锁行修改
        /// </summary>
        /// <param name="sqlSet">Set字句</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">是否添加锁:等于true为加锁</param>
        /// <returns>影响行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                // WITH (ROWLOCK) goes right after the table name. Otherwise the text matches the
                // Update(string, string) overload.
                sql = "Update w_Product_Size WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_Product_Size Set " + sqlSet + " Where " + sqlWhere;
            }
            // Returns sqlUpdate's result, which the doc comment calls the affected row count.
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 加锁行修改
        /// </summary>
        /// <param name="sqlSet">Set字句</param>
        /// <param name="setParameters">参数名字中不能有空格</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">是否添加锁:等于true为加锁</param>
        /// <returns>影响行数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                // Same statement as the unlocked branch, with the hint inserted after the table
                // name.
                sql = "Update w_Product_Size WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_Product_Size Set " + sqlSet + " Where " + sqlWhere;
            }
            // Parameters are copied exactly as in Update(string, SqlCommand, string): name, type,
            // size and value only.
            SqlCommand cm = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cm.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cm.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cm);
        }

        #endregion

        #region 删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns>执行sql影响行数</returns>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is required. An empty one leaves the statement ending in "Where", which the
            // server rejects instead of deleting all rows.
            string sql = "Delete FROM w_Product_Size Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        #endregion



        #region 删除尺寸规则

        /// <summary>
        /// Refuses to delete a size while any w_ProductsAndSizes row still uses its SID. In that
        /// case it returns false with a message in msg. Otherwise it deletes by SID and returns
        /// true only if a row was removed.
        /// </summary>
        public static bool DeleteRule(int sid, out string msg)
        {

            // An out parameter must be assigned on every path, including the successful ones,
            // which leave msg empty.
            msg = "";
            //判断规则下是否已经存在产品。
            string sql = "SELECT 1 FROM w_ProductsAndSizes WHERE SID=" + sid;

            // A single row from the SELECT 1 probe is enough to block the delete.
            if (new SqlConn().sqlExecute(sql).Rows.Count > 0)
            {
                msg = "存在已经设置了此尺寸的产品，请先移除产品设置。然后再执行删除";
                return false;
            }

            // When no size row has that SID, this returns false with msg still empty, which sets
            // it apart from the in-use case.
            return Delete("SID=" + sid) > 0;
        }

        #endregion


        /// <summary>
        /// Adds one size row per category id in the comma-separated categorys string. It skips
        /// categories that already have a row with the same Mark. For example, "3,5" with that Mark
        /// already under 3 inserts only under 5.
        /// </summary>
        public static bool AddSize(string mark, string link, string description, string categorys, string div)
        {
            bool ok = true;
            // Split keeps empty and padded entries. int.Parse then throws FormatException for any
            // entry that is not a whole number, and rows inserted for earlier entries stay in
            // place.
            string[] pcids = categorys.Split(',');
            foreach (string pcid in pcids)
            {
                // The duplicate test runs before the insert for each category, so repeating a
                // category id in the list inserts it only once.
                if (hasTheMark(pcid, mark)) continue;
                // &= keeps ok false once any insert fails, but the remaining categories are still
                // tried. IsQuery is set to 1, the value getProductSizeLib filters on.
                ok &= Insert(new DataClasses.w_Product_Size()
                {
                    Mark = mark,
                    Description = description,
                    Div = div,
                    PCID = int.Parse(pcid),
                    IsQuery = 1,
                    Url = link
                });

            }
            return ok;
        }


        /// <summary>
        /// Reports whether the category already has a size with this Mark. The (nolock) hint reads
        /// without shared locks and can see uncommitted rows.
        /// </summary>
        public static bool hasTheMark(string pcid, string mark)
        {
            string sql = "select count(*) from w_Product_Size(nolock) where PCID=@PCID and Mark=@Mark";
            SqlCommand cmd = new SqlCommand(sql);
            // Null arguments are sent as empty strings. pcid is bound as a string, so the server
            // converts it when comparing it with PCID.
            cmd.Parameters.AddWithValue("@PCID", pcid ?? "");
            cmd.Parameters.AddWithValue("@Mark", mark ?? "");
            // count(*) always returns exactly one row, so Rows[0][0] is present even when nothing
            // matches.
            return Convert.ToInt32(new SqlConn().sqlExecute(cmd).Rows[0][0]) > 0;
        }





        /// <summary>
        /// 已经设置了同一个尺寸的产品
        /// </summary> 
        public static DataTable getSizeProduct(int sid)
        {
            // Returns the full Product rows linked to this size through w_ProductsAndSizes. A
            // product linked more than once appears once per link.
            string sql = "select Product.* from Product inner join w_ProductsAndSizes on w_ProductsAndSizes.ProductCode =Product.ProductCode where w_ProductsAndSizes.sid=" + sid;
            return new SqlConn().sqlExecute(sql);
        }


        public static bool RemoveProductSize(int sid, List<string> productcode)
        {
            string sql = "delete from  w_ProductsAndSizes where sid=" + sid;
            SqlCommand cmd = new SqlCommand();
            string code = "@Code0";
            // Index 0 is read before the loop, so productcode must hold at least one item. An
            // empty list throws ArgumentOutOfRangeException.
            cmd.Parameters.AddWithValue("@Code0", productcode[0] ?? "");

            for (int i = 1; i < productcode.Count; i++)
            {
                code = code + ",@Code" + i;
                cmd.Parameters.AddWithValue("@Code" + i, productcode[i] ?? "");
            }
            sql += " and ProductCode in (" + code + ")";
            cmd.CommandText = sql;
            // True when at least one link was removed. Codes that had no link are ignored.
            return new SqlConn().sqlUpdate(cmd) > 0;


        }
        /// <summary>
        /// 获取产品可以指定的尺寸库
        /// </summary>
        /// <param name="productcode"></param>
        /// <returns></returns>
        public static DataTable getProductSizeLib(string productcode)
        {
            // Lists every size with isquery=1 whose category w_CateSelect reaches from one of the
            // product's own categories (w_P_PCID to PCID). Each row carries its category name and
            // the product's AID link. ProductCode is tested in the ON clause rather than in WHERE,
            // so sizes the product lacks still appear, with AID null.
            string sql = "select w_Product_Size.* ,(select categoryname from w_ProductCategorys where PCID=w_Product_Size.PCID) AS CategoryName, w_ProductsAndSizes.AID  from w_Product_Size LEFT OUTER JOIN w_ProductsAndSizes ON w_ProductsAndSizes.SID=w_Product_Size.SID and ProductCode=@ProductCode  where PCID in (select PCID FROM w_CateSelect WHERE w_P_PCID  IN(SELECT PCID FROM w_ProductsAndCategorys WHERE ProductCode=@ProductCode)) and isquery=1";
            SqlCommand cmd = new SqlCommand(sql);
            // The single @ProductCode parameter serves both places it occurs in the query.
            cmd.Parameters.AddWithValue("@ProductCode", productcode ?? "");
            return new SqlConn().sqlExecute(cmd);
        }
        /// <summary>
        /// 改变产品的尺寸设置
        /// </summary>
        /// <param name="productcode"></param>
        /// <param name="sid"></param>
        /// <returns></returns>
        public static bool UpdateProductSize(string productcode, int sid)
        {
            // First tries to point all of the product's existing links at sid. If no row matched,
            // it inserts a new link instead, so afterwards the product has at least one link to
            // sid.
            string sql = "update w_ProductsAndSizes set SID=" + sid + " where ProductCode=@ProductCode";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@ProductCode", productcode ?? "");
            if (new SqlConn().sqlUpdate(cmd) <= 0)
            {
                SqlCommand insertCmd = new SqlCommand("insert into w_ProductsAndSizes(ProductCode,SID) values(@ProductCode," + sid + ")");
                insertCmd.Parameters.AddWithValue("@ProductCode", productcode ?? "");
                new SqlConn().sqlUpdate(insertCmd);
                // True is returned on both paths. The insert's row count is not examined.
                return true;
            }
            return true;
        }




        /// <summary>
        /// For each id, links the product to sid only if two things hold. The product must be in a
        /// category that w_CateSelect maps to this size's category, and it must have no size link
        /// yet. Ids that fail are listed in msg. An empty list leaves msg empty and returns true.
        /// </summary>
        public static bool SetProductSizeBatch(List<string> productids, int sid, out string msg)
        {
            msg = "";
            bool b = false;
            // The check template is built once and reused for each product, with only @ProductCode
            // rebound. sid is embedded as text because it is an int.
            string fmt = "select 1 from w_ProductsAndCategorys where ProductCode=@ProductCode and PCID in (select w_P_PCID from w_CateSelect where PCID=(select PCID from w_Product_Size where sid=" + sid + ") ) and  not exists(select 1 from w_ProductsAndSizes where ProductCode=@ProductCode)";
            string addProductSize = "insert into w_ProductsAndSizes(ProductCode,SID) VALUES(@ProductCode," + sid + ")";
            foreach (var pid in productids)
            {
                SqlCommand checkCmd = new SqlCommand(fmt);
                checkCmd.Parameters.AddWithValue("@ProductCode", pid ?? "");
                // Each id gets its own check and insert, so links added for earlier ids remain if
                // a later one fails.
                if ((new SqlConn()).sqlExecute(checkCmd).Rows.Count > 0)
                {
                    SqlCommand addCmd = new SqlCommand(addProductSize);
                    addCmd.Parameters.AddWithValue("@ProductCode", pid ?? "");
                    (new SqlConn()).sqlUpdate(addCmd);
                }
                else
                    msg += pid + " 设置失败.\\r\\n";
            }
            // Success depends only on whether every id passed the check. The result of each insert
            // is not part of it.
            if (msg == "") b = true;
            return b;

        }




        /// <summary>
        /// Copies the first row with this SID into obj. It returns false and leaves obj untouched
        /// when no row matches.
        /// </summary>
        public static bool FillObj(int sid, ref DataClasses.w_Product_Size obj)
        {
            // Goes through Select, producing "SELECT * FROM w_Product_Size WHERE sid=5" for sid 5.
            DataTable dt = Select("sid=" + sid);
            if (dt.Rows.Count <= 0) return false;
            // DBNull.ToString() gives "", so null string columns come back as empty strings rather
            // than null. int.Parse on such a value in IsQuery, PCID or SID throws FormatException.
            obj.Description = dt.Rows[0]["Description"].ToString();
            // The column is named in a different case here. DataRow lookup by name falls back to a
            // case-insensitive match when there is no exact one.
            obj.Div = dt.Rows[0]["DIV"].ToString();
            obj.IsQuery = int.Parse(dt.Rows[0]["IsQuery"].ToString());
            obj.Mark = dt.Rows[0]["Mark"].ToString();
            obj.PCID = int.Parse(dt.Rows[0]["PCID"].ToString());
            obj.SID = int.Parse(dt.Rows[0]["SID"].ToString());
            obj.Url = dt.Rows[0]["Url"].ToString();
            return true;
        }
        /// <summary>
        /// Binds the parameters Insert's placeholders refer to. The four strings are bound as
        /// NVarChar only when non-null, and PCID and IsQuery always as Int. It returns the same
        /// command object it was given, with the parameters added.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_Product_Size w_product_size_obj)
        {
            if (w_product_size_obj.Mark != null)
            {
                cmd.Parameters.AddWithValue("@Mark", w_product_size_obj.Mark);
                // Setting SqlDbType after AddWithValue replaces the type that was inferred from
                // the value.
                cmd.Parameters["@Mark"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_product_size_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", w_product_size_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_product_size_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", w_product_size_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_product_size_obj.Div != null)
            {
                cmd.Parameters.AddWithValue("@Div", w_product_size_obj.Div);
                cmd.Parameters["@Div"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // PCID and IsQuery are bound with no null test, matching Insert, which always lists
            // both columns.
            cmd.Parameters.AddWithValue("@PCID", w_product_size_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsQuery", w_product_size_obj.IsQuery);
            cmd.Parameters["@IsQuery"].SqlDbType = System.Data.SqlDbType.Int;
            return cmd;
        }
    }
}
