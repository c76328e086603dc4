/*
 * Reads product data from SQL Server and manages limited-time sale batches (LimitSales) and the
 * product rows attached to them (LimitSalesDetail). The product readers build a stored-procedure
 * SqlCommand, open a SqlConns with isReadOnly set, run ExecProcedures inside a try and close
 * afterwards. The code treats element 0 of the result as the DataSet and element 1 as a list whose
 * first item is the procedure's output count. The sale methods instead run text SQL through
 * SqlConn, and the overlap checks (checkHasLimitedProducts, checkTimeChangedSaleLimited,
 * checkTimeChangedSaleLimitedAdd) compare a time window against every batch.
 * AddLimitSaleDetailList runs the overlap check before it inserts anything. The nested
 * ExecSqlString serves currently active sale data, and the Single and Suit readers keep flattened
 * strings in a memcache pool that their String variants depend on.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.WordSegment;
using Selnotec.Memcacheed;
namespace Selnotec.www.DatasInfo.Proc
{


    /// <summary>
    /// Holds only static methods, so nothing here carries state between calls. Every call opens its
    /// own connection object, and the only shared state is the cache pool named in the nested
    /// ExecSqlString.
    /// </summary>
    public class w_Product
    {
        #region 产品信息
        /// <summary>
        /// Returns an empty DataSet if ExecProcedures throws, because ds keeps its initial value.
        /// It returns null if element 0 is not a DataSet, because of the as cast.
        /// </summary>
        public static DataSet getProductInfo(string ProductCode)
        {
            SqlCommand pt = new SqlCommand("w_SelectBProduct");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
            pt.Parameters[0].Value = ProductCode;
            DataSet ds = new DataSet();
            SqlConns sc = new SqlConns();
            // Every SqlConns in this file gets isReadOnly = 1 before it executes. The SqlConn
            // calls further down never set it.
            sc.isReadOnly = 1;
            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            // The catch absorbs every exception, so this close is reached whether or not the
            // procedure ran.
            sc.SqlClose();
            return ds;

        }
        #endregion

        #region 产品评论
        /// <summary>
        /// 取得评论信息
        /// </summary>
        /// <param name="styleID"></param>
        /// <param name="pl"></param>
        /// <returns></returns>
        public static DataSet GetProductComment(string styleID, Selnotec.www.DatasInfo.Proc.Parameter.ProductAssess pl)
        {
            // Takes the style id, paging and order flag all from pl, not from the separate
            // arguments. On return pl.RecordCount holds the total the procedure reported, so
            // callers read the count from the same object they passed in.
            SqlCommand pt = new SqlCommand("N_SearchStyleAssessList");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@StyleID", SqlDbType.NVarChar, 20);
            pt.Parameters[0].Value = pl.StyleID;
            pt.Parameters.Add("@RecordCount", SqlDbType.Int);
            // InputOutput sends the caller's current count in and lets the procedure write a new
            // one back. The code reads that value from the second element of the ExecProcedures
            // result rather than from this parameter.
            pt.Parameters[1].Direction = ParameterDirection.InputOutput;
            pt.Parameters[1].Value = pl.RecordCount;
            pt.Parameters.Add("@IndexPage", SqlDbType.Int).Value = pl.IndexPage;
            pt.Parameters.Add("@PageSize", SqlDbType.Int).Value = pl.PageSize;
            // The order flag is passed as an Int taken from pl.isDesc. The WithOrderBy variant
            // passes a string instead.
            pt.Parameters.Add("@OrderType", SqlDbType.Int).Value = pl.isDesc;
            DataSet ds = new DataSet();
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            try
            {
                object[] obj = sc.ExecProcedures(pt);
                // ds is assigned before the count is read. If reading the list then throws,
                // because it is null or empty, the rows are still returned and only RecordCount
                // keeps its old value.
                ds = (DataSet)obj[0];
                ArrayList al = obj[1] as ArrayList;
                // A null first item leaves pl.RecordCount unchanged. Any other value goes through
                // Convert.ToInt32, and a non-numeric value throws into the catch below.
                if (al[0] != null)
                    pl.RecordCount = Convert.ToInt32(al[0]);
            }
            catch { }
            sc.SqlClose();
            return ds;
        }
        /// <summary>
        /// 取得评论信息
        /// </summary>
        /// <param name="styleID"></param>
        /// <param name="pl"></param>
        /// <returns></returns>
        public static DataSet GetProductCommentWithOrderBy(string styleID, Selnotec.www.DatasInfo.Proc.Parameter.ProductAssess pl,string orderBy)
        {
            // Same flow as GetProductComment, but it calls the WithOrderBy procedure and sends
            // orderBy as an NVarChar in place of the integer flag. Paging inputs and the returned
            // RecordCount still travel through pl.
            SqlCommand pt = new SqlCommand("N_SearchStyleAssessListWithOrderBy");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@StyleID", SqlDbType.NVarChar, 20);
            pt.Parameters[0].Value = pl.StyleID;
            pt.Parameters.Add("@RecordCount", SqlDbType.Int);
            pt.Parameters[1].Direction = ParameterDirection.InputOutput;
            pt.Parameters[1].Value = pl.RecordCount;
            pt.Parameters.Add("@IndexPage", SqlDbType.Int).Value = pl.IndexPage;
            pt.Parameters.Add("@PageSize", SqlDbType.Int).Value = pl.PageSize;
            // No size is given, so the parameter takes its size from the length of the orderBy
            // value.
            pt.Parameters.Add("@OrderType", SqlDbType.NVarChar).Value = orderBy;

            DataSet ds = new DataSet();
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            try
            {
                object[] obj = sc.ExecProcedures(pt);
                ds = (DataSet)obj[0];
                ArrayList al = obj[1] as ArrayList;
                if (al[0] != null)
                    pl.RecordCount = Convert.ToInt32(al[0]);
            }
            catch { }
            sc.SqlClose();
            return ds;
        }
        #endregion

        #region 产品列表
        /// <summary>
        /// 可列表产品信息
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <returns></returns>
        public static DataSet getProInfoOnList(string ProductCode)
        {

            // Single-product lookup for list display. On failure it returns an empty DataSet, and
            // if element 0 is not a DataSet it returns null.
            SqlCommand pt = new SqlCommand("w_getProInfoOnList");
            pt.CommandType = CommandType.StoredProcedure;

            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
            pt.Parameters[0].Value = ProductCode;


            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;

            DataSet ds = new DataSet();

            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;
        }
        #endregion

        #region 买了此商品用户还买过什么

        /// <summary>
        /// ProductCodes carries several codes in one string. It is limited to 64 characters, and a
        /// longer value is cut to that size when sent.
        /// </summary>
        public static DataSet UserAlsoBuy(string ProductCodes)
        {
            SqlCommand pt = new SqlCommand("w_UserAlsoBuy");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCodes", SqlDbType.NVarChar, 64);
            pt.Parameters[0].Value = ProductCodes;
            SqlConns sc = new SqlConns();

            sc.isReadOnly = 1;
            DataSet ds = new DataSet();
            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;

        }


        #endregion

        public static DataSet UserAlsoBuy_(string ProductCode, int num)
        {
            SqlCommand pt = new SqlCommand("w_Product_Coll_Product_Select_v3");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
            pt.Parameters.Add("@Top_Row", SqlDbType.Int);
            pt.Parameters[0].Value = ProductCode;
            pt.Parameters[1].Value = num;
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataSet ds = new DataSet();
            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;
        }
        #region 类别信息

        /// <summary>
        /// Calls SelectProductsByCate with a single category id. The array overload below calls the
        /// same procedure with caller-built parameters.
        /// </summary>
        public static DataSet getProductByCate(int CateID)
        {
            SqlCommand pt = new SqlCommand("SelectProductsByCate");
            pt.CommandType = CommandType.StoredProcedure;

            pt.Parameters.Add("@PCID", SqlDbType.Int);
            pt.Parameters[0].Value = CateID;
            DataSet ds = new DataSet();
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;
        }

        /// <summary>
        /// Adds the caller's SqlParameter objects as they are. A parameter already attached to
        /// another command's collection makes Add throw, and that happens outside the try, so the
        /// exception reaches the caller.
        /// </summary>
        public static DataSet getProductsByCate(SqlParameter[] paras)
        {
            SqlCommand pt = new SqlCommand("SelectProductsByCate");
            pt.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter p in paras)
            {
                pt.Parameters.Add(p);
            }
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataSet ds = new DataSet();
            try
            {
                // A hard cast, unlike the as casts elsewhere: a non-DataSet element throws
                // InvalidCastException, which the catch absorbs, leaving the empty DataSet.
                ds = (DataSet)sc.ExecProcedures(pt)[0];
            }
            catch { }
            sc.SqlClose();

            return ds;
        }

        public static DataSet getProductsByCate(SqlParameter[] paras, out int RecordCount)
        {
            int rct = 0;
            string wdold = string.Empty;
            SqlCommand pt = new SqlCommand("w_V_Select_ProductList_v3");
            pt.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter p in paras)
            {
                // A @SearchWord parameter must carry a non-null Value, because ToString is called
                // on it outside the try. An empty word skips segmentation and is sent unchanged.
                if (p.ParameterName == "@SearchWord" && p.Value.ToString() != "")
                {
                    // The original text is kept in wdold so the two substring tests below look at
                    // what the user typed, not at the segmented output.
                    wdold = p.Value.ToString();
                    WordBreaker _WB = new WordBreaker();
                    // The segmented text replaces the parameter value in place, so the caller's
                    // SqlParameter object is changed by this call.
                    p.Value = _WB.WordBreak(LANGUAGE_TYPE.CHS, p.Value.ToString(), out rct);

                    if (wdold.IndexOf("唐人") >= 0)
                    {
                        // Removes every occurrence of that character anywhere in the segmented
                        // string, not only inside the matched phrase.
                        p.Value = p.Value.ToString().Replace("人", "");
                    }
                    if (wdold.IndexOf("二十一") >= 0)
                    {
                        p.Value = p.Value.ToString().Replace("一", "");
                    }
                }
                pt.Parameters.Add(p);
            }
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataSet ds = new DataSet();
            // Assigned before the try so the out parameter is defined even when execution fails.
            RecordCount = 0;
            try
            {
                object[] obj = sc.ExecProcedures(pt);
                ArrayList al = obj[1] as ArrayList;
                // The count is read before ds is assigned. If the list is null, the exception
                // skips the assignment and an empty DataSet comes back with RecordCount 0. A
                // non-numeric count leaves RecordCount at 0 through TryParse.
                int.TryParse(al[0].ToString(), out RecordCount);
                ds = obj[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;
        }


        /// <summary>
        /// The product code is sized to 7 characters here and in GetProPhotos, while most other
        /// lookups use 20. A longer code is cut to 7 when sent.
        /// </summary>
        public static DataSet getProperty(string ProductCode)
        {
            SqlCommand pt = new SqlCommand("p_GetProperty");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 7);
            pt.Parameters[0].Value = ProductCode;
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataSet ds = new DataSet();

            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();

            return ds;
        }

        public static DataSet GetProPhotos(string ProductCode)
        {
            SqlCommand pt = new SqlCommand("GetProPhotos");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 7);
            pt.Parameters[0].Value = ProductCode;
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataSet ds = new DataSet();
            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;
        }

        /// <summary>
        /// Sends a comma-joined list of product codes in one parameter of up to 2000 characters.
        /// The list format is whatever the procedure expects.
        /// </summary>
        public static DataSet GetProductsProperty(string ProductCodes)
        {
            SqlCommand pt = new SqlCommand("GetProductsPropList_2");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCodes", SqlDbType.NVarChar, 2000);
            pt.Parameters[0].Value = ProductCodes;
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataSet ds = new DataSet();
            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;
        }

        /// <summary>
        /// 获取多个产品的属性
        /// </summary>
        /// <param name="styleIDs"></param>
        /// <returns></returns>
        public static DataSet GetProductsPropertyN(string styleIDs)
        {
            // Same pattern as GetProductsProperty, keyed by style ids and calling the N_
            // procedure.
            SqlCommand pt = new SqlCommand("N_ProductsPropList");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@StyleIDs", SqlDbType.NVarChar, 2000);
            pt.Parameters[0].Value = styleIDs;
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataSet ds = new DataSet();
            try
            {
                ds = sc.ExecProcedures(pt)[0] as DataSet;
            }
            catch { }
            sc.SqlClose();
            return ds;
        }
        #endregion

        #region 获取某类别下销售最好的商品
        /// <summary>
        /// Returns a DataTable through sqlExecute rather than a DataSet. int.Parse runs before the
        /// try, so a non-numeric or null categoryid throws to the caller instead of yielding an
        /// empty table.
        /// </summary>
        public static DataTable GetHotProductList(string categoryid)
        {
            SqlCommand pt = new SqlCommand("w_GetHotProductList");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@PCID", SqlDbType.Int, 8).Value = int.Parse(categoryid);
            
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            DataTable ds = new DataTable();
            try
            {
                ds = sc.sqlExecute(pt);
            }
            catch { }
            sc.SqlClose();

            return ds;

        }
        #endregion





        #region 限时抢购商品获取 2012.8.22

        #region 产品编码是否在某个大类中
        public static bool ClothesCodeIsInCate(string clothesCode, int cateID)
        {
            SqlCommand pt = new SqlCommand("[SP_ClothesCodeIsInCate]");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ClothesCode", SqlDbType.NVarChar, 20).Value = clothesCode;
            pt.Parameters.Add("@CateID", SqlDbType.Int).Value = cateID;
            pt.Parameters.Add("@IsIn", SqlDbType.Int);
            pt.Parameters[2].Direction = ParameterDirection.Output;

            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;

            object[] ds = null;
            bool result = false;
            // @IsIn is read from pt after execution. If the procedure leaves it NULL,
            // Convert.ToInt32 throws on DBNull and result stays false. Only a value above 0 counts
            // as true.
            try { ds = sc.ExecProcedures(pt); result = Convert.ToInt32(pt.Parameters[2].Value) > 0; }
            catch { }
            sc.SqlClose();
            return result;
        }
        #endregion
        #region 据尺码获取某个产品编码下的所有颜色、尺码、编号
        public static DataTable GetClothesInfo(string ProductCode)
        {
            // Lists every clothes code of a product with its size. Rows are ordered by redundancy1
            // descending, then by ClothesCode, so the highest redundancy1 value comes first.
            SqlCommand pt = new SqlCommand("SELECT ClothesCode,Size,redundancy1 FROM Clothes(nolock) WHERE ProductCode=@ProductCode ORDER BY redundancy1 desc,ClothesCode asc");
            pt.CommandType = CommandType.Text;
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = ProductCode;
            SqlConn sc = new SqlConn();
            // There is no try here, so whatever SqlConn.sqlExecute does on failure reaches the
            // caller directly.
            return sc.sqlExecute(pt);
        }
        #endregion

        #region 更改颜色图片排序
        /// <summary>
        /// 方便调库
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <param name="ClothesCode"></param>
        /// <param name="SortVal"></param>
        public static void UpdateClothesSort(string ProductCode, string ClothesCode, int SortVal)
        {
            // Writes a new sort position for one colour's clothes code within a product. The
            // result of sqlUpdate is not returned.
            SqlCommand pt = new SqlCommand("w_SetProductClothesSort");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = ProductCode;
            pt.Parameters.Add("@ClothesCode", SqlDbType.NVarChar, 20).Value = ClothesCode;
            pt.Parameters.Add("@ClothesSort", SqlDbType.Int).Value = SortVal;
            SqlConn sc = new SqlConn();
            sc.sqlUpdate(pt);
        }
        #endregion
        #region 限时抢购管理
        /// <summary>
        /// Three cases. With an id and no name it returns the full row of that batch. With both an
        /// id and a name it returns the id of batches with that name, and the id value is not used.
        /// With an empty id it returns every batch. For example ("5","") selects batch 5, and
        /// ("","x") returns all batches.
        /// </summary>
        public static DataTable GetLimitSale(string limitSalesID, string limitSalesName)
        {
            SqlCommand pt = null;
            // A null limitSalesID is not equal to "", so it enters this branch and int.Parse(null)
            // throws ArgumentNullException.
            if (limitSalesID != "")
            {
                if (limitSalesName == "")
                {
                    // int.Parse runs before concatenation, so only an integer reaches the SQL
                    // text. A non-numeric id throws FormatException.
                    pt = new SqlCommand("SELECT * FROM LimitSales(NOLOCK) where LimitSalesID=" + int.Parse(limitSalesID));
                }
                else
                {
                    pt = new SqlCommand("SELECT LimitSalesID FROM LimitSales(NOLOCK) where Name=@Name");
                    pt.Parameters.Add("@Name", SqlDbType.NVarChar).Value = limitSalesName ?? "";
                }
            }
            else { pt = new SqlCommand("SELECT * FROM LimitSales(NOLOCK)"); }
            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        public static DataTable GetLimitProductList(string limitSalesId)
        {
            SqlCommand pt = null;

            // The id is parsed to int before it is concatenated, so a non-numeric string throws
            // before any query runs.
            pt = new SqlCommand("SELECT * FROM LimitSalesDetail(NOLOCK) where LimitSalesID=" + int.Parse(limitSalesId));

            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetLimitSales()
        {
            SqlCommand pt = null;


            // All batches, newest BeginTime first.
            pt = new SqlCommand("SELECT * FROM LimitSales(NOLOCK) order by BeginTime desc");

            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        public static DataTable GetProductByBid(string brandId)
        {
            SqlCommand pt = null;
            pt = new SqlCommand();
            // The IN list is filled with generated parameter names. For example "3, 7" becomes
            // "@brandid0,@brandid1" with the values "3" and "7".
            pt.CommandText = "SELECT productcode,brandid FROM product(NOLOCK) where brandid in (" + AddInListParameters(pt, "@brandid", brandId) + ")";
            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        public static DataTable GetProductByCid(string cid)
        {
            SqlCommand pt = null;
            pt = new SqlCommand();
            // Category ids are first mapped through w_CateSelect to w_p_pcid values, and products
            // are then matched on those values in w_ProductsAndCategorys.
            pt.CommandText = "select  productcode,pcid from  dbo.w_ProductsAndCategorys where pcid in (select  w_p_pcid from dbo.w_CateSelect where pcid in (" + AddInListParameters(pt, "@pcid", cid) + "))";
            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        /// <summary>
        /// Splits list at commas, adds one NVarChar parameter per trimmed item named prefix plus
        /// index, and returns the names joined by commas for an IN clause. A null or empty list
        /// still produces one parameter holding "", so the IN list is never empty. "a,,b" gives
        /// three parameters, the middle one "".
        /// </summary>
        private static string AddInListParameters(SqlCommand pt, string prefix, string list)
        {
            string[] items = (list ?? "").Split(',');
            string[] names = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                names[i] = prefix + i;
                pt.Parameters.Add(names[i], SqlDbType.NVarChar).Value = items[i].Trim();
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 添加新的抢购商品批次
        /// </summary>
        /// <param name="name"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="limitNum"></param>
        /// <returns></returns>
        public static bool AddLimitSale(string name, string beginTime, string endTime, string limitNum)
        {
            // All four inputs are parsed before anything executes, so a bad date or number throws
            // and nothing is inserted. The result is true only when sqlUpdate returns a positive
            // value.
            SqlCommand pt = new SqlCommand("INSERT INTO LimitSales (Name,BeginTime,EndTime,LimitNum) VALUES (@name,@beginTime,@endTime,@limitNum)");
            pt.Parameters.Add("@name", SqlDbType.NVarChar).Value = name.Trim();
            pt.Parameters.Add("@beginTime", SqlDbType.DateTime).Value = DateTime.Parse(beginTime.Trim());
            pt.Parameters.Add("@endTime", SqlDbType.DateTime).Value = DateTime.Parse(endTime.Trim());
            pt.Parameters.Add("@limitNum", SqlDbType.Int).Value = int.Parse(limitNum);

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }
        /// <summary>
        /// 更新限时抢购批次
        /// </summary>
        /// <param name="limitSalesID"></param>
        /// <param name="name"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="limitNum"></param>
        /// <returns></returns>
        public static bool EidtLimitSale(string limitSalesID, string name, string beginTime, string endTime, string limitNum)
        {
            // Rewrites every editable column of one batch at once. The caller must supply all four
            // values even to change one. Parsing errors throw before the update runs.
            SqlCommand pt = new SqlCommand("UPDATE LimitSales SET NAME=@name,BeginTime=@beginTime,EndTime=@endTime,LimitNum=@limitNum WHERE LimitSalesID=@LimitSalesID");
            pt.Parameters.Add("@name", SqlDbType.NVarChar).Value = name.Trim();
            pt.Parameters.Add("@beginTime", SqlDbType.DateTime).Value = DateTime.Parse(beginTime.Trim());
            pt.Parameters.Add("@endTime", SqlDbType.DateTime).Value = DateTime.Parse(endTime.Trim());
            pt.Parameters.Add("@limitNum", SqlDbType.Int).Value = int.Parse(limitNum);
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(limitSalesID);

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }
        /// <summary>
        /// 删除某个限时批次
        /// </summary>
        /// <param name="limitSalesID"></param>
        /// <returns></returns>
        public static bool DelLimitSale(string limitSalesID)
        {
            // Removes only the batch row. Its LimitSalesDetail rows are left in place, and
            // DelLimitSaleDetails removes those separately.
            SqlCommand pt = new SqlCommand("DELETE FROM LimitSales WHERE LimitSalesID=@LimitSalesID");
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(limitSalesID);

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }

        /// <summary>
        /// field, when not empty, is a batch id turned into an extra AND condition. For example
        /// ("12","3") filters on autoID=12 AND A.LimitSalesID=3, and ("","") returns every detail
        /// row joined with its batch name.
        /// </summary>
        public static DataTable GetLimitSaleDetail(string autoID, string field)
        {
            SqlCommand pt = null;
            if (field != "")
            {
                // Parsed to int before it is appended, so a non-numeric field throws
                // FormatException before the query is built.
                field = " AND A.LimitSalesID=" + int.Parse(field);
            }
            if (autoID != "")
            {
                // The comma join with the WHERE equality acts as an inner join, so detail rows
                // whose batch no longer exists are left out.
                pt = new SqlCommand("SELECT A.AutoID,A.LimitSalesID,A.ProductCode,B.[Name] FROM(SELECT AutoID,LimitSalesID,ProductCode FROM  LimitSalesDetail(NOLOCK)) A,(SELECT LimitSalesID,Name FROM  LimitSales(NOLOCK)) B WHERE b.LimitSalesID=a.LimitSalesID AND autoID=" + int.Parse(autoID) + field);
            }
            else { pt = new SqlCommand("SELECT A.AutoID,A.LimitSalesID,A.ProductCode,B.[Name] FROM(SELECT AutoID,LimitSalesID,ProductCode FROM  LimitSalesDetail(NOLOCK)) A,(SELECT LimitSalesID,Name FROM  LimitSales(NOLOCK)) B WHERE b.LimitSalesID=a.LimitSalesID" + field); }

            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        //通过产品编号和限时编号判断抢购商品表是否已经存在该记录,返回自动id
        public static DataTable GetLimitSaleDetailID(string ProductCode, string LimitSalesID)
        {
            // An empty table means the product is not yet in that batch. GetLimitDetailId builds
            // on this.
            SqlCommand pt = new SqlCommand("SELECT * FROM LimitSalesDetail WHERE ProductCode=@ProductCode and LimitSalesID=@LimitSalesID");
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = ProductCode.Trim();
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(LimitSalesID);

            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        public static bool AddLimitSaleDetail(string LimitSalesID, string ProductCode, string cid, string brandid)
        {
            // Turns "A1, B2" into "'A1','B2'": spaces are removed, single quotes are doubled, and
            // each comma becomes ',' inside an outer pair of quotes.
            string sqlproductcode = ProductCode.Replace(" ", "").Replace("'", "''");
            sqlproductcode = "'" + sqlproductcode.Replace(",", "','") + "'";

            // INSERT ... SELECT from Product, so only codes that exist in Product get a detail
            // row. Unknown codes are skipped without error.
            SqlCommand pt = new SqlCommand("INSERT INTO LimitSalesDetail (LimitSalesID,ProductCode) select LimitSalesID=@LimitSalesID,ProductCode from Product where ProductCode in (" + sqlproductcode + ")");
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(LimitSalesID);
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = ProductCode.Trim();
            pt.Parameters.Add("@cid", SqlDbType.NVarChar).Value = cid.Trim();
            pt.Parameters.Add("@brandid", SqlDbType.NVarChar).Value = brandid.Trim();

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }

        public static bool AddLimitSaleDetailByCid(string LimitSalesID, string cid)
        {
            // Same quoting as AddLimitSaleDetail, applied to category ids. "3, 5" becomes
            // "'3','5'".
            string sqlproductcode = cid.Replace(" ", "").Replace("'", "''");
            sqlproductcode = "'" + sqlproductcode.Replace(",", "','") + "'";

            // Each inserted row gets its pcid column set to the whole trimmed cid argument, for
            // example "3, 5", and brandid set to ''. checkTimeChangedSaleLimitedAdd later filters
            // on these pcid and brandid columns.
            SqlCommand pt = new SqlCommand("INSERT INTO LimitSalesDetail (LimitSalesID,ProductCode,pcid,brandid) select LimitSalesID=@LimitSalesID , productcode,pcid=@cid,brandid='' from  dbo.w_ProductsAndCategorys where pcid in (select  w_p_pcid from dbo.w_CateSelect where pcid in (" + sqlproductcode + "))");
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(LimitSalesID);
            pt.Parameters.Add("@cid", SqlDbType.NVarChar).Value = cid.Trim();

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }

        public static bool AddLimitSaleDetailByBrandid(string LimitSalesID, string brandid)
        {
            string sqlproductcode = brandid.Replace(" ", "").Replace("'", "''");
            sqlproductcode = "'" + sqlproductcode.Replace(",", "','") + "'";

            // Here brandid is copied from each product row and pcid is set to '', the reverse of
            // AddLimitSaleDetailByCid.
            SqlCommand pt = new SqlCommand("INSERT INTO LimitSalesDetail (LimitSalesID,ProductCode,pcid,brandid) select LimitSalesID=@LimitSalesID , productcode,pcid='',brandid from product where brandid in (" + sqlproductcode + ")");
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(LimitSalesID);
            pt.Parameters.Add("@brandid", SqlDbType.NVarChar).Value = brandid.Trim();

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }


        /// <summary>
        /// 获取存在的产品的信息
        /// </summary>
        /// <param name="productCodeList"></param>
        /// <returns></returns>
        public static DataTable GetExistProducts(string productCodeList)
        {
            // Accepts only comma-separated letters and digits with optional whitespace around each
            // code. For example "ab1, cd2" matches and "ab-1" does not. A non-matching list
            // returns null, not an empty table.
            if (System.Text.RegularExpressions.Regex.IsMatch(productCodeList, @"^(\s*[a-z0-9]+\s*,)*\s*[a-z0-9]+\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                // A list that passed the test above always takes the first branch of
                // transProductListToSqlFormat, giving "'ab1','cd2'" for the example.
                string sqlproductcode = transProductListToSqlFormat(productCodeList);

                SqlCommand pt = new SqlCommand("select ProductCode,SalesFlag from Product(nolock) where ProductCode in (" + sqlproductcode + ")");

                DataTable dt = new SqlConn().sqlExecute(pt);
                return dt;
            }
            return null;
        }

        //使用整理过的产品编码集合，每个ProductCode用逗号分开
        public static bool AddLimitSaleDetailList(string limitSalesID, string productCodeList)
        {
            // The same quoting as AddLimitSaleDetail, built before the format check because the
            // overlap check below needs the quoted list.
            string sqlproductcode = productCodeList.Replace(" ", "").Replace("'", "''");
            sqlproductcode = "'" + sqlproductcode.Replace(",", "','") + "'";
            //是否存在已经被限时的产品

            DataTable dtHasLimited = checkHasLimitedProducts(limitSalesID, sqlproductcode);
            // Any overlap cancels the whole insert and returns false. A null result, meaning the
            // batch id was not found, lets the insert go ahead.
            if (dtHasLimited != null && dtHasLimited.Rows.Count > 0) { return false; }

            if (System.Text.RegularExpressions.Regex.IsMatch(productCodeList, @"^(\s*[a-z0-9]+\s*,)*\s*[a-z0-9]+\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                // distinct keeps duplicate codes in the input from producing duplicate detail
                // rows, and the join to Product drops codes that do not exist.
                SqlCommand pt = new SqlCommand("INSERT INTO LimitSalesDetail (LimitSalesID,ProductCode) select distinct @limitSalesID,ProductCode from Product where ProductCode in (" + sqlproductcode + ")");
                pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(limitSalesID);

                SqlConn sc = new SqlConn();

                int result = sc.sqlUpdate(pt);

                return result > 0 ? true : false;
            }
            else { return false; }

        }

        /// <summary>
        /// 将产品集合转换为sql表格式
        /// </summary>
        /// <param name="productCodeList"></param>
        /// <returns></returns>
        private static string transProductListToSqlFormat(string productCodeList)
        {
            // Three cases. A bare list like "a1, b2" becomes "'a1','b2'". An already quoted list
            // like "'a1', 'b2'" is returned unchanged, spaces included. Anything else becomes
            // "''", so the IN list holds only the empty string.
            if (System.Text.RegularExpressions.Regex.IsMatch(productCodeList, @"^(\s*[a-z0-9]+\s*,)*\s*[a-z0-9]+\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                string sqlproductcode = productCodeList.Replace(" ", "");
                sqlproductcode = "'" + sqlproductcode.Replace(",", "','") + "'";
                return sqlproductcode;
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(productCodeList, @"^(\s*'[a-z0-9]+'\s*,)*\s*'[a-z0-9]+'\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                return productCodeList;
            }
            return "''";
        }



        /// <summary>
        /// Reads the batch window as text and passes it to the public string overload, which parses
        /// it back with DateTime.Parse. The round trip relies on ToString and Parse using the same
        /// culture. With an empty id every batch is returned and the first row's window is used.
        /// </summary>
        private static bool checkIsAlreadyLimited(string limitSalesID, string productCode)
        {
            DataTable dtTime = GetLimitSale(limitSalesID, "");
            if (dtTime.Rows.Count > 0)
            {

                string bt = dtTime.Rows[0]["BeginTime"].ToString();
                string et = dtTime.Rows[0]["EndTime"].ToString();
                return checkHasLimitedProducts(bt, et, productCode).Rows.Count > 0;
            }
            return false;
        }

        /// <summary>
        /// Looks up the window of limitSalesID, then returns detail rows from any batch whose
        /// window overlaps it and whose product code is in the list. It returns null when the batch
        /// id has no row.
        /// </summary>
        private static DataTable checkHasLimitedProducts(string limitSalesID, string productCodeSqlList)
        {
            //设计判断未来时间有没有被抢购过
            DataTable dtTime = GetLimitSale(limitSalesID, "");
            // The overlap test is inclusive at both ends. A batch from hour 0 to 10 and a window
            // from hour 10 to 20 overlap because 0 <= 20 and 10 >= 10.
            if (dtTime.Rows.Count > 0)
            {

                DateTime bt = Convert.ToDateTime(dtTime.Rows[0]["BeginTime"]);
                DateTime et = Convert.ToDateTime(dtTime.Rows[0]["EndTime"]);
                // The inner join to Product means only codes present in Product can be reported.
                // productCodeSqlList must already be a quoted list, because it is inserted into
                // the text as it is.
                SqlCommand pt = new SqlCommand(@"select a.* from (select ls.Name,lsd.* from dbo.LimitSales ls 
inner join LimitSalesDetail lsd on ls.LimitSalesID=lsd.LimitSalesID where BeginTime<=@endTIme and EndTime>=@beginTime ) a 
inner join (select * from Product where ProductCode in (" + productCodeSqlList + ")) b on a.ProductCode=b.ProductCode");//只能检查具体产品编号


                pt.Parameters.Add("@beginTime", SqlDbType.DateTime).Value = bt;
                pt.Parameters.Add("@endTime", SqlDbType.DateTime).Value = et;
                DataTable dtHasL = new SqlConn().sqlExecute(pt);
                return dtHasL;
            }
            return null;
        }

        /// <summary>
        /// 检查指定时间段是否有已限时抢购的指定商品
        /// </summary>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="productCodeList"></param>
        /// <returns></returns>
        public static DataTable checkHasLimitedProducts(string beginTime, string endTime, string productCodeList)
        {
            // Public form of the overlap check for an arbitrary window. The list goes through
            // transProductListToSqlFormat, so a malformed list matches only ''. Bad date strings
            // throw before the query runs.
            string sqlproductcode = transProductListToSqlFormat(productCodeList);
            SqlCommand pt = new SqlCommand(@"select ls.Name,lsd.* from dbo.LimitSales ls
inner join LimitSalesDetail lsd on ls.LimitSalesID=lsd.LimitSalesID 
where BeginTime<=@endTIme and EndTime>=@beginTime and lsd.ProductCode in (" + sqlproductcode + ")");//只能检查具体产品编号

            pt.Parameters.Add("@beginTime", SqlDbType.DateTime).Value = DateTime.Parse(beginTime.Trim());
            pt.Parameters.Add("@endTime", SqlDbType.DateTime).Value = DateTime.Parse(endTime.Trim());

            DataTable dtHasL = new SqlConn().sqlExecute(pt);
            return dtHasL;
        }

        //抢购批次日期修改后检查是否有超出日期范围的产品
        public static DataTable checkTimeChangedSaleLimited(string limitSalesID, string beginTime, string endTime)
        {
            // With the proposed new times of one batch, returns detail rows of other overlapping
            // batches that share a product code with this batch. The <> condition keeps the batch
            // from matching itself, so a non-empty result means the new window would clash.
            SqlCommand pt = new SqlCommand(@"select a.* from (select ls.Name,lsd.* from dbo.LimitSales ls 
inner join LimitSalesDetail lsd on ls.LimitSalesID=lsd.LimitSalesID where BeginTime<=@endTIme and EndTime>=@beginTime and ls.LimitSalesID<>@LimitSalesID) a 
inner join (select * from LimitSalesDetail  where LimitSalesID=@LimitSalesID) b on a.ProductCode=b.ProductCode");//只能检查具体产品编号
            pt.Parameters.Add("@beginTime", SqlDbType.DateTime).Value = DateTime.Parse(beginTime.Trim());
            pt.Parameters.Add("@endTime", SqlDbType.DateTime).Value = DateTime.Parse(endTime.Trim());
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(limitSalesID.Trim());

            DataTable dtHasLimitP = new SqlConn().sqlExecute(pt);
            return dtHasLimitP;
        }
        /// <summary>
        /// Same quoting used inline elsewhere: "3, 5" becomes "'3','5'", and "" becomes "''".
        /// </summary>
        private static string sqlitString(string cid)
        {
            string sqlproductcode = cid.Replace(" ", "").Replace("'", "''");
            sqlproductcode = "'" + sqlproductcode.Replace(",", "','") + "'";
            return sqlproductcode;

        }
        //添加抢购商品时检查同一时间段内是否已被其他批次抢购
        public static DataTable checkTimeChangedSaleLimitedAdd(string limitSalesID, string productId, string cid, string brandId, string beginTime, string endTime)
        {
            // Product codes always form the first condition, so an empty productId still adds
            // "ProductCode in ('')". For example productId "A1" and cid "3" give "ProductCode in
            // ('A1')or pcid in ('3') ".
            string sqlproduct = "ProductCode in (" + sqlitString(productId) + ")";
            if (cid != "")
            {
                sqlproduct = sqlproduct + "or pcid in (" + sqlitString(cid) + ") ";
            }
            if (brandId != "")
            {
                sqlproduct = sqlproduct + "or brandid in (" + sqlitString(brandId) + ")";
            }

            // The OR conditions are wrapped in parentheses so they do not escape the AND on the
            // window and the exclusion of the current batch. Only detail rows from other batches
            // that carry a matching code, pcid or brandid are returned.
            SqlCommand pt = new SqlCommand(@"select a.* from (select ls.Name,lsd.* from dbo.LimitSales ls 
inner join LimitSalesDetail lsd on ls.LimitSalesID=lsd.LimitSalesID where  (" + sqlproduct + ")  and BeginTime<=@endTIme and EndTime>=@beginTime and ls.LimitSalesID<>@LimitSalesID) a");
            pt.Parameters.Add("@beginTime", SqlDbType.DateTime).Value = DateTime.Parse(beginTime.Trim());
            pt.Parameters.Add("@endTime", SqlDbType.DateTime).Value = DateTime.Parse(endTime.Trim());
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(limitSalesID.Trim());

            DataTable dtHasLimitP = new SqlConn().sqlExecute(pt);
            return dtHasLimitP;
        }
        public static bool EidtLimitSaleDetail(string AutoID, string LimitSalesID, string ProductCode)
        {
            // Rewrites both the batch and the product of one detail row, located by AutoID. AutoID
            // and LimitSalesID are parsed first, so bad input throws before the update.
            SqlCommand pt = new SqlCommand("UPDATE LimitSalesDetail SET LimitSalesID=@LimitSalesID,ProductCode=@ProductCode WHERE AutoID=@AutoID");
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = ProductCode.Trim();
            pt.Parameters.Add("@AutoID", SqlDbType.Int).Value = int.Parse(AutoID);
            pt.Parameters.Add("@LimitSalesID", SqlDbType.Int).Value = int.Parse(LimitSalesID);

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }

        public static bool DelLimitSaleDetail(string AutoID)
        {
            // Removes one detail row by AutoID. It returns false when sqlUpdate reports nothing
            // positive, for example when the id does not exist.
            SqlCommand pt = new SqlCommand("DELETE FROM LimitSalesDetail WHERE AutoID=@AutoID");
            pt.Parameters.Add("@AutoID", SqlDbType.Int).Value = int.Parse(AutoID);

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }
        //删除一个限时批次下关联的所有产品
        public static bool DelLimitSaleDetails(string limitSalesID)
        {
            // Removes every product row of a batch. A batch that had no rows yields false even
            // though nothing failed.
            SqlCommand pt = new SqlCommand("DELETE FROM LimitSalesDetail WHERE LimitSalesID=@limitSalesID");
            pt.Parameters.Add("@limitSalesID", SqlDbType.Int).Value = int.Parse(limitSalesID);

            SqlConn sc = new SqlConn();

            int result = sc.sqlUpdate(pt);
            return result > 0 ? true : false;
        }


        //返回新的抢购批次id
        public static int AddLimitSale(string name, DateTime beginTime, DateTime endTime, int limitNum)
        {
            // The insert and the identity read run in one command, so @@identity gives the value
            // generated by this insert in the same session. The output parameter carries it back
            // on pt.
            SqlCommand pt = new SqlCommand("INSERT INTO LimitSales (Name,BeginTime,EndTime,LimitNum) VALUES (@name,@beginTime,@endTime,@limitNum) set @newLimitSaleID=@@identity");
            pt.Parameters.Add("@name", SqlDbType.NVarChar).Value = name.Trim();
            pt.Parameters.Add("@beginTime", SqlDbType.DateTime).Value = beginTime;
            pt.Parameters.Add("@endTime", SqlDbType.DateTime).Value = endTime;
            pt.Parameters.Add("@limitNum", SqlDbType.Int).Value = limitNum;
            pt.Parameters.Add("@newLimitSaleID", SqlDbType.Int).Direction = ParameterDirection.Output;

            SqlConn sc = new SqlConn();
            int result = sc.sqlUpdate(pt);

            // The id is read from pt only after a positive update result. This depends on
            // sqlUpdate executing this same SqlCommand object so the output value is filled.
            // Otherwise 0 is returned.
            if (result > 0)
            {
                int newLimtSalesId = Convert.ToInt32(pt.Parameters["@newLimitSaleID"].Value);
                return newLimtSalesId;
            }
            return 0;
        }
        //根据产品编码和限时抢购id获取产品限制Detail表中的id
        public static string GetLimitDetailId(string ProductCode, string LimitSalesID)
        {
            // Returns the first matching row's AutoID as a string, or "" when the product is not
            // in that batch.
            DataTable dtLimitsDetIdTable = GetLimitSaleDetailID(ProductCode, LimitSalesID);
            string newLimitDetailId = "";
            if (dtLimitsDetIdTable.Rows.Count > 0)
            {
                newLimitDetailId = dtLimitsDetIdTable.Rows[0]["AutoID"].ToString();
            }
            return newLimitDetailId;
        }

        public static DataTable GetLimitSaleDetail(int autoId)
        {
            // The int overload, chosen when an int is passed. It returns the raw detail row for
            // one AutoID.
            SqlCommand pt = new SqlCommand("select * from LimitSalesDetail where AutoID=@autoId");
            pt.Parameters.Add("@autoId", SqlDbType.NVarChar).Value = autoId;

            DataTable dt = new SqlConn().sqlExecute(pt);
            return dt;
        }

        #endregion

        //更改产品图片排序
        public static bool SetProductPhotoSort(string productCode, string photoName, int newSortValue)
        {
            // True when sqlUpdate returns a positive value after the procedure re-sorts one photo
            // of the product.
            SqlCommand pt = new SqlCommand("w_SetProductPhotoDetailSort");
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = productCode;
            pt.Parameters.Add("@photoName", SqlDbType.NVarChar, 100).Value = photoName;
            pt.Parameters.Add("@PhotoSort", SqlDbType.Int).Value = newSortValue;
            SqlConn sc = new SqlConn();
            return sc.sqlUpdate(pt) > 0;
        }

        /// <summary>
        /// 取得产品图片序列
        /// </summary>
        /// <param name="productCode"></param>
        /// <returns></returns>
        private static DataTable GetProductPhotoSorts(string productCode)
        {
            // Null or empty productCode returns null without a query. Otherwise it lists only
            // PhotoType 0 photos with a positive sort value, in ascending PhotoSort order.
            DataTable dt = null;
            if (!string.IsNullOrEmpty(productCode))
            {
                SqlCommand pt = new SqlCommand("SELECT PhotoPath,PhotoSort, PhotoID FROM w_ProductPhotos WHERE PhotoType=0 AND ProductCode=@ProductCode and PhotoSort>0 order by PhotoSort");
                pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = productCode;

                dt = new SqlConn().sqlExecute(pt);
            }
            return dt;
        }

        #endregion



        public static DataTable GetProductsPrice(string productCodes)
        {
            DataTable dt = null;
            // Whatever SqlSafeString returns is then split at commas into quoted items. If it
            // yields A1,B2, the list becomes 'A1','B2'.
            productCodes = StringOper.SqlSafeString(productCodes, true);
            productCodes = productCodes.Replace(",", "','");
            productCodes = "'" + productCodes + "'";
            string sqlstring = "select ProductCode,Price,Sprice,SalesFlag from Product(nolock) where productCode in (" + productCodes + ")";
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            try
            {
                // Uses the string overload of sqlExecute. On failure dt stays null rather than
                // becoming an empty table.
                dt = sc.sqlExecute(sqlstring);
            }
            catch { }
            sc.SqlClose();
            return dt;

        }

        #region 超级通知选衣架
        public static DataTable GetProductForNotice(int pcid,int pageIndex,int pageSize,out int recordCount)
        {
            // recordCount is set to 0 first so it has a value on every path, and that 0 is also
            // the value sent into the InputOutput parameter.
            recordCount = 0;
            DataTable dt = null;

            SqlCommand pt = new SqlCommand("[N_GetStyleProductNotice]");
            pt.CommandType = CommandType.StoredProcedure;
            pt.CommandType = CommandType.StoredProcedure;
            pt.Parameters.Add("@PCID", SqlDbType.Int).Value = pcid;
            pt.Parameters.Add("@PageIndex", SqlDbType.Int).Value = pageIndex;
            pt.Parameters.Add("@PageSize", SqlDbType.Int).Value = pageSize;
            pt.Parameters.Add("@RecordCount", SqlDbType.Int);
            pt.Parameters[3].Direction = ParameterDirection.InputOutput;
            pt.Parameters[3].Value = recordCount;

            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            object[] ds = null;
            try
            {
                ds = sc.ExecProcedures(pt);

            }
            catch { }


            // The connection is closed before the results are read. They are already held in ds,
            // so nothing needs the connection after this point.
            sc.SqlClose();
            try
            {
               
                // If execution failed, ds is still null and this line throws into the catch,
                // leaving dt null and recordCount 0. Only the first table of the DataSet is
                // returned.
                DataSet data = (DataSet)ds[0];
                dt = data.Tables[0];
                ArrayList tRecordCount = (ArrayList)ds[1];//返回的总数据条数
                // A null first item keeps recordCount at 0. Otherwise the procedure's total row
                // count is converted and returned through the out parameter.
                if (tRecordCount[0] != null)
                    recordCount = Convert.ToInt32(tRecordCount[0]);
            }
            catch { }
            return dt;

        }
      
        #endregion

        #region 执行sql命令 2012.8.31
        /// <summary>
        /// Static text-query helpers run through SqlConn. The Single and Suit readers share the
        /// cache pool named by LIMITSALESCACHEPOOLNAME.
        /// </summary>
        public class ExecSqlString
        {
            #region 根据包含产品编码的条件命令获取尺码和产品编码
            /// <summary>
            /// 获取某个产品编码下的款号、尺码和价格
            /// </summary>
            /// <param name="ProductCode"></param>
            /// <returns></returns>
            public static DataTable getProductSize(string ProductCode)
            {
                // Returns only clothes codes of a product that is not switched off and that have
                // ForOrder above 0 in the one house code fixed in the query. Each row also carries
                // the main photo path from a subquery, which is null when there is no main photo.
                SqlCommand pt = new SqlCommand("select clothesCode,[size],a.Price,a.Vprice,a.ProductName,a.ProductCode,(select top 1 PhotoPath from w_ProductPhotos where ProductCode=a.ProductCode and PhotoType=0 and isMain=1) as Image from Product(nolock) as a inner join Clothes(nolock) as c on(a.ProductCode=c.ProductCode) inner join Storage(nolock) as s on (c.ClothesCode=s.ProductCode and s.ForOrder>0 and s.HouseCode='0101') where a.Isoff=0 and a.ProductCode=@ProductCode");
                pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = ProductCode;

                return new SqlConn().sqlExecute(pt);
            }
            /// <summary>
            /// 获取某个产品编码下的款号数量( cmd as "ProductCode in(...)" )
            /// </summary>
            /// <param name="cmd"></param>
            /// <returns></returns>
            public static DataTable getProductCodeAndClothesCode(string cmd)
            {
                // cmd is a WHERE fragment, such as ProductCode in (...), appended to the select as
                // it is. Null or empty input returns null, and the constant count column always
                // starts at 0.
                DataTable dt = null;
                if (!string.IsNullOrEmpty(cmd))
                {
                    cmd = "select ProductCode,ClothesCode,0 as count from Clothes(nolock) where " + cmd;
                    SqlCommand pt = new SqlCommand(cmd);
                    // The string overload of sqlExecute runs the composed text.
                    return new SqlConn().sqlExecute(cmd);
                }
                return dt;
            }
            #endregion
            #region 根据类别获取产品编码
            /// <summary>
            /// 根据类别获取产品编码
            /// </summary>
            /// <param name="Categorystring"></param>
            /// <returns></returns>
            public static DataTable getCategoryProduct(string Categorystring)
            {
                // One parameter per category id. For example "3,5" gives "PCID in
                // (@Categorystring0,@Categorystring1)" with the values "3" and "5". Null or empty
                // input returns null.
                DataTable dt = null;
                if (!string.IsNullOrEmpty(Categorystring))
                {
                    string[] categories = Categorystring.Split(',');
                    string[] categoryNames = new string[categories.Length];
                    for (int i = 0; i < categories.Length; i++)
                    {
                        categoryNames[i] = "@Categorystring" + i;
                    }
                    SqlCommand pt = new SqlCommand("select ProductCode from w_ProductsAndCategorys(nolock) where PCID in (" + string.Join(",", categoryNames) + ")");
                    for (int i = 0; i < categories.Length; i++)
                    {
                        // Values are trimmed before binding, and an empty entry from ",," is bound
                        // as "".
                        pt.Parameters.Add(categoryNames[i], SqlDbType.NVarChar).Value = categories[i].Trim();
                    }

                    return new SqlConn().sqlExecute(pt);
                }
                return dt;
            }
            #endregion

            #region 是否存在告示期间 modify from  w_Product
            /// <summary>
            /// 是否存在告示期间
            /// </summary>
            /// <param name="ProductCode"></param>
            /// <returns></returns>
            public static bool SelectProductIsLimit(string ProductCode)
            {
                // Despite its name, the argument is matched against Clothes.ClothesCode and mapped
                // to its product. Both window bounds are strict, so at the exact begin or end
                // instant the product does not count as limited.
                SqlCommand pt = new SqlCommand("select a.* from limitsalesDetail(nolock) as a inner join Clothes(nolock) as b on(a.ProductCode=b.ProductCode) inner join limitsales(nolock) as c  ON(c.LimitSalesId=a.LimitSalesId) where b.ClothesCode=@ProductCode and getdate()>c.begintime and getdate()<c.endtime");
                pt.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = ProductCode;

                DataTable dt= new SqlConn().sqlExecute(pt);
                // A null table and an empty table both mean not limited.
                int isLimit=(dt==null||dt.Rows.Count<=0)?0:1;
                return isLimit==1;
            }
            #endregion

            #region 关联查询 w_Order,w_CountPromotion_v3
            /// <summary>
            /// 根据产品货号取得产品编号 w_Order,w_CountPromotion_v3
            /// </summary>
            /// <param name="clothesCode"></param>
            /// <returns></returns>
            public static string GetProductCodeByClothesCode(string clothesCode)
            {
                SqlCommand sc = new SqlCommand("SELECT ProductCode FROM Clothes(NOLOCK) WHERE ClothesCode=@ClothesCode");
                sc.Parameters.Add("@ClothesCode", SqlDbType.NVarChar, 20).Value = clothesCode;
                DataTable dt = new SqlConn().sqlExecute(sc);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // First column of the first row. If several rows match, only the first is
                    // used, and "" is returned when none do.
                    return dt.Rows[0][0].ToString();
                }
                return "";
            }
            #endregion

            #region 限时抢购productcode
            /// <summary>
            /// 获取抢购商品列表(|编号|编号|)
            /// </summary>
            /// <param name="LimitSalesID"></param>
            /// <returns></returns>
            public static string SelectLimitProduct(string LimitSalesID)
            {
                // Builds "|A1|B2|" from the batch's product codes. The leading and trailing bars
                // let a test for "|code|" match whole codes only. It returns "" when the batch has
                // no products.
                SqlCommand pt = new SqlCommand("SELECT ProductCode FROM LimitSalesDetail(NOLOCK) WHERE LimitSalesID=@LimitSalesID");
                pt.Parameters.Add("@LimitSalesID", SqlDbType.NVarChar).Value = LimitSalesID;

                DataTable dt= new SqlConn().sqlExecute(pt);
                if (dt != null && dt.Rows.Count > 0)
                {
                    string products = "|";
                    foreach (DataRow r in dt.Rows)
                    {
                        products += r["ProductCode"].ToString() + "|";
                    }
                    return products;
                }
                return "";
            }
            /// <summary>
            /// 得到抢购数目 [[num1,num2,...],[limitId1,limitId2,...] ];
            /// </summary>
            /// <returns></returns>
            public static string[] SelectLimitNum()
            {
                // The inner join and GROUP BY give one row per currently active batch that has at
                // least one product. Batches with no detail rows are not listed.
                SqlCommand pt = new SqlCommand("SELECT a.LimitNum,a.LimitSalesID FROM LimitSales(NOLOCK) AS a INNER JOIN LimitSalesDetail(NOLOCK) AS b ON b.LimitSalesID=a.LimitSalesID WHERE GETDATE()>a.begintime AND GETDATE()<a.endtime GROUP BY a.LimitNum,a.LimitSalesID");

                DataTable dt= new SqlConn().sqlExecute(pt);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Both slots start null. In C#, null + "5," gives "5,", so the first append
                    // needs no initialisation. Two batches (5, id 1) and (3, id 2) give
                    // {"5,3","1,2"}.
                    string[] results = new string[2];
                    foreach (DataRow r in dt.Rows)
                    {
                        results[0] += (r["LimitNum"].ToString()+",");
                        results[1] += (r["LimitSalesID"].ToString()+",");
                    }
                    results[0]=results[0].TrimEnd(',');
                    results[1] = results[1].TrimEnd(',');
                    return results;
                }
                // With no active batch the result is {",",","}, not empty strings.
                return new string[] { "," ,"," };
            }

            #region 单品限时购买
            /// <summary>
            /// 单品限时购买
            /// </summary>
            ///  <returns>[productCode,抢购数目,名称,批次ID|...]</returns>
            public static string[] SelectLimitSingleData()
            {
                // Cache key under the shared pool. An empty cached value counts as a miss, so with
                // no active single-item sales every call queries the database again.
                string cacheName = "Single";
                string result = CacheMethod.GetMemCacheValues(LIMITSALESCACHEPOOLNAME, cacheName);
                if (string.IsNullOrEmpty(result))
                {
                    // Single items are the active detail rows whose code starts with neither CS
                    // nor Z, the other side of the filter used by SelectLimitSuitData.
                    SqlCommand pt = new SqlCommand(@"SELECT NAME,LimitNum,ProductCode,LimitSalesDetail.LimitSalesID FROM LimitSales (NOLOCK) INNER JOIN LimitSalesDetail (NOLOCK)
											ON LimitSalesDetail.LimitSalesID = LimitSales.LimitSalesID
											WHERE BeginTime<GETDATE() AND GETDATE()<EndTime AND 
											(ProductCode NOT LIKE 'CS%' AND ProductCode NOT LIKE 'Z%')");

                    DataTable dt= new SqlConn().sqlExecute(pt);
                    result = "";
                    foreach (DataRow r in dt.Rows)
                    {
                        // Each row becomes code,num,name,id followed by a bar. A row A1, 2, Sale,
                        // 7 gives "A1,2,Sale,7|".
                        result += (r["ProductCode"].ToString() + ",");
                        result += (r["LimitNum"].ToString() + ",");
                        result += (r["NAME"].ToString()+",");
                        result += (r["LimitSalesID"].ToString() + "|");
                    }
                    // Only the final bar is trimmed, so the stored string has bars between entries
                    // only.
                    result = result.TrimEnd('|');
                    CacheMethod.SetMemValues(LIMITSALESCACHEPOOLNAME, cacheName, result, 1, 1);
                }

                // More than one entry splits at the bars. Otherwise the whole string comes back as
                // a single element, so no active sale yields {""}.
                if (result.Contains("|"))
                {
                    return result.Split('|');
                }
                else
                {
                    return new string[] {result};
                }
            }
            /// <summary>
            /// 产品编码+抢购数目+产品名称+..|...
            /// </summary>
            /// <returns></returns>
            public static string SelectLimitSingleDataString()
            {
                // Returns the raw cached string. On a miss it calls SelectLimitSingleData only so
                // that it writes the cache, then reads the cache again and returns that second
                // read, not the array.
                string cacheName = "Single";
                string result = CacheMethod.GetMemCacheValues(LIMITSALESCACHEPOOLNAME, cacheName);
                if (string.IsNullOrEmpty(result))
                {
                    SelectLimitSingleData();
                    result = CacheMethod.GetMemCacheValues(LIMITSALESCACHEPOOLNAME, cacheName);
                }
                return result;
            }
            #endregion

            #region 组合限时购买
            /// <summary>
            /// 组合限时购买
            /// </summary>
            ///  <returns>[productCode,抢购数目,名称|...]</returns>
            public static string[] SelectLimitSuitData()
            {
                // Suit entries are the active detail rows whose code starts with CS or Z. Each
                // entry has three fields, code,num,name, with no batch id.
                string cacheName = "Suit";
                string result = CacheMethod.GetMemCacheValues(LIMITSALESCACHEPOOLNAME, cacheName);

                if (string.IsNullOrEmpty(result))
            {
                    SqlCommand pt = new SqlCommand(@"SELECT NAME,LimitNum,ProductCode FROM LimitSales (NOLOCK) INNER JOIN LimitSalesDetail (NOLOCK)
											ON LimitSalesDetail.LimitSalesID = LimitSales.LimitSalesID
											WHERE BeginTime<GETDATE() AND GETDATE()<EndTime AND 
											(ProductCode LIKE 'CS%' OR ProductCode LIKE 'Z%')");

                    DataTable dt= new SqlConn().sqlExecute(pt);
                    result = "";
                    foreach (DataRow r in dt.Rows)
                    {
                        result += (r["ProductCode"].ToString() + ",");
                        result += (r["LimitNum"].ToString() + ",");
                        // The last field ends with a bar, which separates entries once the final
                        // one is trimmed below.
                        result += (r["NAME"].ToString() + "|");
                    }
                    result = result.TrimEnd('|');
                    CacheMethod.SetMemValues(LIMITSALESCACHEPOOLNAME, cacheName, result, 1, 1);
                }

                if (result.Contains("|"))
                {
                    return result.Split('|');
                }
                else
                {
                    return new string[] { result };
                }
            }
            /// <summary>
            /// 产品编码+抢购数目+产品名称+..|...
            /// </summary>
            /// <returns></returns>
            public static string SelectLimitSuitDataString()
            {
                // Same two-step read as SelectLimitSingleDataString, using the Suit key and
                // SelectLimitSuitData to fill it.
                string cacheName = "Suit";
                string result = CacheMethod.GetMemCacheValues(LIMITSALESCACHEPOOLNAME, cacheName);
                if (string.IsNullOrEmpty(result))
                {
                    SelectLimitSuitData();
                    result = CacheMethod.GetMemCacheValues(LIMITSALESCACHEPOOLNAME, cacheName);
                }
                return result;
            }
            #endregion

            /// <summary>
            /// One pool shared by the Single and Suit keys. It is a static field that is not
            /// readonly, so assigning it elsewhere would redirect both readers.
            /// </summary>
            private static string LIMITSALESCACHEPOOLNAME = "LIMITSALESCACHE";
            #endregion
        }
        #endregion
    }
}
