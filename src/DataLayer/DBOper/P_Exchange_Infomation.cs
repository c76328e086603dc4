/*
 * Reads and writes rows of the P_Exchange_Infomation table in SQL Server through static helpers
 * that share no state between calls. Paged reads pass a Pagination_Currency request to
 * Selnotec.SqlProc.Exec.Pagination_Currencys, while plain reads, inserts, updates and deletes
 * build SQL text and run it through a new SqlConn. Insert and the object-based Update build their
 * column lists from a DataClasses.P_Exchange_Infomation object, leaving out null strings and dates
 * not later than 1753-01-02, and attach typed parameters for those columns. Insert gets its
 * parameters from ParameterElse, so the two must apply the same tests. The string-based Update,
 * Update_Row and Delete overloads put caller-supplied SET and WHERE fragments straight into the
 * statement.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient ;

using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;

using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Has only static methods and no fields. The Select, Insert, Update, Update_Row and Delete
    /// methods each create their own SqlConn for every call, so no connection or command outlives a
    /// single method.
    /// </summary>
    public class P_Exchange_Infomation
    {
        #region Select
        
        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="TableName">多表或单表查询语句</param>
        /// <param name="sqlWhere">查询语句</param>
        ///<param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页显示记录数量</param>
        ///<param name="RecordCount">总记录数</param>
        /// <returns>查询结果的Datatable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Collects every paging input into one request object, because Pagination_Currencys
            // takes its table, key, fields, filter, sort and page settings only through this
            // object.
            Pagination_Currency pcm = new Pagination_Currency();
            pcm.TableName = TableName;
            pcm.Fields = Fields;
            pcm.PKName = PKName;
            pcm.sqlWhere = sqlWhere;
            pcm.sqlSort = sqlSort;
            pcm.IndexPage = IndexPage;
            pcm.PageSize = PageSize;
            // The caller's RecordCount goes in with the request as well as coming back out, so
            // whatever value the caller holds is visible to the paging routine.
            pcm.RecordCount = RecordCount;

            // RecordCount is read back from pcm only after the call returns, so the caller's ref
            // variable ends up holding whatever Pagination_Currencys left in pcm.RecordCount.
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pcm);
            RecordCount = pcm.RecordCount;

            return dt;
        }
        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="sqlWhere">查询语句</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页显示记录数量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>查询结果的Datatable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pcm = new Pagination_Currency();
            // Same steps as the overload above, but with the table name fixed, so callers choose
            // only the key, the field list, the filter, the sort and the page.
            pcm.TableName = "P_Exchange_Infomation";
            pcm.Fields = Fields;
            pcm.PKName = PKName;
            pcm.sqlWhere = sqlWhere;
            pcm.sqlSort = sqlSort;
            pcm.IndexPage = IndexPage;
            pcm.PageSize = PageSize;
            pcm.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pcm);
            RecordCount = pcm.RecordCount;

            return dt;
        }
        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="sqlWhere">查询语句</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页显示记录数量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>查询结果的Datatable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

            // Fills in PEIID as the key that paging runs on and "*" for all columns. For example,
            // Select_("", "", 2, 20, ref n) asks for the second page of 20 rows of the whole
            // table.
            return Select_("PEIID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 翻页查询
        /// </summary>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页显示记录数量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>查询结果的Datatable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both the filter and the sort, so the whole table is paged
            // in whatever order the paging routine uses when no sort is given.
            return Select_("PEIID","*", "", "", IndexPage, PageSize,  ref  RecordCount);
        }
        /// <summary>
        /// 根据Where条件查询数据,查询指定的数据(可根据条件及排序查询)
        /// </summary>
        /// <param name="sqlWhere">查询的Where条件(可空=查询所有)</param>
        /// <param name="Sort">排序(可空=默认排序)</param>
        /// <returns>根据查询条件获得DataTable结果集</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable _dt = new DataTable();

            string _strsql = "SELECT * FROM P_Exchange_Infomation";
            // Only the exact empty string skips the clause. A null sqlWhere is not equal to "", so
            // " WHERE " is still appended with nothing after it.
            if (sqlWhere != "")
            {
                _strsql = _strsql + " WHERE " + sqlWhere;
            }
            // The sort text is appended as given, so it may list several columns with ASC or DESC.
            // For example, Sort "PEIID desc" gives "SELECT * FROM P_Exchange_Infomation Order by
            // PEIID desc".
            if (Sort != "")
            {
                _strsql = _strsql + " Order by " + Sort;
            }

            // The finished text runs as a single query. With both arguments empty it is just
            // "SELECT * FROM P_Exchange_Infomation".
            _dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(_strsql);
            return _dt;
        }

        /// <summary>
        /// 根据Where条件查询数据,查询指定的数据(可根据条件及排序查询)
        /// </summary>
        /// <param name="sqlWhere">查询的Where条件(可空=查询所有)</param>
        /// <returns>根据查询条件获得DataTable结果集</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort, so rows come back in the order the server chooses.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 获得全表的DataTable
        /// </summary>
        /// <returns>获得P_Exchange_Infomation全表的DataTable结果集</returns>
        public static DataTable Select()
        {
            // Passes an empty filter and an empty sort, so this returns every row of the table.
            return Select("", "");
        }
        #endregion
        #region Insert

        /// <summary>
        /// 插入数据,根据DataClass对象信息进行处理
        /// </summary>
        /// <param name="p_exchange_infomation_obj">P_Exchange_Infomation数据表,类对象</param>
        /// <returns>插入成功返回true,失败返回false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Infomation p_exchange_infomation_obj)
        {
            // Starts as success and turns false only in the catch below. The result therefore
            // means that no exception was thrown, not that a particular row count came back.
            bool isSuccess = true;

            // The column list and the matching "@name" list grow side by side. A comma goes in
            // front of a name only after something has been added, so DayLimit, which comes first,
            // never gets one.
            string _strsql = "Insert Into P_Exchange_Infomation ";
            string _strFieldValue = "";
            string _strValue = "";

            if (_strFieldValue != "") { _strFieldValue += ",DayLimit"; _strValue += ",@DayLimit"; } else { _strFieldValue += "DayLimit"; _strValue += "@DayLimit"; }
            // A date goes into the statement only if it is later than 1753-01-02 00:00. An unset
            // DateTime (year 1) is left out, and so is exactly 1753-01-02 00:00, because the test
            // is strict. SqlDbType.DateTime cannot hold dates before 1753-01-01.
            if (p_exchange_infomation_obj.StartTime > new DateTime(1753, 01, 02))
            {
                if (_strFieldValue != "") { _strFieldValue += ",StartTime"; _strValue += ",@StartTime"; } else { _strFieldValue += "StartTime"; _strValue += "@StartTime"; }
            }
            if (_strFieldValue != "") { _strFieldValue += ",IsDel"; _strValue += ",@IsDel"; } else { _strFieldValue += "IsDel"; _strValue += "@IsDel"; }
            if (_strFieldValue != "") { _strFieldValue += ",Amount"; _strValue += ",@Amount"; } else { _strFieldValue += "Amount"; _strValue += "@Amount"; }
            if (_strFieldValue != "") { _strFieldValue += ",Type"; _strValue += ",@Type"; } else { _strFieldValue += "Type"; _strValue += "@Type"; }
            if (p_exchange_infomation_obj.EndTime > new DateTime(1753, 01, 02))
            {
                if (_strFieldValue != "") { _strFieldValue += ",EndTime"; _strValue += ",@EndTime"; } else { _strFieldValue += "EndTime"; _strValue += "@EndTime"; }
            }
            // A null string property is left out of both lists. An empty string is not null, so it
            // is still inserted.
            if (p_exchange_infomation_obj.Title != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Title"; _strValue += ",@Title"; } else { _strFieldValue += "Title"; _strValue += "@Title"; }
            }
            // Value-type members such as AvailableNum, IsEnable, Point and PEPID are added with no
            // test, so their current values, including 0, are always written.
            if (_strFieldValue != "") { _strFieldValue += ",AvailableNum"; _strValue += ",@AvailableNum"; } else { _strFieldValue += "AvailableNum"; _strValue += "@AvailableNum"; }
            if (_strFieldValue != "") { _strFieldValue += ",IsEnable"; _strValue += ",@IsEnable"; } else { _strFieldValue += "IsEnable"; _strValue += "@IsEnable"; }
            if (_strFieldValue != "") { _strFieldValue += ",Point"; _strValue += ",@Point"; } else { _strFieldValue += "Point"; _strValue += "@Point"; }
            if (p_exchange_infomation_obj.Time > new DateTime(1753, 01, 02))
            {
                if (_strFieldValue != "") { _strFieldValue += ",Time"; _strValue += ",@Time"; } else { _strFieldValue += "Time"; _strValue += "@Time"; }
            }
            if (_strFieldValue != "") { _strFieldValue += ",PEPID"; _strValue += ",@PEPID"; } else { _strFieldValue += "PEPID"; _strValue += "@PEPID"; }
            if (p_exchange_infomation_obj.Description != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Description"; _strValue += ",@Description"; } else { _strFieldValue += "Description"; _strValue += "@Description"; }
            }
            if (p_exchange_infomation_obj.Name != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Name"; _strValue += ",@Name"; } else { _strFieldValue += "Name"; _strValue += "@Name"; }
            }
            if (p_exchange_infomation_obj.Img != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Img"; _strValue += ",@Img"; } else { _strFieldValue += "Img"; _strValue += "@Img"; }
            }

            // With null strings and unset dates this gives "Insert Into P_Exchange_Infomation
            // (DayLimit,IsDel,Amount,Type,AvailableNum,IsEnable,Point,PEPID) Values
            // (@DayLimit,@IsDel,@Amount,@Type,@AvailableNum,@IsEnable,@Point,@PEPID)". A set Title
            // adds ",Title" after Type in the column list and ",@Title" at the same place in the
            // values.
            _strsql += " (" + _strFieldValue + ")";
            _strsql += " Values (" + _strValue + ")";

            SqlCommand cmd = new SqlCommand(_strsql);
            // ParameterElse applies the same null and date tests as the column list above, so
            // every "@name" written into the statement has a parameter. If a test is changed in
            // one place and not the other, the insert fails and ends in the catch below.
            cmd = ParameterElse(cmd, p_exchange_infomation_obj);

            // Any exception from sqlUpdate, including a database error, is swallowed, and the
            // caller only sees false. The value sqlUpdate returns is not looked at.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }


        /// <summary>
        /// 插入数据,根据DataClass对象信息进行处理
        /// </summary>
        /// <param name="p_exchange_infomation_obj">P_Exchange_Infomation数据表,类对象</param>
        /// <returns>插入成功返回true,失败返回false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Infomation p_exchange_infomation_obj, bool isRowlock)
        {
            // Builds the same statement and parameters as the Insert above. The only difference is
            // the optional table hint.
            bool isSuccess = true;

            string _strsql = "Insert Into P_Exchange_Infomation ";
            // The hint goes between the table name and the column list, which gives "Insert Into
            // P_Exchange_Infomation  WITH (ROWLOCK) (...) Values (...)". WITH (ROWLOCK) is a SQL
            // Server hint that asks for row-level locks.
            if (isRowlock) { _strsql += " WITH (ROWLOCK)"; }
            string _strFieldValue = "";
            string _strValue = "";

            // From here on the column tests match the first Insert one for one, and they must keep
            // matching ParameterElse.
            if (_strFieldValue != "") { _strFieldValue += ",DayLimit"; _strValue += ",@DayLimit"; } else { _strFieldValue += "DayLimit"; _strValue += "@DayLimit"; }
            if (p_exchange_infomation_obj.StartTime > new DateTime(1753, 01, 02))
            {
                if (_strFieldValue != "") { _strFieldValue += ",StartTime"; _strValue += ",@StartTime"; } else { _strFieldValue += "StartTime"; _strValue += "@StartTime"; }
            }
            if (_strFieldValue != "") { _strFieldValue += ",IsDel"; _strValue += ",@IsDel"; } else { _strFieldValue += "IsDel"; _strValue += "@IsDel"; }
            if (_strFieldValue != "") { _strFieldValue += ",Amount"; _strValue += ",@Amount"; } else { _strFieldValue += "Amount"; _strValue += "@Amount"; }
            if (_strFieldValue != "") { _strFieldValue += ",Type"; _strValue += ",@Type"; } else { _strFieldValue += "Type"; _strValue += "@Type"; }
            if (p_exchange_infomation_obj.EndTime > new DateTime(1753, 01, 02))
            {
                if (_strFieldValue != "") { _strFieldValue += ",EndTime"; _strValue += ",@EndTime"; } else { _strFieldValue += "EndTime"; _strValue += "@EndTime"; }
            }
            if (p_exchange_infomation_obj.Title != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Title"; _strValue += ",@Title"; } else { _strFieldValue += "Title"; _strValue += "@Title"; }
            }
            if (_strFieldValue != "") { _strFieldValue += ",AvailableNum"; _strValue += ",@AvailableNum"; } else { _strFieldValue += "AvailableNum"; _strValue += "@AvailableNum"; }
            if (_strFieldValue != "") { _strFieldValue += ",IsEnable"; _strValue += ",@IsEnable"; } else { _strFieldValue += "IsEnable"; _strValue += "@IsEnable"; }
            if (_strFieldValue != "") { _strFieldValue += ",Point"; _strValue += ",@Point"; } else { _strFieldValue += "Point"; _strValue += "@Point"; }
            if (p_exchange_infomation_obj.Time > new DateTime(1753, 01, 02))
            {
                if (_strFieldValue != "") { _strFieldValue += ",Time"; _strValue += ",@Time"; } else { _strFieldValue += "Time"; _strValue += "@Time"; }
            }
            if (_strFieldValue != "") { _strFieldValue += ",PEPID"; _strValue += ",@PEPID"; } else { _strFieldValue += "PEPID"; _strValue += "@PEPID"; }
            if (p_exchange_infomation_obj.Description != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Description"; _strValue += ",@Description"; } else { _strFieldValue += "Description"; _strValue += "@Description"; }
            }
            if (p_exchange_infomation_obj.Name != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Name"; _strValue += ",@Name"; } else { _strFieldValue += "Name"; _strValue += "@Name"; }
            }
            if (p_exchange_infomation_obj.Img != null)
            {
                if (_strFieldValue != "") { _strFieldValue += ",Img"; _strValue += ",@Img"; } else { _strFieldValue += "Img"; _strValue += "@Img"; }
            }

            _strsql += " (" + _strFieldValue + ")";
            _strsql += " Values (" + _strValue + ")";

            SqlCommand cmd = new SqlCommand(_strsql);
            // Parameters come from the same ParameterElse as in the first Insert, so they follow
            // the same null and date rules as the column list.
            cmd = ParameterElse(cmd, p_exchange_infomation_obj);

            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion
        #region Update
        
                /// <summary>
        /// 更新该表中的某条数据
        /// </summary>
        /// <param name="p_exchange_infomation_obj">P_Exchange_Infomation数据表,类对象</param>
        /// <returns>受影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Infomation p_exchange_infomation_obj)
        {
            // set collects the "column=@column" pairs and strwhere collects the key condition.
            // Each parameter is added to cmd_ at the same step as its text, so the two cannot
            // drift apart.
            string set = "";
            string strwhere = "";

            SqlCommand cmd_ = new SqlCommand();
            // AddWithValue guesses the type from the value, and the next line then fixes it to
            // Int. The same two-step pattern is used for every parameter here, with DateTime and
            // NVarChar where needed.
            cmd_.Parameters.AddWithValue("@DayLimit", p_exchange_infomation_obj.DayLimit);
            cmd_.Parameters["@DayLimit"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",DayLimit=@DayLimit"; } else { set += "DayLimit=@DayLimit"; }

            // Dates not later than 1753-01-02 are left out of the SET list, so the stored value
            // stays as it is rather than being overwritten with an unset date.
            if (p_exchange_infomation_obj.StartTime > new DateTime(1753, 01, 02))
            {
                cmd_.Parameters.AddWithValue("@StartTime", p_exchange_infomation_obj.StartTime);
                cmd_.Parameters["@StartTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "") { set += ",StartTime=@StartTime"; } else { set += "StartTime=@StartTime"; }
            }

            cmd_.Parameters.AddWithValue("@IsDel", p_exchange_infomation_obj.IsDel);
            cmd_.Parameters["@IsDel"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",IsDel=@IsDel"; } else { set += "IsDel=@IsDel"; }

            cmd_.Parameters.AddWithValue("@Amount", p_exchange_infomation_obj.Amount);
            cmd_.Parameters["@Amount"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",Amount=@Amount"; } else { set += "Amount=@Amount"; }

            cmd_.Parameters.AddWithValue("@Type", p_exchange_infomation_obj.Type);
            cmd_.Parameters["@Type"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",Type=@Type"; } else { set += "Type=@Type"; }

            // PEIID goes only into the WHERE clause, never into SET, so this method can change a
            // row but cannot change which key it has. The result is the statement "... Where
            // PEIID=@PEIID".
            cmd_.Parameters.AddWithValue("@PEIID", p_exchange_infomation_obj.PEIID);
            cmd_.Parameters["@PEIID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strwhere != "") { strwhere += " and PEIID=@PEIID"; } else { strwhere += "PEIID=@PEIID"; }

            if (p_exchange_infomation_obj.EndTime > new DateTime(1753, 01, 02))
            {
                cmd_.Parameters.AddWithValue("@EndTime", p_exchange_infomation_obj.EndTime);
                cmd_.Parameters["@EndTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "") { set += ",EndTime=@EndTime"; } else { set += "EndTime=@EndTime"; }
            }

            // A null string leaves that column unchanged. This overload has no way to write NULL
            // into a text column. Pass an empty string to store an empty value.
            if (p_exchange_infomation_obj.Title != null)
            {
                cmd_.Parameters.AddWithValue("@Title", p_exchange_infomation_obj.Title);
                cmd_.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Title=@Title"; } else { set += "Title=@Title"; }
            }

            // UseInfo is handled here in the same way as the other strings: it is written only
            // when it is not null.
            if (p_exchange_infomation_obj.UseInfo != null)
            {
                cmd_.Parameters.AddWithValue("@UseInfo", p_exchange_infomation_obj.UseInfo);
                cmd_.Parameters["@UseInfo"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",UseInfo=@UseInfo"; } else { set += "UseInfo=@UseInfo"; }
            }

            cmd_.Parameters.AddWithValue("@AvailableNum", p_exchange_infomation_obj.AvailableNum);
            cmd_.Parameters["@AvailableNum"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",AvailableNum=@AvailableNum"; } else { set += "AvailableNum=@AvailableNum"; }

            cmd_.Parameters.AddWithValue("@IsEnable", p_exchange_infomation_obj.IsEnable);
            cmd_.Parameters["@IsEnable"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",IsEnable=@IsEnable"; } else { set += "IsEnable=@IsEnable"; }

            // IsShow is written every time, with its current value, just like the other integer
            // fields.
            cmd_.Parameters.AddWithValue("@IsShow", p_exchange_infomation_obj.IsShow);
            cmd_.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",IsShow=@IsShow"; } else { set += "IsShow=@IsShow"; }

            cmd_.Parameters.AddWithValue("@Point", p_exchange_infomation_obj.Point);
            cmd_.Parameters["@Point"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",Point=@Point"; } else { set += "Point=@Point"; }

            if (p_exchange_infomation_obj.Time > new DateTime(1753, 01, 02))
            {
                cmd_.Parameters.AddWithValue("@Time", p_exchange_infomation_obj.Time);
                cmd_.Parameters["@Time"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "") { set += ",Time=@Time"; } else { set += "Time=@Time"; }
            }

            cmd_.Parameters.AddWithValue("@PEPID", p_exchange_infomation_obj.PEPID);
            cmd_.Parameters["@PEPID"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",PEPID=@PEPID"; } else { set += "PEPID=@PEPID"; }

            if (p_exchange_infomation_obj.Description != null)
            {
                cmd_.Parameters.AddWithValue("@Description", p_exchange_infomation_obj.Description);
                cmd_.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Description=@Description"; } else { set += "Description=@Description"; }
            }

            if (p_exchange_infomation_obj.Name != null)
            {
                cmd_.Parameters.AddWithValue("@Name", p_exchange_infomation_obj.Name);
                cmd_.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Name=@Name"; } else { set += "Name=@Name"; }
            }

            if (p_exchange_infomation_obj.Img != null)
            {
                cmd_.Parameters.AddWithValue("@Img", p_exchange_infomation_obj.Img);
                cmd_.Parameters["@Img"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Img=@Img"; } else { set += "Img=@Img"; }
            }

            // If PEIID matches no row, the statement still runs without error, and the count
            // sqlUpdate returns reflects that nothing was updated.
            cmd_.CommandText = "Update P_Exchange_Infomation Set " + set + " Where " + strwhere;
            SqlConn conn = new SqlConn();
            // Exceptions from sqlUpdate are not caught here, unlike in Insert, so database errors
            // reach the caller.
            return conn.sqlUpdate(cmd_);
        }

        /// <summary>
        /// 更新该表中的某条数据
        /// </summary>
        /// <param name="p_exchange_infomation_obj">P_Exchange_Infomation数据表,类对象</param>
        /// <returns>受影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Infomation p_exchange_infomation_obj, bool isRowlock)
        {
            // Builds the SET list and the key condition with the same steps as the overload above,
            // using the column set shown below, and then picks the statement text according to
            // isRowlock.
            string set = "";
            string strwhere = "";

            SqlCommand cmd_ = new SqlCommand();
            cmd_.Parameters.AddWithValue("@DayLimit", p_exchange_infomation_obj.DayLimit);
            cmd_.Parameters["@DayLimit"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",DayLimit=@DayLimit"; } else { set += "DayLimit=@DayLimit"; }
            if (p_exchange_infomation_obj.StartTime > new DateTime(1753, 01, 02))
            {
                cmd_.Parameters.AddWithValue("@StartTime", p_exchange_infomation_obj.StartTime);
                cmd_.Parameters["@StartTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "") { set += ",StartTime=@StartTime"; } else { set += "StartTime=@StartTime"; }
            }

            cmd_.Parameters.AddWithValue("@IsDel", p_exchange_infomation_obj.IsDel);
            cmd_.Parameters["@IsDel"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",IsDel=@IsDel"; } else { set += "IsDel=@IsDel"; }

            cmd_.Parameters.AddWithValue("@Amount", p_exchange_infomation_obj.Amount);
            cmd_.Parameters["@Amount"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",Amount=@Amount"; } else { set += "Amount=@Amount"; }

            cmd_.Parameters.AddWithValue("@Type", p_exchange_infomation_obj.Type);
            cmd_.Parameters["@Type"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",Type=@Type"; } else { set += "Type=@Type"; }

            cmd_.Parameters.AddWithValue("@PEIID", p_exchange_infomation_obj.PEIID);
            cmd_.Parameters["@PEIID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strwhere != "") { strwhere += " and PEIID=@PEIID"; } else { strwhere += "PEIID=@PEIID"; }

            if (p_exchange_infomation_obj.EndTime > new DateTime(1753, 01, 02))
            {
                cmd_.Parameters.AddWithValue("@EndTime", p_exchange_infomation_obj.EndTime);
                cmd_.Parameters["@EndTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "") { set += ",EndTime=@EndTime"; } else { set += "EndTime=@EndTime"; }
            }

            if (p_exchange_infomation_obj.Title != null)
            {
                cmd_.Parameters.AddWithValue("@Title", p_exchange_infomation_obj.Title);
                cmd_.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Title=@Title"; } else { set += "Title=@Title"; }
            }

            cmd_.Parameters.AddWithValue("@AvailableNum", p_exchange_infomation_obj.AvailableNum);
            cmd_.Parameters["@AvailableNum"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",AvailableNum=@AvailableNum"; } else { set += "AvailableNum=@AvailableNum"; }

            cmd_.Parameters.AddWithValue("@IsEnable", p_exchange_infomation_obj.IsEnable);
            cmd_.Parameters["@IsEnable"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",IsEnable=@IsEnable"; } else { set += "IsEnable=@IsEnable"; }

            cmd_.Parameters.AddWithValue("@Point", p_exchange_infomation_obj.Point);
            cmd_.Parameters["@Point"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",Point=@Point"; } else { set += "Point=@Point"; }

            if (p_exchange_infomation_obj.Time > new DateTime(1753, 01, 02))
            {
                cmd_.Parameters.AddWithValue("@Time", p_exchange_infomation_obj.Time);
                cmd_.Parameters["@Time"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (set != "") { set += ",Time=@Time"; } else { set += "Time=@Time"; }
            }

            cmd_.Parameters.AddWithValue("@PEPID", p_exchange_infomation_obj.PEPID);
            cmd_.Parameters["@PEPID"].SqlDbType = System.Data.SqlDbType.Int;
            if (set != "") { set += ",PEPID=@PEPID"; } else { set += "PEPID=@PEPID"; }

            if (p_exchange_infomation_obj.Description != null)
            {
                cmd_.Parameters.AddWithValue("@Description", p_exchange_infomation_obj.Description);
                cmd_.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Description=@Description"; } else { set += "Description=@Description"; }
            }

            if (p_exchange_infomation_obj.Name != null)
            {
                cmd_.Parameters.AddWithValue("@Name", p_exchange_infomation_obj.Name);
                cmd_.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Name=@Name"; } else { set += "Name=@Name"; }
            }

            if (p_exchange_infomation_obj.Img != null)
            {
                cmd_.Parameters.AddWithValue("@Img", p_exchange_infomation_obj.Img);
                cmd_.Parameters["@Img"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "") { set += ",Img=@Img"; } else { set += "Img=@Img"; }
            }
            // The hint is written as "With(rowlock)" straight after the table name. SQL Server
            // keywords are not case-sensitive, so it has the same effect as the WITH (ROWLOCK)
            // used elsewhere in this class.
            if (isRowlock)
            {
                cmd_.CommandText = "Update P_Exchange_Infomation With(rowlock) Set " + set + " Where " + strwhere;
            }
            else
            {
                cmd_.CommandText = "Update P_Exchange_Infomation Set " + set + " Where " + strwhere;
            }

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd_);
        }

        /// <summary>
        /// 更新该表中的某条数据
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <returns>受影响的行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are used exactly as given. For example, sqlSet "IsDel=1" and sqlWhere
            // "PEIID=7" give "Update P_Exchange_Infomation Set IsDel=1 Where PEIID=7". An empty
            // sqlWhere leaves a bare "Where", which SQL Server rejects.
            string sql = "Update P_Exchange_Infomation Set " + sqlSet + " Where " + sqlWhere;
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(sql);
        }
        /// <summary>
        /// 更新该表中的某条数据
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <returns>受影响的行数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The "@name" placeholders in sqlSet or sqlWhere are matched by name to the parameters
            // held in setParameters. setParameters is used only as a holder, and its own
            // CommandText is ignored.
            string sql = "Update P_Exchange_Infomation Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);

            // Each parameter is copied into a new one on cmd rather than moved. A SqlParameter can
            // belong to only one SqlParameterCollection at a time, so moving it would throw. Only
            // the name, type, size and value are carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // For a non-string parameter whose Size was never set, the Size passed here is 0.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新该表中的某条数据
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <returns>受影响的行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same text as Update(sqlSet, sqlWhere), with WITH (ROWLOCK) added after the table
            // name when isRowlock is true. For example, "IsDel=1" and "PEIID=7" give "Update
            // P_Exchange_Infomation WITH (ROWLOCK) Set IsDel=1 Where PEIID=7".
            string sql = "";
            if (isRowlock)
            {
                sql = "Update P_Exchange_Infomation WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update P_Exchange_Infomation Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(sql);
        }


        /// <summary>
        /// 更新该表中的某条数据
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">更新条件</param>
        /// <returns>受影响的行数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Picks the locked or unlocked statement text first, then copies the caller's
            // parameters, in the same way as the parameterised Update overload.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update P_Exchange_Infomation WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update P_Exchange_Infomation Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sql);

            // Copies each parameter's name, type, size and value into the new command, so
            // setParameters keeps its own parameters and can be reused after the call.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
        #endregion
        #region Delete

        /// <summary>
        /// 删除该表中的某条数据（真删除）
        /// </summary>
        /// <param name="sqlWhere">删除条件</param>
        /// <returns>受影响的行数</returns>
        public static int Delete(string sqlWhere)
        {
            // T-SQL allows DELETE without FROM, so this reads "Delete P_Exchange_Infomation Where
            // ..." followed by the condition. An empty sqlWhere leaves a bare "Where", which SQL
            // Server rejects, so this method has no path that removes every row.
            string _SqlDelete = "Delete P_Exchange_Infomation Where " + sqlWhere;
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(_SqlDelete);
        }
        #endregion

        /// <summary>
        /// SqlCommand对象单独参数处理
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="p_exchange_infomation_obj">P_Exchange_Infomation数据表,类对象</param>
        /// <returns>参数生效后的SqlCommand对象cmd</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.P_Exchange_Infomation p_exchange_infomation_obj)
        {
            // Adds parameters to the command it is given and returns that same object, which lets
            // Insert write "cmd = ParameterElse(cmd, obj)". The command's existing text and
            // parameters are kept.
            cmd.Parameters.AddWithValue("@DayLimit", p_exchange_infomation_obj.DayLimit);
            cmd.Parameters["@DayLimit"].SqlDbType = System.Data.SqlDbType.Int;
            // This date test is the same one Insert applies to its StartTime column. A parameter
            // is added only when Insert also lists the column, so the names in the statement and
            // the parameters match.
            if (p_exchange_infomation_obj.StartTime > new DateTime(1753, 01, 02))
            {
                cmd.Parameters.AddWithValue("@StartTime", p_exchange_infomation_obj.StartTime);
                cmd.Parameters["@StartTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@IsDel", p_exchange_infomation_obj.IsDel);
            cmd.Parameters["@IsDel"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Amount", p_exchange_infomation_obj.Amount);
            cmd.Parameters["@Amount"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Type", p_exchange_infomation_obj.Type);
            cmd.Parameters["@Type"].SqlDbType = System.Data.SqlDbType.Int;
            if (p_exchange_infomation_obj.EndTime > new DateTime(1753, 01, 02))
            {
                cmd.Parameters.AddWithValue("@EndTime", p_exchange_infomation_obj.EndTime);
                cmd.Parameters["@EndTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // The null tests for Title, Description, Name and Img match the ones in Insert, so a
            // null string gives neither a column nor a parameter.
            if (p_exchange_infomation_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@Title", p_exchange_infomation_obj.Title);
                cmd.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@AvailableNum", p_exchange_infomation_obj.AvailableNum);
            cmd.Parameters["@AvailableNum"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsEnable", p_exchange_infomation_obj.IsEnable);
            cmd.Parameters["@IsEnable"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Point", p_exchange_infomation_obj.Point);
            cmd.Parameters["@Point"].SqlDbType = System.Data.SqlDbType.Int;
            if (p_exchange_infomation_obj.Time > new DateTime(1753, 01, 02))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_infomation_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@PEPID", p_exchange_infomation_obj.PEPID);
            cmd.Parameters["@PEPID"].SqlDbType = System.Data.SqlDbType.Int;
            if (p_exchange_infomation_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", p_exchange_infomation_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (p_exchange_infomation_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", p_exchange_infomation_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (p_exchange_infomation_obj.Img != null)
            {
                cmd.Parameters.AddWithValue("@Img", p_exchange_infomation_obj.Img);
                cmd.Parameters["@Img"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // The returned command has one typed parameter for each column Insert lists for this
            // object: all integer fields, the dates later than 1753-01-02 and the strings that are
            // not null.
            return cmd;
        }

    }
}
