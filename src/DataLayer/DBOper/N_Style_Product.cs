/*
 * Reads and writes the link between styles and products, and copies a style's data, images, colour
 * photos and warmth values onto other products. The copy flow has two stages: GetProductImage,
 * GetProductColor and GetProductRadundancy read the current rows, then GetImageCopySql,
 * GetColorCopySql and GetRedundancySql compare those rows with an N_Style_CopyImageAndColor entity
 * and build a batch of SQL text that CopyImageAndColor runs. CopyTo builds a style insert or
 * update from createStyleSqlString, binds parameters with createSqlCommand and runs it; IniNSC
 * fills that copy entity from an existing style. The binding methods open their own SqlConn rather
 * than taking one. The generic Select_, Select, Insert, Update and Delete members work on
 * N_Style_Product with caller-supplied clauses. The read helpers that take a SqlConns set
 * isReadOnly to 1, run the query and call SqlClose before returning the filled table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System.Text;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// N_Style_Product - 款式对应的商品表
    /// </summary>
    public class N_Style_Product
    {
        #region 新增方法

        #region 复制款式数据

        #region 获取商品关联数据
        /// <summary>
        /// 获取款式关联的商品信息
        /// </summary>
        /// <param name="styleID">款式ID</param>
        /// <returns></returns>
        public static DataTable GetProwuctsByStyleID(int styleID,SqlConns conn)
        {
            // The inner join drops link rows whose ProductCode has no Product row, so the result
            // can be shorter than the style's link count. Rows come back in SortVal order, which
            // is the display order that BingProduct and CancelBindProduct maintain.
            string sql = @"SELECT p.productcode,
                           p.ProductName,
                           NSP.SortVal
                    FROM   N_Style_Product nsp
                           INNER JOIN Product p ON  nsp.ProductCode = p.ProductCode
                    WHERE  nsp.StyleID = @StyleID
                    Order BY SortVal";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@StyleID", styleID);
            // The shared connection wrapper carries an isReadOnly flag; each read here sets it to
            // 1 and each write sets it to 0 before executing, so the flag must be set on every
            // call rather than relied on from an earlier one.
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(cmd);
            // sqlExecute has already returned a filled DataTable, so closing here does not affect
            // the result; the next helper that uses the same SqlConns starts from a closed
            // connection.
            conn.SqlClose();
            return dt;
        }
        #endregion

        /// <summary>
        /// 判断商品存在是否已经绑定款式
        /// </summary>
        /// <param name="productCodes">商品编码</param>
        /// <returns>商品编码集</returns>
        public static DataTable HaveProductAndHaveBindStyle(string productCodes,SqlConns conn)
        {
            // productCodes is placed inside IN(...) as given, so the caller must pass quoted,
            // comma-separated literals such as 'A1','B2'. The left join turns a product with no
            // style into one row with StyleId 0. A product linked to two styles gives two rows. A
            // code missing from Product gives no row at all, so its absence marks a product that
            // does not exist.
            string sql = @" SELECT P.ProductCode,StyleId=ISNULL(StyleId,0) ,P.ProductName FROM Product(NOLOCK) P LEFT JOIN N_Style_Product(NOLOCK) SP  on P.ProductCode=SP.ProductCode  WHERE P.ProductCode in("+productCodes+")";
            SqlCommand cmd = new SqlCommand(sql);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(cmd);
            conn.SqlClose();
            return dt;
        }

        public static DataTable HaveStyle(int styleId, SqlConns conn)
        {
            // An empty table means no style row has this StyleId; callers can use the row count to
            // choose between updating and inserting the style.
            string sql = @" SELECT * FROM N_Style_Infomation(NOLOCK) WHERE StyleId=@StyleId";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@StyleId", styleId);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(cmd);
            conn.SqlClose();
            return dt;
        }
        #region 获取商品图片

        public static DataTable GetProductImage(string productCodes,SqlConns conn)
        {
            // NULL PhotoPath and PhotoNote come back as empty strings, which GetImageCopySql
            // relies on when it compares paths as text. PhotoType 2 rows are left out. The main
            // photo sorts first, then by PhotoSort. productCodes needs the same quoted list form
            // as the other IN queries.
            string sql = "select ProductCode,PhotoPath=isnull(PhotoPath,''),PhotoNote=isnull(PhotoNote,''),IsMain,PhotoType from w_ProductPhotos(nolock) where ProductCode in ("+productCodes+") and PhotoType!=2 order by IsMain desc,PhotoSort asc";

            SqlCommand cmd = new SqlCommand(sql);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(cmd);
            conn.SqlClose();
            return dt;
        }
        #endregion

        #region 获取商品色系信息
        public static DataTable GetProductColor(string productCodes,SqlConns conn)
        {
            // The color table keys on ProductID, which holds product codes, so the same quoted
            // code list used for Product works here; GetColorCopySql matches on that column.
            string sql = @"select ProductID,Url from w_Product_Color_Photo(nolock) where ProductID in ("+productCodes+")";
            SqlCommand cmd = new SqlCommand(sql);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(cmd);
            conn.SqlClose();
            return dt;
        }
        #endregion      

        #region 获取商品保暖指数
        /// <summary>
        /// 获取商品的保暖指数
        /// </summary>
        /// <param name="productCodes"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public static DataTable GetProductRadundancy(string productCodes, SqlConns conn)
        {
            // A NULL redundancy1 is returned as -1, the same value GetRedundancySql treats as "no
            // value" on the copy side. A product with no stored value therefore compares as -1 and
            // is updated whenever the copy holds a real value.
            string sql = "select ProductCode,isnull(redundancy1,-1) as redundancy1 from Product where ProductCode in (" + productCodes + ")";
            SqlCommand cmd = new SqlCommand(sql);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(cmd);
            conn.SqlClose();
            return dt;
        }

        #endregion

        #region 保暖指数获取数据
        /// <summary>
        /// 获取保暖指数数据
        /// </summary>
        /// <param name="NSCIA">款式复制实体类</param>
        /// <param name="productCodes">商品IDS</param>
        /// <param name="conns">数据库连接</param>
        /// <returns></returns>
        public static string GetRedundancySql(N_Style_CopyImageAndColor NSCIA, string productCodes, SqlConns conns)
        {
            // Builds one UPDATE per product whose warmth value changes. Products are looked up in
            // the freshly read table. Codes that are not in Product are skipped, because this
            // method never inserts. An empty read table returns an empty string, which
            // CopyImageAndColor treats as nothing to do.
            StringBuilder sqlStr = new StringBuilder();
            DataTable source = GetProductRadundancy(productCodes, conns);
            if (source.Rows.Count > 0)
            {
                
                // Each StyleProduct entry carries the target code and the wanted redundancy1.
                // Example: stored 3 and wanted 5 appends "update Product set redundancy1 =5 where
                // productcode = 'A1';". Stored 3 and wanted 3, or a wanted -1, append nothing.
                foreach (N_Product styleProduct in NSCIA.StyleProduct)
                {
                    string sql = "";
                    string key = styleProduct.ProductCode;
                    // DataTable.Select filters the in-memory rows read above, so there is no extra
                    // round trip per product; the first matching row is used.
                    DataRow[] result = source.Select("ProductCode='" + key + "'");
                    if (result.Length > 0)
                    {
                        DataRow row = result[0];
                        // The -1 test must come first, so a copy entry without a value never
                        // overwrites the stored one. int.Parse succeeds on the stored side because
                        // NULL was already mapped to -1 in the query.
                        if (styleProduct.redundancy1 != -1 && int.Parse(row["redundancy1"] + "") != styleProduct.redundancy1)
                        {
                            // The value is an int and is written unquoted. The code goes through
                            // sqlEscape because it sits inside a quoted literal. Each statement
                            // ends with ';' so the appended statements can run as one batch.
                            sql = "update Product set redundancy1 =" + styleProduct.redundancy1 + " where productcode = '" + sqlEscape(key) + "';";
                            sqlStr.Append(sql);
                        }

                    }
                }


            }
            return sqlStr.ToString();
        }
        #endregion

        #region 绘制图片颜色对应表
        /// <summary>
        /// Works in two modes. If any color rows already exist for the codes, each copy entry
        /// becomes an UPDATE when its Url differs, or a separate INSERT when its product has no
        /// row. If none exist, all entries go into one INSERT ... SELECT ... UNION ALL statement.
        /// An empty result string means there is nothing to change.
        /// </summary>
        public static string GetColorCopySql(N_Style_CopyImageAndColor NSCIAC,string productCodes, SqlConns conn)
        {
            StringBuilder sqlStr = new StringBuilder();
            DataTable dt = GetProductColor(productCodes,conn);
            if (dt.Rows.Count > 0)
            {
                foreach (N_Style_Color styleColor in NSCIAC.StyleCopyColor)
                {
                    string sql = "";
                    string key = styleColor.ProductID;
                    // Looks up the copy entry's product in the table read above; only the first
                    // match is compared, so one stored Url per product is assumed.
                    DataRow[] result = dt.Select("ProductID='" + key + "'");
                    if (result.Length > 0)
                    {
                        DataRow row = result[0];
                        // Adding "" turns a DBNull Url into an empty string, so a NULL stored Url
                        // is updated unless the copy Url is also empty.
                        if (row["Url"] + "" != styleColor.Url)
                        {
                            sql = "  update w_Product_Color_Photo set Url='" + sqlEscape(styleColor.Url) + "' where productID='" + sqlEscape(key) +
                                  "';  ";
                            sqlStr.Append(sql);
                        }
                    }
                    else
                    {
                        // This row-by-row insert is chosen only for products missing from the
                        // existing rows, while other products of the same batch get updates; each
                        // insert ends with ';' so it stands alone in the batch.
                        sqlStr.Append(" INSERT INTO w_Product_Color_Photo (ProductID,Url) ");
                        sqlStr.Append(" SELECT '")
                                .Append(sqlEscape(styleColor.ProductID))
                                .Append("' AS ProductID,'")
                                .Append(sqlEscape(styleColor.Url))
                                .Append("' AS Url ; ");
                    }
                }
            }
            else
            {
                // i counts the entries already written so the separator logic below can tell the
                // last one; a null or empty StyleCopyColor leaves the builder empty.
                int i = 0;
                if (NSCIAC.StyleCopyColor != null && NSCIAC.StyleCopyColor.Count > 0)
                {
                    // A single INSERT feeds from the union of one SELECT per entry. Two entries
                    // give INSERT INTO w_Product_Color_Photo (ProductID,Url) SELECT 'A1' AS
                    // ProductID,'u1' AS Url UNION ALL SELECT 'B2' AS ProductID,'u2' AS Url.
                    sqlStr.Append(" INSERT INTO w_Product_Color_Photo (ProductID,Url) ");
                    foreach (N_Style_Color styleCopyProduct in NSCIAC.StyleCopyColor)
                    {
                        i++;
                        sqlStr.Append(" SELECT '")
                        .Append(sqlEscape(styleCopyProduct.ProductID))
                        .Append("' AS ProductID,'")
                        .Append(sqlEscape(styleCopyProduct.Url))
                        .Append("' AS Url");
                        // Appends UNION ALL only between entries: with 3 entries it follows the
                        // 1st and 2nd, and after the 3rd i equals Count, so no dangling UNION ALL
                        // is left.
                        if (i != NSCIAC.StyleCopyColor.Count) sqlStr.Append(" UNION ALL ");

                    }
                }

            }
            return sqlStr.ToString();
        }

        #endregion

        #region 图组关联
        /// <summary>
        /// When the products already have photos, works per product code from
        /// StyleCopyImageDictionary. Products with no stored photos get every image in their list.
        /// Products with stored photos get only images whose path is new, and only when the copy
        /// list is longer than the stored list. When no product has photos, inserts the flat
        /// StyleCopyImage list as one UNION ALL statement.
        /// </summary>
        public static string GetImageCopySql(N_Style_CopyImageAndColor NSCIAC, string productCodes, SqlConns conn)
        {
            StringBuilder sqlStr = new StringBuilder();
            DataTable dt = GetProductImage(productCodes, conn);
            if (dt.Rows.Count > 0)
            {
                Dictionary<string, List<N_Style_CopyImage>> copyImageDic = NSCIAC.StyleCopyImageDictionary;
                // The dictionary maps a product code to the images it should end up with; an empty
                // dictionary leaves the SQL empty even though stored photos exist.
                if (copyImageDic.Keys.Count > 0)
                {
                    foreach (string key in copyImageDic.Keys)
                    {
                        DataRow[] result = dt.Select("ProductCode='" + key + "'");
                        if (result.Length > 0)
                        {
                            List<N_Style_CopyImage> imageList = copyImageDic[key];
                            // New images are looked for only when the copy list outnumbers the
                            // stored rows. Example: stored p1,p2 and copy p1,p2,p3 inserts p3.
                            // Stored p1,p2 and copy p3,p4 inserts nothing, because 2 is not
                            // greater than 2.
                            if (imageList.Count > result.Length)
                            {
                                foreach (N_Style_CopyImage styleCopyImage in imageList)
                                {
                                    bool isHave = false;
                                    string photoPath = styleCopyImage.PhotoPath;
                                    // Scans every stored row of this product and marks the image
                                    // as present if any row has the same PhotoPath; the comparison
                                    // is an exact, case-sensitive string match.
                                    foreach (DataRow row in result)
                                    {
                                        if (photoPath == row["PhotoPath"] + "")
                                        {
                                            isHave = true;
                                        }
                                    }
                                    if (!isHave)
                                    {
                                        // Each image is its own INSERT ... SELECT, placed after
                                        // the previous one with only spaces between. PhotoType and
                                        // IsMain are written as the text of their values,
                                        // unquoted, so they must be numeric.
                                        sqlStr.Append("INSERT INTO w_ProductPhotos (ProductCode,PhotoPath,PhotoNote,PhotoType,IsMain)");
                                        sqlStr.Append(" SELECT '")
                                        .Append(sqlEscape(styleCopyImage.ProductCode))
                                        .Append("' AS ProductCode,'")
                                        .Append(sqlEscape(styleCopyImage.PhotoPath))
                                        .Append("' AS PhotoPath, '")
                                        .Append(sqlEscape(styleCopyImage.PhotoNote))
                                        .Append("' AS PhotoNote,"+styleCopyImage.PhotoType+",")
                                        .Append(styleCopyImage.IsMain)
                                        .Append("  ");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The code has no stored photo rows among the loaded ones, so the
                            // whole list for this product is inserted without comparing paths.
                            List<N_Style_CopyImage> imageList = copyImageDic[key];
                            foreach (N_Style_CopyImage styleCopyImage in imageList)
                            {
                                sqlStr.Append("INSERT INTO w_ProductPhotos (ProductCode,PhotoPath,PhotoNote,PhotoType,IsMain)");
                                sqlStr.Append(" SELECT '")
                                        .Append(sqlEscape(styleCopyImage.ProductCode))
                                        .Append("' AS ProductCode,'")
                                        .Append(sqlEscape(styleCopyImage.PhotoPath))
                                        .Append("' AS PhotoPath, '")
                                        .Append(sqlEscape(styleCopyImage.PhotoNote))
                                        .Append("' AS PhotoNote," + styleCopyImage.PhotoType + ",")
                                        .Append(styleCopyImage.IsMain)
                                        .Append("  ");
                            }
                        }
                    }
                }

            }
            else
            {
                // This path reads the flat StyleCopyImage list, not the dictionary used above, so
                // callers must fill both forms for the two paths to insert the same images.
                if (NSCIAC.StyleCopyImage.Count > 0)
                {
                    sqlStr.Append(" INSERT INTO w_ProductPhotos (ProductCode,PhotoPath,PhotoNote,PhotoType,IsMain)");
                    int i = 0;
                    foreach (N_Style_CopyImage styleCopyImage in NSCIAC.StyleCopyImage)
                    {
                        i++;
                        sqlStr.Append(" SELECT '")
                                .Append(sqlEscape(styleCopyImage.ProductCode))
                                .Append("' AS ProductCode,'")
                                .Append(sqlEscape(styleCopyImage.PhotoPath))
                                .Append("' AS PhotoPath, '")
                                .Append(sqlEscape(styleCopyImage.PhotoNote))
                                .Append("' AS PhotoNote," + styleCopyImage.PhotoType + ",")
                                .Append(styleCopyImage.IsMain);

                        // Same separator rule as the color union: UNION ALL goes between SELECTs
                        // only, never after the last one.
                        if (i != NSCIAC.StyleCopyImage.Count) sqlStr.Append(" UNION ALL ");
                    }

                }
            }


            return sqlStr.ToString();
        }
        #endregion

        #region 关联商品图片和色系
        /// <summary>
        /// Runs a batch produced by the Get*Sql builders. An empty string returns false at once
        /// without touching the database, so callers can pass builder results without checking them
        /// first. Any exception during the update is returned as false rather than thrown, and true
        /// means sqlUpdate completed.
        /// </summary>
        public static bool CopyImageAndColor(string sql, string productIds, SqlConns conn)
        {
            if (sql == "")
                return false;
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@productCodes", productIds);
            try
            {
                // Setting isReadOnly to 0 before sqlUpdate matches the write path; the read
                // helpers set it back to 1 on their next call.
                conn.isReadOnly = 0;
                conn.sqlUpdate(cmd);
                conn.SqlClose();
                return true;
            }
            catch
            {
                return false;
            }

        }
        #endregion

        #region 复制数据

        /// <summary>
        /// Copies a style into a target StyleId: haveStyle selects UPDATE of the existing style row
        /// or INSERT of a new one, followed by guarded inserts for products, washing ids and
        /// attributes. isCopy must contain every key that createStyleSqlString and createSqlCommand
        /// read, or the dictionary lookup throws. Exceptions from sqlUpdate propagate; the only
        /// value returned is true.
        /// </summary>
        public static bool CopyTo(N_Style_CopyTo NSCT, bool haveStyle, Dictionary<string, bool> isCopy, SqlConns conn)
        {
            
            // The text must be built before parameters are added because createSqlCommand binds
            // exactly the optional @names that the same isCopy flags put into the text; changing
            // one method without the other leaves a parameter undeclared.
            SqlCommand cmd = new SqlCommand(createStyleSqlString(NSCT, haveStyle, isCopy));
            createSqlCommand(cmd, NSCT, isCopy);
            conn.isReadOnly = 0;
            conn.sqlUpdate(cmd);
            conn.SqlClose();
            return true;
        }

        #region 辅助方法
        private static string cutEndString(string str,string flag)
        {
            string endStr = str;
            if (str.EndsWith(flag))
            {
                endStr = str.Substring(0, str.Length - flag.Length);
            }
            return endStr;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null returns null, and StringBuilder.Append of a null string adds
        /// nothing, so a null value ends up as an empty literal ''.
        /// </summary>
        private static string sqlEscape(string str)
        {
            return str == null ? null : str.Replace("'", "''");
        }
        #endregion

        private static string createStyleSqlString(N_Style_CopyTo NSCT, bool haveStyle,Dictionary<string,bool> isCopy)
        {
            
            StringBuilder sql = new StringBuilder();
            StringBuilder sqlValue = new StringBuilder();
            StringBuilder sqlField = new StringBuilder();
            StringBuilder atSql = new StringBuilder();
            string field = "";
            string atField = "";
            // haveStyle is supplied by the caller. true yields an UPDATE keyed on @StyleId; false
            // yields an INSERT that also writes the StyleId column from @StyleId.
            if (haveStyle)
            {
                sql.Append("UPDATE N_Style_Infomation SET ");
                sqlField.Append("Name=@Name,");
                if (isCopy["Description"]) sqlField.Append("Description=@Description,");
                if(isCopy["Commend"])sqlField.Append("Commend=@Commend,");
                if(isCopy["AddTime"])sqlField.Append("AddTime=@AddTime,");
                if(isCopy["IsOff"])sqlField.Append("IsOff=@IsOff,");
                if(isCopy["IsShow"])sqlField.Append("IsShow=@IsShow,");
                if(isCopy["SizeID"])sqlField.Append("SizeID=@SizeID,");
                if (isCopy["Thickness"]) sqlField.Append("Thickness=@Thickness,");
                if (isCopy["Temperature"]) sqlField.Append("Temperature=@Temperature,");
                // Example: with only Description flagged the result is "UPDATE N_Style_Infomation
                // SET Name=@Name,Description=@Description WHERE StyleId=@StyleId ;" after the
                // trailing comma is cut.
                field = cutEndString(sqlField.ToString(), ",");              
                sql.Append(field).Append(" WHERE StyleId=@StyleId ;");

            }else
            {
                // The insert uses INSERT ... SELECT with aliased parameters, so the column list
                // and select list are grown together and must stay in the same order.
                sql.Append("INSERT INTO N_Style_Infomation (");
                sqlField.Append("StyleId,Name,");
                sqlValue.Append("SELECT ");
                atSql.Append("@StyleId AS StyleId,@Name AS Name,");
                if (isCopy["Description"])
                {
                    sqlField.Append("Description,");
                    atSql.Append("@Description AS Description,");
                }
                if (isCopy["Commend"])
                {
                     sqlField.Append("Commend,");
                    atSql.Append("@Commend AS Commend,");
                }
                if (isCopy["AddTime"])
                {
                     sqlField.Append("AddTime,");
                    atSql.Append("@AddTime AS AddTime,");
                }
                if (isCopy["IsOff"])
                {
                     sqlField.Append("IsOff,");
                    atSql.Append("@IsOff AS IsOff,");
                }
                if (isCopy["IsShow"])
                {
                     sqlField.Append("IsShow,");
                    atSql.Append("@IsShow AS IsShow,");
                }
                if (isCopy["SizeID"])
                {
                     sqlField.Append("SizeID,");
                    atSql.Append("@SizeID AS SizeID,");
                }
                if (isCopy["Thickness"])
                {
                  sqlField.Append("Thickness,");
                    atSql.Append("@Thickness as Thickness,");
                }
                if (isCopy["Temperature"])
                {
                    sqlField.Append("Temperature,");
                    atSql.Append("@Temperature AS Temperature,");
                }
                // Closes the column list. Example with only Commend flagged: "INSERT INTO
                // N_Style_Infomation (StyleId,Name,Commend)SELECT @StyleId AS StyleId,@Name AS
                // Name,@Commend AS Commend".
                field = cutEndString(sqlField.ToString(), ",") + ")";
                atField = cutEndString(atSql.ToString(), ",");
                sqlValue.Append(atField);
                sql.Append(field).Append(sqlValue.ToString());
            }
            if (isCopy["ProductIds"])
            {
                if (NSCT.ProductIds.Count > 0)
                {
                    // "if not exists" guards only the single INSERT that follows it, so each
                    // product gets its own guard-and-insert pair. Codes are quoted literals
                    // escaped by sqlEscape.
                    string sqlTitle=" if not exists(select * from N_Style_Product(nolock)  where StyleID=@StyleId and ProductCode='{0}') ";
                    string createSql="INSERT INTO N_Style_Product (StyleID,ProductCode,AddTime,SortVal) ";
                    string addsql="values(@StyleId,'{0}',getdate(),0) ;";
                    foreach (string productid in NSCT.ProductIds)
                    {
                        string title = string.Format(sqlTitle, sqlEscape(productid));
                        string adds = string.Format(addsql, sqlEscape(productid));
                        sql.Append(title).Append(createSql).Append(adds);
                    }
                }
            }
            if (isCopy["WashingId"])
            {
                if (NSCT.WashingId.Count > 0)
                {
                    // WashingId values are ints formatted straight into the text, quoted in the
                    // existence check and unquoted in the VALUES list; IsEnable is inserted as 0
                    // and AddTime as the server time.
                    string sqlTitle = "if not exists(select * from N_Style_Washing(nolock)  where StyleID=@StyleId and WID='{0}') ";
                    string createSql = "INSERT INTO N_Style_Washing (StyleID,WID,IsEnable,AddTime) ";
                    string addsql = "values(@StyleId,{0},0,getdate()) ;";
                    foreach (int wid in NSCT.WashingId)
                    {

                        string title = string.Format(sqlTitle, wid);
                        string adds = string.Format(addsql, wid);
                        sql.Append(title).Append(createSql).Append(adds);
                    }
                }
            }
            if (isCopy["AttributeDisplay"])
            {
                if (NSCT.AttributeDisplay.Count > 0)
                {
                    // An attribute link is identified by SPID and Position together, so the same
                    // SPID at two positions gives two rows; SortVal is copied from the source but
                    // is not part of the duplicate check.
                    string sqlTitle = @"if not exists(select * from N_Style_PropertyConfig(nolock)  where StyleID=@StyleId and SPID='{0}' and Position={1})";
                    string createSql = "INSERT INTO N_Style_PropertyConfig (StyleID,SPID,Position,SortVal) ";
                    string addsql = "values(@StyleId,{0},{1},{2}) ;";
                    foreach (N_Style_CopyAttribute nscattribute in NSCT.AttributeDisplay)
                    {
                        string title = string.Format(sqlTitle, nscattribute.SPID,nscattribute.Position);
                        string adds = string.Format(addsql, nscattribute.SPID,nscattribute.Position,nscattribute.SortVal);
                        sql.Append(title).Append(createSql).Append(adds);
                    }
                }
            }
            return sql.ToString();
        }

        #region 获取款式属性列表
        /// <summary>
        /// Reads every property configuration row of a style with SPID, Position and SortVal, all
        /// parsed as ints by IniNSC; styleID is an int, so formatting it into the text yields only
        /// digits.
        /// </summary>
        private static DataTable GetStyleAttributeDt(int styleID,SqlConns conn)
        {
            string sql = @"select NSPC.SPID,NSPC.Position,NSPC.SortVal from N_Style_PropertyConfig NSPC where NSPC.StyleID = " + styleID;
            SqlCommand cmd = new SqlCommand(sql);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(sql);
            conn.SqlClose();
            return dt;

        }
        #endregion



        #region 获取款式洗涤关联
        private static DataTable GetStyleWashingDt(int styleID,SqlConns conn)
        {
            // The left join keeps the style row when it has no washing link and reports WID 0 in
            // that case. distinct collapses repeated rows. IniNSC drops the 0 placeholder.
            string sql = @"  select distinct NSI.*,WID=isnull(NSW.WID,0) from N_Style_Infomation NSI
                left join N_Style_Washing NSW on NSI.StyleID = NSW.StyleID
                 where NSI.StyleID = " + styleID;
            SqlCommand cmd = new SqlCommand(sql);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(sql);
            conn.SqlClose();
            return dt;
        }
        #endregion

        /// <summary>
        /// Fills an N_Style_CopyTo from the stored style so it can be passed to CopyTo. Every
        /// public property is set: four by special rules and the rest from the same-named column of
        /// the first row. Each remaining property therefore needs a column of that name whose value
        /// fits the property's type. A style that does not exist returns an empty entity.
        /// </summary>
        public static N_Style_CopyTo IniNSC(int styleID, SqlConns conn)
        {
            N_Style_CopyTo NSC = new N_Style_CopyTo();
            // The left join returns one row per linked product, repeating the style columns. Row 0
            // supplies the style fields, and all rows supply the product codes.
            string sql = @"select distinct NSI.*,NSP.ProductCode
                            from N_Style_Infomation NSI
                            left join N_Style_Product NSP on NSI.StyleID = NSP.StyleID
                            where NSI.StyleID = @StyleID";
            SqlCommand cmd = new SqlCommand(sql);
            
            cmd.Parameters.AddWithValue("@StyleID", styleID);
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(cmd); 
            conn.SqlClose();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0]; 
                Type type = NSC.GetType();
                PropertyInfo[] props = type.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    string name = p.Name;               
                    switch (name)
                    {
                        // Collects one product code per joined row; the style columns are the same
                        // on every row, so only ProductCode varies.
                        case "ProductIds": // 商品ids
                            List<string> productIds = new List<string>();
                            foreach (DataRow row in dt.Rows)
                            {
                                productIds.Add(row["ProductCode"] + "");
                            }
                            NSC.ProductIds = productIds;
                            break;
                        case "WashingId": //洗涤说明id
                            // Runs a separate query on the same SqlConns; this works because the
                            // main query's connection was already closed above.
                            DataTable washingDt = GetStyleWashingDt(styleID,conn);
                            List<int> wids = new List<int>();
                            foreach (DataRow row in washingDt.Rows)
                            {
                                // "0" is the placeholder GetStyleWashingDt puts in for a style
                                // without washing links, so skipping it keeps the list to real WID
                                // values.
                                if (row["WID"] + "" != "0")
                                {
                                    wids.Add(int.Parse(row["WID"] + ""));
                                }
                            }
                            NSC.WashingId = wids;
                            break;
                        case "AttributeDisplay": // 属性集
                            List<N_Style_CopyAttribute> nscAttributes = new List<N_Style_CopyAttribute>();
                            DataTable attributeDt = GetStyleAttributeDt(styleID,conn);
                            foreach (DataRow row in attributeDt.Rows)
                            {
                                N_Style_CopyAttribute nsa = new N_Style_CopyAttribute();
                                nsa.SPID = int.Parse(row["SPID"] + "");
                                nsa.Position = int.Parse(row["Position"] + "");
                                nsa.SortVal =int.Parse(row["SortVal"] + "");
                                nscAttributes.Add(nsa);
                            }
                            NSC.AttributeDisplay = nscAttributes;
                            break;
                        case "IsOff": // 复制时无法确认状态，统一设置初始状态
                            // The stored value is ignored and 1 is always assigned, so a copied
                            // style starts in the same state regardless of the source.
                            NSC.IsOff = 1;
                            break;
                        default:
                            // dr[name] looks up a column by the property name and throws if
                            // N_Style_Infomation has no such column, so new properties on
                            // N_Style_CopyTo need a matching column or a case of their own here.
                            p.SetValue(NSC, dr[name], null); ;
                            break;

                    }
                }
            }
            return NSC;
        }

        private static void createSqlCommand(SqlCommand cmd, N_Style_CopyTo NSCT, Dictionary<string, bool> isCopy)
        {
            cmd.Parameters.AddWithValue("@StyleId", NSCT.StyleId);            
            cmd.Parameters.AddWithValue("@Thickness", NSCT.Thickness);
            cmd.Parameters.AddWithValue("@Temperature", NSCT.Temperature);
            cmd.Parameters.AddWithValue("@Name",NSCT.Name);
            if(isCopy["Description"]) cmd.Parameters.AddWithValue("@Description",NSCT.Description);
            if(isCopy["Commend"])cmd.Parameters.AddWithValue("@Commend",NSCT.Commend);
            if(isCopy["AddTime"])cmd.Parameters.AddWithValue("@AddTime",NSCT.AddTime);
            if(isCopy["IsOff"])cmd.Parameters.AddWithValue("@IsOff",NSCT.IsOff);
            if(isCopy["IsShow"])cmd.Parameters.AddWithValue("@IsShow",NSCT.IsShow);
            if(isCopy["SizeID"])cmd.Parameters.AddWithValue("@SizeID",NSCT.SizeID);
        }
        #endregion
        #endregion


        #region 单个绑定属性集
        /// <summary>
        /// Replaces all category links of one product: deletes every existing link, then inserts
        /// one row per PCID from nowIdList that exists in w_ProductCategorys, with IsNew 0.
        /// nowIdList is a comma-separated id list such as "3,7". An empty list returns false before
        /// any SQL runs, so the product is never left with its links deleted by this method.
        /// Exceptions also return false.
        /// </summary>
        public static bool BindProductToCategory(string productCode,string nowIdList)
        {
            try
            {
                if (nowIdList.Length == 0)
                {
                    return false;
                }
                string sql = @"  DELETE FROM [w_ProductsAndCategorys] WHERE ProductCode = @ProductCode;
                        INSERT INTO [w_ProductsAndCategorys]
                          (
                            [PCID],
                            [ProductCode],
                            [IsNew]
                          )
                        SELECT PCID,
                               @ProductCode AS ProductCode,
                               0 AS IsNew
                        FROM   w_ProductCategorys wpc
                        WHERE  PCID IN (" + nowIdList + ");";
                SqlCommand cmd = new SqlCommand();
                // The code is bound as VarChar of length 20, so a longer code is truncated to 20
                // characters when sent.
                SqlParameter productCodePar = new SqlParameter("@ProductCode",SqlDbType.VarChar,20);
                productCodePar.Value = productCode;
                cmd.Parameters.Add(productCodePar);
                cmd.CommandText = sql;
                new SqlConn().sqlUpdate(cmd);
                return true;
            }
            catch
            {
                return false;
            }

        }

        #endregion

        #region 单个取消绑定属性集
        public static DataTable GetProductAndCategory(string productCode,out string styleName)
        {
            // The first statement puts the product's style id and name into variables, with the
            // name going to the output parameter. The second lists that style's categories, with a
            // non-null isHave where this product already has a link. A product with no style
            // leaves @StyleID null, which returns an empty table and an empty styleName.
            string sql = @"  DECLARE @StyleID INT;
                    SELECT @StyleID = nsi.StyleID,
                           @StyleName = [Name]
                    FROM   N_Style_Product nsp
                           INNER JOIN N_Style_Infomation nsi
                                ON  NSP.StyleID = NSI.StyleID
                    WHERE  nsp.ProductCode = @ProductCode

                    SELECT distinct T.PCID,
                           T.PCNAME,
                           PACID AS isHave
                    FROM   (
                               SELECT PCID,
                                      dbo.GetFatherCategoryName(PCID) AS PCNAME
                               FROM   N_Style_Category nsc
                               WHERE  nsc.StyleID = @StyleID
                           ) T
                           LEFT JOIN (
                                    SELECT *
                                    FROM   w_ProductsAndCategorys wpac
                                    WHERE  wpac.ProductCode = @ProductCode
                                ) WPAC
                                ON  T.PCID = WPAC.PCID";
            
            SqlCommand cmd = new SqlCommand(sql);
            SqlParameter productPar = new SqlParameter("@ProductCode",SqlDbType.VarChar,20);
            productPar.Value = productCode;
            SqlParameter styleNamePar = new SqlParameter("@StyleName",SqlDbType.VarChar,50);
            styleNamePar.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(productPar);
            cmd.Parameters.Add(styleNamePar);
            // This method opens its own SqlConnection from the SqlConn connection string. Fill
            // opens and closes it, and the using block disposes it.
            using (SqlConnection conn = new SqlConnection(new SqlConn().getStringConnention()))
            {
                cmd.Connection = conn;
               
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
               
                    sda.Fill(dt);
                
                // Output parameter values are set only after the results are consumed, so reading
                // @StyleName must follow Fill; an unassigned output is DBNull, whose ToString is
                // "".
                styleName = styleNamePar.Value.ToString();
                return dt;
            }
        }

        /// <summary>
        /// Keeps only the products listed in nowIdList on the style and renumbers them. First it
        /// deletes category links, in the style's categories, of the style's products not in the
        /// list. Then it copies the kept link rows into #T numbered by SortVal, deletes every link
        /// row of the style, and reinserts #T. Example: kept SortVals 2,5,9 become 1,2,3. An empty
        /// list removes all links and their category rows.
        /// </summary>
        public static bool CancelBindProduct(int styleID,string nowIdList)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                if (nowIdList.Length > 0)
                {
                    sql.Append(@"  DELETE 
                            FROM   w_ProductsAndCategorys
                            WHERE  pcid IN (SELECT pcid
                                            FROM   N_Style_Category nsc
                                            WHERE  nsc.StyleID = @StyleID)
                                   AND ProductCode NOT IN (" + nowIdList + @")
                                   AND ProductCode IN (SELECT ProductCode
                                                   FROM   N_Style_Product nsp
                                                   WHERE  NSP.StyleID = @StyleID)");
                }
                else
                {
                    sql.Append(@"  DELETE 
                            FROM   w_ProductsAndCategorys
                            WHERE  pcid IN (SELECT pcid
                                            FROM   N_Style_Category nsc
                                            WHERE  nsc.StyleID = @StyleID)
                                   AND 
                                   ProductCode IN (SELECT ProductCode
                                                   FROM   N_Style_Product nsp
                                                   WHERE  NSP.StyleID = @StyleID)");
                }
                if (nowIdList.Length > 0)
                {
                    // #T must be filled before the DELETE below, because the kept rows' AddTime
                    // and order are read from the rows that DELETE removes.
                    sql.Append(" SELECT ROW_NUMBER() OVER(ORDER BY sortval) AS rowIndex,\r\n                               * INTO #T\r\n                        FROM   N_Style_Product nsp\r\n                        WHERE  nsp.StyleID = @StyleID\r\n                               AND nsp.ProductCode IN ("+nowIdList+");");
                }
                sql.Append(@" 
                        DELETE 
                        FROM   N_Style_Product
                        WHERE  StyleID = @StyleID;");
                if (nowIdList.Length > 0)
                {
                    // INSERT without a column list fills columns in table order, so
                    // N_Style_Product must have StyleID, ProductCode, AddTime and SortVal in that
                    // order for rowIndex to land in SortVal.
                    sql.Append(@" INSERT INTO N_Style_Product
                        SELECT @StyleID AS StyleID,
                               productcode,
                               addtime,
                               rowIndex
                        FROM   #T;");
                }
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql.ToString();
                SqlParameter styleNamePar = new SqlParameter("@StyleID", SqlDbType.Int, 4);
                styleNamePar.Value = styleID;
                cmd.Parameters.Add(styleNamePar);
                new SqlConn().sqlUpdate(cmd);
                return true;
            }
            catch
            {
                return false;
            }

        }
        #endregion

        #region 绑定商品
        public static bool BingProduct(int styleID,string nowIdList)
        {
            try
            {
                if (nowIdList.Length == 0)
                {
                    return false;
                }
                string sql = @"  DECLARE @maxSort INT;
                        SET @maxSort = 0;
                        SELECT @maxSort = COUNT(SortVal)
                        FROM   [N_Style_Product]
                        WHERE  StyleID = @StyleID;

                        INSERT INTO N_Style_Product
                          (
                            StyleID,
                            ProductCode,
                            AddTime,
                            SortVal
                          )
                        SELECT @StyleID AS StyleID,
                               productcode,
                               GETDATE() AS addtime,
                               ROW_NUMBER() OVER(ORDER BY productcode) + @maxsort AS SortVal
                        FROM   product
                        WHERE  productcode IN (" + nowIdList + @");

                        INSERT INTO [w_ProductsAndCategorys]
                          (
                            [PCID],
                            [ProductCode],
                            [IsNew]
                          )
                        SELECT PCID,
                               PRODUCTcode,
                               0
                        FROM   (
                                   SELECT PCID,
                                          productcode
                                   FROM   N_Style_Category nsc,
                                          product P
                                   WHERE  P.ProductCode IN (" + nowIdList + @")
                                          AND nsc.StyleID = @StyleID
                               ) T";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql;
                SqlParameter styleNamePar = new SqlParameter("@StyleID", SqlDbType.Int, 4);
                styleNamePar.Value = styleID;
                cmd.Parameters.Add(styleNamePar);
                new SqlConn().sqlUpdate(cmd);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        public static DataSet GetList(int styleId, string productName, string productCode, int IndexPage, int PageSize, ref int RecordCount)
        {
            
            string sqlWhere = "";
            if (productName.Length > 0)
            {
                // The name filter is a LIKE with the value bound through @ProductName, which is
                // always added below even when this filter is absent.
                sqlWhere = " and ProductName like '%' + @ProductName + '%' ";

            }
            if (productCode.Length > 0)
            {
                string productCodeTemp="";
                // Codes may be separated by commas or spaces. Example: "A1, B2" splits into "A1",
                // "" and "B2". The blank piece is dropped, quotes are doubled, and the clause
                // becomes ProductCode in('A1','B2'). Input with only separators adds no clause.
                string[] codeArray = productCode.Split(',', ' ');
                for (int i = 0; i < codeArray.Length; i++)
                {
                    string str = codeArray[i];
                    if (str.Trim().Length > 0)
                    {
                        productCodeTemp += ",'"+str.Replace("'", "''")+"'";
                    }
                }
                if (productCodeTemp.Length > 0)
                {
                    sqlWhere += " and ProductCode in(" + productCodeTemp.Substring(1) + ")"; 
                }
            }
            string sql = @"  SELECT @RecordCount = COUNT(*)
                    FROM   product
                    WHERE  1 = 1" + sqlWhere + @"
                           AND ProductCode NOT IN (SELECT ProductCode
                                               FROM   n_style_product)                         

                    SELECT *
                    FROM   (
                               SELECT ROW_NUMBER() OVER(ORDER BY AddTime DESC) AS rowIndex,
                                      productcode,
                                      ProductName,
                                        ForOrder,
                                        isoff,
                                        redundancy1
                                        FROM product
                               WHERE  ProductCode NOT IN (SELECT ProductCode
                                                          FROM   n_style_product)" + sqlWhere + @" 
                           ) T
                    WHERE  rowIndex > @Start
                           AND rowIndex <= @End


                    SELECT p.productcode,
                           p.ProductName,
                           NSP.SortVal
                    FROM   N_Style_Product nsp
                           INNER JOIN Product p
                                ON  nsp.ProductCode = p.ProductCode
                    WHERE  nsp.StyleID = @StyleID
                    Order BY SortVal";
            SqlParameter[] cmdParms = new SqlParameter[]
                {
                   new SqlParameter("@Start",SqlDbType.Int,4),
                   new SqlParameter("@End",SqlDbType.Int,4),
                   new SqlParameter("@RecordCount",SqlDbType.Int,4),
                   new SqlParameter("@StyleID",SqlDbType.Int,4)
                };
            
            // IndexPage is 1-based. Page 2 with size 20 gives Start 20 and End 40, and rowIndex >
            // 20 and <= 40 returns rows 21 to 40.
            cmdParms[0].Value = ((IndexPage * PageSize) - PageSize);
            cmdParms[1].Value = (IndexPage * PageSize);

            cmdParms[2].Direction = ParameterDirection.Output;
            cmdParms[3].Value = styleId;
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            foreach (SqlParameter par in cmdParms)
            {
                cmd.Parameters.Add(par);
            }
            cmd.Parameters.AddWithValue("@ProductName", productName);
            using (SqlConnection conn = new SqlConnection(new SqlConn().getStringConnention()))
            {
                DataSet ds = new DataSet();
                cmd.Connection = conn;
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);
                // The output value is readable only after Fill has consumed every result set, so
                // RecordCount is read at this point.
                RecordCount = int.Parse(cmdParms[2].Value.ToString());
                return ds;
            }



        }
        #region 分页查询
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">返回列</param>
        /// <param name="sqlWhere">查询条件（不含“where”）</param>
        /// <param name="sqlSort">排序字段（不含“order by”）</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">显示行数</param>
        /// <param name="RecordCount">总条数</param>
        /// <returns>数据集</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

            // Packs the paging request into a Pagination_Currency and hands it to
            // Pagination_Currencys. RecordCount goes in with the caller's value and is read back
            // from pagInfo afterwards, so the total comes from that call.
            Pagination_Currency pagInfo = new Pagination_Currency();
            pagInfo.TableName = TableName;
            pagInfo.Fields = Fields;
            pagInfo.PKName = PKName;
            pagInfo.sqlWhere = sqlWhere;
            pagInfo.sqlSort = sqlSort;
            pagInfo.IndexPage = IndexPage;
            pagInfo.PageSize = PageSize;
            pagInfo.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagInfo);

            RecordCount = pagInfo.RecordCount;
            return dt;
        }

        #endregion

        #region 分页查询(N_Style_Product)
        /// <summary>
        /// 分页查询(N_Style_Product)
        /// </summary>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">返回列</param>
        /// <param name="sqlWhere">查询条件（不含“where”）</param>
        /// <param name="sqlSort">排序字段（不含“order by”）</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">显示行数</param>
        /// <param name="RecordCount">总条数</param>
        /// <returns>N_Style_Product数据集</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

            Pagination_Currency pagInfo = new Pagination_Currency();
            // Same as the overload above but with the table fixed to N_Style_Product; sqlWhere and
            // sqlSort are passed through without their WHERE and ORDER BY keywords.
            pagInfo.TableName = "N_Style_Product";
            pagInfo.Fields = Fields;
            pagInfo.PKName = PKName;
            pagInfo.sqlWhere = sqlWhere;
            pagInfo.sqlSort = sqlSort;
            pagInfo.IndexPage = IndexPage;
            pagInfo.PageSize = PageSize;
            pagInfo.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagInfo);

            RecordCount = pagInfo.RecordCount;
            return dt;
        }
        #endregion

        #region 分页查询(N_Style_Product)
        /// <summary>
        /// 分页查询(N_Style_Product)
        /// </summary>
        /// <param name="sqlWhere">查询条件（不含“where”）</param>
        /// <param name="sqlSort">排序字段（不含“order by”）</param>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">显示行数</param>
        /// <param name="RecordCount">总条数</param>
        /// <returns>N_Style_Product数据集</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ID as the key column and all columns as the field list.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 分页查询(N_Style_Product)
        /// <summary>
        /// 分页查询(N_Style_Product)
        /// </summary>
        /// <param name="IndexPage">当前页数</param>
        /// <param name="PageSize">显示行数</param>
        /// <param name="RecordCount">总条数</param>
        /// <returns>N_Style_Product数据集</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings ask for every N_Style_Product row in pages.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }
        #endregion

        #region Select(N_Style_Product)
        /// <summary>
        /// 按条件,排序字段查询(N_Style_Product)返回DataTable数据集
        /// </summary>
        /// <param name="sqlWhere">查询条件（不含“where”）</param>
        /// <param name="Sort">排序字段（不含“order by”）</param>
        /// <returns>N_Style_Product数据集</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM N_Style_Product";
            // An empty string leaves out the WHERE clause, and the same holds for Sort below; both
            // are inserted as raw SQL text.
            if (sqlWhere != "")
            {
                sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sql += " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }
        #endregion

        #region Select(N_Style_Product)
        /// <summary>
        /// 按条件查询(N_Style_Product)返回DataTable数据集
        /// </summary>
        /// <param name="sqlWhere">查询条件（不含“where”）</param>
        /// <returns>N_Style_Product数据集</returns>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        #endregion

        #region Select(N_Style_Product)
        /// <summary>
        /// 查询(N_Style_Product)返回DataTable数据集
        /// </summary>
        /// <returns>N_Style_Product数据集</returns>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion

        #region Insert(N_Style_Product)
        /// <summary>
        /// 插入(N_Style_Product)
        /// </summary>
        /// <param name="n_style_product_obj">N_Style_Product 数据实体</param>
        /// <returns>None</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Product n_style_product_obj)
        {
            // Builds the column list from the entity. StyleID and SortVal are always included.
            // ProductCode is included only when non-null. AddTime is included only when it is
            // later than 1753-01-02, so a default DateTime is left out. Example: code "A1" with
            // default AddTime gives "(StyleID,ProductCode,SortVal) Values
            // (@StyleID,@ProductCode,@SortVal)". Exceptions return false.
            bool foo = true;
            string commText = "Insert Into N_Style_Product ";
            string sqlWhat = "";
            string sqlValue = "";

            if (sqlWhat != "") { sqlWhat += ",StyleID";; sqlValue += ",@StyleID"; } else { sqlWhat = "StyleID"; sqlValue = "@StyleID"; }
            if (n_style_product_obj.ProductCode != null) { if (sqlWhat != "") { sqlWhat += ",ProductCode"; sqlValue += ",@ProductCode"; } else { sqlWhat = "ProductCode"; sqlValue = "@ProductCode"; } }

            // SQL Server datetime cannot store dates before 1753, so an unset DateTime is left out
            // and the column takes whatever the table supplies.
            if (n_style_product_obj.AddTime > new DateTime(1753, 1, 2)) { if (sqlWhat != "") { sqlWhat += ",AddTime"; sqlValue += ",@AddTime"; } else { sqlWhat = "AddTime"; sqlValue = "@AddTime"; } }
            if (sqlWhat != "") { sqlWhat += ",SortVal"; sqlValue += ",@SortVal"; } else { sqlWhat = "SortVal"; sqlValue = "@SortVal"; }

            commText += " (" + sqlWhat + ")";

            commText += " Values (" + sqlValue + ")";

            SqlCommand cmd = new SqlCommand(commText);
            // ParameterElse adds parameters under the same null and date conditions used for the
            // column list, which keeps every @name in the text bound.
            cmd = ParameterElse(cmd, n_style_product_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                foo = false;
            }
            return foo;

        }

        /// <summary>
        /// 插入(N_Style_Product)
        /// </summary>
        /// <param name="n_style_product_obj">N_Style_Product 数据实体</param>
        /// <param name="isRowlock">是否为行锁插入</param>
        /// <returns>None</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Product n_style_product_obj,bool isRowlock)
        {

            bool foo = true;
            string commText = "Insert Into N_Style_Product ";
            if (isRowlock)
            {
                // The ROWLOCK hint is placed after the table name and before the column list,
                // which is where INSERT accepts table hints.
                commText += " WITH (ROWLOCK)";
            }
            string sqlWhat = "";
            string sqlValue = "";

            if (sqlWhat != "") { sqlWhat += ",StyleID"; ; sqlValue += ",@StyleID"; } else { sqlWhat = "StyleID"; sqlValue = "@StyleID"; }
            if (n_style_product_obj.ProductCode != null) { if (sqlWhat != "") { sqlWhat += ",ProductCode"; sqlValue += ",@ProductCode"; } else { sqlWhat = "ProductCode"; sqlValue = "@ProductCode"; } }

            if (n_style_product_obj.AddTime > new DateTime(1753, 1, 2)) { if (sqlWhat != "") { sqlWhat += ",AddTime"; sqlValue += ",@AddTime"; } else { sqlWhat = "AddTime"; sqlValue = "@AddTime"; } }
            if (sqlWhat != "") { sqlWhat += ",SortVal"; sqlValue += ",@SortVal"; } else { sqlWhat = "SortVal"; sqlValue = "@SortVal"; }

            commText += " (" + sqlWhat + ")";

            commText += " Values (" + sqlValue + ")";

            SqlCommand cmd = new SqlCommand(commText);
            cmd = ParameterElse(cmd, n_style_product_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                foo = false;
            }
            return foo;
        }

        #endregion

        #region Update(N_Style_Product)
        /// <summary>
        /// 按条件修改(N_Style_Product)
        /// </summary>
        /// <param name="n_style_product_obj">N_Style_Product 数据实体（主键:StyleID,ProductCode,ProductCode）</param>
        /// <returns>受影响的记录条数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Product n_style_product_obj)
        {

            string sqlStr = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@StyleID", n_style_product_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and StyleID=@StyleID";
            }
            else
            {
                sqlWhere += "StyleID=@StyleID";
            }
            if (n_style_product_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", n_style_product_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and ProductCode=@ProductCode";
                }
                else
                {
                    sqlWhere += "ProductCode=@ProductCode";
                }
            }

            if (n_style_product_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_product_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlStr != "")
                {
                    sqlStr += ",AddTime=@AddTime";
                }
                else
                {
                    sqlStr += "AddTime=@AddTime";
                }
            }
            // SortVal is always written, so the SET list is never empty and the statement stays
            // valid even when AddTime is skipped.
            cmd.Parameters.AddWithValue("@SortVal", n_style_product_obj.SortVal);
            cmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
            if (sqlStr != "")
            {
                sqlStr += ",SortVal=@SortVal";
            }
            else
            {
                sqlStr += "SortVal=@SortVal";
            }
			
            cmd.CommandText = "Update N_Style_Product Set " + sqlStr + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 按条件修改(N_Style_Product)
        /// </summary>
        /// <param name="n_style_product_obj">N_Style_Product 数据实体（主键:StyleID,ProductCode,ProductCode）</param>
        /// <param name="isRowlock">是否为行锁updade操作</param>
        /// <returns>受影响的记录条数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Product n_style_product_obj, bool isRowlock)
        {

            // Same matching and SET rules as the overload above; only the ROWLOCK hint differs.
            string sqlStr = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@StyleID", n_style_product_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and StyleID=@StyleID";
            }
            else
            {
                sqlWhere += "StyleID=@StyleID";
            }
            if (n_style_product_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", n_style_product_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and ProductCode=@ProductCode";
                }
                else
                {
                    sqlWhere += "ProductCode=@ProductCode";
                }
            }

            if (n_style_product_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_product_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlStr != "")
                {
                    sqlStr += ",AddTime=@AddTime";
                }
                else
                {
                    sqlStr += "AddTime=@AddTime";
                }
            }
            cmd.Parameters.AddWithValue("@SortVal", n_style_product_obj.SortVal);
            cmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
            if (sqlStr != "")
            {
                sqlStr += ",SortVal=@SortVal";
            }
            else
            {
                sqlStr += "SortVal=@SortVal";
            }
            if (isRowlock)
            {
                cmd.CommandText = "Update N_Style_Product With(rowlock) Set " + sqlStr + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update N_Style_Product Set " + sqlStr + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 按条件修改(N_Style_Product)
        /// </summary>
        /// <param name="sqlSet">欲修改内容（不含“set”）</param>
        /// <param name="sqlWhere">欲修改条件（不含“where”）</param>
        /// <returns>受影响的记录条数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both clauses are inserted as raw SQL without parameters; sqlSet and sqlWhere must be
            // complete fragments without their keywords.
            string commtext = "Update N_Style_Product Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(commtext);
        }

        /// <summary>
        /// 按条件修改(N_Style_Product)
        /// </summary>
        /// <param name="sqlSet">欲修改内容（不含“set”）</param>
        /// <param name="setParameters">设置参数集合</param>
        /// <param name="sqlWhere">欲修改条件（不含“where”）</param>
        /// <returns>受影响的记录条数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The caller's SqlCommand is only a carrier for parameters. Each parameter is rebuilt
            // by name, type, size and value on a new command, because a SqlParameter object cannot
            // belong to two commands' collections at once.
            string commtext = "Update N_Style_Product Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(commtext);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;

            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 按条件修改(N_Style_Product)
        /// </summary>
        /// <param name="sqlSet">欲修改内容（不含“set”）</param>
        /// <param name="sqlWhere">欲修改条件（不含“where”）</param>
        /// <param name="isRowlock">是否为行锁updade操作</param>
        /// <returns>受影响的记录条数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string commtext = "";
            if (isRowlock)
            {
                // Same raw-clause update as Update(string,string), with an optional ROWLOCK hint.
                commtext = "Update N_Style_Product WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                commtext = "Update N_Style_Product Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(commtext);

        }
        /// <summary>
        /// 按条件修改(N_Style_Product)
        /// </summary>
        /// <param name="sqlSet">欲修改内容（不含“set”）</param>
        /// <param name="setParameters">设置参数集合</param>
        /// <param name="sqlWhere">欲修改条件（不含“where”）</param>
        /// <param name="isRowlock">是否为行锁updade操作</param>
        /// <returns>受影响的记录条数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string commtext = "";
            if (isRowlock)
            {
                commtext = "Update N_Style_Product WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                commtext = "Update N_Style_Product Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(commtext);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Parameters are copied the same way as in Update with setParameters, so names
                // used in sqlSet or sqlWhere must match those on the carrier command.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;

            }
            return new SqlConn().sqlUpdate(cmd);

        }
        #endregion

        #region Delete(N_Style_Product)
        /// <summary>
        /// 按条件删除(N_Style_Product)
        /// </summary>
        /// <param name="sqlWhere">查询条件（不含“where”）</param>
        /// <returns>受影响的记录条数</returns>
        public static int Delete(string sqlWhere)
        {
            // The text always contains Where, so the caller must supply a non-empty condition; an
            // empty one yields invalid SQL and sqlUpdate fails.
            string commtext = "Delete N_Style_Product Where " + sqlWhere;
            return new SqlConn().sqlUpdate(commtext);
        }
        #endregion

        #region ParameterElse(N_Style_Product)
        /// <summary>
        /// 增加、修改参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="n_style_product_obj">数据实体相关属性</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Product n_style_product_obj)
        {


            // Adds the parameters that Insert uses, under the same conditions Insert uses to pick
            // columns: StyleID and SortVal always, ProductCode when non-null, AddTime when after
            // 1753-01-02. It returns the same command it was given, so calls can be chained.
            cmd.Parameters.AddWithValue("@StyleID", n_style_product_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            if (n_style_product_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", n_style_product_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }

            if (n_style_product_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_product_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@SortVal", n_style_product_obj.SortVal);
            cmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;

            return cmd;
        }
        #endregion
        #endregion
    }
}
