/*
 * Wraps the w_Product_RecentSales table in static methods. Each method builds a SQL statement,
 * runs it through a new SqlConn and returns a DataTable, the int from sqlUpdate, or a bool. Paged
 * reads go through a Pagination_Currency object and Exec.Pagination_Currencys, while Select pastes
 * caller-supplied WHERE and ORDER BY text into a SELECT; Select_A and NotExistSame build on reads
 * for display and for checking whether a PCID and RSOrder pair is taken. Writes take a
 * DataClasses.w_Product_RecentSales object: Insert builds the column and placeholder lists, then
 * ParameterElse adds the matching parameters, while Update adds each parameter as it builds the
 * SET clause. The class holds no fields, so the methods share no state and can be called in any
 * order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 数据访问w_Product_RecentSales类
    /// </summary>
    public class w_Product_RecentSales
    {
        #region 分页查询扩展方法
        /// <summary>
        /// 根据指定条件获取数据列表
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键字段</param>
        /// <param name="Fields">返回字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Table</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument onto a fresh Pagination_Currency, including the incoming
            // RecordCount, and passes it to Exec.Pagination_Currencys. The table name is used as
            // given, so this overload can page any table, not only w_Product_RecentSales.
            Pagination_Currency obj = new Pagination_Currency();
            obj.TableName = TableName;
            obj.Fields = Fields;
            obj.PKName = PKName;
            obj.sqlWhere = sqlWhere;
            obj.sqlSort = sqlSort;
            obj.IndexPage = IndexPage;
            obj.PageSize = PageSize;
            obj.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(obj);
            // RecordCount is read back from the object after the call, so the caller's ref
            // variable gets whatever value the call left in obj.RecordCount; if the call leaves it
            // untouched, the caller sees its own input again.
            RecordCount = obj.RecordCount;
            return dt;
        }

        /// <summary>
        /// 根据指定条件获取数据列表
        /// </summary>
        /// <param name="PKName">主键字段</param>
        /// <param name="Fields">返回字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Table</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same steps as the overload that takes a table name, with the table fixed to
            // w_Product_RecentSales.
            Pagination_Currency obj = new Pagination_Currency();
            obj.TableName = "w_Product_RecentSales";
            obj.Fields = Fields;
            obj.PKName = PKName;
            obj.sqlWhere = sqlWhere;
            obj.sqlSort = sqlSort;
            obj.IndexPage = IndexPage;
            obj.PageSize = PageSize;
            obj.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(obj);
            RecordCount = obj.RecordCount;
            return dt;
        }

        /// <summary>
        /// 根据指定条件获取数据列表
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Table</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults to RSID as the key column and * for the fields, so the result rows carry
            // every column of the table.
            string PKName = "RSID";
            string Fields = "*";
            return Select_(PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 根据指定条件获取数据列表
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>Table</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings are passed on as they are; how they are handled is
            // left to the Pagination_Currency path.
            string PKName = "RSID";
            string Fields = "*";
            string sqlWhere = "";
            string sqlSort = "";
            return Select_(PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 基本查询方法

        /// <summary>
        /// 根据sqlWhere、Sort返回某表中的数据
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">字段名,是返回的记录的先后顺序</param>
        /// <returns></returns>
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty DataTable is replaced by the result of sqlExecute, so only the returned
            // table reaches the caller.
            DataTable dt_w_product_recentsales = new DataTable();
            string strSQL = "SELECT * FROM w_Product_RecentSales";
            // Only the empty string skips a clause, and the text is appended verbatim. For
            // example, Select("PCID=5", "RSOrder") yields SELECT * FROM w_Product_RecentSales
            // WHERE PCID=5 Order by RSOrder.
            if (sqlWhere != "")
            {
                strSQL = strSQL + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSQL = strSQL + " Order by " + Sort;
            }
            // Each call creates its own SqlConn for this one statement.
            SqlConn cn = new SqlConn();
            dt_w_product_recentsales = cn.sqlExecute(strSQL);
            return dt_w_product_recentsales;
        }
        /// <summary>
        /// 根据sql语句返回table
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            // Passing "" for the sort leaves out the Order by clause, so row order is whatever the
            // database returns.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 返回一个w_Product_RecentSales---DataTable
        /// </summary>
        public static DataTable Select()
        {
            // With both arguments empty, the statement is just SELECT * FROM
            // w_Product_RecentSales.
            return Select("", "");
        }
        #endregion 基本查询方法

        #region 插入
        /// <summary>
        /// Inserts one row built from the object and returns true, or false if sqlUpdate throws.
        /// RSID is not in the column list. Each column name and its placeholder are appended
        /// together, which keeps the two lists aligned position by position.
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Product_RecentSales w_product_recentsales_obj)
        {
            // Starts true; only the catch below turns it false.
            bool isSucceed = true;

            string strSQL = "Insert Into w_Product_RecentSales ";
            string strSQL_f = "";
            string strSQL_v = "";
            // strSQL_f is still empty here, so PCID always lands first in both lists.
            if (strSQL_f != "")
            {
                strSQL_f += ",PCID";
                strSQL_v += ",@PCID";
            }
            else
            {
                strSQL_f = "PCID";
                strSQL_v = "@PCID";
            }

            // A null string field is left out of the insert entirely, while an empty string is
            // still written. ParameterElse uses the same null tests, so each placeholder added
            // here gets a matching parameter.
            if (w_product_recentsales_obj.RSSubject != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSSubject";
                    strSQL_v += ",@RSSubject";
                }
                else
                {
                    strSQL_f = "RSSubject";
                    strSQL_v = "@RSSubject";
                }
            }

            if (w_product_recentsales_obj.RSContent != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSContent";
                    strSQL_v += ",@RSContent";
                }
                else
                {
                    strSQL_f = "RSContent";
                    strSQL_v = "@RSContent";
                }
            }

            if (w_product_recentsales_obj.RSImg != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSImg";
                    strSQL_v += ",@RSImg";
                }
                else
                {
                    strSQL_f = "RSImg";
                    strSQL_v = "@RSImg";
                }
            }

            if (w_product_recentsales_obj.RSUrl != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSUrl";
                    strSQL_v += ",@RSUrl";
                }
                else
                {
                    strSQL_f = "RSUrl";
                    strSQL_v = "@RSUrl";
                }
            }

            // RSValid and RSOrder are ints and always included, so a value of 0 on the object is
            // stored as 0.
            if (strSQL_f != "")
            {
                strSQL_f += ",RSValid";
                strSQL_v += ",@RSValid";
            }
            else
            {
                strSQL_f = "RSValid";
                strSQL_v = "@RSValid";
            }

            // SQL Server's datetime type starts at 1753-01-01, and a DateTime never set holds
            // 0001-01-01. Only dates after 1753-01-02 are sent; anything earlier drops the RSTime
            // column from the insert.
            if (w_product_recentsales_obj.RSTime > new DateTime(1753, 1, 2))
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSTime";
                    strSQL_v += ",@RSTime";
                }
                else
                {
                    strSQL_f = "RSTime";
                    strSQL_v = "@RSTime";
                }
            }

            if (strSQL_f != "")
            {
                strSQL_f += ",RSOrder";
                strSQL_v += ",@RSOrder";
            }
            else
            {
                strSQL_f = "RSOrder";
                strSQL_v = "@RSOrder";
            }


            // Example: with RSSubject set, RSContent, RSImg and RSUrl null, and RSTime unset, the
            // statement becomes Insert Into w_Product_RecentSales
            // (PCID,RSSubject,RSValid,RSOrder) Values (@PCID,@RSSubject,@RSValid,@RSOrder).
            strSQL = strSQL + " (" + strSQL_f + ")";
            strSQL = strSQL + " Values (" + strSQL_v + ")";
            SqlCommand cmd = new SqlCommand(strSQL);

            #region 添加参数
            // Parameters are added after the text is complete. If the conditions here and in
            // ParameterElse ever differ, a placeholder will lack its parameter or a parameter will
            // go unused.
            cmd = ParameterElse(cmd, w_product_recentsales_obj);
            #endregion

            SqlConn cn = new SqlConn();
            // Any exception from the call becomes a false result, and the exception itself is
            // discarded, so the caller gets no detail about the cause.
            try
            {
                cn.sqlUpdate(cmd);//更新
            }
            catch
            {
                isSucceed = false;
            }
            return isSucceed;
        }

        /// <summary>
        ///  插入一条数据
        /// <param name="w_product_recentsales_obj">值对象</param>
        /// <param name="isRowlock">是否锁表</param>
        /// <returns> true:成功 false:失败</returns>
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Product_RecentSales w_product_recentsales_obj, bool isRowlock)
        {
            // Same steps as the single-argument Insert, except for the optional table hint.
            bool isSucceed = true;

            string strSQL = "Insert Into w_Product_RecentSales ";
            // The hint goes right after the table name, giving Insert Into w_Product_RecentSales
            // WITH (ROWLOCK) (columns) Values (placeholders).
            if (isRowlock)
            {
                strSQL += " WITH (ROWLOCK)";
            }
            string strSQL_f = "";
            string strSQL_v = "";
            if (strSQL_f != "")
            {
                strSQL_f += ",PCID";
                strSQL_v += ",@PCID";
            }
            else
            {
                strSQL_f = "PCID";
                strSQL_v = "@PCID";
            }

            // Same null rules as the other Insert; they must stay in step with ParameterElse.
            if (w_product_recentsales_obj.RSSubject != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSSubject";
                    strSQL_v += ",@RSSubject";
                }
                else
                {
                    strSQL_f = "RSSubject";
                    strSQL_v = "@RSSubject";
                }
            }

            if (w_product_recentsales_obj.RSContent != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSContent";
                    strSQL_v += ",@RSContent";
                }
                else
                {
                    strSQL_f = "RSContent";
                    strSQL_v = "@RSContent";
                }
            }

            if (w_product_recentsales_obj.RSImg != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSImg";
                    strSQL_v += ",@RSImg";
                }
                else
                {
                    strSQL_f = "RSImg";
                    strSQL_v = "@RSImg";
                }
            }

            if (w_product_recentsales_obj.RSUrl != null)
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSUrl";
                    strSQL_v += ",@RSUrl";
                }
                else
                {
                    strSQL_f = "RSUrl";
                    strSQL_v = "@RSUrl";
                }
            }

            if (strSQL_f != "")
            {
                strSQL_f += ",RSValid";
                strSQL_v += ",@RSValid";
            }
            else
            {
                strSQL_f = "RSValid";
                strSQL_v = "@RSValid";
            }

            // Same 1753 cutoff as the other Insert: an unset RSTime leaves the column out.
            if (w_product_recentsales_obj.RSTime > new DateTime(1753, 1, 2))
            {
                if (strSQL_f != "")
                {
                    strSQL_f += ",RSTime";
                    strSQL_v += ",@RSTime";
                }
                else
                {
                    strSQL_f = "RSTime";
                    strSQL_v = "@RSTime";
                }
            }

            if (strSQL_f != "")
            {
                strSQL_f += ",RSOrder";
                strSQL_v += ",@RSOrder";
            }
            else
            {
                strSQL_f = "RSOrder";
                strSQL_v = "@RSOrder";
            }


            strSQL = strSQL + " (" + strSQL_f + ")";
            strSQL = strSQL + " Values (" + strSQL_v + ")";
            SqlCommand cmd = new SqlCommand(strSQL);

            #region 添加参数
            cmd = ParameterElse(cmd, w_product_recentsales_obj);
            #endregion

            SqlConn cn = new SqlConn();
            // As in the other Insert, a thrown exception becomes false.
            try
            {
                cn.sqlUpdate(cmd);//更新
            }
            catch
            {
                isSucceed = false;
            }
            return isSucceed;
        }
        #endregion 插入

        #region 更新
        /// <summary>
        ///  更新一条数据
        /// <param name="w_product_recentsales_obj">值对象</param>
        /// <returns>影响的行数</returns>
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Product_RecentSales w_product_recentsales_obj)
        {
            // strSQL collects the SET list and strSQL_where the WHERE list. Both start empty, so
            // the first entry in each goes in without a leading comma or "and".
            string strSQL = "";
            string strSQL_where = "";
            SqlCommand cmd = new SqlCommand();

            // 添加主键条件
            cmd.Parameters.AddWithValue("@RSID", w_product_recentsales_obj.RSID);
            // AddWithValue infers a type from the value, and this line forces Int. RSID is used
            // only in the WHERE clause, so the key picks the row to change and is never itself
            // rewritten.
            cmd.Parameters["@RSID"].SqlDbType = System.Data.SqlDbType.Int;

            // strSQL_where is still empty at this point, so the else branch always runs and the
            // clause is exactly RSID=@RSID.
            if (strSQL_where != "")
            {
                strSQL_where += " and RSID=@RSID";
            }
            else
            {
                strSQL_where += "RSID=@RSID";
            }

            // 添加更新字段
            cmd.Parameters.AddWithValue("@PCID", w_product_recentsales_obj.PCID);
            // PCID, RSValid and RSOrder are always written, so whatever the object holds, 0
            // included, replaces the stored value.
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;

            if (strSQL != "")
            {
                strSQL += ",PCID=@PCID";
            }
            else
            {
                strSQL += "PCID=@PCID";
            }

            // A null string field is skipped, which leaves the stored column unchanged rather than
            // setting it to NULL; an empty string does overwrite it.
            if (w_product_recentsales_obj.RSSubject != null)
            {
                cmd.Parameters.AddWithValue("@RSSubject", w_product_recentsales_obj.RSSubject);
                cmd.Parameters["@RSSubject"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSSubject=@RSSubject";
                }
                else
                {
                    strSQL += "RSSubject=@RSSubject";
                }
            }


            if (w_product_recentsales_obj.RSContent != null)
            {
                cmd.Parameters.AddWithValue("@RSContent", w_product_recentsales_obj.RSContent);
                cmd.Parameters["@RSContent"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSContent=@RSContent";
                }
                else
                {
                    strSQL += "RSContent=@RSContent";
                }
            }


            if (w_product_recentsales_obj.RSImg != null)
            {
                cmd.Parameters.AddWithValue("@RSImg", w_product_recentsales_obj.RSImg);
                cmd.Parameters["@RSImg"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSImg=@RSImg";
                }
                else
                {
                    strSQL += "RSImg=@RSImg";
                }
            }


            if (w_product_recentsales_obj.RSUrl != null)
            {
                cmd.Parameters.AddWithValue("@RSUrl", w_product_recentsales_obj.RSUrl);
                cmd.Parameters["@RSUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSUrl=@RSUrl";
                }
                else
                {
                    strSQL += "RSUrl=@RSUrl";
                }
            }


            cmd.Parameters.AddWithValue("@RSValid", w_product_recentsales_obj.RSValid);
            cmd.Parameters["@RSValid"].SqlDbType = System.Data.SqlDbType.Int;

            if (strSQL != "")
            {
                strSQL += ",RSValid=@RSValid";
            }
            else
            {
                strSQL += "RSValid=@RSValid";
            }

            // Same 1753 cutoff as Insert: an unset RSTime leaves the stored time unchanged.
            if (w_product_recentsales_obj.RSTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@RSTime", w_product_recentsales_obj.RSTime);
                cmd.Parameters["@RSTime"].SqlDbType = System.Data.SqlDbType.DateTime;

                if (strSQL != "")
                {
                    strSQL += ",RSTime=@RSTime";
                }
                else
                {
                    strSQL += "RSTime=@RSTime";
                }
            }

            cmd.Parameters.AddWithValue("@RSOrder", w_product_recentsales_obj.RSOrder);
            cmd.Parameters["@RSOrder"].SqlDbType = System.Data.SqlDbType.Int;

            if (strSQL != "")
            {
                strSQL += ",RSOrder=@RSOrder";
            }
            else
            {
                strSQL += "RSOrder=@RSOrder";
            }

            // Example: with only RSSubject set and RSTime unset, the statement becomes Update
            // w_Product_RecentSales Set
            // PCID=@PCID,RSSubject=@RSSubject,RSValid=@RSValid,RSOrder=@RSOrder Where RSID=@RSID.
            cmd.CommandText = "Update w_Product_RecentSales Set " + strSQL + " Where " + strSQL_where + "";
            SqlConn cn = new SqlConn();
            // The int from sqlUpdate is returned as is.
            return cn.sqlUpdate(cmd);
        }
        /// <summary>
        ///  更新一条数据
        /// <param name="w_product_recentsales_obj">值对象</param>
        /// <param name="isRowlock">是否锁表</param>
        /// <returns>影响的行数</returns>
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Product_RecentSales w_product_recentsales_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE lists as the single-argument Update; only the
            // statement text changes when isRowlock is true.
            string strSQL = "";
            string strSQL_where = "";
            SqlCommand cmd = new SqlCommand();

            // 添加主键条件
            cmd.Parameters.AddWithValue("@RSID", w_product_recentsales_obj.RSID);
            cmd.Parameters["@RSID"].SqlDbType = System.Data.SqlDbType.Int;

            if (strSQL_where != "")
            {
                strSQL_where += " and RSID=@RSID";
            }
            else
            {
                strSQL_where += "RSID=@RSID";
            }

            // 添加更新字段
            cmd.Parameters.AddWithValue("@PCID", w_product_recentsales_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;

            if (strSQL != "")
            {
                strSQL += ",PCID=@PCID";
            }
            else
            {
                strSQL += "PCID=@PCID";
            }

            if (w_product_recentsales_obj.RSSubject != null)
            {
                cmd.Parameters.AddWithValue("@RSSubject", w_product_recentsales_obj.RSSubject);
                cmd.Parameters["@RSSubject"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSSubject=@RSSubject";
                }
                else
                {
                    strSQL += "RSSubject=@RSSubject";
                }
            }


            if (w_product_recentsales_obj.RSContent != null)
            {
                cmd.Parameters.AddWithValue("@RSContent", w_product_recentsales_obj.RSContent);
                cmd.Parameters["@RSContent"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSContent=@RSContent";
                }
                else
                {
                    strSQL += "RSContent=@RSContent";
                }
            }


            if (w_product_recentsales_obj.RSImg != null)
            {
                cmd.Parameters.AddWithValue("@RSImg", w_product_recentsales_obj.RSImg);
                cmd.Parameters["@RSImg"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSImg=@RSImg";
                }
                else
                {
                    strSQL += "RSImg=@RSImg";
                }
            }


            if (w_product_recentsales_obj.RSUrl != null)
            {
                cmd.Parameters.AddWithValue("@RSUrl", w_product_recentsales_obj.RSUrl);
                cmd.Parameters["@RSUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strSQL != "")
                {
                    strSQL += ",RSUrl=@RSUrl";
                }
                else
                {
                    strSQL += "RSUrl=@RSUrl";
                }
            }


            cmd.Parameters.AddWithValue("@RSValid", w_product_recentsales_obj.RSValid);
            cmd.Parameters["@RSValid"].SqlDbType = System.Data.SqlDbType.Int;

            if (strSQL != "")
            {
                strSQL += ",RSValid=@RSValid";
            }
            else
            {
                strSQL += "RSValid=@RSValid";
            }

            // Same 1753 cutoff as the other Update.
            if (w_product_recentsales_obj.RSTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@RSTime", w_product_recentsales_obj.RSTime);
                cmd.Parameters["@RSTime"].SqlDbType = System.Data.SqlDbType.DateTime;

                if (strSQL != "")
                {
                    strSQL += ",RSTime=@RSTime";
                }
                else
                {
                    strSQL += "RSTime=@RSTime";
                }
            }

            cmd.Parameters.AddWithValue("@RSOrder", w_product_recentsales_obj.RSOrder);
            cmd.Parameters["@RSOrder"].SqlDbType = System.Data.SqlDbType.Int;

            if (strSQL != "")
            {
                strSQL += ",RSOrder=@RSOrder";
            }
            else
            {
                strSQL += "RSOrder=@RSOrder";
            }

            // The hint sits between the table name and Set, as in Update w_Product_RecentSales
            // With(rowlock) Set ... Where RSID=@RSID.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_Product_RecentSales With(rowlock) Set " + strSQL + " Where " + strSQL_where + "";
            }
            else
            {
                cmd.CommandText = "Update w_Product_RecentSales Set " + strSQL + " Where " + strSQL_where + "";
            }
            SqlConn cn = new SqlConn();
            return cn.sqlUpdate(cmd);
        }
        /// <summary>
        /// 根据查询条件更新记录
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are pasted in unchanged and nothing else is added. For example,
            // ("RSValid=0", "PCID=5") gives Update w_Product_RecentSales Set RSValid=0 Where
            // PCID=5.
            string strSQL = "Update w_Product_RecentSales Set " + sqlSet + " Where " + sqlWhere + "";
            SqlConn cn = new SqlConn();
            return cn.sqlUpdate(strSQL);

        }
        /// <summary>
        /// 根据查询条件更新记录（带参数的命令对象）
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="setParameters">参数必须与sqlSet与sqlWhere要求的参数类型和名称一致的SqlCommand对象</param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Every placeholder named in sqlSet or sqlWhere must exist in setParameters under the
            // same name.
            string strSQL = "Update w_Product_RecentSales Set " + sqlSet + " Where " + sqlWhere + "";

            SqlCommand cmd = new SqlCommand(strSQL);
            // A SqlParameter can belong to only one command's collection at a time, so each one is
            // recreated on the new command rather than moved. Only name, SqlDbType, Size and Value
            // are carried over.
            foreach (SqlParameter sqlPara in setParameters.Parameters)
            {
                cmd.Parameters.Add(sqlPara.ParameterName, sqlPara.SqlDbType, sqlPara.Size);
                cmd.Parameters[sqlPara.ParameterName].Value = sqlPara.Value;
            }

            // setParameters is only read and never executed; the new cmd is the command that runs.
            SqlConn cn = new SqlConn();
            return cn.sqlUpdate(cmd);

        }
        /// <summary>
        /// 根据查询条件更新记录
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="isRowlock">是否锁表</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same as Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) hint after the
            // table name.
            string strSQL = "";
            if (isRowlock)
            {
                strSQL = "Update w_Product_RecentSales WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";

            }
            else
            {
                strSQL = "Update w_Product_RecentSales Set " + sqlSet + " Where " + sqlWhere + "";
            }
            SqlConn cn = new SqlConn();
            return cn.sqlUpdate(strSQL);

        }
        /// <summary>
        /// 根据查询条件更新记录（带参数的命令对象）
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="setParameters">参数必须与sqlSet与sqlWhere要求的参数类型和名称一致的SqlCommand对象</param>
        /// <param name="sqlWhere"></param>
        /// <param name="isRowlock">是否锁表</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the hint choice of Update_Row with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            string strSQL = "";
            if (isRowlock)
            {
                strSQL = "Update w_Product_RecentSales WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";

            }
            else
            {
                strSQL = "Update w_Product_RecentSales Set " + sqlSet + " Where " + sqlWhere + "";
            }

            SqlCommand cmd = new SqlCommand(strSQL);
            // Parameters are copied one by one for the same reason as in Update: one already in
            // setParameters cannot be added to another command.
            foreach (SqlParameter sqlPara in setParameters.Parameters)
            {
                cmd.Parameters.Add(sqlPara.ParameterName, sqlPara.SqlDbType, sqlPara.Size);
                cmd.Parameters[sqlPara.ParameterName].Value = sqlPara.Value;
            }

            SqlConn cn = new SqlConn();
            return cn.sqlUpdate(cmd);

        }
        #endregion 更新

        #region 删除
        /// <summary>
        /// Deletes every row that sqlWhere matches, with sqlWhere pasted in as given, and returns
        /// the int from sqlUpdate. T-SQL accepts DELETE without FROM.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string strSQL = "Delete w_Product_RecentSales Where " + sqlWhere + "";
            SqlConn cn = new SqlConn();
            return cn.sqlUpdate(strSQL);
        }
        #endregion 删除

        #region 添加其它项目参数
        /// <summary>
        /// 添加其它项目参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="w_product_recentsales_obj"></param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Product_RecentSales w_product_recentsales_obj)
        {
            // Adds parameters for the placeholders Insert builds, under the same tests: PCID,
            // RSValid and RSOrder always, the four strings only when not null, and RSTime only
            // after 1753-01-02. Each AddWithValue is followed by setting SqlDbType, which
            // overrides the inferred type.
            cmd.Parameters.AddWithValue("@PCID", w_product_recentsales_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = System.Data.SqlDbType.Int;
            if (w_product_recentsales_obj.RSSubject != null)
            {
                cmd.Parameters.AddWithValue("@RSSubject", w_product_recentsales_obj.RSSubject);
                cmd.Parameters["@RSSubject"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_product_recentsales_obj.RSContent != null)
            {
                cmd.Parameters.AddWithValue("@RSContent", w_product_recentsales_obj.RSContent);
                cmd.Parameters["@RSContent"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_product_recentsales_obj.RSImg != null)
            {
                cmd.Parameters.AddWithValue("@RSImg", w_product_recentsales_obj.RSImg);
                cmd.Parameters["@RSImg"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_product_recentsales_obj.RSUrl != null)
            {
                cmd.Parameters.AddWithValue("@RSUrl", w_product_recentsales_obj.RSUrl);
                cmd.Parameters["@RSUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@RSValid", w_product_recentsales_obj.RSValid);
            cmd.Parameters["@RSValid"].SqlDbType = System.Data.SqlDbType.Int;
            if (w_product_recentsales_obj.RSTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@RSTime", w_product_recentsales_obj.RSTime);
                cmd.Parameters["@RSTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@RSOrder", w_product_recentsales_obj.RSOrder);
            cmd.Parameters["@RSOrder"].SqlDbType = System.Data.SqlDbType.Int;
            // Returns the same command that was passed in, now changed, so the assignment at the
            // call site hands back the object it already held.
            return cmd;
        }
        #endregion 添加参数

        /// <summary>
        /// 判断OrderID相同的记录数是否为0
        /// </summary>
        /// <param name="OrderID"></param>
        /// <param name="PCID"></param>
        /// <returns>true:不存在相同 false:存在相同</returns>
        public static bool NotExistSame(int OrderID, int PCID)
        {
            // Counts rows that share both PCID and RSOrder; the OrderID argument is bound to
            // @RSOrder.
            string strSQL = "SELECT COUNT(*) FROM w_Product_RecentSales WHERE PCID=@PCID AND RSOrder=@RSOrder";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd.Parameters.Add("@PCID", System.Data.SqlDbType.Int).Value = PCID;
            cmd.Parameters.Add("@RSOrder", System.Data.SqlDbType.Int).Value = OrderID;
            SqlConn cn = new SqlConn();
            // COUNT(*) yields exactly one row, so Rows[0][0] is present. It is compared as text:
            // two matching rows give "2" and a false result, and none give "0" and true.
            string tempNUm = cn.sqlExecute(cmd).Rows[0][0].ToString();
            return (tempNUm == "0");
        }

        /// <summary>
        /// 根据PCID查询记录并整理为列表显示格式
        /// </summary>
        /// <param name="PCID">PCID</param>
        /// <returns></returns>
        public static DataTable Select_A(int PCID)
        {
            // PCID is an int, so its text form needs no quoting in the filter; PCID 5 gives the
            // condition PCID=5.
            DataTable dt = Select("PCID=" + PCID.ToString());
            // The five output columns are added without a type, so they default to string and are
            // filled with display text rather than raw values.
            DataTable dt_Out = new DataTable();
            dt_Out.Columns.Add(new DataColumn("RSID"));
            dt_Out.Columns.Add(new DataColumn("RSSubject"));
            dt_Out.Columns.Add(new DataColumn("RSValid"));
            dt_Out.Columns.Add(new DataColumn("RSOrder"));
            dt_Out.Columns.Add(new DataColumn("RSUrl"));
            // These are declared outside the loop, so a row whose RSValid is neither 0 nor 1 keeps
            // the label from the row before it, or the empty string on the first row.
            string rsvalid = "";
            string rsUrl = "";
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["RSValid"].ToString() == "0") { rsvalid = "无效"; }
                else if (dr["RSValid"].ToString() == "1") { rsvalid = "有效"; }
                if (dr["RSUrl"].ToString().ToUpper().StartsWith("HTTP")) { rsUrl = dr["RSUrl"].ToString(); }
                else { rsUrl = "http://" + dr["RSUrl"].ToString(); }
                // Values go in the order the columns were added: RSID, RSSubject, the validity
                // label, RSOrder, then the URL.
                dt_Out.Rows.Add(
                   new string[]{
                       dr["RSID"].ToString(),dr["RSSubject"].ToString(),rsvalid,dr["RSOrder"].ToString(),rsUrl
                   });
            }
            // A PCID with no rows gives an empty table that still has all five columns.
            return dt_Out;
        }
    }
}
