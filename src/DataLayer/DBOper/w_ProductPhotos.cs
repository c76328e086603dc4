/*
 * Static data access for the w_ProductPhotos table: paged reads through
 * Selnotec.SqlProc.Exec.Pagination_Currencys, plain reads built from caller-supplied WHERE and
 * ORDER BY text, photo lookups by product code, inserts and updates built from a
 * DataClasses.w_ProductPhotos object, and updates and deletes from raw SET and WHERE text. The
 * object-based Insert overloads build a column list whose null and date checks mirror
 * ParameterElse, which then adds the matching parameters, so the two must change together. The
 * object-based Update overloads build their SET list and parameters side by side in one pass. No
 * state is kept between calls: each call builds its own SQL text or command and hands it to a new
 * SqlConn or to Exec.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing here needs to be created or initialised
    /// before use, and calls from different callers share nothing through this class.
    /// </summary>
    public class w_ProductPhotos
    {
        /// <summary>
        /// 批量查询产品
        /// </summary>
        /// <param name="TableName">表名(不支持联合表)</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页容量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The paging call takes a parameter object rather than arguments; every field,
            // including the incoming RecordCount, is copied onto it before the call.
            Selnotec.SqlProc.Parameter.Pagination_Currency sqlparams = new Selnotec.SqlProc.Parameter.Pagination_Currency();

            sqlparams.TableName = TableName;
            sqlparams.Fields = Fields;
            sqlparams.PKName = PKName;
            sqlparams.sqlWhere = sqlWhere;
            sqlparams.sqlSort = sqlSort;
            sqlparams.IndexPage = IndexPage;
            sqlparams.PageSize = PageSize;
            sqlparams.RecordCount = RecordCount;

            DataTable dt = new DataTable();
            dt = Selnotec.SqlProc.Exec.Pagination_Currencys(sqlparams);
            // The total is read back from sqlparams after the call, so the caller's ref variable
            // ends up with whatever value Pagination_Currencys left in that field, not the value
            // it passed in.
            RecordCount = sqlparams.RecordCount;

            return dt;
        }

        /// <summary>
        /// 批量查询产品
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页容量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency sqlparams = new Selnotec.SqlProc.Parameter.Pagination_Currency();

            // Same as the overload above except that the table name is fixed to w_ProductPhotos
            // instead of being taken from the caller.
            sqlparams.TableName = "w_ProductPhotos";
            sqlparams.Fields = Fields;
            sqlparams.PKName = PKName;
            sqlparams.sqlWhere = sqlWhere;
            sqlparams.sqlSort = sqlSort;
            sqlparams.IndexPage = IndexPage;
            sqlparams.PageSize = PageSize;
            sqlparams.RecordCount = RecordCount;

            DataTable dt = new DataTable();
            dt = Selnotec.SqlProc.Exec.Pagination_Currencys(sqlparams);
            RecordCount = sqlparams.RecordCount;

            return dt;
        }

        /// <summary>
        /// 批量查询产品
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页容量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to PhotoID and the field list to "*", so every column of the
            // table is returned for the requested page.
            return Select_("PhotoID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 批量查询产品
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页容量</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // No filter and no sort are passed; empty strings are handed straight to the paging
            // call, which decides how to treat them.
            return Select_("PhotoID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 根据 查询条件 和 顺序 查询产品信息
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();    
            SqlConn dal = new SqlConn();

            // The statement is built by string concatenation: sqlWhere and Sort are inserted as
            // raw SQL text, so callers must pass complete, valid clause bodies.
            string sql = "SELECT * FROM w_ProductPhotos";

            // Only the empty string skips the clause; for example Select("IsMain=1", "PhotoID")
            // gives "SELECT * FROM w_ProductPhotos WHERE IsMain=1 Order by PhotoID".
            if (sqlWhere != "")
            {
                sql += " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                sql += " Order by " + Sort;
            }

            dt = dal.sqlExecute(sql);
            return dt;
        }

        /// <summary>
        /// 按产品编码查找产品图片
        /// </summary>
        /// <param name="ProductCode">产品编码</param> 
        /// <param name="IsListImg">是否列表页小图</param>
        public static DataTable SelectStandardImgName(string ProductCode, bool IsListImg)
        {
            // Both branches require IsMain=1 and differ only in PhotoType: 1 when IsListImg is
            // true, 0 otherwise. The whole matching table is returned, so callers must handle zero
            // or several rows.
            if (IsListImg)
            {
                return new SqlConn().sqlExecute("SELECT * FROM w_ProductPhotos WHERE ProductCode='" + Selnotec.PMethod.StringOper.SqlSafeString(ProductCode, true) + "' AND IsMain=1 AND PhotoType=1");
            }
            else
            {
                return new SqlConn().sqlExecute("SELECT * FROM w_ProductPhotos WHERE ProductCode='" + Selnotec.PMethod.StringOper.SqlSafeString(ProductCode, true) + "' AND IsMain=1 AND PhotoType=0");
            }
        }

        /// <summary>
        /// 按产品编码查找产品图片 IsFirstImg=true(效果图) IsFirstImg=false(细节图)
        /// </summary>
        /// <param name="ProductCode">产品编码</param> 
        /// <param name="IsFirstImg">效果图或细节图</param>
        public static string SelectDetailImgName(string ProductCode, bool IsFirstImg)
        {
            DataTable dt;
            // Both branches run the same query (IsMain=0 and PhotoType=0) and differ only in which
            // row they read: the first row when IsFirstImg is true, the second row otherwise.
            if (IsFirstImg)
            {
                dt = new SqlConn().sqlExecute("SELECT * FROM w_ProductPhotos WHERE ProductCode='" + Selnotec.PMethod.StringOper.SqlSafeString(ProductCode, true) + "' AND IsMain=0 AND PhotoType=0");
                // With no row the method returns "" rather than null, so callers test for an empty
                // string.
                if (dt.Rows.Count > 0)
                    return dt.Rows[0]["PhotoPath"].ToString();
                else
                    return "";
            }
            else
            {
                dt = new SqlConn().sqlExecute("SELECT * FROM w_ProductPhotos WHERE ProductCode='" + Selnotec.PMethod.StringOper.SqlSafeString(ProductCode, true) + "' AND IsMain=0 AND PhotoType=0");
                // The second row is used only if at least two rows came back; with one row the
                // result is "" even though a photo exists. No ORDER BY is given, so which row
                // comes first or second is left to the database.
                if (dt.Rows.Count > 1)
                    return dt.Rows[1]["PhotoPath"].ToString();
                else
                    return "";
            }
        }

        /// <summary>
        /// 根据 查询条件 查询w_ProductPhotos信息
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            // Delegates with an empty sort, which the two-argument Select treats as "no ORDER BY".
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询w_ProductPhotos信息
        /// </summary>
        public static DataTable Select()
        {
            // Delegates with empty filter and sort, so the whole table is returned unordered.
            return Select("", "");
        }

        /// <summary>
        /// 添加w_ProductPhotos信息
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductPhotos w_productphotos_obj)
        {
            // Stays true unless the database call throws; any exception is swallowed and reported
            // only as false.
            bool flag = true;

            string sql = "Insert Into w_ProductPhotos ";
            String strFilds = "";
            string strValues = "";

            // Each optional column is added only when its property is non-null; the comma logic
            // keeps the list valid whichever columns come first, and every name gets a matching
            // "@"-prefixed placeholder.
            if (w_productphotos_obj.ProductCode != null)
            {
                if (strFilds != "")
                {
                    strFilds += ",ProductCode";
                    strValues += ",@ProductCode";
                }
                else
                {
                    strFilds = "ProductCode";
                    strValues = "@ProductCode";
                }
            }

            if (w_productphotos_obj.PhotoPath != null)
            {
                if (strFilds != "")
                {
                    strFilds += ",PhotoPath";
                    strValues += ",@PhotoPath";
                }
                else
                {
                    strFilds = "PhotoPath";
                    strValues = "@PhotoPath";
                }
            }

            if (w_productphotos_obj.PhotoNote != null)
            {
                if (strFilds != "")
                {
                    strFilds += ",PhotoNote";
                    strValues += ",@PhotoNote";
                }
                else
                {
                    strFilds = "PhotoNote";
                    strValues = "@PhotoNote";
                }
            }

            // PhotoType is added unconditionally, so the column list is never empty and a bare
            // "()" can never be produced.
            if (strFilds != "")
            {
                strFilds += ",PhotoType";
                strValues += ",@PhotoType";
            }
            else
            {
                strFilds = "PhotoType";
                strValues = "@PhotoType";
            }
            // Dates on or before 1753-01-02 are left out of the statement, keeping the value above
            // the SQL Server datetime minimum of 1753-01-01; for example a date of 0001-01-01
            // means the UpLoadDate column is not written at all.
            if (w_productphotos_obj.UpLoadDate != null && w_productphotos_obj.UpLoadDate > new DateTime(1753, 1, 2))
            {
                if (strFilds != "")
                {
                    strFilds += ",UpLoadDate";
                    strValues += ",@UpLoadDate";
                }
                else
                {
                    strFilds = "UpLoadDate";
                    strValues = "@UpLoadDate";
                }
            }

            // IsMain, like PhotoType, is always written, so an object whose IsMain was never set
            // is still inserted with that property's current value.
            if (strFilds != "")
            {
                strFilds += ",IsMain";
                strValues += ",@IsMain";
            }
            else
            {
                strFilds = "IsMain";
                strValues = "@IsMain";
            }

            // Example: ProductCode "A1", null PhotoPath and PhotoNote, and a valid date give
            // "Insert Into w_ProductPhotos  (ProductCode,PhotoType,UpLoadDate,IsMain) Values
            // (@ProductCode,@PhotoType,@UpLoadDate,@IsMain)".
            sql += " (" + strFilds + ")";
            sql += " Values (" + strValues + ")";
            SqlCommand oCmd = new SqlCommand(sql);

            // ParameterElse adds a parameter for exactly the placeholders chosen above because it
            // applies the same conditions; placeholders and parameters are matched by name, so
            // their order does not matter.
            oCmd = ParameterElse(oCmd, w_productphotos_obj);

            // The exception is not logged or rethrown, and the value returned by sqlUpdate is
            // ignored; callers learn only whether the call threw.
            try
            {
                new SqlConn().sqlUpdate(oCmd);
            }
            catch
            {
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// 添加w_ProductPhotos信息(事务类)
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductPhotos w_productphotos_obj, bool isRowlock)
        {
            bool flag = true;

            string sql = "Insert Into w_ProductPhotos ";
            // The ROWLOCK table hint goes between the table name and the column list, giving
            // "Insert Into w_ProductPhotos  WITH (ROWLOCK) (...) Values (...)"; everything after
            // that is the same as the single-argument Insert.
            if (isRowlock)
            {
                sql += " WITH (ROWLOCK)";
            }
            String strFilds = "";
            string strValues = "";

            if (w_productphotos_obj.ProductCode != null)
            {
                if (strFilds != "")
                {
                    strFilds += ",ProductCode";
                    strValues += ",@ProductCode";
                }
                else
                {
                    strFilds = "ProductCode";
                    strValues = "@ProductCode";
                }
            }

            if (w_productphotos_obj.PhotoPath != null)
            {
                if (strFilds != "")
                {
                    strFilds += ",PhotoPath";
                    strValues += ",@PhotoPath";
                }
                else
                {
                    strFilds = "PhotoPath";
                    strValues = "@PhotoPath";
                }
            }

            if (w_productphotos_obj.PhotoNote != null)
            {
                if (strFilds != "")
                {
                    strFilds += ",PhotoNote";
                    strValues += ",@PhotoNote";
                }
                else
                {
                    strFilds = "PhotoNote";
                    strValues = "@PhotoNote";
                }
            }

            if (strFilds != "")
            {
                strFilds += ",PhotoType";
                strValues += ",@PhotoType";
            }
            else
            {
                strFilds = "PhotoType";
                strValues = "@PhotoType";
            }
            if (w_productphotos_obj.UpLoadDate != null && w_productphotos_obj.UpLoadDate > new DateTime(1753, 1, 2))
            {
                if (strFilds != "")
                {
                    strFilds += ",UpLoadDate";
                    strValues += ",@UpLoadDate";
                }
                else
                {
                    strFilds = "UpLoadDate";
                    strValues = "@UpLoadDate";
                }
            }

            if (strFilds != "")
            {
                strFilds += ",IsMain";
                strValues += ",@IsMain";
            }
            else
            {
                strFilds = "IsMain";
                strValues = "@IsMain";
            }

            sql += " (" + strFilds + ")";
            sql += " Values (" + strValues + ")";
            SqlCommand oCmd = new SqlCommand(sql);

            // The same ParameterElse call is used here, so the row-lock variant depends on the
            // same column rules as the plain Insert.
            oCmd = ParameterElse(oCmd, w_productphotos_obj);

            try
            {
                new SqlConn().sqlUpdate(oCmd);
            }
            catch
            {
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// 更新w_ProductPhotos信息
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductPhotos w_productphotos_obj)
        {
            // The SET list and the WHERE clause are built separately and joined only at the end;
            // parameters are added to oCmd as each column is decided, without ParameterElse.
            string strsql = "";
            string strWhere = "";
            SqlCommand oCmd = new SqlCommand();

            // Unlike Insert, the placeholder and its parameter are added together in the same
            // branch, so a column left out of the SET list also gets no parameter.
            if (w_productphotos_obj.ProductCode != null)
            {
                oCmd.Parameters.AddWithValue("@ProductCode", w_productphotos_obj.ProductCode);
                oCmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strsql != "")
                {
                    strsql += ",ProductCode=@ProductCode";
                }
                else
                {
                    strsql += "ProductCode=@ProductCode";
                }
            }
            // PhotoID is always bound and always becomes the only WHERE condition; the strWhere
            // check always takes the else branch because strWhere is still empty here, so the
            // clause always ends up as "PhotoID=@PhotoID".
            oCmd.Parameters.AddWithValue("@PhotoID", w_productphotos_obj.PhotoID);
            oCmd.Parameters["@PhotoID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere += " and PhotoID=@PhotoID";
            }
            else
            {
                strWhere += "PhotoID=@PhotoID";
            }

            if (w_productphotos_obj.PhotoPath != null)
            {
                oCmd.Parameters.AddWithValue("@PhotoPath", w_productphotos_obj.PhotoPath);
                oCmd.Parameters["@PhotoPath"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strsql != "")
                {
                    strsql += ",PhotoPath=@PhotoPath";
                }
                else
                {
                    strsql += "PhotoPath=@PhotoPath";
                }
            }

            if (w_productphotos_obj.PhotoNote != null)
            {
                oCmd.Parameters.AddWithValue("@PhotoNote", w_productphotos_obj.PhotoNote);
                oCmd.Parameters["@PhotoNote"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strsql != "")
                {
                    strsql += ",PhotoNote=@PhotoNote";
                }
                else
                {
                    strsql += "PhotoNote=@PhotoNote";
                }
            }
            // PhotoType is always set, so the SET list is never empty even when every optional
            // property is null, and the generated statement is always well-formed.
            oCmd.Parameters.AddWithValue("@PhotoType", w_productphotos_obj.PhotoType);
            oCmd.Parameters["@PhotoType"].SqlDbType = System.Data.SqlDbType.Int;
            if (strsql != "")
            {
                strsql += ",PhotoType=@PhotoType";
            }
            else
            {
                strsql += "PhotoType=@PhotoType";
            }
            // Uses the same 1753-01-02 cutoff as Insert; an earlier date leaves the stored
            // UpLoadDate unchanged instead of overwriting it.
            if (w_productphotos_obj.UpLoadDate > new DateTime(1753, 1, 2))
            {
                oCmd.Parameters.AddWithValue("@UpLoadDate", w_productphotos_obj.UpLoadDate);
                oCmd.Parameters["@UpLoadDate"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (strsql != "")
                {
                    strsql += ",UpLoadDate=@UpLoadDate";
                }
                else
                {
                    strsql += "UpLoadDate=@UpLoadDate";
                }
            }

            // IsMain is always written, so updating an object that carries only a new PhotoPath
            // still overwrites IsMain and PhotoType with the object's current values.
            oCmd.Parameters.AddWithValue("@IsMain", w_productphotos_obj.IsMain);
            oCmd.Parameters["@IsMain"].SqlDbType = System.Data.SqlDbType.Int;
            if (strsql != "")
            {
                strsql += ",IsMain=@IsMain";
            }
            else
            {
                strsql += "IsMain=@IsMain";
            }

            // Example: only PhotoPath set and an old date give "Update w_ProductPhotos Set
            // PhotoPath=@PhotoPath,PhotoType=@PhotoType,IsMain=@IsMain Where PhotoID=@PhotoID".
            oCmd.CommandText = "Update w_ProductPhotos Set " + strsql + " Where " + strWhere;

            // No try/catch here, unlike Insert: any exception from sqlUpdate reaches the caller,
            // and the result is whatever sqlUpdate returns.
            return new SqlConn().sqlUpdate(oCmd);
        }

        /// <summary>
        /// 更新w_ProductPhotos信息(事务类)
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductPhotos w_productphotos_obj, bool isRowlock)
        {
            string strsql = "";
            string strWhere = "";
            SqlCommand oCmd = new SqlCommand();

            if (w_productphotos_obj.ProductCode != null)
            {
                oCmd.Parameters.AddWithValue("@ProductCode", w_productphotos_obj.ProductCode);
                oCmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strsql != "")
                {
                    strsql += ",ProductCode=@ProductCode";
                }
                else
                {
                    strsql += "ProductCode=@ProductCode";
                }
            }
            oCmd.Parameters.AddWithValue("@PhotoID", w_productphotos_obj.PhotoID);
            oCmd.Parameters["@PhotoID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere += " and PhotoID=@PhotoID";
            }
            else
            {
                strWhere += "PhotoID=@PhotoID";
            }

            if (w_productphotos_obj.PhotoPath != null)
            {
                oCmd.Parameters.AddWithValue("@PhotoPath", w_productphotos_obj.PhotoPath);
                oCmd.Parameters["@PhotoPath"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strsql != "")
                {
                    strsql += ",PhotoPath=@PhotoPath";
                }
                else
                {
                    strsql += "PhotoPath=@PhotoPath";
                }
            }

            if (w_productphotos_obj.PhotoNote != null)
            {
                oCmd.Parameters.AddWithValue("@PhotoNote", w_productphotos_obj.PhotoNote);
                oCmd.Parameters["@PhotoNote"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strsql != "")
                {
                    strsql += ",PhotoNote=@PhotoNote";
                }
                else
                {
                    strsql += "PhotoNote=@PhotoNote";
                }
            }
            oCmd.Parameters.AddWithValue("@PhotoType", w_productphotos_obj.PhotoType);
            oCmd.Parameters["@PhotoType"].SqlDbType = System.Data.SqlDbType.Int;
            if (strsql != "")
            {
                strsql += ",PhotoType=@PhotoType";
            }
            else
            {
                strsql += "PhotoType=@PhotoType";
            }
            if (w_productphotos_obj.UpLoadDate > new DateTime(1753, 1, 2))
            {
                oCmd.Parameters.AddWithValue("@UpLoadDate", w_productphotos_obj.UpLoadDate);
                oCmd.Parameters["@UpLoadDate"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (strsql != "")
                {
                    strsql += ",UpLoadDate=@UpLoadDate";
                }
                else
                {
                    strsql += "UpLoadDate=@UpLoadDate";
                }
            }

            oCmd.Parameters.AddWithValue("@IsMain", w_productphotos_obj.IsMain);
            oCmd.Parameters["@IsMain"].SqlDbType = System.Data.SqlDbType.Int;
            if (strsql != "")
            {
                strsql += ",IsMain=@IsMain";
            }
            else
            {
                strsql += "IsMain=@IsMain";
            }

            // Only the statement head differs from the single-argument Update: "With(rowlock)"
            // follows the table name when isRowlock is true; the SET list, WHERE clause and
            // parameters are the same.
            if (isRowlock)
            {
                oCmd.CommandText = "Update w_ProductPhotos With(rowlock) Set " + strsql + " Where " + strWhere;
            }
            else
            {
                oCmd.CommandText = "Update w_ProductPhotos Set " + strsql + " Where " + strWhere;
            }

            return new SqlConn().sqlUpdate(oCmd);
        }

        /// <summary>
        /// 更新w_ProductPhotos信息(SQLSERVER)
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both sqlSet and sqlWhere are raw SQL text joined into the statement; an empty
            // sqlWhere still leaves a trailing " Where ".
            string sql = "Update w_ProductPhotos Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 更新w_ProductPhotos信息(SQLSERVER)
        /// </summary>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            string sql = "Update w_ProductPhotos Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);

            // The parameters are recreated on a new command instead of moving the caller's
            // SqlParameter objects, because an ADO.NET parameter can belong to only one
            // SqlParameterCollection at a time and adding it again would throw.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only the name, SqlDbType, Size and Value are carried across; any other setting
                // on the caller's parameters is not copied. The caller's SqlCommand is read, never
                // executed.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新记录,返回受影响的行数(事务类)
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            // With isRowlock true the statement becomes "Update w_ProductPhotos WITH (ROWLOCK) Set
            // ... Where ..."; otherwise it matches Update(string, string) exactly.
            if (isRowlock)
            {
                sql = "Update w_ProductPhotos WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_ProductPhotos Set " + sqlSet + " Where " + sqlWhere;
            }

            return new SqlConn().sqlUpdate(sql);
        }
        
        /// <summary>
        /// 更新记录,返回受影响的行数(事务类)
        /// </summary>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                sql = "Update w_ProductPhotos WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update w_ProductPhotos Set " + sqlSet + " Where " + sqlWhere;
            }
          
            // Built after the row-lock choice so the command text already holds the final
            // statement before the copied parameters are attached.
            SqlCommand cmd = new SqlCommand(sql);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }
        
        /// <summary>
        /// 删除w_ProductPhotos信息
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // The whole condition comes from the caller as raw text, and this table's rows are
            // removed through the same sqlUpdate call the updates use.
            string sql = "Delete w_ProductPhotos Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 参数赋值
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductPhotos w_productphotos_obj)
        {
            // The null checks here must stay the same as the column checks in both Insert
            // overloads: a placeholder with no parameter, or the other way round, leads to a
            // failed statement.
            if (w_productphotos_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productphotos_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_productphotos_obj.PhotoPath != null)
            {
                cmd.Parameters.AddWithValue("@PhotoPath", w_productphotos_obj.PhotoPath);
                cmd.Parameters["@PhotoPath"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_productphotos_obj.PhotoNote != null)
            {
                cmd.Parameters.AddWithValue("@PhotoNote", w_productphotos_obj.PhotoNote);
                cmd.Parameters["@PhotoNote"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // PhotoType and IsMain are bound unconditionally, matching the two columns Insert
            // always lists.
            cmd.Parameters.AddWithValue("@PhotoType", w_productphotos_obj.PhotoType);
            cmd.Parameters["@PhotoType"].SqlDbType = System.Data.SqlDbType.Int;
            // Same date cutoff as Insert, so @UpLoadDate exists exactly when Insert listed the
            // UpLoadDate column.
            if (w_productphotos_obj.UpLoadDate != null && w_productphotos_obj.UpLoadDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@UpLoadDate", w_productphotos_obj.UpLoadDate);
                cmd.Parameters["@UpLoadDate"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@IsMain", w_productphotos_obj.IsMain);
            cmd.Parameters["@IsMain"].SqlDbType = System.Data.SqlDbType.Int;
            // Returns the same command instance it was given, so the caller's reassignment in
            // Insert is just the same object.
            return cmd;
        }
    }
}
