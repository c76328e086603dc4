/*
 * Provides static data-access operations for the w_Product_Color_Photo table: paged reads through
 * a shared pagination helper, and plain SELECT, INSERT, UPDATE and DELETE statements assembled as
 * text. Insert and the entity-based Update read a DataClasses.w_Product_Color_Photo entity. They
 * treat each null reference property as absent and always include ParaNo. Insert takes its
 * parameter values from ParameterElse, whose null tests mirror the column list Insert builds, so
 * every placeholder gets a matching parameter. The string-based Select, Update, Update_Row and
 * Delete overloads splice caller-supplied clauses into the statement text. Methods that run SQL
 * directly create a new SqlConn per call, and the class has no fields, so nothing is kept between
 * calls.
 */
using System;
using System.Data;
using System.Web;
using System.Linq;
using System.Web.Security;
using System.Data.SqlTypes;
using Selnotec.SqlProc;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;
using System.Data;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///$Id: w_Product_Color_Photo.cs
    ///Create Date: 2013/8/13 16:21:26
    ///Table Function: 颜色图片
    /// </summary>
    public class w_Product_Color_Photo
    {

        #region 存储过程
        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_Product_Color_Photo
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询字段，多个之间“,”号分隔</param>
        /// <param name="sqlWhere">查询条件，如果为空则为全部</param>
        /// <param name="sqlSort">排序 如果为空则以ID倒序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every paging input travels in this one object; the helper receives it whole, and the
            // count is read back from it after the call.
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            // The caller's current RecordCount is copied in before the call, so whatever the
            // helper leaves in p.RecordCount becomes the value the ref argument holds on return.
            p.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            // Copying the count out only after the call is what makes the ref parameter act as an
            // output, so callers must read RecordCount after Select_ returns, not before.
            RecordCount = p.RecordCount;

            return dt;
        }
        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_Product_Color_Photo
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询字段，多个之间“,”号分隔</param>
        /// <param name="sqlWhere">查询条件，如果为空则为全部</param>
        /// <param name="sqlSort">排序 如果为空则以ID倒序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency p = new Pagination_Currency();
            // Same flow as the overload above, with the table name fixed to w_Product_Color_Photo
            // so callers only choose key, columns, filter and order.
            p.TableName = "w_Product_Color_Photo";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;

            return dt;
        }

        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_Product_Color_Photo
        /// </summary>
        /// <param name="sqlWhere">查询条件，如果为空则为全部</param>
        /// <param name="sqlSort">排序 如果为空则以ID倒序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fills in ID as the key column and * as the field list, then delegates to the
            // fixed-table overload; for example Select_("ParaNo=1", "", 2, 20, ref n) pages over
            // every column of the matching rows with ID as key.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_Product_Color_Photo
        /// </summary>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings along with the ID and * defaults, so the whole
            // table is paged and ordering is left to the helper's handling of an empty sort.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region 查询记录


        /// <summary>
        /// 查询一条表记录
        /// </summary>
        /// <param name="sqlWhere">查询之条件 不需要带WHERE ， 如果为空则查询所有</param>
        /// <param name="Sort">排序方式，如果为空则按ID排序</param>
        /// <returns></returns>

        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is replaced by the result of sqlExecute below; it only gives dt a
            // starting value.
            DataTable dt = new DataTable();
            string sqlstr = "SELECT * FROM w_Product_Color_Photo";
            // Only the exact empty string skips the clause. Otherwise the text is appended
            // unchanged after the WHERE keyword, so it must be a complete condition, e.g.
            // "ParaNo=3" gives SELECT * FROM w_Product_Color_Photo WHERE ParaNo=3.
            if (sqlWhere != "")
            {
                sqlstr = sqlstr + " WHERE " + sqlWhere;
            }
            // ORDER BY is appended after WHERE because SQL requires that order; an empty Sort
            // leaves the statement without any ORDER BY clause.
            if (Sort != "")
            {
                sqlstr = sqlstr + " Order by " + Sort;
            }
            SqlConn sqlconn = new SqlConn();
            dt = sqlconn.sqlExecute(sqlstr);
            return dt;
        }

        /// <summary>
        /// 查询一条表记录
        /// </summary>
        /// <param name="sqlWhere">查询之条件 不需要带WHERE ， 如果为空则查询所有</param>
        /// <returns></returns>

        public static DataTable Select(string sqlWhere)
        {
            // Delegates with an empty sort, so no ORDER BY is added.
            return w_Product_Color_Photo.Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询数据表 返回全部的表
        /// </summary>
        /// <returns></returns>

        public static DataTable Select()
        {
            // An empty filter in turn makes the two-argument Select build a bare SELECT * over the
            // whole table.
            return w_Product_Color_Photo.Select("");
        }
        #endregion

        #region 插入记录

        /// <summary>
        /// Insert操作
        /// </summary>
        /// <param name="w_product_color_photo_obj">w_Product_Color_Photo表实体</param>
        /// <returns></returns>

        public static bool Insert(DataClasses.w_Product_Color_Photo w_product_color_photo_obj)
        {

            // Stays true unless the statement throws; the value from sqlUpdate is not checked, so
            // true means only that no exception was raised.
            bool isSuccess = true;

            // Despite its name, this variable accumulates the whole INSERT statement text.
            string tableName = "Insert Into w_Product_Color_Photo ";

            SqlConn sqlconn = new SqlConn();


            // strinto collects column names and strvalues the matching @-placeholders; both grow
            // in the same order, so the Nth column pairs with the Nth placeholder, and the
            // emptiness test in each block decides whether a leading comma is needed.
            string strinto = "", strvalues = "";


            // A null reference property is left out of the INSERT entirely, so the column gets
            // whatever the table supplies for omitted columns; ParameterElse skips the same nulls,
            // keeping placeholders and parameters in step.
            if (w_product_color_photo_obj.RootCode != null)
            {
                if (strinto != "")
                {
                    strinto += ",RootCode";
                    strvalues += ",@RootCode";
                }
                else
                {
                    strinto = "RootCode";
                    strvalues = "@RootCode";
                }
            }

            if (w_product_color_photo_obj.CategoryCode != null)
            {
                if (strinto != "")
                {
                    strinto += ",CategoryCode";
                    strvalues += ",@CategoryCode";
                }
                else
                {
                    strinto = "CategoryCode";
                    strvalues = "@CategoryCode";
                }
            }

            // ParaNo has no null check and is always inserted, which also guarantees the column
            // list is never empty by the time the statement is assembled.
            if (strinto != "")
            {
                strinto += ",ParaNo";
                strvalues += ",@ParaNo";
            }
            else
            {
                strinto = "ParaNo";
                strvalues = "@ParaNo";
            }

            // The column name Prodcutcode must be spelled identically here, in the placeholder and
            // in ParameterElse for the parameter to bind.
            if (w_product_color_photo_obj.Prodcutcode != null)
            {
                if (strinto != "")
                {
                    strinto += ",Prodcutcode";
                    strvalues += ",@Prodcutcode";
                }
                else
                {
                    strinto = "Prodcutcode";
                    strvalues = "@Prodcutcode";
                }
            }

            if (w_product_color_photo_obj.PropCode != null)
            {
                if (strinto != "")
                {
                    strinto += ",PropCode";
                    strvalues += ",@PropCode";
                }
                else
                {
                    strinto = "PropCode";
                    strvalues = "@PropCode";
                }
            }

            if (w_product_color_photo_obj.Url != null)
            {
                if (strinto != "")
                {
                    strinto += ",Url";
                    strvalues += ",@Url";
                }
                else
                {
                    strinto = "Url";
                    strvalues = "@Url";
                }
            }


            // Worked example: with CategoryCode "C1", Url "a.jpg" and the other reference
            // properties null, strinto is CategoryCode,ParaNo,Url and strvalues is
            // @CategoryCode,@ParaNo,@Url, giving Insert Into w_Product_Color_Photo
            // (CategoryCode,ParaNo,Url) Values (@CategoryCode,@ParaNo,@Url).
            tableName = tableName + " (" + strinto + ")";

            tableName = tableName + " Values (" + strvalues + ")";

            // The command is built with text only and no connection, then handed to SqlConn for
            // execution.
            SqlCommand myCommand = new SqlCommand(tableName);

            // ParameterElse adds one typed parameter per placeholder written above using the same
            // null tests; adding a column here without adding its parameter there would leave a
            // placeholder with no value.
            myCommand = ParameterElse(myCommand, w_product_color_photo_obj);

            try
            {
                sqlconn.sqlUpdate(myCommand);
            }
            catch
            {
                // Any exception from execution, such as a key or constraint violation, is
                // swallowed and reported only as false; its details are discarded.
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// Insert操作
        /// </summary>
        /// <param name="w_product_color_photo_obj">w_Product_Color_Photo表实体</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static bool Insert(DataClasses.w_Product_Color_Photo w_product_color_photo_obj, bool isRowlock)
        {

            bool isSuccess = true;

            string tableName = "Insert Into w_Product_Color_Photo ";

            if (isRowlock)
            {
                // The table hint lands between the table name and the column list, e.g. Insert
                // Into w_Product_Color_Photo  WITH (ROWLOCK) (ParaNo) Values (@ParaNo). Apart from
                // this hint, the overload builds and runs the statement exactly as the
                // one-argument Insert.
                tableName += " WITH (ROWLOCK)";
            }

            SqlConn sqlconn = new SqlConn();


            string strinto = "", strvalues = "";


            if (w_product_color_photo_obj.RootCode != null)
            {
                if (strinto != "")
                {
                    strinto += ",RootCode";
                    strvalues += ",@RootCode";
                }
                else
                {
                    strinto = "RootCode";
                    strvalues = "@RootCode";
                }
            }

            if (w_product_color_photo_obj.CategoryCode != null)
            {
                if (strinto != "")
                {
                    strinto += ",CategoryCode";
                    strvalues += ",@CategoryCode";
                }
                else
                {
                    strinto = "CategoryCode";
                    strvalues = "@CategoryCode";
                }
            }

            if (strinto != "")
            {
                strinto += ",ParaNo";
                strvalues += ",@ParaNo";
            }
            else
            {
                strinto = "ParaNo";
                strvalues = "@ParaNo";
            }

            if (w_product_color_photo_obj.Prodcutcode != null)
            {
                if (strinto != "")
                {
                    strinto += ",Prodcutcode";
                    strvalues += ",@Prodcutcode";
                }
                else
                {
                    strinto = "Prodcutcode";
                    strvalues = "@Prodcutcode";
                }
            }

            if (w_product_color_photo_obj.PropCode != null)
            {
                if (strinto != "")
                {
                    strinto += ",PropCode";
                    strvalues += ",@PropCode";
                }
                else
                {
                    strinto = "PropCode";
                    strvalues = "@PropCode";
                }
            }

            if (w_product_color_photo_obj.Url != null)
            {
                if (strinto != "")
                {
                    strinto += ",Url";
                    strvalues += ",@Url";
                }
                else
                {
                    strinto = "Url";
                    strvalues = "@Url";
                }
            }


            tableName = tableName + " (" + strinto + ")";

            tableName = tableName + " Values (" + strvalues + ")";

            SqlCommand myCommand = new SqlCommand(tableName);

            myCommand = ParameterElse(myCommand, w_product_color_photo_obj);

            try
            {
                sqlconn.sqlUpdate(myCommand);
            }
            catch
            {
                // As in the one-argument overload, a failure surfaces only as false.
                isSuccess = false;
            }

            return isSuccess;
        }


        #endregion

        #region 更新表数据

        /// <summary>
        ///  更新操作
        /// </summary>
        /// <param name="w_product_color_photo_obj">w_Product_Color_Photo表实体</param>
        /// <returns></returns>

        public static int Update(DataClasses.w_Product_Color_Photo w_product_color_photo_obj)
        {
            // strset gathers the SET assignments and strwhere the filter. In this method only Url
            // goes to SET, while RootCode, CategoryCode, ParaNo, Prodcutcode and PropCode, when
            // present, all become equality conditions joined by and.
            string strset = "";

            string strwhere = "";

            SqlCommand myCommand = new SqlCommand();




            // Each non-null key property adds both its parameter and its condition, so a property
            // left null widens the match instead of being written; for example, RootCode "R1" with
            // only ParaNo otherwise set matches every row having that RootCode and ParaNo.
            if (w_product_color_photo_obj.RootCode != null)
            {
                myCommand.Parameters.AddWithValue("@RootCode", w_product_color_photo_obj.RootCode);
                myCommand.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and RootCode=@RootCode";
                }
                else
                {
                    strwhere = strwhere + "RootCode=@RootCode";
                }
            }

            if (w_product_color_photo_obj.CategoryCode != null)
            {
                myCommand.Parameters.AddWithValue("@CategoryCode", w_product_color_photo_obj.CategoryCode);
                myCommand.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and CategoryCode=@CategoryCode";
                }
                else
                {
                    strwhere = strwhere + "CategoryCode=@CategoryCode";
                }
            }

            // ParaNo is always part of the filter, so the WHERE clause always has at least one
            // condition.
            myCommand.Parameters.AddWithValue("@ParaNo", w_product_color_photo_obj.ParaNo);
            myCommand.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
            if (strwhere != "")
            {
                strwhere = strwhere + " and ParaNo=@ParaNo";
            }
            else
            {
                strwhere = strwhere + "ParaNo=@ParaNo";
            }

            if (w_product_color_photo_obj.Prodcutcode != null)
            {
                myCommand.Parameters.AddWithValue("@Prodcutcode", w_product_color_photo_obj.Prodcutcode);
                myCommand.Parameters["@Prodcutcode"].SqlDbType = SqlDbType.NVarChar;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and Prodcutcode=@Prodcutcode";
                }
                else
                {
                    strwhere = strwhere + "Prodcutcode=@Prodcutcode";
                }
            }

            if (w_product_color_photo_obj.PropCode != null)
            {
                myCommand.Parameters.AddWithValue("@PropCode", w_product_color_photo_obj.PropCode);
                myCommand.Parameters["@PropCode"].SqlDbType = SqlDbType.VarChar;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and PropCode=@PropCode";
                }
                else
                {
                    strwhere = strwhere + "PropCode=@PropCode";
                }
            }

            // Url is the single updatable column here: a non-null Url becomes Url=@Url in the SET
            // list, and a null Url adds nothing to SET.
            if (w_product_color_photo_obj.Url != null)
            {
                myCommand.Parameters.AddWithValue("@Url", w_product_color_photo_obj.Url);
                myCommand.Parameters["@Url"].SqlDbType = SqlDbType.VarChar;
                if (strset != "")
                {
                    strset = strset + ",Url=@Url";
                }
                else
                {
                    strset = strset + "Url=@Url";
                }
            }


            // Example: RootCode "R1", ParaNo 3 and Url "b.jpg", other properties null, give Update
            // w_Product_Color_Photo Set Url=@Url Where RootCode=@RootCode and ParaNo=@ParaNo.
            myCommand.CommandText = "Update w_Product_Color_Photo Set " + strset + " Where " + strwhere;

            SqlConn SqlConn = new SqlConn();

            // Unlike Insert, there is no try/catch here, so any exception from sqlUpdate reaches
            // the caller; the int returned is whatever sqlUpdate reports.
            return SqlConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// Update操作
        /// </summary>
        /// <param name="w_product_color_photo_obj">参数为w_Product_Color_Photo实体类</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static int Update(DataClasses.w_Product_Color_Photo w_product_color_photo_obj, bool isRowlock)
        {
            string strset = "";

            string strwhere = "";

            SqlCommand myCommand = new SqlCommand();




            if (w_product_color_photo_obj.RootCode != null)
            {
                myCommand.Parameters.AddWithValue("@RootCode", w_product_color_photo_obj.RootCode);
                myCommand.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and RootCode=@RootCode";
                }
                else
                {
                    strwhere = strwhere + "RootCode=@RootCode";
                }
            }

            if (w_product_color_photo_obj.CategoryCode != null)
            {
                myCommand.Parameters.AddWithValue("@CategoryCode", w_product_color_photo_obj.CategoryCode);
                myCommand.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and CategoryCode=@CategoryCode";
                }
                else
                {
                    strwhere = strwhere + "CategoryCode=@CategoryCode";
                }
            }

            myCommand.Parameters.AddWithValue("@ParaNo", w_product_color_photo_obj.ParaNo);
            myCommand.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
            if (strwhere != "")
            {
                strwhere = strwhere + " and ParaNo=@ParaNo";
            }
            else
            {
                strwhere = strwhere + "ParaNo=@ParaNo";
            }

            if (w_product_color_photo_obj.Prodcutcode != null)
            {
                myCommand.Parameters.AddWithValue("@Prodcutcode", w_product_color_photo_obj.Prodcutcode);
                myCommand.Parameters["@Prodcutcode"].SqlDbType = SqlDbType.NVarChar;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and Prodcutcode=@Prodcutcode";
                }
                else
                {
                    strwhere = strwhere + "Prodcutcode=@Prodcutcode";
                }
            }

            if (w_product_color_photo_obj.PropCode != null)
            {
                myCommand.Parameters.AddWithValue("@PropCode", w_product_color_photo_obj.PropCode);
                myCommand.Parameters["@PropCode"].SqlDbType = SqlDbType.VarChar;
                if (strwhere != "")
                {
                    strwhere = strwhere + " and PropCode=@PropCode";
                }
                else
                {
                    strwhere = strwhere + "PropCode=@PropCode";
                }
            }

            if (w_product_color_photo_obj.Url != null)
            {
                myCommand.Parameters.AddWithValue("@Url", w_product_color_photo_obj.Url);
                myCommand.Parameters["@Url"].SqlDbType = SqlDbType.VarChar;
                if (strset != "")
                {
                    strset = strset + ",Url=@Url";
                }
                else
                {
                    strset = strset + "Url=@Url";
                }
            }


            // Only the statement text depends on isRowlock: the With(rowlock) hint goes between
            // the table name and Set, while parameters and conditions are built exactly as in the
            // one-argument Update.
            if (isRowlock)
            {
                myCommand.CommandText = "Update w_Product_Color_Photo With(rowlock) Set " + strset + " Where " + strwhere;
            }
            else
            {
                myCommand.CommandText = "Update w_Product_Color_Photo Set " + strset + " Where " + strwhere;
            }
            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// 字符串方式Update操作
        /// </summary>
        /// <param name="sqlSet">set查询字符串</param>
        /// <param name="sqlWhere">where查询字符串</param>
        /// <returns></returns>

        public static int Update(string sqlSet, string sqlWhere)
        {
            // The caller supplies both clauses as raw SQL text without the SET and WHERE keywords;
            // they are concatenated unchanged, so any values in them must already be written as
            // SQL literals.
            string tableName = "Update w_Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;

            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(tableName);
        }


        /// <summary>
        /// w_Product_Color_Photo表sqlCommand方式Update更新操作
        /// </summary>
        /// <param name="sqlSet">set设置语句</param>
        /// <param name="setParameters">set参数</param>
        /// <param name="sqlWhere">where条件语句</param>
        /// <returns></returns>

        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string tableName = "Update w_Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand myCommand = new SqlCommand(tableName);

            // Each parameter is recreated on the new command instead of reusing the caller's
            // SqlParameter objects, because ADO.NET does not let one SqlParameter belong to two
            // parameter collections at once. setParameters serves only as a container, and its own
            // CommandText is ignored.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only name, SqlDbType, Size and Value are copied; other settings on the source
                // parameters, such as Direction, Precision or Scale, are not carried over.
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// w_Product_Color_Photo表字符串方式,Update操作
        /// </summary>
        /// <param name="sqlSet">set设置操作</param>
        /// <param name="sqlWhere">where查询操作</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {

            string tableName = "";
            // Same text assembly as Update(sqlSet, sqlWhere), with WITH (ROWLOCK) placed after the
            // table name when isRowlock is true.
            if (isRowlock)
            {
                tableName = "Update w_Product_Color_Photo WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                tableName = "Update w_Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(tableName);
        }

        /// <summary>
        /// w_Product_Color_Photo表Update有行锁定功能
        /// </summary>
        /// <param name="sqlSet">set设置语句</param>
        /// <param name="setParameters">set设置语句参数</param>
        /// <param name="sqlWhere">Where条件语句</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {

            string tableName = "";

            if (isRowlock)
            {
                tableName = "Update w_Product_Color_Photo WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                tableName = "Update w_Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand myCommand = new SqlCommand(tableName);

            // Parameters are copied one by one for the same reason as in Update(sqlSet,
            // setParameters, sqlWhere): a SqlParameter cannot sit in two collections.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(myCommand);
        }

        #endregion

        #region 删除记录

        /// <summary>
        /// Delete操作
        /// </summary>
        /// <param name="sqlWhere">Where条件语句</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // The condition is appended after Where with no empty check, unlike Select, so callers
            // pass a full condition; e.g. "ParaNo=3" deletes every row whose ParaNo is 3.
            string tablename = "Delete w_Product_Color_Photo Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn.sqlUpdate(tablename);

        }

        #endregion

        #region 其它操作
        /// <summary>
        /// Insert和Update操作中需要用到的参数
        /// </summary>
        /// <param name="cmd">SqlCommand查询语句</param>
        /// <param name="w_product_color_photo_obj">w_Product_Color_Photo表实体</param>
        /// <returns></returns>

        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_Product_Color_Photo w_product_color_photo_obj)
        {



            // Parameters are added to the caller's own command, and that same instance is
            // returned, so the assignment at the Insert call sites keeps the same object.
            if (w_product_color_photo_obj.RootCode != null)
            {
                // AddWithValue infers a type from the value, and the next line replaces it with
                // the column's SqlDbType.
                cmd.Parameters.AddWithValue("@RootCode", w_product_color_photo_obj.RootCode);
                cmd.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
            }

            if (w_product_color_photo_obj.CategoryCode != null)
            {
                cmd.Parameters.AddWithValue("@CategoryCode", w_product_color_photo_obj.CategoryCode);
                cmd.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
            }

            // ParaNo is added unconditionally, matching the Insert column list, which always
            // includes ParaNo.
            cmd.Parameters.AddWithValue("@ParaNo", w_product_color_photo_obj.ParaNo);
            cmd.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;

            if (w_product_color_photo_obj.Prodcutcode != null)
            {
                cmd.Parameters.AddWithValue("@Prodcutcode", w_product_color_photo_obj.Prodcutcode);
                // Prodcutcode is typed NVarChar, while RootCode and CategoryCode use Char and
                // PropCode and Url use VarChar; the entity-based Update assigns the same types to
                // the same names.
                cmd.Parameters["@Prodcutcode"].SqlDbType = SqlDbType.NVarChar;
            }

            if (w_product_color_photo_obj.PropCode != null)
            {
                cmd.Parameters.AddWithValue("@PropCode", w_product_color_photo_obj.PropCode);
                cmd.Parameters["@PropCode"].SqlDbType = SqlDbType.VarChar;
            }

            if (w_product_color_photo_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", w_product_color_photo_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.VarChar;
            }


            // The returned command holds one parameter for each non-null property plus ParaNo,
            // e.g. three parameters when only CategoryCode and Url are set.
            return cmd;
        }

        #endregion
    }

}
