/*
 * Reads product and style data for product pages. Stored-procedure lookups use SqlConns with
 * isReadOnly set to 1 and close the connection after execution. They turn any failure into null,
 * an empty string or an empty table. The style-detail methods further down send inline SQL text
 * through SqlConn.sqlExecute and return its table directly. Most style queries share
 * SearchStyleByStyleID_Parameter, which adds only @StyleID, so any command passed to it must name
 * that parameter.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
namespace Selnotec.www.DatasInfo.Proc
{
    public class N_Product
    {
        /// <summary>
        /// 根据产品ID查找产品信息
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public static DataSet SearchByProductID(string productId)
        {
            // Returns the whole DataSet so callers can read every result set the procedure yields.
            // The result is null if execution fails or nothing comes back.
            DataSet ds = null;

            SqlCommand cmd = new SqlCommand("[N_SearchProductByProductID]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_Parameter(productId, cmd);

            SqlConns conn = new SqlConns();
            // Each SqlConns lookup in this class sets isReadOnly to 1 before executing, while
            // points.addUserPoint sets it to 0.
            conn.isReadOnly = 1;
            object[] obj = null;

            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            // SqlClose is outside any try, so it runs once whether ExecProcedures succeeded or
            // threw.
            conn.SqlClose();

            try
            {
                ds = (DataSet)obj[0];
            }
            catch { }

            return ds;
        }
        /// <summary>
        /// ProductID is sent as NVarChar(50).
        /// </summary>
        private static SqlCommand Search_Parameter(string productId, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductID"].Value = productId;
            return cmd;
        }

        /// <summary>
        /// Same two-stage pattern as SearchByProductID. An exception from ExecProcedures leaves obj
        /// null, the cast in the second try then fails and ds stays null.
        /// </summary>
        public static DataSet SearchStyleByStyleID(int styleID)
        {
            DataSet ds = null;

            // The brackets keep the period inside the procedure name from being read as a name
            // separator.
            SqlCommand cmd = new SqlCommand("[N_SearchStyleByStyleID_2.0]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = SearchStyleByStyleID_Parameter(styleID, cmd);

            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();
            try
            {
                ds = (DataSet)obj[0];
            }
            catch { }
            return ds;
        }

        public static DataSet SearchStyleAssessByStyleID(int styleID)
        {
            DataSet ds = null;
            // Same flow as SearchStyleByStyleID; only the procedure differs, and it reuses the
            // same @StyleID helper.
            SqlCommand cmd = new SqlCommand("[N_SearchStyleAssesssByStyleID]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = SearchStyleByStyleID_Parameter(styleID, cmd);
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;

            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();
            try
            {
                ds = (DataSet)obj[0];
            }
            catch { }
            return ds;
        }

        private static SqlCommand SearchStyleByStyleID_Parameter(int styleID, SqlCommand cmd)
        {
            cmd.Parameters.Add("@StyleID", SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleID;
            return cmd;
        }

        /// <summary>
        /// Returns the first column of the first row as text. It returns string.Empty when no
        /// DataSet, table or row comes back or anything throws, and a DBNull cell also gives an
        /// empty string through ToString.
        /// </summary>
        public static string GetDefaultProductIDByStyleId(int styleID)
        {
            DataSet ds = null;

            string productCode = string.Empty;

            SqlCommand cmd = new SqlCommand("[N_GetDefaultProductID]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleID;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;

            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();


            try
            {
                ds = (DataSet)obj[0];
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            productCode = ds.Tables[0].Rows[0][0].ToString();

                        }
                    }
                }

            }
            catch { }

            return productCode;
        }


         /// <summary>
         /// Same shape as GetDefaultProductIDByStyleId but calls N_GetDefaultProductCode. Both give
         /// string.Empty on every failure, so a missing row can't be told apart from an error.
         /// </summary>
         public static string GetProductCodeByStyleId(int styleID)
        {
            DataSet ds = null;

            string productCode = string.Empty;

            SqlCommand cmd = new SqlCommand("[N_GetDefaultProductCode]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleID;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;

            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();


            try
            {
                ds = (DataSet)obj[0];
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            productCode = ds.Tables[0].Rows[0][0].ToString();

                        }
                    }
                }

            }
            catch { }

            return productCode;
        }

        //根据产品ID获取产品信息,作为搭配套装的查询
        public static DataTable SearchProductsByProductIds(string productIds,int topNum)
        {
            // dt starts as an empty DataTable rather than null, so on any failure callers get a
            // table with no columns and no rows.
            SqlCommand cmd = new SqlCommand("N_SearchProductsByProductIds");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ProductIds", SqlDbType.NVarChar, 2000);
            // Parameters are set by position, so @ProductIds (up to 2000 characters) must be added
            // first and @TopNum second.
            cmd.Parameters[0].Value = productIds;
            cmd.Parameters.Add("@TopNum", SqlDbType.Int);
            cmd.Parameters[1].Value = topNum;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            DataTable dt = new DataTable();
            try
            {
                object[] myObject = conn.ExecProcedures(cmd);
                dt = (myObject[0] as DataSet).Tables[0];
            }
            catch
            {

            }
            conn.SqlClose();
            return dt;
        }

        //计算出产品的平均印象 
        public static DataSet SearchAverageAssessByStyleID(int styleID)
        {
            // Same read-and-cast pattern as SearchStyleByStyleID, against N_StyleAverageAssess.
            // Returns null on failure.
            DataSet ds = null;

            SqlCommand cmd = new SqlCommand("[N_StyleAverageAssess]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleID;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();
            try
            {
                ds = (DataSet)obj[0];
            }
            catch { }
            return ds;
        }

        //根据styleId获取款式基本信息
        public static DataTable GetStyleBaseInfo(int styleId)
        {
            // Inline text query that returns the style's basic fields only when IsShow is 1, so a
            // hidden or unknown style gives no rows.
            SqlCommand cmd = new SqlCommand("select nsi.StyleID,nsi.Name as styleName,nsi.Description,nsi.Thickness,nsi.Temperature,nsi.Commend from N_Style_Infomation(nolock) nsi where nsi.IsShow=1 and nsi.StyleId=@StyleID");
            cmd.CommandType = CommandType.Text;
            cmd = SearchStyleByStyleID_Parameter(styleId, cmd);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        //获取款式可选颜色
        public static DataTable GetStyleColors(int styleId)
        {
            // A product code appears only when three things hold: it has a photo row, its non-off
            // clothes rows sum fororder above zero, and its Product row is not off. Rows come back
            // from the highest SortVal down.
            SqlCommand cmd = new SqlCommand(@"
	select a.ProductCode,a.Url,c.Color,c.ProductName,nsp.StyleID,nsp.SortVal from
	 N_Style_Product(nolock) nsp
	inner join 
	(select ProductID as ProductCode,Url from w_Product_Color_Photo(nolock)) a 
	on a.ProductCode=nsp.ProductCode and nsp.StyleID = @StyleID
	inner join
	(select ProductCode,sum(fororder) fo from clothes(nolock) where  isoff=0 group by productcode) b 
	on nsp.ProductCode=b.ProductCode
	inner join
	(Select ProductCode,ProductName,[dbo].[w_GetProdColor](ProductName) as Color from Product(nolock) where  isoff=0 ) c 
	on nsp.ProductCode=c.ProductCode
	where a.ProductCode=b.ProductCode and a.ProductCode=c.ProductCode and b.fo>0 order by nsp.SortVal desc");
            cmd.CommandType = CommandType.Text;
            cmd = SearchStyleByStyleID_Parameter(styleId, cmd);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        //获取样式尺寸说明
        public static DataTable GetStyleSizeDescription(int styleId)
        {
            // Joins the style to its size record, so nothing comes back when the style is hidden
            // or has no matching sizeID.
            SqlCommand cmd = new SqlCommand(@"
	select nss.DIV,nss.Url from N_Style_Infomation(nolock) nsi 
	inner join N_Style_Size(nolock) nss on nss.sizeID=nsi.sizeID
	where nsi.IsShow=1 and nsi.StyleId=@StyleID");
            cmd.CommandType = CommandType.Text;
            cmd = SearchStyleByStyleID_Parameter(styleId, cmd);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        //获取某个款式属性
        public static DataTable GetStyleProductAttributes(int styleId)
        {
            // The procedure receives a list string, so the id is sent with a trailing comma:
            // styleId 42 becomes "42,", sent as VarChar(80).
            SqlCommand cmd = new SqlCommand("exec N_ProductsPropList @strStyleID");
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add("@strStyleID", SqlDbType.VarChar, 80);
            cmd.Parameters["@strStyleID"].Value = styleId + ",";
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        //获取产品的洗涤说明，默认前8个
        public static DataTable GetStyleWashing(int styleId)
        {
            // Only washing links with IsEnable set to 1 count, and at most eight notes come back,
            // ordered by SelectValue.
            SqlCommand cmd = new SqlCommand(@"
	select top 8 npw.* from N_Style_Washing(nolock) nsw
	inner join w_Product_Washing_Note(nolock) npw on nsw.WID=npw.ID
	where  nsw.StyleID=@StyleID and nsw.IsEnable=1 Order by npw.SelectValue");
            cmd.CommandType = CommandType.Text;
            cmd = SearchStyleByStyleID_Parameter(styleId, cmd);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        //获取个性化标签显示方式
        public static DataTable GetStyleAttributeDisplay(int styleId)
        {
            // Returns each property configured for the style with its position and sort value.
            // StyleID in the WHERE clause has no table prefix.
            SqlCommand cmd = new SqlCommand(@"select nsp.SPID,nsp.Name,nsp.Mark,nsp.SelBakImg,nsp.UnSelBakImg,nsp.DataField,nspc.Position,nspc.SortVal
	from N_Style_Property(nolock) nsp 
	inner join N_Style_PropertyConfig(nolock) nspc on (nsp.SPID=nspc.SPID)
	where StyleID=@StyleID");
            cmd.CommandType = CommandType.Text;
            cmd = SearchStyleByStyleID_Parameter(styleId, cmd);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        //获取样式图片显示方向
        public static DataTable GetStyleImageDirection(int styleId)
        {
            // Builds a second query at run time. @PConIDs starts as '0' and is replaced by the
            // PConIDs text of the display row tied to one category of the style, then spliced into
            // an IN list. With PConIDs '3,5' the executed text ends in PConID in (3,5). With no
            // display row the variable keeps '0' and the query ends in (0).
            SqlCommand cmd = new SqlCommand(@"declare @sqlstr nvarchar(500),@PConIDs nvarchar(128)
	set @PConIDs='0'
	set @sqlstr = 'select top 1 PConID from w_ProControls(nolock) where PConID in '
	select @PConIDs=PConIDs from w_ProDisplay(nolock) where PCID=(select top 1 PCID 
	from N_Style_Category(nolock) where StyleID=@StyleID)
	set @sqlstr = @sqlstr +'('+@PConIDs+')'
	exec(@sqlstr)");
            cmd.CommandType = CommandType.Text;
            cmd = SearchStyleByStyleID_Parameter(styleId, cmd);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        //获取该款式主分类关联
        public static DataTable GetStyleMainCategorys(int styleId)
        {
            // Recursive CTE whose anchor is the category linked by the style's lowest SACID. Each
            // step adds the parent of the rows found so far, so the result is that category
            // followed by its ancestors, up to one whose ParentID matches no Pcid.
            SqlCommand cmd = new SqlCommand(@"with cateTable as
	(
		select * from w_ProductCategorys(nolock) where pcid=(
			select top 1 pcid from N_Style_Category(nolock) nsc where SACID=
			(
				select Min(SACID) from N_Style_Category(nolock) where styleID=@StyleID
			)
		)
		union  all
		select pc.* from w_ProductCategorys (nolock)pc
		inner join cateTable ct on pc.Pcid=ct.ParentID
	)
	select * from cateTable");
            cmd.CommandType = CommandType.Text;
            cmd = SearchStyleByStyleID_Parameter(styleId, cmd);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }
    }
}
