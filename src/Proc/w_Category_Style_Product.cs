/*
 * Manages which products belong to a category (PCID) and to a style (StyleID), and which product
 * is a style's default. Links live in w_ProductsAndCategorys and w_ProductsAndStyles, while
 * w_ProductStyles holds each style's PCID and DefaultProduct. Adding to a style runs in order:
 * AddProductsToCate links the codes to the category, then AddProductsToStyle inserts style links
 * drawn from those category links, then SetDefaultProductCode fills an empty default. List-based
 * SQL gets its IN clause from joinSqlStringList, and the paged lookups run stored procedures
 * read-only and return a record count.
 */
using System.Data.SqlClient;
using System.Data;
using System;
using Selnotec.PMethod.Sql;
using System.Linq;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_Category_Style_Product
    {
        /// <summary>
        /// Lists every product linked to styleID with its name and its IsDuanMa and IsOff flags.
        /// </summary>
        public static System.Data.DataTable GetStyleProducts(int styleID)
        {
            string sql = @"SELECT w_ProductsAndStyles.ProductCode,Product.ProductName,Product.IsDuanMa,Product.IsOff
FROM dbo.w_ProductsAndStyles(nolock) INNER JOIN Product(nolock) ON dbo.w_ProductsAndStyles.ProductCode = dbo.Product.ProductCode
WHERE StyleID=@styleID";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Add("@styleID", SqlDbType.Int).Value = styleID;

           return new SqlConn().sqlExecute(cmd);
        }
        /// <summary>
        /// 针对分类—款式搜索
        /// </summary>
        /// <returns>符合条件的产品信息，用于添加到款式</returns>
        public static System.Data.DataTable GetStyleProducts(int styleId,int pageIndex,int pageSize,ref int recordCount)
        {
            // This is the paged form of the lookup above. The w_CategoryStyleProducts procedure
            // returns one page and sets @RecordCount, which is copied into the ref argument.
            SqlCommand cmd = new SqlCommand("w_CategoryStyleProducts");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@styleID", SqlDbType.Int,4).Value =styleId;
            cmd.Parameters.Add("@PageIndex", SqlDbType.Int,4).Value = pageIndex;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int, 4).Value =pageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int).Direction = ParameterDirection.Output;

            // dt starts as an empty table, so a failed query returns an empty table and leaves
            // recordCount unchanged, whereas GetNoStyleProducts returns null on failure.
            DataTable dt = new DataTable();

            SqlConns queryHelper = new SqlConns();
            queryHelper.isReadOnly = 1;
            try
            {
                dt = queryHelper.sqlExecute(cmd);
                // The output parameter is read after sqlExecute returns. A DBNull value makes
                // Convert.ToInt32 throw into the catch, so dt keeps its rows while recordCount
                // keeps its old value.
                recordCount =Convert.ToInt32( cmd.Parameters["@RecordCount"].Value);
            }
            catch { }

            queryHelper.SqlClose();

            return dt;
        }
        public static System.Data.DataTable GetProductCanAddToStyle(int pcid)
        {
            // MIN(PACID) picks one link row for each product code in category PCID, so duplicate
            // links collapse. The left join to links of styles in the same PCID, together with the
            // IS null filter, keeps only products not yet in any of that category's styles.
            string sql = @"SELECT w_ProductsAndCategorys.ProductCode,Product.ProductName,Product.IsDuanMa,Product.IsOff,cateStyleProducts.* 
FROM dbo.w_ProductsAndCategorys(nolock)  INNER JOIN 
(SELECT MIN(PACID) AS MainPACID,ProductCode FROM w_ProductsAndCategorys(nolock) WHERE PCID=@PCID GROUP BY ProductCode
) allMainPCID ON w_ProductsAndCategorys.PACID=allMainPCID.MainPACID
INNER JOIN Product(nolock) ON allMainPCID.ProductCode = dbo.Product.ProductCode
LEFT OUTER JOIN (SELECT w_ProductStyles.*,w_ProductsAndStyles.ProductCode FROM 
dbo.w_ProductStyles(nolock) INNER JOIN dbo.w_ProductsAndStyles(nolock) ON dbo.w_ProductsAndStyles.StyleID=dbo.w_ProductStyles.StyleID
WHERE w_ProductStyles.PCID=@PCID
) cateStyleProducts ON dbo.w_ProductsAndCategorys.PCID = cateStyleProducts.PCID 
AND w_ProductsAndCategorys.ProductCode=cateStyleProducts.ProductCode
WHERE cateStyleProducts.ProductCode IS null";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Parameters.Add("@PCID", SqlDbType.Int,4).Value = pcid;

            return new SqlConn().sqlExecute(cmd);
        }
        public static System.Data.DataTable GetProductCanAddToStyle(int pcid,int pageIndex,int pageSize ,ref int recordCount)
        {
            // This is the paged counterpart of the query above, through w_CategoryNoStyleProducts.
            // Its failure handling matches the paged GetStyleProducts.
            SqlCommand cmd = new SqlCommand("w_CategoryNoStyleProducts");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@PCID", SqlDbType.Int, 4).Value = pcid;
            cmd.Parameters.Add("@PageIndex", SqlDbType.Int, 4).Value = pageIndex;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int, 4).Value = pageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int).Direction = ParameterDirection.Output;

            DataTable dt=new DataTable();

            SqlConns queryHelper = new SqlConns();
            queryHelper.isReadOnly = 1;
            try
            {
                dt = queryHelper.sqlExecute(cmd);
                recordCount =Convert.ToInt32(cmd.Parameters["@RecordCount"].Value);
            }
            catch { }

            queryHelper.SqlClose();

            return dt;

        }
        /// <summary>
        /// 针对添加到款式无分类上操作
        /// </summary>
        public static void AddProductsToStyle(int pcid,int styleId,string[] productCodeList)
        {
            // Category links must be added first because AddProductsToStyle selects its codes from
            // w_ProductsAndCategorys. Both boolean results are discarded.
            AddProductsToCate(pcid, productCodeList);
            AddProductsToStyle(styleId, productCodeList);
        }
        /// <summary>
        /// 把商品加入分类
        /// </summary>
        /// <param name="pcid"></param>
        /// <param name="productCodeList"></param>
        public static bool AddProductsToCate(int pcid,string[] productCodeList)
        {
            string plistSql = joinSqlStringList(productCodeList);
            // The left join with pac.ProductCode is null skips codes already linked to pcid, and
            // the Product join skips codes missing from Product, so only new links are inserted.
            string sql = @"insert into w_ProductsAndCategorys (ProductCode,PCID) select p.ProductCode,@pcid from Product p(nolock) 
left outer join w_ProductsAndCategorys pac(nolock) on p.ProductCode=pac.ProductCode and pac.PCID=@pcid 
where pac.ProductCode is null and p.ProductCode in (" + plistSql + ")";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@pcid", SqlDbType.Int).Value = pcid;
            cmd.CommandType = System.Data.CommandType.Text;

            SqlConn sqlHelper = new SqlConn();

            // Returns true only when the count sqlUpdate reports equals productCodeList.Length.
            // With three codes passed, a reported count of 2 returns false.
            return (sqlHelper.sqlUpdate(cmd) == productCodeList.Length);
        }
        /// <summary>
        /// 无分类和款式查询
        /// </summary>
        public static DataTable GetNoStyleProducts(w_NoStyleProductSearch asp)
        {
            DataTable dt = null;
            string spName = "[w_S_NoCateNoStyleProducts]";
            // An IsNoCate of 0 selects w_S_CateNoStyleProducts, and any other value keeps
            // w_S_NoCateNoStyleProducts.
            if (asp.IsNoCate == 0)
                spName = "[w_S_CateNoStyleProducts]";
            SqlCommand cmd = new SqlCommand(spName);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_w_Product_NoCate_Parameter(asp, cmd);

            SqlConns queryHelper = new SqlConns();
            queryHelper.isReadOnly = 1;
            object[] resultAs = null;
            try
            {
                resultAs = queryHelper.ExecProcedures(cmd);
                // RecordCount comes from the command's output parameter, not from resultAs. If
                // execution throws, asp.RecordCount keeps its old value and resultAs stays null,
                // so the method returns null.
                asp.RecordCount = Convert.ToInt32(cmd.Parameters["@RecordCount"].Value);
            }
            catch { }

            queryHelper.SqlClose();
            try
            {
                DataSet rds = (DataSet)resultAs[0];
                dt = rds.Tables[0];
            }
            catch { }
            return dt;
        }
        /// <summary>
        /// 无分类无款式商品查询
        /// </summary>
        /// <param name="parameter">查询参数</param>
        /// <param name="cmd">SqlCommand</param>
        /// <returns>SqlCommand</returns>
        private static SqlCommand Admin_Search_w_Product_NoCate_Parameter(Parameter.w_NoStyleProductSearch parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@pageIndex", SqlDbType.Int);
            cmd.Parameters["@pageIndex"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@ProductCode", SqlDbType.VarChar, 20);
            cmd.Parameters["@ProductCode"].Value = parameter.ProductId;

            cmd.Parameters.Add("@ProductName", SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@isOff", SqlDbType.Int);
            cmd.Parameters["@isOff"].Value = parameter.IsOff;
            // The parameter is output only, so no value is set here. GetNoStyleProducts reads it
            // back after execution.
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int).Direction = ParameterDirection.Output;
            return cmd;
        }
        public static int GetStyleInfo(int styleId, ref  int pcid, ref string defaultProductCode)
        {
            // The StyleID is built into the filter string, for example "StyleID=7", and PCID and
            // DefaultProduct are read from the first row returned.
            DataTable dt = DataLayer.DBOper.w_ProductStyles.Select("StyleID=" + styleId);
            if (dt != null && dt.Rows.Count > 0)
            {
                pcid = Convert.ToInt32(dt.Rows[0]["PCID"]);
                defaultProductCode = dt.Rows[0]["DefaultProduct"].ToString();
            }
            // Always returns 0. Results come back only through the ref arguments, which stay as
            // passed when no row is found.
            return 0;
        }
        /// <summary>
        /// 目前禁止使用的方法
        /// </summary>
        public static bool AddProductToStyle(int styleId, string productCode)
        {
            return false;
        }
        public  static bool AddProductsToStyle(int styleId, string[] productCodeList)
        {
            string plistSql = joinSqlStringList(productCodeList);
            // Inserts one row for each listed code found in w_ProductsAndCategorys under any PCID
            // that has a w_ProductStyles row. DISTINCT with GROUP BY ProductCode keeps a code
            // linked to several such categories from being inserted twice.
            string sql = @"INSERT INTO dbo.w_ProductsAndStyles (StyleID, ProductCode)
SELECT DISTINCT @styleID,w_ProductsAndCategorys.ProductCode FROM dbo.w_ProductStyles 
INNER JOIN dbo.w_ProductsAndCategorys ON dbo.w_ProductsAndCategorys.PCID = dbo.w_ProductStyles.PCID 
WHERE w_ProductsAndCategorys.ProductCode IN (" + plistSql + ") GROUP BY ProductCode";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@styleID", SqlDbType.Int).Value = styleId;
            cmd.CommandType = System.Data.CommandType.Text;
            int pcid = 0;
            string defaultCode = "";
            SqlConn sqlHelper = new SqlConn();
            // The insert runs before the default check so that a style without a default can take
            // one from the products just added.
            bool isSuccess = (sqlHelper.sqlUpdate(cmd) == productCodeList.Length);
            //设置默认款式
            GetStyleInfo(styleId, ref pcid, ref defaultCode);
            // An empty, null or missing DefaultProduct all leave defaultCode as "", so the default
            // is chosen only then. An existing default is kept.
            if (string.IsNullOrEmpty(defaultCode))//设置默认款式
                SetDefaultProductCode(styleId);
            return isSuccess;
        }
        
        private static bool SetDefaultProductCode(int styleId)
        {
            // Picks the style's first linked product, ordered ascending by IsDuanMa, IsOff,
            // SalesFlag and then Product.AddTime. For example, between A (IsDuanMa 0, IsOff 1) and
            // B (IsDuanMa 0, IsOff 0), B wins. With no linked products, the subquery yields NULL.
            string 
                sqlSetDefaultCode = @"update w_ProductStyles set DefaultProduct=(
select top 1 case when p.ProductCode is null then '' else p.ProductCode end  from w_ProductsAndStyles(nolock) pas
inner join Product(nolock) p on pas.ProductCode=p.ProductCode where StyleID=@styleID order by IsDuanMa asc,IsOff asc,SalesFlag asc,p.AddTime asc)where StyleID=@styleID";

            SqlCommand cmd = new SqlCommand(sqlSetDefaultCode);
            cmd.Parameters.Add("@styleID", SqlDbType.Int).Value = styleId;

            SqlConn sqlHelper = new SqlConn();
            sqlHelper.sqlUpdate(cmd);

            // This must run after the default is written because it reads DefaultProduct. AddTime
            // becomes the earliest clothes onlinetime for that product, or Product.AddTime when
            // there is none.
            string setAddTime = @"update w_ProductStyles set AddTime=(ISNULL((select min(c.onlinetime) from clothes c(nolock) where productcode=w_ProductStyles.DefaultProduct),(select AddTime  from  Product where Product.ProductCode=w_ProductStyles.DefaultProduct))
) where StyleID=@styleID
select * from w_ProductStyles where StyleID=@styleID";

            // Blocks the calling thread for one second between the two updates.
            System.Threading.Thread.Sleep(1000);

            SqlCommand cmd3 = new SqlCommand(setAddTime);
            cmd3.Parameters.Add("@styleID", SqlDbType.Int).Value = styleId;

            int rst = new SqlConn().sqlUpdate(cmd3);

            // Only the second command's count decides the result; the first update's count is
            // ignored.
            return rst == 1;
        }
        public static bool SetAsDefaultProductCode(int styleId, string productCode)
        {
            string sql = "update w_ProductStyles set defaultProduct=@productCode where StyleID=@styleID";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@productCode", SqlDbType.VarChar,20).Value = productCode;
            cmd.Parameters.Add("@styleID", SqlDbType.Int).Value = styleId;

            SqlConn sqlHelper = new SqlConn();

            // Sets the default directly without reading the style's links, and returns true only
            // when sqlUpdate reports 1.
            return (sqlHelper.sqlUpdate(cmd) ==1);
        }
        public static bool RemoveProductStyle(string productCode)
        {
            throw new NotSupportedException("此方法未实现，请使用此方法的另一个重载。");
        }

        public static bool RemoveProductsStyle(string[] productCodeList)
        {
            string plistSql = joinSqlStringList(productCodeList);
            // Deletes the listed codes' links to every style, except rows where the code equals
            // DefaultProduct. Rows whose DefaultProduct is NULL are also kept, because <> against
            // NULL is not true.
            string sql = @"DELETE w_ProductsAndStyles FROM w_ProductsAndStyles INNER JOIN dbo.w_ProductStyles ON dbo.w_ProductsAndStyles.StyleID = dbo.w_ProductStyles.StyleID
 WHERE ProductCode IN (" + plistSql + ") AND DefaultProduct<>ProductCode";

            SqlCommand cmd = new SqlCommand(sql);

            SqlConn sqlHelper = new SqlConn();

            return (sqlHelper.sqlUpdate(cmd) == productCodeList.Length);
        }

        private static string joinSqlStringList(string[] stringList)
        {
            // Doubles each quote and wraps every code in quotes, so {"A1", "O'B"} becomes
            // 'A1','O''B'. A null entry becomes '', and an empty array gives '', which matches
            // only an empty code.
            string plistSql = string.Join("','", stringList.Select(s => s == null ? null : s.Replace("'", "''")));
            plistSql = @"'" + plistSql + @"'";
            return plistSql;
        }
    }
}
