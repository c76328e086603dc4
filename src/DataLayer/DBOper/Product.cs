/*
 * Reads and writes rows of the Product table on SQL Server. Paged reads hand a Pagination_Currency
 * parameter object to Pagination_Currencys. Plain reads, raw updates and deletes paste
 * caller-supplied SQL fragments into fixed statement text. The catalogue queries fill T-SQL
 * templates whose list placeholders come from AddListParameters, which must add its parameters to
 * the same SqlCommand that later runs the text. Insert builds its column list with the same null
 * tests that ParameterElse uses to bind values, and Update builds its SET clause and binds
 * parameters in one pass, keyed on ProductCode. Most query methods catch every exception and
 * return an empty or null result or false, while the Update, Update_Row and Delete overloads let
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds only static methods, so no state is kept between calls; each call creates its own
    /// command and connection helper, except where a SqlConns instance is passed in or shared
    /// across a loop.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Copies every argument into a new Pagination_Currency object and runs it. Table, field
        /// list, key, filter and sort all go in as text. The ref RecordCount is both sent in and
        /// read back, so the caller gets whatever count sProc holds once the call returns.
        /// </summary>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency sProc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            sProc.TableName = TableName;
            sProc.Fields = Fields;
            sProc.PKName = PKName;
            sProc.sqlWhere = sqlWhere;
            sProc.sqlSort = sqlSort;
            sProc.IndexPage = IndexPage;
            sProc.PageSize = PageSize;
            sProc.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(sProc);
            // This must come after the call. Reading sProc.RecordCount earlier would only hand
            // back the caller's own value.
            RecordCount = sProc.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same steps as the six-argument overload, with TableName fixed to "Product".
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency sProc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            sProc.TableName = "Product";
            sProc.Fields = Fields;
            sProc.PKName = PKName;
            sProc.sqlWhere = sqlWhere;
            sProc.sqlSort = sqlSort;
            sProc.IndexPage = IndexPage;
            sProc.PageSize = PageSize;
            sProc.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(sProc);
            RecordCount = sProc.RecordCount;
            return dt;
        }
        /// <summary>
        /// Fixes the key to ProductCode and the field list to "*". Filter and sort text are passed
        /// through unchanged.
        /// </summary>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ProductCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Passes empty strings for sqlWhere and sqlSort, which leaves it to Pagination_Currencys
        /// to treat them as "no filter" and "no sort".
        /// </summary>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ProductCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Appends WHERE and ORDER BY only when their argument differs from "". For example,
        /// sqlWhere "IsOff=0" with Sort "AddTime DESC" gives "SELECT * FROM Product WHERE IsOff=0
        /// Order by AddTime DESC". Callers must pass "" rather than null to leave a clause out,
        /// because the test compares against the empty string.
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string strSql = "SELECT * FROM Product";
            if (sqlWhere != "")
            {
                strSql = strSql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql = strSql + " Order by " + Sort;
            }
            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
            dt = sqlconobj.sqlExecute(strSql);
            return dt;
        }
        /// <summary>
        /// Filter only, no ordering.
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// Every row and every column of Product, in whatever order the server returns them.
        /// </summary>
        public static System.Data.DataTable Select()
        {
            return Select("", "");
        }
        #region 用sql语句
        /// <summary>
        /// Returns up to top products from the categories listed in pcids, with at most one product
        /// per style. The innermost query picks the top style IDs in those categories (IsOff = 0),
        /// ordered by MIN(LatestIsOnTime) descending. For each chosen style, ROW_NUMBER ranks its
        /// products by their summed Clothes.ForOrder, and n&lt;2 keeps the highest. Each result row
        /// also needs a PhotoType 1 photo.
        /// </summary>
        public static System.Data.DataTable GetNewProductTopN(string pcids, int top)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // The command has to exist before the text is formatted, because AddListParameters
            // attaches the @pcid parameters to it while the format arguments are evaluated.
            // CommandText is set afterwards.
            var cmd = new System.Data.SqlClient.SqlCommand();

            // {0} appears twice, so the same top value limits both the style subquery and the
            // outer result. {1} becomes the parameter list, so pcids "3,7" turns into "IN
            // (@pcid0,@pcid1)". With a null or empty pcids the list is empty and the text holds
            // "IN ()".
            string sql = string.Format(@"SELECT TOP {0} Product.ProductCode,ProductName,p.StyleID,sprice,Price,SalesFlag,PhotoPath
FROM 
dbo.Product (nolock)
INNER JOIN
(
SELECT * FROM 
(
	SELECT *,ROW_NUMBER() OVER(PARTITION BY a.StyleID ORDER BY a.ForOrder DESC)n
	FROM 
	(
		SELECT StyleID,dbo.Product.ProductCode,SUM(dbo.Clothes.ForOrder) ForOrder
		FROM dbo.Product(nolock)
		INNER JOIN dbo.Clothes(nolock) ON dbo.Product.ProductCode = dbo.Clothes.ProductCode
		INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode
		WHERE StyleID IN
		(
			SELECT TOP {0} dbo.N_Style_Category.StyleID
			FROM
			dbo.Product (nolock)
			INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode
			INNER JOIN N_Style_Category(nolock) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
			INNER JOIN dbo.w_CateSelect(nolock) ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
			where dbo.w_CateSelect.PCID in ({1}) AND IsOff = 0
			GROUP BY dbo.N_Style_Category.StyleID
			ORDER BY MIN(LatestIsOnTime) DESC
		)
		AND dbo.Product.IsOff = 0 AND dbo.Clothes.IsOff = 0
		GROUP BY StyleID,dbo.Product.ProductCode
	)a
)b WHERE n<2
)p ON p.ProductCode = dbo.Product.ProductCode
INNER JOIN dbo.w_ProductPhotos(nolock) ON dbo.w_ProductPhotos.ProductCode = dbo.Product.ProductCode
AND dbo.w_ProductPhotos.PhotoType = 1
GROUP BY Product.ProductCode,ProductName,p.StyleID,sprice,Price,SalesFlag,PhotoPath", top, AddListParameters(cmd, "pcid", pcids));

            cmd.CommandText = sql;
            // Any exception from the connection helper or the server is caught, and the empty
            // DataTable created at the start is returned instead.
            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
                dt = sqlconobj.sqlExecute(cmd);
            }
            catch { }

            return dt;
        }

        /// <summary>
        /// Main catalogue query. pcids limits results to categories. propFilters is a comma list of
        /// CPVIDs that adds an attribute join. excluded is a comma list of product codes to leave
        /// out. A positive price matches the effective price. keyWord adds a full-text match run
        /// through OPENQUERY. orderby chooses the template, and distinctStyle chooses within it.
        /// Every template uses {0} for top, {1} for the pcid parameters, {2} for the optional
        /// attribute join, and {3} for the extra " and ..." filters.
        /// </summary>
        public static System.Data.DataTable GetProductsTopN(string pcids, int top, string orderby, bool distinctStyle, string propFilters, string excluded, decimal price, string[] keyWord)
        {

            System.Data.DataTable dt = new System.Data.DataTable();
            // One command collects every list parameter built below (excluded, prop, pcid). The
            // prefixes differ, so their names cannot collide.
            var cmd = new System.Data.SqlClient.SqlCommand();

            // A null or empty excluded adds nothing. Otherwise "A1,B2" becomes " and
            // dbo.Product.ProductCode not in (@excluded0,@excluded1) ".
            string excluded2 = string.IsNullOrEmpty(excluded) ? "" : string.Format(" and dbo.Product.ProductCode not in ({0}) ", AddListParameters(cmd, "excluded", excluded));
            // Compares sprice when SalesFlag > 0 and Price otherwise, so the filter matches the
            // price a product is currently sold at. price is formatted into the text as a literal.
            // For example, 199 gives "sprice=199" and "Price=199". Zero or negative turns the
            // filter off.
            string price2 = price <= 0 ? "" : string.Format(" and ((dbo.Product.SalesFlag > 0 and dbo.Product.sprice={0}) or (dbo.Product.SalesFlag <= 0 and dbo.Product.Price={0})) ", price);
            System.Text.StringBuilder key2 = new System.Text.StringBuilder();

            // With no keywords key2 stays empty, so {3} carries no text-search clause.
            if (keyWord != null && keyWord.Length > 0)
            {
                // OPENQUERY sends its second argument as a string to the linked server named in
                // brackets. The inner query is therefore a quoted literal, and the CONTAINS search
                // term is a literal inside that one. This is why the opening quote of the search
                // term is written doubled ('') at this level.
                key2.Append(@" and Product.ProductCode in 
				(
					select productCode from OPENQUERY
					(
						[192.168.0.87],
						' select * from product(nolock) where  CONTAINS(productName,''");
                for (int i = 0; i < keyWord.Length; i++)
                {
                    // Each keyword becomes a double-quoted CONTAINS phrase. Double quotes are
                    // removed so they cannot end the phrase. Each single quote becomes four,
                    // because it sits inside two levels of quoted string and each level doubles
                    // it: ab'c is written as "ab''''c". A null entry becomes an empty phrase.
                    key2.AppendFormat(@" ""{0}"" ", (keyWord[i] ?? "").Replace("\"", "").Replace("'", "''''"));
                    // Terms are joined with OR, so a product matches if its name contains any one
                    // of them. For example, ["red","coat"] gives  "red"  OR  "coat" .
                    if (i != keyWord.Length - 1)
                        key2.Append(" OR ");
                }

                // Closes, in order, the CONTAINS literal and call, the OPENQUERY string, the
                // OPENQUERY call and the IN list opened at the start of key2.
                key2.Append(@"'') '
					)
				) ");
            }


            // Built on every call, but inserted into {2} only when propFilters is non-empty (see
            // the format call below). For "12,15" the join keeps styles with CPVID @prop0 or
            // @prop1. A style that matches several values yields several rows, which the GROUP BY
            // in each template collapses again.
            string attrJoin = string.Format(@"
INNER JOIN N_Style_Attribute(NOLOCK) ON dbo.N_Style_Attribute.StyleID = N_Style_Product.StyleID and CPVID IN ({0})
", AddListParameters(cmd, "prop", propFilters));
            // Default template, kept when orderby is neither "Storage" nor "LatestIsOnTime" (null
            // included). It returns products in the categories that are not IsOff or IsDuanMa,
            // pass the {3} filters and have a PhotoType 1 photo, newest AddTime first. The GROUP
            // BY removes duplicates produced by the category and attribute joins.
            string sql = @"SELECT TOP {0} Product.ProductCode,ProductName,pcode.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
from  dbo.Product(NOLOCK)
INNER JOIN
(	 
	SELECT ProductCode,dbo.N_Style_Category.StyleID FROM
	N_Style_Product(NOLOCK) INNER JOIN N_Style_Category (NOLOCK) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
	INNER JOIN dbo.w_CateSelect(NOLOCK) ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
    {2}
	where dbo.w_CateSelect.PCID in ({1})
)pcode ON dbo.Product.ProductCode = pcode.ProductCode AND IsOff = 0 and IsDuanMa = 0 {3}
INNER JOIN dbo.w_ProductPhotos(NOLOCK) ON dbo.w_ProductPhotos.ProductCode = dbo.Product.ProductCode AND dbo.w_ProductPhotos.PhotoType = 1
group by Product.ProductCode,ProductName,pcode.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
order by min(dbo.Product.AddTime) DESC";

            // A case that does not assign sql leaves the default template in place. This is what
            // happens for LatestIsOnTime when distinctStyle is false, since that if has no else.
            switch (orderby)
            {
                // Ranks by stock ordered: the sum of ForOrder over live Clothes rows.
                case "Storage":
                    // Picks the top {0} styles by summed ForOrder, then the best-selling product
                    // of each (n<2). The outer query has no TOP, so the style limit caps the
                    // result at top rows. {3} appears twice, so the price, exclusion and keyword
                    // filters apply both when choosing styles and in the final join. The final
                    // order is MIN(LatestIsOnTime) descending, not ForOrder.
                    if (distinctStyle)
                    {
                        sql = @"SELECT Product.ProductCode,ProductName,p.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
FROM 
dbo.Product (nolock)
INNER JOIN
(
SELECT * FROM 
(
	SELECT *,ROW_NUMBER() OVER(PARTITION BY a.StyleID ORDER BY a.ForOrder DESC)n
	FROM 
	(
		SELECT StyleID,dbo.Clothes.ProductCode,SUM(dbo.Clothes.ForOrder) ForOrder
		FROM dbo.Clothes(nolock)
        INNER JOIN dbo.Product(nolock) on Clothes.ProductCode = Product.ProductCode
		INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Clothes.ProductCode = dbo.N_Style_Product.ProductCode
		WHERE StyleID IN
		(
			SELECT TOP {0} dbo.N_Style_Category.StyleID
			FROM
			dbo.Product(nolock) INNER JOIN
			dbo.Clothes(nolock) ON dbo.Product.ProductCode = dbo.Clothes.ProductCode
			INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Clothes.ProductCode = dbo.N_Style_Product.ProductCode
			INNER JOIN N_Style_Category(nolock) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
			INNER JOIN dbo.w_CateSelect(nolock) ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
            {2}
			WHERE dbo.Clothes.IsOff = 0 AND dbo.Product.IsOff = 0 AND dbo.w_CateSelect.PCID in ({1}) {3}
			GROUP BY dbo.N_Style_Category.StyleID
			ORDER BY SUM(Clothes.ForOrder) DESC
		)
		AND dbo.Clothes.IsOff = 0 and product.IsDuanMa = 0
		GROUP BY StyleID,dbo.Clothes.ProductCode
	)a
)b WHERE n<2
)p ON p.ProductCode = dbo.Product.ProductCode {3}
INNER JOIN dbo.w_ProductPhotos(nolock) ON dbo.w_ProductPhotos.ProductCode = dbo.Product.ProductCode
AND dbo.w_ProductPhotos.PhotoType = 1
GROUP BY Product.ProductCode,ProductName,p.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
ORDER BY MIN(LatestIsOnTime) DESC";
                    }
                    else
                    {
                        // Non-distinct variant. It lists products from the categories with their
                        // summed live ForOrder as an extra ForOrder column and sorts by that sum,
                        // highest first. Products with no live Clothes rows drop out because the
                        // join is an INNER JOIN.
                        sql = @"SELECT TOP {0} Product.ProductCode,ProductName,pcode.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath,s.ForOrder
from  dbo.Product(NOLOCK)
INNER JOIN
(	 
	SELECT ProductCode,dbo.N_Style_Category.StyleID FROM
	N_Style_Product(NOLOCK) INNER JOIN N_Style_Category (NOLOCK) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
	INNER JOIN dbo.w_CateSelect(NOLOCK) ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
    {2}
	where dbo.w_CateSelect.PCID in ({1})
)pcode ON dbo.Product.ProductCode = pcode.ProductCode AND isoff = 0 and IsDuanMa = 0 {3}
INNER JOIN dbo.w_ProductPhotos(NOLOCK) ON dbo.w_ProductPhotos.ProductCode = dbo.Product.ProductCode AND dbo.w_ProductPhotos.PhotoType = 1
INNER JOIN 
(
	SELECT Clothes.ProductCode,SUM(Clothes.ForOrder) ForOrder FROM
	dbo.Clothes(NOLOCK) INNER JOIN dbo.Product(NOLOCK) ON dbo.Clothes.ProductCode = dbo.Product.ProductCode
	WHERE Clothes.ProductCode = dbo.Product.ProductCode AND dbo.Clothes.IsOff = 0
	GROUP BY Clothes.ProductCode
)s ON s.ProductCode = Product.ProductCode
group by Product.ProductCode,ProductName,pcode.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath,s.ForOrder
order by s.ForOrder DESC";
                    }
                    break;
                // Ranks styles by MIN(Product.AddTime) descending, so a style whose earliest
                // product was added most recently comes first. It then keeps each style's product
                // with the largest summed ForOrder and orders the output by MIN(LatestIsOnTime)
                // descending.
                case "LatestIsOnTime":
                    if (distinctStyle)
                        sql = @"SELECT Product.ProductCode,ProductName,p.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
FROM 
dbo.Product (nolock)
INNER JOIN
(
SELECT * FROM 
(
	SELECT *,ROW_NUMBER() OVER(PARTITION BY a.StyleID ORDER BY a.ForOrder DESC)n
	FROM 
	(
		SELECT StyleID,dbo.Clothes.ProductCode,SUM(dbo.Clothes.ForOrder) ForOrder
		FROM dbo.Clothes(nolock)
        INNER JOIN dbo.Product(nolock) on Clothes.ProductCode = Product.ProductCode
		INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Clothes.ProductCode = dbo.N_Style_Product.ProductCode
		WHERE StyleID IN
		(
			SELECT TOP {0} dbo.N_Style_Category.StyleID
			FROM
			dbo.Product (nolock)
			INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode
			INNER JOIN N_Style_Category(nolock) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
			INNER JOIN dbo.w_CateSelect(nolock) ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
            {2}
			where dbo.w_CateSelect.PCID in ({1}) AND IsOff = 0 and IsDuanMa = 0 {3}
	GROUP BY dbo.N_Style_Category.StyleID
			ORDER BY MIN(dbo.Product.AddTime) DESC
		)
		AND dbo.Clothes.IsOff = 0 and Product.IsDuanMa = 0
		GROUP BY StyleID,dbo.Clothes.ProductCode
	)a
)b WHERE n<2
)p ON p.ProductCode = dbo.Product.ProductCode {3}
INNER JOIN dbo.w_ProductPhotos(nolock) ON dbo.w_ProductPhotos.ProductCode = dbo.Product.ProductCode
AND dbo.w_ProductPhotos.PhotoType = 1
GROUP BY Product.ProductCode,ProductName,p.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
ORDER BY MIN(LatestIsOnTime) DESC";
                    break;
            }



            // Any failure while formatting or executing is caught below, and the empty table from
            // the start is returned.
            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
                // The pcid parameters are added here, after the excluded and prop ones. {3} joins
                // excluded2, price2 and key2. Each starts with " and" or is empty, so any of them
                // can be absent and their order does not change the meaning.
                cmd.CommandText = string.Format(sql, top, AddListParameters(cmd, "pcid", pcids), string.IsNullOrEmpty(propFilters) ? "" : attrJoin, excluded2 + price2 + key2.ToString());
                dt = sqlconobj.sqlExecute(cmd);
            }
            catch { }


            return dt;
        }

        /// <summary>
        /// Same query with no exclusions, no keyword search, and price 0, which turns the price
        /// filter off.
        /// </summary>
        public static System.Data.DataTable GetProductsTopN(string pcids, int top, string orderby, bool distinctStyle, string propFilters)
        {
            return GetProductsTopN(pcids, top, orderby, distinctStyle, propFilters, null, 0, null);
        }

        /// <summary>
        /// Looks up the comma-separated product codes directly, for products that are not IsOff or
        /// IsDuanMa and have a PhotoType 1 photo, newest AddTime first. Unlike the other queries it
        /// starts from null, so a failure returns null rather than an empty table.
        /// </summary>
        public static System.Data.DataTable GetProductsTopN(string productCode)
        {
            System.Data.DataTable dt = null;

            string sql = @"SELECT Product.ProductCode,ProductName,dbo.N_Style_Product.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
from  dbo.Product(NOLOCK)
INNER JOIN dbo.N_Style_Product(NOLOCK) on dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode AND IsOff = 0 and IsDuanMa = 0 AND dbo.Product.ProductCode in ({0})
INNER JOIN dbo.w_ProductPhotos(NOLOCK) ON dbo.w_ProductPhotos.ProductCode = dbo.Product.ProductCode AND dbo.w_ProductPhotos.PhotoType = 1
group by Product.ProductCode,ProductName,dbo.N_Style_Product.StyleID,sprice,Price,Vprice,SalesFlag,PhotoPath
order by min(dbo.Product.AddTime) DESC";
            try
            {
                Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
                var cmd = new System.Data.SqlClient.SqlCommand();
                // Codes are bound as @code0, @code1 and so on. Surrounding single quotes are
                // stripped, so "'A1','B2'" and "A1,B2" produce the same parameters.
                cmd.CommandText = string.Format(sql, AddListParameters(cmd, "code", productCode));
                dt = sqlconobj.sqlExecute(cmd);
            }
            catch { }

            return dt;
        }

        /// <summary>
        /// Runs two queries for each category ID in cid on one shared SqlConns. It adds each
        /// category's hot-products table to the DataSet and writes that category's product count,
        /// as text, into the same index of output. Hot means the top styles by summed Storage,
        /// keeping the highest-Storage product of each style.
        /// </summary>
        public static System.Data.DataSet GetHotProductsByCId(string[] cid, int top, out string[] output)
        {
            System.Data.DataSet dt = new System.Data.DataSet();
            // output is sized before the loop. An entry stays null when its count query returns no
            // row or when an exception ends the loop early. A null cid throws here, before the
            // try.
            output = new string[cid.Length];

            // top is formatted in once, outside the loop. The only value that changes per category
            // is @pcid, so one text serves every iteration.
            string sql = string.Format(@"SELECT TOP {0} Product.ProductCode,ProductName,p.StyleID,sprice,Price,SalesFlag,PhotoPath
FROM 
dbo.Product (nolock)
INNER JOIN
(
SELECT * FROM 
(
	SELECT *,ROW_NUMBER() OVER(PARTITION BY a.StyleID ORDER BY a.Storage DESC)n
	FROM 
	(
		SELECT StyleID,dbo.Product.ProductCode,Storage--MAX(Storage)  
		FROM dbo.Product(nolock)
		INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode 
		WHERE StyleID IN
		(
			SELECT TOP {0} dbo.N_Style_Category.StyleID
			FROM    
			dbo.Product (nolock)
			INNER JOIN dbo.N_Style_Product(nolock) ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode
			INNER JOIN N_Style_Category(nolock) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
			INNER JOIN dbo.w_CateSelect(nolock) ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
			where dbo.w_CateSelect.PCID = @pcid AND IsOff = 0
			GROUP BY dbo.N_Style_Category.StyleID
			ORDER BY SUM(Storage) DESC
		)
		GROUP BY StyleID,dbo.Product.ProductCode,dbo.Product.Storage
	)a
)b WHERE n<2
)p ON p.ProductCode = dbo.Product.ProductCode
INNER JOIN dbo.w_ProductPhotos(nolock) ON dbo.w_ProductPhotos.ProductCode = dbo.Product.ProductCode
AND dbo.w_ProductPhotos.PhotoType = 1
GROUP BY Product.ProductCode,ProductName,p.StyleID,sprice,Price,SalesFlag,PhotoPath", top);

            // Counts the joined product–style–category rows for the category. A product reached
            // through several styles is counted once per path. The GROUP BY returns no row when
            // nothing matches, which leaves output[i] null.
            string sqlTotal = @"SELECT COUNT(1)ProductCount 
from Product(nolock) 
INNER JOIN N_Style_Product(nolock) ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode
INNER JOIN N_Style_Category(nolock) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
INNER JOIN dbo.w_CateSelect(nolock)  ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
where dbo.w_CateSelect.PCID = @pcid
GROUP BY N_Style_Category.PCID";

            // One connection object serves every query in the loop and is closed in finally
            // whether the loop finishes or throws.
            var conn = new Selnotec.PMethod.Sql.SqlConns();
            try
            {
                System.Data.SqlClient.SqlCommand cmd;
                for (int i = 0; i < cid.Length; i++)
                {
                    cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Parameters.Clear();
                    // The ID arrives as a string and is bound as Int, so it has to convert to an
                    // integer when the command runs. If the conversion fails, the catch ends the
                    // loop and later categories get no table.
                    cmd.Parameters.Add("@pcid", System.Data.SqlDbType.Int, 4).Value = cid[i];
                    cmd.CommandText = sql;
                    dt.Tables.Add(conn.sqlExecute(cmd));
                    // Reuses the same command and its @pcid parameter; only the text is swapped.
                    cmd.CommandText = sqlTotal;
                    // Tables are added in cid order, so the DataSet's table i and output[i] refer
                    // to the same category for every iteration that completed.
                    System.Data.DataTable tableTotal = conn.sqlExecute(cmd);
                    if (tableTotal != null && tableTotal.Rows.Count > 0)
                        output[i] = tableTotal.Rows[0][0].ToString();
                }
            }
            catch { }
            finally
            {
                conn.SqlClose();
            }

            return dt;
        }

        /// <summary>
        /// Returns one row for one comma list of category IDs. Each key of propList contributes a
        /// column that counts the attribute rows whose CPVID appears in that key's own comma list.
        /// The dictionary keys supply the CPVIDs. The caller owns conns, and it is not closed here.
        /// </summary>
        public static System.Data.DataTable GetProductsCountByCIdAndProp(string cidList, Dictionary<string, string> propList,
            Selnotec.PMethod.Sql.SqlConns conns)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            var cmd = new System.Data.SqlClient.SqlCommand();
            // propIn collects the SELECT column expressions. keyParams collects each key's
            // parameter names for the outer "CPVID IN" filter.
            string propIn = ""; List<string> keyParams = new List<string>();
            int keyIndex = 0;

            foreach (var keyprop in propList.Keys)
            {
                var when = new System.Text.StringBuilder();
                // The prefix changes per key, so the names stay unique across keys. Key "5,6"
                // gives @prop0_0,@prop0_1, and a second key "9" gives @prop1_0.
                string keyNames = AddListParameters(cmd, "prop" + keyIndex++ + "_", keyprop);
                // A key with no usable items adds nothing to the outer IN filter.
                if (keyNames.Length > 0)
                    keyParams.Add(keyNames);
                // Opens the column's CASE. For key "5,6" the finished piece is "sum(CASE CPVID
                // WHEN @prop0_0 THEN 1 WHEN @prop0_1 THEN 1 ELSE 0 END),".
                propIn += string.Format(@" sum(CASE CPVID ", keyprop);
                foreach (var whenItem in keyNames.Split(','))
                {
                    when.AppendFormat(" WHEN {0} THEN 1 ", whenItem);
                }
                propIn += string.Format(@"{0} ELSE 0 END),", when);
            }
            // Removes the trailing comma left after the last column.
            if (!string.IsNullOrEmpty(propIn))
                propIn = propIn.Substring(0, propIn.Length - 1);

            // {2} is the union of every key's parameters, so the attribute join keeps only rows
            // relevant to some column. Within that set, each row adds 1 to every column whose key
            // lists its CPVID. The category parameters (@cid0 and so on) are added while this
            // format call runs.
            string sql = string.Format(@"SELECT {0} FROM
dbo.Product(NOLOCK)
INNER JOIN N_Style_Product(nolock) ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode AND IsOff = 0
INNER JOIN N_Style_Category(nolock) ON dbo.N_Style_Product.StyleID = dbo.N_Style_Category.StyleID
INNER JOIN dbo.w_CateSelect(nolock) ON dbo.N_Style_Category.PCID = dbo.w_CateSelect.w_P_PCID
AND dbo.w_CateSelect.PCID in ({1})
INNER JOIN dbo.N_Style_Attribute(nolock) AS nsa ON nsa.StyleID = dbo.N_Style_Category.StyleID AND CPVID IN ({2})", propIn, AddListParameters(cmd, "cid", cidList), string.Join(",", keyParams.ToArray()));

            // A failure returns the empty table created at the start.
            try
            {
                cmd.CommandText = sql;
                dt = conns.sqlExecute(cmd);
            }
            catch { }


            return dt;
        }

        /// <summary>
        /// Pairs pcids[j] with props[j] and adds one single-row table per pair, reusing one
        /// connection that is closed in finally. If props is shorter than pcids, the index error is
        /// caught and the tables built so far are returned.
        /// </summary>
        public static System.Data.DataSet GetProductsCountByCIdAndProp(string[] pcids, Dictionary<string, string>[] props)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            var conns = new Selnotec.PMethod.Sql.SqlConns();
            try
            {
                for (int j = 0; j < pcids.Length; j++)
                    ds.Tables.Add(GetProductsCountByCIdAndProp(pcids[j], props[j], conns));
            }
            catch
            {
            }
            finally
            {
                conns.SqlClose();
            }
            return ds;
        }

        #endregion

        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product product_obj)
        {
            bool isok = true;
            string strSql = "Insert Into Product ";

            //fields,values
            string fields = "";
            string values = "";
            // Each block either starts the two lists or appends ",Name" and ",@Name", keeping the
            // columns and parameter names in the same order. ParameterElse applies the same null
            // tests, so every @name written here gets a bound value.
            if (product_obj.ProductCode != null)
            {
                if (fields != "")
                {
                    fields += ",ProductCode";
                    values += ",@ProductCode";
                }
                else
                {
                    fields = "ProductCode";
                    values = "@ProductCode";
                }
            }
            if (product_obj.DirCode != null)
            {
                if (fields != "")
                {
                    fields += ",DirCode";
                    values += ",@DirCode";
                }
                else
                {
                    fields = "DirCode";
                    values = "@DirCode";
                }
            }
            if (product_obj.ProductName != null)
            {
                if (fields != "")
                {
                    fields += ",ProductName";
                    values += ",@ProductName";
                }
                else
                {
                    fields = "ProductName";
                    values = "@ProductName";
                }
            }
            if (product_obj.Image != null)
            {
                if (fields != "")
                {
                    fields += ",Image";
                    values += ",@Image";
                }
                else
                {
                    fields = "Image";
                    values = "@Image";
                }
            }
            if (product_obj.Intro != null)
            {
                if (fields != "")
                {
                    fields += ",Intro";
                    values += ",@Intro";
                }
                else
                {
                    fields = "Intro";
                    values = "@Intro";
                }
            }
            // From here on the columns are unconditional, so fields is non-empty after this block,
            // whatever the object holds.
            if (fields != "")
            {
                fields += ",BrandID";
                values += ",@BrandID";
            }
            else
            {
                fields = "BrandID";
                values = "@BrandID";
            }
            if (fields != "")
            {
                fields += ",ForOrder";
                values += ",@ForOrder";
            }
            else
            {
                fields = "ForOrder";
                values = "@ForOrder";
            }
            if (fields != "")
            {
                fields += ",Storage";
                values += ",@Storage";
            }
            else
            {
                fields = "Storage";
                values = "@Storage";
            }
            if (product_obj.Unit != null)
            {
                if (fields != "")
                {
                    fields += ",Unit";
                    values += ",@Unit";
                }
                else
                {
                    fields = "Unit";
                    values = "@Unit";
                }
            }
            if (product_obj.MoneyType != null)
            {
                if (fields != "")
                {
                    fields += ",MoneyType";
                    values += ",@MoneyType";
                }
                else
                {
                    fields = "MoneyType";
                    values = "@MoneyType";
                }
            }
            if (fields != "")
            {
                fields += ",VPrice";
                values += ",@VPrice";
            }
            else
            {
                fields = "VPrice";
                values = "@VPrice";
            }
            if (fields != "")
            {
                fields += ",Price";
                values += ",@Price";
            }
            else
            {
                fields = "Price";
                values = "@Price";
            }
            System.Data.SqlClient.SqlCommand cmd;
            // AddTime is always inserted. Update's 1753 guard has no counterpart here, and
            // ParameterElse binds whatever date the object holds.
            if (fields != "")
            {
                fields += ",AddTime";
                values += ",@AddTime";
            }
            else
            {
                fields = "AddTime";
                values = "@AddTime";
            }
            if (fields != "")
            {
                fields += ",IsSuit";
                values += ",@IsSuit";
            }
            else
            {
                fields = "IsSuit";
                values = "@IsSuit";
            }
            if (fields != "")
            {
                fields += ",IsOff";
                values += ",@IsOff";
            }
            else
            {
                fields = "IsOff";
                values = "@IsOff";
            }
            if (fields != "")
            {
                fields += ",IsShow";
                values += ",@IsShow";
            }
            else
            {
                fields = "IsShow";
                values = "@IsShow";
            }
            if (fields != "")
            {
                fields += ",AlarmNum";
                values += ",@AlarmNum";
            }
            else
            {
                fields = "AlarmNum";
                values = "@AlarmNum";
            }
            if (product_obj.RootCode != null)
            {
                if (fields != "")
                {
                    fields += ",RootCode";
                    values += ",@RootCode";
                }
                else
                {
                    fields = "RootCode";
                    values = "@RootCode";
                }
            }

            // With only ProductCode set among the nullable strings, the text becomes "Insert Into
            // Product
            // (ProductCode,BrandID,ForOrder,Storage,VPrice,Price,AddTime,IsSuit,IsOff,IsShow,AlarmNum)
            // Values (@ProductCode,@BrandID,...)".
            strSql = strSql + " (" + fields + ")";

            strSql = strSql + " Values (" + values + ")";

            cmd = new System.Data.SqlClient.SqlCommand(strSql);
            // Parameters are bound after the text is built, on the same command. Changing a null
            // test in one place without the other would leave a column without a value or a value
            // without a column.
            cmd = ParameterElse(cmd, product_obj);

            Selnotec.PMethod.Sql.SqlConn sqlconobj;
            // Every exception is turned into a false return.
            try
            {
                sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
                sqlconobj.sqlUpdate(cmd);

            }
            catch
            {
                isok = false;
            }



            return isok;
        }

        /// <summary>
        /// Same column and parameter building as Insert, with an optional ROWLOCK table hint.
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product product_obj, bool isRowlock)
        {
            bool isok = true;
            string strSql = "Insert Into Product ";
            if (isRowlock)
            {
                // The hint sits between the table name and the column list. strSql already ends
                // with a space, and " (" follows later, giving "Insert Into Product WITH (ROWLOCK)
                // (...)".
                strSql += "WITH (ROWLOCK)";
            }

            //fields,values
            string fields = "";
            string values = "";
            if (product_obj.ProductCode != null)
            {
                if (fields != "")
                {
                    fields += ",ProductCode";
                    values += ",@ProductCode";
                }
                else
                {
                    fields = "ProductCode";
                    values = "@ProductCode";
                }
            }
            if (product_obj.DirCode != null)
            {
                if (fields != "")
                {
                    fields += ",DirCode";
                    values += ",@DirCode";
                }
                else
                {
                    fields = "DirCode";
                    values = "@DirCode";
                }
            }
            if (product_obj.ProductName != null)
            {
                if (fields != "")
                {
                    fields += ",ProductName";
                    values += ",@ProductName";
                }
                else
                {
                    fields = "ProductName";
                    values = "@ProductName";
                }
            }
            if (product_obj.Image != null)
            {
                if (fields != "")
                {
                    fields += ",Image";
                    values += ",@Image";
                }
                else
                {
                    fields = "Image";
                    values = "@Image";
                }
            }
            if (product_obj.Intro != null)
            {
                if (fields != "")
                {
                    fields += ",Intro";
                    values += ",@Intro";
                }
                else
                {
                    fields = "Intro";
                    values = "@Intro";
                }
            }
            if (fields != "")
            {
                fields += ",BrandID";
                values += ",@BrandID";
            }
            else
            {
                fields = "BrandID";
                values = "@BrandID";
            }
            if (fields != "")
            {
                fields += ",ForOrder";
                values += ",@ForOrder";
            }
            else
            {
                fields = "ForOrder";
                values = "@ForOrder";
            }
            if (fields != "")
            {
                fields += ",Storage";
                values += ",@Storage";
            }
            else
            {
                fields = "Storage";
                values = "@Storage";
            }
            if (product_obj.Unit != null)
            {
                if (fields != "")
                {
                    fields += ",Unit";
                    values += ",@Unit";
                }
                else
                {
                    fields = "Unit";
                    values = "@Unit";
                }
            }
            if (product_obj.MoneyType != null)
            {
                if (fields != "")
                {
                    fields += ",MoneyType";
                    values += ",@MoneyType";
                }
                else
                {
                    fields = "MoneyType";
                    values = "@MoneyType";
                }
            }
            if (fields != "")
            {
                fields += ",VPrice";
                values += ",@VPrice";
            }
            else
            {
                fields = "VPrice";
                values = "@VPrice";
            }
            if (fields != "")
            {
                fields += ",Price";
                values += ",@Price";
            }
            else
            {
                fields = "Price";
                values = "@Price";
            }
            System.Data.SqlClient.SqlCommand cmd;
            if (fields != "")
            {
                fields += ",AddTime";
                values += ",@AddTime";
            }
            else
            {
                fields = "AddTime";
                values = "@AddTime";
            }
            if (fields != "")
            {
                fields += ",IsSuit";
                values += ",@IsSuit";
            }
            else
            {
                fields = "IsSuit";
                values = "@IsSuit";
            }
            if (fields != "")
            {
                fields += ",IsOff";
                values += ",@IsOff";
            }
            else
            {
                fields = "IsOff";
                values = "@IsOff";
            }
            if (fields != "")
            {
                fields += ",IsShow";
                values += ",@IsShow";
            }
            else
            {
                fields = "IsShow";
                values = "@IsShow";
            }
            if (fields != "")
            {
                fields += ",AlarmNum";
                values += ",@AlarmNum";
            }
            else
            {
                fields = "AlarmNum";
                values = "@AlarmNum";
            }
            if (product_obj.RootCode != null)
            {
                if (fields != "")
                {
                    fields += ",RootCode";
                    values += ",@RootCode";
                }
                else
                {
                    fields = "RootCode";
                    values = "@RootCode";
                }
            }

            strSql = strSql + " (" + fields + ")";

            strSql = strSql + " Values (" + values + ")";

            // Binding comes from ParameterElse, as in the overload without the hint.
            cmd = new System.Data.SqlClient.SqlCommand(strSql);
            cmd = ParameterElse(cmd, product_obj);

            Selnotec.PMethod.Sql.SqlConn sqlconobj;
            try
            {
                sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
                sqlconobj.sqlUpdate(cmd);

            }
            catch
            {
                isok = false;
            }



            return isok;
        }
        /// <summary>
        /// Updates the row chosen by ProductCode, the only condition in the WHERE clause, so
        /// ProductCode must be set. Nullable strings are written only when non-null. Value fields
        /// are written every time. AddTime is written only when it is later than 1753-01-02.
        /// Returns sqlUpdate's result, and exceptions are not caught.
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product product_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";

            System.Data.SqlClient.SqlCommand cmd;
            cmd = new System.Data.SqlClient.SqlCommand();

            // ProductCode goes into the WHERE clause, never into SET, so it cannot be changed
            // through this method.
            if (product_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", product_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlWhere != "")
                {
                    sqlWhere += " and ProductCode=@ProductCode";
                }
                else
                {
                    sqlWhere += "ProductCode=@ProductCode";
                }
            }

            // Each nullable string is both bound and added to SET only when present. A null
            // property leaves the stored column unchanged.
            if (product_obj.DirCode != null)
            {
                cmd.Parameters.AddWithValue("@DirCode", product_obj.DirCode);
                cmd.Parameters["@DirCode"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",DirCode=@DirCode";
                }
                else
                {
                    sqlSet += "DirCode=@DirCode";
                }
            }
            if (product_obj.ProductName != null)
            {
                cmd.Parameters.AddWithValue("@ProductName", product_obj.ProductName);
                cmd.Parameters["@ProductName"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",ProductName=@ProductName";
                }
                else
                {
                    sqlSet += "ProductName=@ProductName";
                }
            }
            if (product_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", product_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",Image=@Image";
                }
                else
                {
                    sqlSet += "Image=@Image";
                }
            }
            if (product_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", product_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",Intro=@Intro";
                }
                else
                {
                    sqlSet += "Intro=@Intro";
                }
            }

            // BrandID has no null test, so whatever value the object holds, including a default
            // one, replaces the stored value. The same holds for every unconditional field below.
            cmd.Parameters.AddWithValue("@BrandID", product_obj.BrandID);
            cmd.Parameters["@BrandID"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",BrandID=@BrandID";
            }
            else
            {
                sqlSet += "BrandID=@BrandID";
            }


            cmd.Parameters.AddWithValue("@ForOrder", product_obj.ForOrder);
            cmd.Parameters["@ForOrder"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",ForOrder=@ForOrder";
            }
            else
            {
                sqlSet += "ForOrder=@ForOrder";
            }


            cmd.Parameters.AddWithValue("@Storage", product_obj.Storage);
            cmd.Parameters["@Storage"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",Storage=@Storage";
            }
            else
            {
                sqlSet += "Storage=@Storage";
            }
            if (product_obj.Unit != null)
            {
                cmd.Parameters.AddWithValue("@Unit", product_obj.Unit);
                // Unit is typed NChar and RootCode Char, matching the types ParameterElse uses for
                // Insert.
                cmd.Parameters["@Unit"].SqlDbType = System.Data.SqlDbType.NChar;

                if (sqlSet != "")
                {
                    sqlSet += ",Unit=@Unit";
                }
                else
                {
                    sqlSet += "Unit=@Unit";
                }
            }
            if (product_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", product_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",MoneyType=@MoneyType";
                }
                else
                {
                    sqlSet += "MoneyType=@MoneyType";
                }
            }

            cmd.Parameters.AddWithValue("@VPrice", product_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType = System.Data.SqlDbType.Decimal;

            if (sqlSet != "")
            {
                sqlSet += ",VPrice=@VPrice";
            }
            else
            {
                sqlSet += "VPrice=@VPrice";
            }


            cmd.Parameters.AddWithValue("@Price", product_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = System.Data.SqlDbType.Decimal;

            if (sqlSet != "")
            {
                sqlSet += ",Price=@Price";
            }
            else
            {
                sqlSet += "Price=@Price";
            }


            // SQL Server's datetime type starts in 1753. A default DateTime, in year 1, fails this
            // test, so AddTime is left out of SET and the stored time is kept.
            if (product_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", product_obj.AddTime);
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


            cmd.Parameters.AddWithValue("@IsSuit", product_obj.IsSuit);
            cmd.Parameters["@IsSuit"].SqlDbType = System.Data.SqlDbType.Bit;

            if (sqlSet != "")
            {
                sqlSet += ",IsSuit=@IsSuit";
            }
            else
            {
                sqlSet += "IsSuit=@IsSuit";
            }


            cmd.Parameters.AddWithValue("@IsOff", product_obj.IsOff);
            cmd.Parameters["@IsOff"].SqlDbType = System.Data.SqlDbType.Bit;

            if (sqlSet != "")
            {
                sqlSet += ",IsOff=@IsOff";
            }
            else
            {
                sqlSet += "IsOff=@IsOff";
            }


            cmd.Parameters.AddWithValue("@IsShow", product_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Bit;

            if (sqlSet != "")
            {
                sqlSet += ",IsShow=@IsShow";
            }
            else
            {
                sqlSet += "IsShow=@IsShow";
            }


            cmd.Parameters.AddWithValue("@AlarmNum", product_obj.AlarmNum);
            cmd.Parameters["@AlarmNum"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",AlarmNum=@AlarmNum";
            }
            else
            {
                sqlSet += "AlarmNum=@AlarmNum";
            }
            if (product_obj.RootCode != null)
            {
                cmd.Parameters.AddWithValue("@RootCode", product_obj.RootCode);
                cmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;

                if (sqlSet != "")
                {
                    sqlSet += ",RootCode=@RootCode";
                }
                else
                {
                    sqlSet += "RootCode=@RootCode";
                }
            }
            // For example: "Update Product Set
            // DirCode=@DirCode,BrandID=@BrandID,...,AlarmNum=@AlarmNum Where
            // ProductCode=@ProductCode".
            cmd.CommandText = "Update Product Set " + sqlSet + " Where " + sqlWhere;

            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
            // Passes back sqlUpdate's integer result unchanged.
            return sqlconobj.sqlUpdate(cmd);
        }

        /// <summary>
        /// Same SET and WHERE building as Update, with an optional row-lock hint.
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product product_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";

            System.Data.SqlClient.SqlCommand cmd;
            cmd = new System.Data.SqlClient.SqlCommand();

            if (product_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", product_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlWhere != "")
                {
                    sqlWhere += " and ProductCode=@ProductCode";
                }
                else
                {
                    sqlWhere += "ProductCode=@ProductCode";
                }
            }

            if (product_obj.DirCode != null)
            {
                cmd.Parameters.AddWithValue("@DirCode", product_obj.DirCode);
                cmd.Parameters["@DirCode"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",DirCode=@DirCode";
                }
                else
                {
                    sqlSet += "DirCode=@DirCode";
                }
            }
            if (product_obj.ProductName != null)
            {
                cmd.Parameters.AddWithValue("@ProductName", product_obj.ProductName);
                cmd.Parameters["@ProductName"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",ProductName=@ProductName";
                }
                else
                {
                    sqlSet += "ProductName=@ProductName";
                }
            }
            if (product_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", product_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",Image=@Image";
                }
                else
                {
                    sqlSet += "Image=@Image";
                }
            }
            if (product_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", product_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",Intro=@Intro";
                }
                else
                {
                    sqlSet += "Intro=@Intro";
                }
            }

            cmd.Parameters.AddWithValue("@BrandID", product_obj.BrandID);
            cmd.Parameters["@BrandID"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",BrandID=@BrandID";
            }
            else
            {
                sqlSet += "BrandID=@BrandID";
            }


            cmd.Parameters.AddWithValue("@ForOrder", product_obj.ForOrder);
            cmd.Parameters["@ForOrder"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",ForOrder=@ForOrder";
            }
            else
            {
                sqlSet += "ForOrder=@ForOrder";
            }


            cmd.Parameters.AddWithValue("@Storage", product_obj.Storage);
            cmd.Parameters["@Storage"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",Storage=@Storage";
            }
            else
            {
                sqlSet += "Storage=@Storage";
            }
            if (product_obj.Unit != null)
            {
                cmd.Parameters.AddWithValue("@Unit", product_obj.Unit);
                cmd.Parameters["@Unit"].SqlDbType = System.Data.SqlDbType.NChar;

                if (sqlSet != "")
                {
                    sqlSet += ",Unit=@Unit";
                }
                else
                {
                    sqlSet += "Unit=@Unit";
                }
            }
            if (product_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", product_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (sqlSet != "")
                {
                    sqlSet += ",MoneyType=@MoneyType";
                }
                else
                {
                    sqlSet += "MoneyType=@MoneyType";
                }
            }

            cmd.Parameters.AddWithValue("@VPrice", product_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType = System.Data.SqlDbType.Decimal;

            if (sqlSet != "")
            {
                sqlSet += ",VPrice=@VPrice";
            }
            else
            {
                sqlSet += "VPrice=@VPrice";
            }


            cmd.Parameters.AddWithValue("@Price", product_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = System.Data.SqlDbType.Decimal;

            if (sqlSet != "")
            {
                sqlSet += ",Price=@Price";
            }
            else
            {
                sqlSet += "Price=@Price";
            }


            if (product_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", product_obj.AddTime);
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


            cmd.Parameters.AddWithValue("@IsSuit", product_obj.IsSuit);
            cmd.Parameters["@IsSuit"].SqlDbType = System.Data.SqlDbType.Bit;

            if (sqlSet != "")
            {
                sqlSet += ",IsSuit=@IsSuit";
            }
            else
            {
                sqlSet += "IsSuit=@IsSuit";
            }


            cmd.Parameters.AddWithValue("@IsOff", product_obj.IsOff);
            cmd.Parameters["@IsOff"].SqlDbType = System.Data.SqlDbType.Bit;

            if (sqlSet != "")
            {
                sqlSet += ",IsOff=@IsOff";
            }
            else
            {
                sqlSet += "IsOff=@IsOff";
            }


            cmd.Parameters.AddWithValue("@IsShow", product_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Bit;

            if (sqlSet != "")
            {
                sqlSet += ",IsShow=@IsShow";
            }
            else
            {
                sqlSet += "IsShow=@IsShow";
            }


            cmd.Parameters.AddWithValue("@AlarmNum", product_obj.AlarmNum);
            cmd.Parameters["@AlarmNum"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlSet != "")
            {
                sqlSet += ",AlarmNum=@AlarmNum";
            }
            else
            {
                sqlSet += "AlarmNum=@AlarmNum";
            }
            if (product_obj.RootCode != null)
            {
                cmd.Parameters.AddWithValue("@RootCode", product_obj.RootCode);
                cmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;

                if (sqlSet != "")
                {
                    sqlSet += ",RootCode=@RootCode";
                }
                else
                {
                    sqlSet += "RootCode=@RootCode";
                }
            }

            // The hint goes right after the table name, in the form "Update Product With(rowlock)
            // Set ...".
            if (isRowlock)
            {
                cmd.CommandText = "Update Product With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update Product Set " + sqlSet + " Where " + sqlWhere;
            }


            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconobj.sqlUpdate(cmd);
        }
        /// <summary>
        /// Both fragments are pasted in verbatim. For example, ("IsOff=1", "ProductCode='A1'") runs
        /// "Update Product Set IsOff=1 Where ProductCode='A1'".
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string strSql = "Update Product Set " + sqlSet + " Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();

            return sqlconobj.sqlUpdate(strSql);
        }
        /// <summary>
        /// The caller binds parameters on setParameters and refers to them by name in sqlSet or
        /// sqlWhere. Copies are made because a SqlParameter can belong to only one command's
        /// parameter collection at a time.
        /// </summary>
        public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            string strSql = "Update Product Set " + sqlSet + " Where " + sqlWhere;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only name, SqlDbType, Size and Value are copied. Direction, precision and scale
                // take the new parameter's defaults.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconobj.sqlUpdate(cmd);
        }

        /// <summary>
        /// Raw-fragment update with an optional "WITH (ROWLOCK)" hint after the table name.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update Product WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Product Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconobj.sqlUpdate(strSql);
        }
        /// <summary>
        /// Combines the hint choice with the parameter copying used by the three-argument Update.
        /// </summary>
        public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update Product WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Product Set " + sqlSet + " Where " + sqlWhere;
            }

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconobj.sqlUpdate(cmd);
        }
        /// <summary>
        /// sqlWhere is pasted in verbatim and must be non-empty text, since "Where" is always
        /// written. For example, "IsOff=1" runs "Delete Product Where IsOff=1".
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string strSql = "Delete Product Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlconobj = new Selnotec.PMethod.Sql.SqlConn();

            return sqlconobj.sqlUpdate(strSql);
        }

        /// <summary>
        /// Binds Insert's parameters on the command it is given and returns the same instance. Its
        /// null tests mirror Insert's column list one for one. Setting SqlDbType after AddWithValue
        /// replaces the type inferred from the .NET value.
        /// </summary>
        public static System.Data.SqlClient.SqlCommand ParameterElse(System.Data.SqlClient.SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Product product_obj)
        {
            if (product_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", product_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (product_obj.DirCode != null)
            {
                cmd.Parameters.AddWithValue("@DirCode", product_obj.DirCode);
                cmd.Parameters["@DirCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (product_obj.ProductName != null)
            {
                cmd.Parameters.AddWithValue("@ProductName", product_obj.ProductName);
                cmd.Parameters["@ProductName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (product_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", product_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (product_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", product_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@BrandID", product_obj.BrandID);
            cmd.Parameters["@BrandID"].SqlDbType = System.Data.SqlDbType.Int;

            cmd.Parameters.AddWithValue("@ForOrder", product_obj.ForOrder);
            cmd.Parameters["@ForOrder"].SqlDbType = System.Data.SqlDbType.Int;

            cmd.Parameters.AddWithValue("@Storage", product_obj.Storage);
            cmd.Parameters["@Storage"].SqlDbType = System.Data.SqlDbType.Int;
            if (product_obj.Unit != null)
            {
                cmd.Parameters.AddWithValue("@Unit", product_obj.Unit);
                cmd.Parameters["@Unit"].SqlDbType = System.Data.SqlDbType.NChar;
            }
            if (product_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", product_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@VPrice", product_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType = System.Data.SqlDbType.Decimal;

            cmd.Parameters.AddWithValue("@Price", product_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = System.Data.SqlDbType.Decimal;
            // Bound without the 1753 check that Update applies.
            cmd.Parameters.AddWithValue("@AddTime", product_obj.AddTime);
            cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;

            cmd.Parameters.AddWithValue("@IsSuit", product_obj.IsSuit);
            cmd.Parameters["@IsSuit"].SqlDbType = System.Data.SqlDbType.Bit;

            cmd.Parameters.AddWithValue("@IsOff", product_obj.IsOff);
            cmd.Parameters["@IsOff"].SqlDbType = System.Data.SqlDbType.Bit;

            cmd.Parameters.AddWithValue("@IsShow", product_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Bit;

            cmd.Parameters.AddWithValue("@AlarmNum", product_obj.AlarmNum);
            cmd.Parameters["@AlarmNum"].SqlDbType = System.Data.SqlDbType.Int;
            if (product_obj.RootCode != null)
            {
                cmd.Parameters.AddWithValue("@RootCode", product_obj.RootCode);
                cmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;
            }
            return cmd;
        }

        private static string AddListParameters(System.Data.SqlClient.SqlCommand cmd, string prefix, string list)
        {
            List<string> names = new List<string>();
            foreach (var item in (list ?? "").Split(','))
            {
                // Whitespace is trimmed first, then single quotes, so pre-quoted lists such as
                // "'a','b'" work. Quotes inside an item are kept.
                string value = item.Trim().Trim('\'');
                if (value.Length == 0)
                    continue;
                // The index counts only kept items, so names run without gaps. Two calls with the
                // same prefix on one command would repeat names, which is why every caller here
                // uses its own prefix.
                string name = "@" + prefix + names.Count;
                cmd.Parameters.AddWithValue(name, value);
                // Every item is bound as NVarChar, including numeric IDs such as PCID and CPVID.
                cmd.Parameters[name].SqlDbType = System.Data.SqlDbType.NVarChar;
                names.Add(name);
            }
            return string.Join(",", names.ToArray());
        }
    }
}
