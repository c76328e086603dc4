/*
 * Reads and writes rows of the w_ClothesTopicList table through SqlConn and the paging routine in
 * Selnotec.SqlProc. Paged reads load their inputs into a Pagination_Currency object, run it, and
 * copy the total row count back through a ref argument. Plain reads, deletes and the string-based
 * updates insert caller-supplied clause text directly after fixed SELECT, UPDATE or DELETE
 * prefixes. Entity-based inserts and updates build their column lists from whichever fields of the
 * DataClasses entity are set. The inserts then call ParameterElse to add matching parameters, so
 * its tests must stay in step with theirs. Row-lock hints are optional and chosen per call.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Selnotec.PMethod.ControlScript;
using Selnotec.PMethod.Validator;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;    //Pagination_Currency

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// w_ClothesTopicList数据表 的操作类
    /// </summary>
    public class w_ClothesTopicList
    {
        /// <summary>
        /// 获取数据 - 分页数据读取
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">要查询的字段 例：ID,Name,Content</param>
        /// <param name="sqlWhere">查询条件,不需要带[Where]</param>
        /// <param name="sqlSort">排序条件,不需要带[Order by]</param>
        /// <param name="IndexPage">页索引</param>
        /// <param name="PageSize">每页的数据量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // All paging inputs travel in one object that Pagination_Currencys reads. The incoming
            // RecordCount is copied in as well, and whatever the object holds after the call is
            // what the caller's ref variable receives.
            Pagination_Currency pagination_Currency = new Pagination_Currency();

            pagination_Currency.TableName = TableName;
            pagination_Currency.Fields = Fields;
            pagination_Currency.PKName = PKName;
            pagination_Currency.sqlWhere = sqlWhere;
            pagination_Currency.sqlSort = sqlSort;
            // IndexPage and PageSize are passed as given, without checks here. Their base and
            // valid range are decided by Pagination_Currencys.
            pagination_Currency.IndexPage = IndexPage;
            pagination_Currency.PageSize = PageSize;
            pagination_Currency.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_Currency);
            // This copy happens only after the call returns. If Pagination_Currencys throws, the
            // exception leaves before this line and the caller's RecordCount keeps its old value.
            RecordCount = pagination_Currency.RecordCount;

            return dt;
        }

        /// <summary>
        /// 获取数据 - 分页数据读取w_ClothesTopicList
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">要查询的字段 例：ID,Name,Content</param>
        /// <param name="sqlWhere">查询条件,不需要带[Where]</param>
        /// <param name="sqlSort">排序条件,不需要带[Order by]</param>
        /// <param name="IndexPage">页索引</param>
        /// <param name="PageSize">每页的数据量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination_Currency = new Pagination_Currency();

            // Same flow as the general overload, but with the table name fixed, so callers choose
            // only the key, columns, filter, sort and page.
            pagination_Currency.TableName = "w_ClothesTopicList";
            pagination_Currency.Fields = Fields;
            pagination_Currency.PKName = PKName;
            pagination_Currency.sqlWhere = sqlWhere;
            pagination_Currency.sqlSort = sqlSort;
            pagination_Currency.IndexPage = IndexPage;
            pagination_Currency.PageSize = PageSize;
            pagination_Currency.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_Currency);
            RecordCount = pagination_Currency.RecordCount;

            return dt;
        }

        /// <summary>
        /// 获取数据 - 分页数据读取w_ClothesTopicList
        /// </summary>
        /// <param name="sqlWhere">查询条件,不需要带[Where]</param>
        /// <param name="sqlSort">排序条件,不需要带[Order by]</param>
        /// <param name="IndexPage">页索引</param>
        /// <param name="PageSize">每页的数据量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to CTLID and selects every column with *. The filter and
            // sort text still come from the caller.
            return Select_("CTLID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 获取数据 - 分页数据读取w_ClothesTopicList
        /// </summary>
        /// <param name="IndexPage">页索引</param>
        /// <param name="PageSize">每页的数据量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both the filter and the sort to the overload above. How the
            // resulting pages are ordered is left to Pagination_Currencys.
            return Select_("CTLID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

	    /// <summary>
        /// 根据条件，获得用户DataTable
        /// </summary>
        /// <param name="sqlWhere">条件语句，不包含"Where"</param>
        /// <param name="Sort">排序语句，不包含"Order by"</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // The base query returns every column, and each clause is appended only when its text
            // is not the empty string. Example: Select("CID=3", "CTLID desc") runs SELECT * FROM
            // w_ClothesTopicList WHERE CID=3 Order by CTLID desc.
            string sqlString = @"SELECT * FROM w_ClothesTopicList";
            // Only "" counts as no filter. The text is inserted verbatim, so it must be a complete
            // SQL condition without the WHERE keyword.
            if (sqlWhere != "")
            {
                sqlString += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlString += " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(sqlString);
            return dt;
        }

        /// <summary>
        /// 根据条件，获得用户DataTable
        /// </summary>
        /// <param name="sqlWhere">条件语句，不包含"Where"</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort string, so no Order by clause is appended.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 获得用户DataTable
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // Both clauses are empty, so every row and column of the table is returned in no
            // specified order.
            return Select("", "");
        }

        /// <summary>
        /// 新增，返回新增的主键值
        /// </summary>
        /// <param name="w_clothestopiclist_obj">w_ClothesTopicList实体类</param>
        /// <returns>w_ClothesTopicList的CTLID</returns>
        public static string Insert_page(DataClasses.w_ClothesTopicList w_clothestopiclist_obj)
        {
            // Returns the new row's identity as a string. It returns "" when execution throws or
            // no row comes back, so callers test for the empty string rather than catching
            // exceptions.
            string ID = "";
            string sqlString = @"Insert Into w_ClothesTopicList ";
            string sqlField = "";
            string sqlValue = "";

            // sqlField is still empty here, so the else branch always runs and CID always becomes
            // the first column. The if only repeats the pattern used for every other column.
            if (sqlField != "")
            {
                sqlField += ",CID";
                sqlValue += ",@CID";
            }
            else
            {
                sqlField = "CID";
                sqlValue = "@CID";
            }
            // String fields join the column list only when they are not null, so a null leaves the
            // column out of the INSERT. An empty string is not null and is inserted as is.
            if (w_clothestopiclist_obj.w_CTLNameEn != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",w_CTLNameEn";
                    sqlValue += ",@w_CTLNameEn";
                }
                else
                {
                    sqlField = "w_CTLNameEn";
                    sqlValue = "@w_CTLNameEn";
                }
            }
            if (w_clothestopiclist_obj.CTLName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLName";
                    sqlValue += ",@CTLName";
                }
                else
                {
                    sqlField = "CTLName";
                    sqlValue = "@CTLName";
                }
            }
            if (w_clothestopiclist_obj.CTLContent != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLContent";
                    sqlValue += ",@CTLContent";
                }
                else
                {
                    sqlField = "CTLContent";
                    sqlValue = "@CTLContent";
                }
            }
            DateTime _CTLAddDate = w_clothestopiclist_obj.CTLAddDate;
            // SQL Server's datetime type starts at 1753-01-01. Dates on or before 1753-01-02,
            // including the DateTime default of year 1, are therefore left out of the column list
            // instead of being sent.
            if (w_clothestopiclist_obj.CTLAddDate > new System.DateTime(1753, 1, 2))
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLAddDate";
                    sqlValue += ",@CTLAddDate";
                }
                else
                {
                    sqlField = "CTLAddDate";
                    sqlValue = "@CTLAddDate";
                }
            }
            DateTime _CTLUpdateDate = w_clothestopiclist_obj.CTLUpdateDate;
            if (w_clothestopiclist_obj.CTLUpdateDate > new System.DateTime(1753, 1, 2))
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLUpdateDate";
                    sqlValue += ",@CTLUpdateDate";
                }
                else
                {
                    sqlField = "CTLUpdateDate";
                    sqlValue = "@CTLUpdateDate";
                }
            }
            // Example: with only CID and CTLName set, the text so far is Insert Into
            // w_ClothesTopicList  (CID,CTLName).
            sqlString += " (" + sqlField + ")";
            // The SELECT runs in the same batch and scope as the INSERT. SCOPE_IDENTITY therefore
            // yields the identity value this insert generated, as the first cell of the returned
            // table.
            sqlString += " Values (" + sqlValue + ") select SCOPE_IDENTITY()";
            SqlCommand cmd = new SqlCommand(sqlString);
            // ParameterElse applies the same null and date tests, so each placeholder in sqlValue
            // gets a parameter. If the conditions on one side change without the other, the
            // command names a parameter that is never supplied, or supplies one it never names.
            cmd = ParameterElse(cmd, w_clothestopiclist_obj);

            DataTable dt = null;
            // Any exception from execution is caught and turned into the empty ID. The assignment
            // in the catch only restates the initial value.
            try
            {
                dt = new SqlConn().sqlExecute(cmd);
            }
            catch
            {
                ID = "";
            }
            // Example: if the insert produced identity 57, dt holds one row whose first cell is
            // 57, and the method returns that value's string form.
            if (dt != null && dt.Rows.Count > 0)
            {
                ID = dt.Rows[0][0].ToString();
            }
            return ID;
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="w_clothestopiclist_obj">w_ClothesTopicList实体类</param>
        /// <returns>布尔值：是否成功</returns>
        public static bool Insert(DataClasses.w_ClothesTopicList w_clothestopiclist_obj)
        {
            // Starts as true and turns false only if sqlUpdate throws. A statement that runs
            // without an exception counts as success, whatever sqlUpdate returns.
            bool result = true;
            string sqlString = @"Insert Into w_ClothesTopicList ";
            string sqlField = "";
            string sqlValue = "";

            // Column building matches Insert_page. CID is always first because sqlField starts
            // empty.
            if (sqlField != "")
            {
                sqlField += ",CID";
                sqlValue += ",@CID";
            }
            else
            {
                sqlField = "CID";
                sqlValue = "@CID";
            }
            if (w_clothestopiclist_obj.w_CTLNameEn != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",w_CTLNameEn";
                    sqlValue += ",@w_CTLNameEn";
                }
                else
                {
                    sqlField = "w_CTLNameEn";
                    sqlValue = "@w_CTLNameEn";
                }
            }
            if (w_clothestopiclist_obj.CTLName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLName";
                    sqlValue += ",@CTLName";
                }
                else
                {
                    sqlField = "CTLName";
                    sqlValue = "@CTLName";
                }
            }
            if (w_clothestopiclist_obj.CTLContent != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLContent";
                    sqlValue += ",@CTLContent";
                }
                else
                {
                    sqlField = "CTLContent";
                    sqlValue = "@CTLContent";
                }
            }
            DateTime _CTLAddDate = w_clothestopiclist_obj.CTLAddDate;
            // Uses the same 1753-01-02 cut-off as ParameterElse, so the column list and the
            // parameter set agree.
            if (w_clothestopiclist_obj.CTLAddDate > new System.DateTime(1753, 1, 2))
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLAddDate";
                    sqlValue += ",@CTLAddDate";
                }
                else
                {
                    sqlField = "CTLAddDate";
                    sqlValue = "@CTLAddDate";
                }
            }
            DateTime _CTLUpdateDate = w_clothestopiclist_obj.CTLUpdateDate;
            if (w_clothestopiclist_obj.CTLUpdateDate > new System.DateTime(1753, 1, 2))
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLUpdateDate";
                    sqlValue += ",@CTLUpdateDate";
                }
                else
                {
                    sqlField = "CTLUpdateDate";
                    sqlValue = "@CTLUpdateDate";
                }
            }
            sqlString += " (" + sqlField + ")";
            // There is no SCOPE_IDENTITY here, so the new key is not returned. Insert_page is the
            // variant that returns it.
            sqlString += " Values (" + sqlValue + ")";
            SqlCommand cmd = new SqlCommand(sqlString);
            cmd = ParameterElse(cmd, w_clothestopiclist_obj);
            try
            {
                // The return value of sqlUpdate is discarded; only an exception changes the
                // result.
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 新增 是否使用(ROWLOCK) 行级锁
        /// </summary>
        /// <param name="w_clothestopiclist_obj">w_ClothesTopicList实体类</param>
        /// <param name="isRowlock">是否使用(ROWLOCK) 行级锁</param>
        /// <returns>布尔值：是否成功</returns>
        public static bool Insert(DataClasses.w_ClothesTopicList w_clothestopiclist_obj, bool isRowlock)
        {
            bool result = true;
            string sqlString = @"Insert Into w_ClothesTopicList ";
            // The hint goes right after the table name, before the column list. Example: Insert
            // Into w_ClothesTopicList  WITH (ROWLOCK) (CID,CTLName) Values (@CID,@CTLName).
            if (isRowlock)
            {
                sqlString += " WITH (ROWLOCK)";
            }
            string sqlField = "";
            string sqlValue = "";

            // Apart from the hint, column building, parameters and error handling match the
            // one-argument Insert.
            if (sqlField != "")
            {
                sqlField += ",CID";
                sqlValue += ",@CID";
            }
            else
            {
                sqlField = "CID";
                sqlValue = "@CID";
            }
            if (w_clothestopiclist_obj.w_CTLNameEn != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",w_CTLNameEn";
                    sqlValue += ",@w_CTLNameEn";
                }
                else
                {
                    sqlField = "w_CTLNameEn";
                    sqlValue = "@w_CTLNameEn";
                }
            }
            if (w_clothestopiclist_obj.CTLName != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLName";
                    sqlValue += ",@CTLName";
                }
                else
                {
                    sqlField = "CTLName";
                    sqlValue = "@CTLName";
                }
            }
            if (w_clothestopiclist_obj.CTLContent != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLContent";
                    sqlValue += ",@CTLContent";
                }
                else
                {
                    sqlField = "CTLContent";
                    sqlValue = "@CTLContent";
                }
            }
            DateTime _CTLAddDate = w_clothestopiclist_obj.CTLAddDate;
            if (w_clothestopiclist_obj.CTLAddDate > new System.DateTime(1753, 1, 2))
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLAddDate";
                    sqlValue += ",@CTLAddDate";
                }
                else
                {
                    sqlField = "CTLAddDate";
                    sqlValue = "@CTLAddDate";
                }
            }
            DateTime _CTLUpdateDate = w_clothestopiclist_obj.CTLUpdateDate;
            if (w_clothestopiclist_obj.CTLUpdateDate > new System.DateTime(1753, 1, 2))
            {
                if (sqlField != "")
                {
                    sqlField += ",CTLUpdateDate";
                    sqlValue += ",@CTLUpdateDate";
                }
                else
                {
                    sqlField = "CTLUpdateDate";
                    sqlValue = "@CTLUpdateDate";
                }
            }
            sqlString += " (" + sqlField + ")";
            sqlString += " Values (" + sqlValue + ")";
            SqlCommand cmd = new SqlCommand(sqlString);
            cmd = ParameterElse(cmd, w_clothestopiclist_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="w_clothestopiclist_obj">w_ClothesTopicList实体类</param>
        /// <returns>int [1-已执行,0-未执行,-1(已执行:外部定义,用于扩展判断,通常与1相同)]</returns>
        public static int Update(DataClasses.w_ClothesTopicList w_clothestopiclist_obj)
        {
            // Parameters are built inline instead of through ParameterElse, because an update also
            // needs @CTLID for its WHERE clause.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand setParameters = new SqlCommand();

            // CTLID is always the sole condition, so only the row whose CTLID equals the entity's
            // is changed. An entity whose CTLID matches no row changes nothing.
            setParameters.Parameters.AddWithValue("@CTLID", w_clothestopiclist_obj.CTLID);
            setParameters.Parameters["@CTLID"].SqlDbType = SqlDbType.Int;
            // sqlWhere is empty at this point, so only the else branch runs.
            if (sqlWhere != "")
            {
                sqlWhere += " and CTLID=@CTLID";
            }
            else
            {
                sqlWhere += "CTLID=@CTLID";
            }

            // CID is always written, even when the entity leaves it at its default value. The
            // other columns are written only when they are set.
            setParameters.Parameters.AddWithValue("@CID", w_clothestopiclist_obj.CID);
            setParameters.Parameters["@CID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",CID=@CID";
            }
            else
            {
                sqlSet += "CID=@CID";
            }
            // A null string leaves the stored column unchanged, while "" overwrites it with an
            // empty value.
            if (w_clothestopiclist_obj.w_CTLNameEn != null)
            {
                setParameters.Parameters.AddWithValue("@w_CTLNameEn", w_clothestopiclist_obj.w_CTLNameEn);
                setParameters.Parameters["@w_CTLNameEn"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",w_CTLNameEn=@w_CTLNameEn";
                }
                else
                {
                    sqlSet += "w_CTLNameEn=@w_CTLNameEn";
                }
            }
            if (w_clothestopiclist_obj.CTLName != null)
            {
                setParameters.Parameters.AddWithValue("@CTLName", w_clothestopiclist_obj.CTLName);
                setParameters.Parameters["@CTLName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLName=@CTLName";
                }
                else
                {
                    sqlSet += "CTLName=@CTLName";
                }
            }
            if (w_clothestopiclist_obj.CTLContent != null)
            {
                setParameters.Parameters.AddWithValue("@CTLContent", w_clothestopiclist_obj.CTLContent);
                setParameters.Parameters["@CTLContent"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLContent=@CTLContent";
                }
                else
                {
                    sqlSet += "CTLContent=@CTLContent";
                }
            }
            DateTime _CTLAddDate = w_clothestopiclist_obj.CTLAddDate;
            // Dates on or before 1753-01-02 are not written, so an entity with unset dates keeps
            // the dates already stored in the row.
            if (w_clothestopiclist_obj.CTLAddDate > new System.DateTime(1753, 1, 2))
            {
                setParameters.Parameters.AddWithValue("@CTLAddDate", w_clothestopiclist_obj.CTLAddDate);
                setParameters.Parameters["@CTLAddDate"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLAddDate=@CTLAddDate";
                }
                else
                {
                    sqlSet += "CTLAddDate=@CTLAddDate";
                }
            }
            DateTime _CTLUpdateDate = w_clothestopiclist_obj.CTLUpdateDate;
            if (w_clothestopiclist_obj.CTLUpdateDate > new System.DateTime(1753, 1, 2))
            {
                setParameters.Parameters.AddWithValue("@CTLUpdateDate", w_clothestopiclist_obj.CTLUpdateDate);
                setParameters.Parameters["@CTLUpdateDate"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLUpdateDate=@CTLUpdateDate";
                }
                else
                {
                    sqlSet += "CTLUpdateDate=@CTLUpdateDate";
                }
            }
            // Because CID is always present, sqlSet is never empty. Example: with CTLName and
            // CTLUpdateDate set, the text is Update w_ClothesTopicList Set
            // CID=@CID,CTLName=@CTLName,CTLUpdateDate=@CTLUpdateDate Where CTLID=@CTLID.
            setParameters.CommandText = "Update w_ClothesTopicList Set " + sqlSet + " Where " + sqlWhere;
            // The result of sqlUpdate is returned unchanged. Unlike Insert, this method does not
            // catch exceptions, so they reach the caller.
            return new SqlConn().sqlUpdate(setParameters);
        }

        /// <summary>
        /// 更新 是否使用(ROWLOCK) 行级锁
        /// </summary>
        /// <param name="w_clothestopiclist_obj">w_ClothesTopicList实体类</param>
        /// <param name="isRowlock">是否使用(ROWLOCK) 行级锁</param>
        /// <returns>int [1-已执行,0-未执行,-1(已执行:外部定义,用于扩展判断,通常与1相同)]</returns>
        public static int Update(DataClasses.w_ClothesTopicList w_clothestopiclist_obj, bool isRowlock)
        {
            // Parameter and SET building are the same as in the one-argument Update; only the
            // final command text differs.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand setParameters = new SqlCommand();

            setParameters.Parameters.AddWithValue("@CTLID", w_clothestopiclist_obj.CTLID);
            setParameters.Parameters["@CTLID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and CTLID=@CTLID";
            }
            else
            {
                sqlWhere += "CTLID=@CTLID";
            }

            setParameters.Parameters.AddWithValue("@CID", w_clothestopiclist_obj.CID);
            setParameters.Parameters["@CID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",CID=@CID";
            }
            else
            {
                sqlSet += "CID=@CID";
            }
            if (w_clothestopiclist_obj.w_CTLNameEn != null)
            {
                setParameters.Parameters.AddWithValue("@w_CTLNameEn", w_clothestopiclist_obj.w_CTLNameEn);
                setParameters.Parameters["@w_CTLNameEn"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",w_CTLNameEn=@w_CTLNameEn";
                }
                else
                {
                    sqlSet += "w_CTLNameEn=@w_CTLNameEn";
                }
            }
            if (w_clothestopiclist_obj.CTLName != null)
            {
                setParameters.Parameters.AddWithValue("@CTLName", w_clothestopiclist_obj.CTLName);
                setParameters.Parameters["@CTLName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLName=@CTLName";
                }
                else
                {
                    sqlSet += "CTLName=@CTLName";
                }
            }
            if (w_clothestopiclist_obj.CTLContent != null)
            {
                setParameters.Parameters.AddWithValue("@CTLContent", w_clothestopiclist_obj.CTLContent);
                setParameters.Parameters["@CTLContent"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLContent=@CTLContent";
                }
                else
                {
                    sqlSet += "CTLContent=@CTLContent";
                }
            }
            DateTime _CTLAddDate = w_clothestopiclist_obj.CTLAddDate;
            if (w_clothestopiclist_obj.CTLAddDate > new System.DateTime(1753, 1, 2))
            {
                setParameters.Parameters.AddWithValue("@CTLAddDate", w_clothestopiclist_obj.CTLAddDate);
                setParameters.Parameters["@CTLAddDate"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLAddDate=@CTLAddDate";
                }
                else
                {
                    sqlSet += "CTLAddDate=@CTLAddDate";
                }
            }
            DateTime _CTLUpdateDate = w_clothestopiclist_obj.CTLUpdateDate;
            if (w_clothestopiclist_obj.CTLUpdateDate > new System.DateTime(1753, 1, 2))
            {
                setParameters.Parameters.AddWithValue("@CTLUpdateDate", w_clothestopiclist_obj.CTLUpdateDate);
                setParameters.Parameters["@CTLUpdateDate"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",CTLUpdateDate=@CTLUpdateDate";
                }
                else
                {
                    sqlSet += "CTLUpdateDate=@CTLUpdateDate";
                }
            }
            // Here the hint goes between the table name and Set. Example: Update
            // w_ClothesTopicList With(rowlock) Set CID=@CID Where CTLID=@CTLID.
            if (isRowlock)
            {
                setParameters.CommandText = "Update w_ClothesTopicList With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                setParameters.CommandText = "Update w_ClothesTopicList Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(setParameters);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sqlSet">修改字段,如:"Name='xxx'"</param>
        /// <param name="sqlWhere">条件语句,如:"ID=1"</param>
        /// <returns>int [1-已执行,0-未执行,-1(已执行:外部定义,用于扩展判断,通常与1相同)]</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim, and Where is always present. An empty sqlWhere
            // leaves a bare Where, which SQL Server rejects as a syntax error.
            string sqlString = "Update w_ClothesTopicList Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlString);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sqlSet">修改字段与之对应的参数化变量,如:"Name=@Name"</param>
        /// <param name="setParameters">修改字段对应值与类型：@Name nvarchar(100)='xxx'</param>
        /// <param name="sqlWhere">条件语句(可带参数),如:"ID=1"</param>
        /// <returns>int [1-已执行,0-未执行,-1(已执行:外部定义,用于扩展判断,通常与1相同)]</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters serves only to carry parameters; its own CommandText and connection
            // are not used.
            string sqlString = "Update w_ClothesTopicList Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlString);
            // Each parameter is recreated here rather than moved. An SqlParameter can belong to
            // only one command's collection at a time, and adding the original would throw.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only name, type, size and value are carried over. Direction, precision and scale
                // of the source parameters are not copied.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sqlSet">修改字段,如:"Name='xxx'"</param>
        /// <param name="sqlWhere">条件语句,如:"ID=1"</param>
        /// <param name="isRowlock">是否使用(ROWLOCK) 行级锁</param>
        /// <returns>int [1-已执行,0-未执行,-1(已执行:外部定义,用于扩展判断,通常与1相同)]</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlString = "";
            // Example: Update_Row("CTLName='a'", "CTLID=5", true) runs Update w_ClothesTopicList
            // WITH (ROWLOCK) Set CTLName='a' Where CTLID=5.
            if (isRowlock)
            {
                sqlString = "Update w_ClothesTopicList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlString = "Update w_ClothesTopicList Set " + sqlSet + " Where " + sqlWhere;
            }

            // As with Update(string, string), exceptions from sqlUpdate are not caught here.
            return new SqlConn().sqlUpdate(sqlString);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sqlSet">修改字段与之对应的参数化变量,如:"Name=@Name"</param>
        /// <param name="setParameters">修改字段对应值与类型：@Name nvarchar(100)='xxx'</param>
        /// <param name="sqlWhere">条件语句(可带参数),如:"ID=1"</param>
        /// <param name="isRowlock">是否使用(ROWLOCK) 行级锁</param>
        /// <returns>int [1-已执行,0-未执行,-1(已执行:外部定义,用于扩展判断,通常与1相同)]</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the hint choice of Update_Row with the parameter copying of Update(string,
            // SqlCommand, string).
            string sqlString = "";
            if (isRowlock)
            {
                sqlString = "Update w_ClothesTopicList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlString = "Update w_ClothesTopicList Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(sqlString);
            // Uses the same name, type, size and value copy as above. Every parameter named in
            // sqlSet or sqlWhere must be present in setParameters.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }

        
        

	    /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="sqlWhere">条件语句,如:"ID=1"</param>
        /// <returns>int [1-已执行,0-未执行,-1(已执行:外部定义,用于扩展判断,通常与1相同)]</returns>
        public static int Delete(string sqlWhere)
        {
            // The condition is inserted verbatim after Where, and no path deletes without a
            // condition. An empty sqlWhere produces a statement that SQL Server rejects.
            string sqlString="Delete w_ClothesTopicList Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlString);
        }



        


        /// <summary>
        /// 获取向参数化堵添加参数值 - 实体类
        /// </summary>
        /// <param name="cmd">向参数沓</param>
        /// <param name="w_clothestopiclist_obj">实体类</param>
        /// <returns>添加参数值完成的参数沓</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ClothesTopicList w_clothestopiclist_obj)
        {
		    //字段
            cmd.Parameters.AddWithValue("@CID", w_clothestopiclist_obj.CID);
            // CID is always added, matching both inserts, whose column lists always name @CID.
            // Setting SqlDbType after AddWithValue fixes the type instead of leaving it to
            // inference from the value.
            cmd.Parameters["@CID"].SqlDbType = SqlDbType.Int;
		    // Each test below mirrors the one the inserts use to decide whether a column appears.
		    // So every parameter added has a placeholder in the statement, and every placeholder
		    // has a parameter.
		    if (w_clothestopiclist_obj.w_CTLNameEn != null)
		    {
                cmd.Parameters.AddWithValue("@w_CTLNameEn", w_clothestopiclist_obj.w_CTLNameEn);
                cmd.Parameters["@w_CTLNameEn"].SqlDbType = SqlDbType.NVarChar;
		    }
		    if (w_clothestopiclist_obj.CTLName != null)
		    {
                cmd.Parameters.AddWithValue("@CTLName", w_clothestopiclist_obj.CTLName);
                cmd.Parameters["@CTLName"].SqlDbType = SqlDbType.NVarChar;
		    }
		    if (w_clothestopiclist_obj.CTLContent != null)
		    {
                cmd.Parameters.AddWithValue("@CTLContent", w_clothestopiclist_obj.CTLContent);
                cmd.Parameters["@CTLContent"].SqlDbType = SqlDbType.NVarChar;
		    }
		    DateTime _CTLAddDate = w_clothestopiclist_obj.CTLAddDate;
		    // Uses the same cut-off as the inserts: dates on or before 1753-01-02 get no
		    // parameter.
		    if (w_clothestopiclist_obj.CTLAddDate > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CTLAddDate", w_clothestopiclist_obj.CTLAddDate);
                cmd.Parameters["@CTLAddDate"].SqlDbType = SqlDbType.DateTime;
		    }
		    DateTime _CTLUpdateDate = w_clothestopiclist_obj.CTLUpdateDate;
		    if (w_clothestopiclist_obj.CTLUpdateDate > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CTLUpdateDate", w_clothestopiclist_obj.CTLUpdateDate);
                cmd.Parameters["@CTLUpdateDate"].SqlDbType = SqlDbType.DateTime;
		    }
            // Returns the same command object it received, now with its parameters added. Callers
            // assign the result back to cmd, but the instance passed in is modified either way.
            return cmd;
        }
        
    }
}
