/*
 * Reads and changes product styles that belong to categories, and runs paged admin searches
 * through stored procedures. w_Category_Style_Rule builds SqlCommands against w_ProductStyles (the
 * styles), w_ProductsAndStyles (links from a product code to a style) and w_ProductCategorys. Each
 * call opens a new SqlConn and returns a DataTable or the int from sqlUpdate. The write methods
 * check their input first and report a rejection as an out msg with a return of 0. Each of the
 * four admin list classes uses a private helper to copy a Parameter object into procedure
 * parameters, runs it with SqlConns.ExecProcedures, returns the first table and writes the total
 * count back into the caller's object.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// Style rules for categories. Some members are static and some are instance methods;
    /// DeleteStyleById, UpdateStyle and InsertStyle need an instance. The two delete-by-category
    /// methods have to be called in a set order, which is noted at each of them.
    /// </summary>
    public class w_Category_Style_Rule
    {
        /// <summary>
        /// 根据类别ID取出所有款式
        /// </summary>
        /// <param name="pcid"></param>
        /// <returns></returns>
        public static DataTable GetCategoryStyleListAll(int pcid)
        {
            // Pnum comes from a correlated count for each style row, so a style with no linked
            // products shows 0 rather than being dropped. The newest AddTime comes first.
            SqlCommand clsCmd = new SqlCommand("SELECT w_ProductStyles.* ,(select count(1) from w_ProductsAndStyles where w_ProductsAndStyles.StyleID=w_ProductStyles.StyleID) as Pnum FROM w_ProductStyles(nolock) WHERE PCID =@PCID  ORDER BY AddTime  desc");
            clsCmd.CommandType = CommandType.Text;
            clsCmd.Parameters.Add("@PCID", SqlDbType.Int, 4).Value = pcid;
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(clsCmd);
        }

        /// <summary>
        /// 根据款式ID删除款式
        /// </summary>
        /// <param name="styleId"></param>
        /// <param name="force"></param>
        /// <param name="msg"></param>
        public int DeleteStyleById(int styleId, bool force, out string msg)
        {
            //先查询该款式下是否有商品存在
            msg = "";
            // The whole set of link rows is loaded, but only its row count is used to decide which
            // delete path runs.
            SqlCommand clsCmd = new SqlCommand("SELECT * FROM w_ProductsAndStyles WHERE StyleID  =@StyleID ");
            clsCmd.CommandType = CommandType.Text;
            clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = styleId;
            DataTable dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(clsCmd);
            if (dt.Rows.Count > 0)//有商品存在
            { 
                if (force)//强制删除款式
                {
                    // When forced, the delete is handed to this stored procedure, and sqlUpdate's
                    // result is returned unchanged.
                    clsCmd = new SqlCommand("w_Category_Style_DeleteByStyleID");
                    clsCmd.CommandType = CommandType.StoredProcedure;
                    clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = styleId;
                    return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd);
                }
                else
                {
                    // Returning 0 with a message lets the caller ask for a forced retry. The
                    // message says that forcing will unassign every product from this style.
                    msg = "此款式下有商品存在.无法删除.选择强制删除,将会把所有已分配为该款式的商品款式取消.";
                    return 0;
                }
            }
            else
            {
                // With no links the style row is deleted directly. An ID with no matching style
                // also ends up here and simply deletes nothing.
                clsCmd = new SqlCommand("DELETE  FROM w_ProductStyles WHERE StyleID  =@StyleID ");
                clsCmd.CommandType = CommandType.Text;
                clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = styleId;
                return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd);
            }

        }
        /// <summary>
        /// 根据类别id删除款式
        /// </summary>
        /// <param name="pcid"></param>
        public static void DeleteStyleByPCID(int pcid)
        {
            // Deletes every style of the category and leaves the link rows alone. pcid is an int,
            // so the concatenated text is always a plain number.
            string sql = "delete from w_ProductStyles where PCID=" + pcid;
            Selnotec.PMethod.Sql.SqlConn sc = new Selnotec.PMethod.Sql.SqlConn();
            sc.sqlUpdate(sql);
        }
        /// <summary>
        /// 根据类别ID删除相关的商品款式
        /// </summary>
        /// <param name="pcid"></param>
        public static void DeleteProductStyleByPCID(int pcid)
        {
            // The subquery looks up the category's styles in w_ProductStyles, so this must run
            // before DeleteStyleByPCID. If it ran after, the styles would already be gone and no
            // links would match.
            string sql = "delete from w_ProductsAndStyles where StyleID in (select StyleID from w_ProductStyles where PCID=" + pcid + ")";
            Selnotec.PMethod.Sql.SqlConn sc = new Selnotec.PMethod.Sql.SqlConn();
            sc.sqlUpdate(sql);
        }
        /// <summary>
        /// 判断一款商品是否是某个类下某款式的默认商品如果是 返回商品款式名称和真 否则返回一款式列表和否
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="pcid"></param>
        /// <param name="defaultStyleName"></param>
        /// <param name="stylelist"></param>
        /// <param name="productstyleid"></param>
        /// <returns></returns>
        public static bool IsDefaultStyleProduct(string productCode, int pcid, out string defaultStyleName, out DataTable stylelist, out int productstyleid)
        {
            // result only becomes true when the product is the default product of some style in
            // this category.
            bool result = false;
            // If the product is the default for more than one style in the category, only the
            // first returned row's StyleName is used.
            string sql = "select StyleName from w_ProductStyles where DefaultProduct=@productCode and PCID=@pcid";
            SqlCommand clsCmd = new SqlCommand(sql);
            clsCmd.Parameters.Add("@productCode", SqlDbType.NVarChar, 20).Value = productCode;
            clsCmd.Parameters.Add("@pcid", SqlDbType.Int, 4).Value = pcid;
            Selnotec.PMethod.Sql.SqlConn sc = new Selnotec.PMethod.Sql.SqlConn();
            DataTable dt = sc.sqlExecute(clsCmd);
            if (dt.Rows.Count > 0)
            {
                result = true;
                defaultStyleName = dt.Rows[0]["StyleName"].ToString();
                // On the true path stylelist is null and productstyleid is 0, so callers must
                // check the return value before they use stylelist.
                stylelist = null;
                productstyleid = 0;
                return result;
            }
            //获得该类下的款式
            sql = "select StyleName ,StyleID from w_ProductStyles where PCID=@pcid";
            clsCmd = new SqlCommand(sql);
            clsCmd.Parameters.Add("@productCode", SqlDbType.NVarChar, 20).Value = productCode;
            clsCmd.Parameters.Add("@pcid", SqlDbType.Int, 4).Value = pcid;
            sc = new Selnotec.PMethod.Sql.SqlConn();
            // On the false path stylelist holds every style of the category, with name and ID, so
            // the caller can offer a choice.
            stylelist = sc.sqlExecute(clsCmd);
            //查找相对应款式的ID;
            sql = "select w_ProductsAndStyles.StyleID from w_ProductsAndStyles inner join w_ProductStyles on w_ProductStyles.StyleID=w_ProductsAndStyles.StyleID where PCID=@pcid and ProductCode=@productCode";
            clsCmd = new SqlCommand(sql);
            clsCmd.Parameters.Add("@productCode", SqlDbType.NVarChar, 20).Value = productCode;
            clsCmd.Parameters.Add("@pcid", SqlDbType.Int, 4).Value = pcid;
            sc = new Selnotec.PMethod.Sql.SqlConn();
            dt = sc.sqlExecute(clsCmd);
            if (dt.Rows.Count > 0)
            {
                // Only the first matching link is used, with its StyleID parsed from the cell's
                // text. If there is none, productstyleid is 0.
                productstyleid = int.Parse(dt.Rows[0][0].ToString());
            }
            else
            { productstyleid = 0; }
            // The false path always returns an empty name, never null.
            defaultStyleName = "";
            return result;
        }
        /// <summary>
        /// 更新款式
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="msg"></param>
        public int UpdateStyle(Selnotec.www.DatasInfo.Proc.Parameter.w_ProductStyles obj, out string msg)
        {
            msg = "";
            //验证：款式名称不能为空
            if (obj.StyleName.Trim().Length == 0)
            {
                msg = "款式名称不能为空";
                return 0;
            }
            //验证：相同类别下,款式名称不能重复
            SqlCommand clsCmd = new SqlCommand("select PCID FROM w_ProductStyles WHERE PCID=" + obj.PCID + " AND StyleName=@StyleName AND StyleID<>@StyleID");
            clsCmd.CommandType = CommandType.Text;
            clsCmd.Parameters.Add("@StyleName", SqlDbType.NVarChar, 20).Value = obj.StyleName;
            clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = obj.StyleID;
            if (new Selnotec.PMethod.Sql.SqlConn().sqlExecute(clsCmd).Rows.Count > 0)
            {
                msg = "不能在同一类别下添加同名的款式";
                return 0;
            }
            // Only name, sort value, visibility and addTime change. PCID and DefaultProduct are
            // kept, and addTime is overwritten with obj.AddTime.
            clsCmd = new SqlCommand("UPDATE w_ProductStyles SET StyleName=@StyleName ,SortVal=@SortVal ,IsShow=@IsShow,addTime=@addTime WHERE StyleID=@StyleID ");
            clsCmd.CommandType = CommandType.Text;
            clsCmd.Parameters.Add("@StyleName", SqlDbType.NVarChar, 20).Value = obj.StyleName;
            clsCmd.Parameters.Add("@SortVal", SqlDbType.Int, 4).Value = obj.SortVal;
            clsCmd.Parameters.Add("@IsShow", SqlDbType.Int, 4).Value = obj.IsShow;
            clsCmd.Parameters.Add("@addTime", SqlDbType.DateTime, 50).Value = obj.AddTime;
            clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = obj.StyleID;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd);
        }
        /// <summary>
        /// 添加款式
        /// </summary>
        /// <param name="obj"></param>
        public int InsertStyle(Selnotec.www.DatasInfo.Proc.Parameter.w_ProductStyles obj, out string msg)
        {
            msg = "";
            //验证：款式名称不能为空
            if (obj.StyleName.Trim().Length == 0)
            {
                msg = "款式名称不能为空";
                return 0;
            }
            //验证：必须选择款式所属类别
            if (obj.PCID == 0)
            {
                msg = "请选择款式的所属类别";
                return 0;
            }
            //验证：所添加的类别必须存在
            if (new Selnotec.PMethod.Sql.SqlConn().sqlExecute("select PCID FROM w_ProductCategorys WHERE PCID=" + obj.PCID).Rows.Count <= 0)
            {
                msg = "选择的类别不存在";
                return 0;
            }
            //验证：款式不能添加在有子类的类别中
            if (new Selnotec.PMethod.Sql.SqlConn().sqlExecute("select PCID FROM w_ProductCategorys WHERE ParentID=" + obj.PCID).Rows.Count > 0)
            {
                msg = "不能将款式添加在有子类的分类下";
                return 0;
            }
            //验证：相同类别下,款式名称不能重复
            SqlCommand clsCmd = new SqlCommand("select PCID FROM w_ProductStyles WHERE PCID=" + obj.PCID + " AND StyleName=@StyleName");
            clsCmd.CommandType = CommandType.Text;
            clsCmd.Parameters.Add("@StyleName", SqlDbType.NVarChar, 20).Value = obj.StyleName;
            if (new Selnotec.PMethod.Sql.SqlConn().sqlExecute(clsCmd).Rows.Count > 0)
            {
                msg = "不能在同一类别下添加同名的款式";
                return 0;
            }
            // AddTime and DefaultProduct are not given here. SetProductStyle later fills both, but
            // only while DefaultProduct is empty.
            clsCmd = new SqlCommand("INSERT INTO w_ProductStyles(PCID,StyleName,SortVal,IsShow) VALUES(@PCID,@StyleName ,@SortVal ,@IsShow) ");
            clsCmd.CommandType = CommandType.Text;
            clsCmd.Parameters.Add("@PCID", SqlDbType.Int, 4).Value = obj.PCID;
            clsCmd.Parameters.Add("@StyleName", SqlDbType.NVarChar, 20).Value = obj.StyleName;
            clsCmd.Parameters.Add("@SortVal", SqlDbType.Int, 4).Value = obj.SortVal;
            clsCmd.Parameters.Add("@IsShow", SqlDbType.Int, 4).Value = obj.IsShow;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd);
        }
        /// <summary>
        /// 得到所有款式
        /// </summary>
        /// <returns></returns>
        public static DataTable getStyleList()
        {
            // The left join keeps styles with no default product, where productname is null. The
            // inner join drops any style whose PCID has no category row.
            string sql = @"SELECT     w_ProductStyles.*,product.productname,w_ProductCategorys.CategoryName FROM         w_ProductStyles left outer join product on product.productcode=w_ProductStyles.defaultproduct inner join w_ProductCategorys  on w_ProductCategorys.PCID=w_ProductStyles.PCID";
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);
        }

        /// <summary>
        /// 获得所有款式详细信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllStyleInfoList()
        {
            // ProductCount comes from a grouped count joined with a left join, so a style with no
            // links gets NULL here, not the 0 that Pnum gives in GetCategoryStyleListAll.
            string sql = @"SELECT w_ProductStyles.*,product.productname,w_ProductCategorys.CategoryName 
,styleProductCount.ProductCount 
FROM w_ProductStyles 
left outer join product on product.productcode=w_ProductStyles.defaultproduct 
inner join w_ProductCategorys  on w_ProductCategorys.PCID=w_ProductStyles.PCID 
left outer join (select StyleID, count(*) as ProductCount from w_ProductsAndStyles(nolock) group by StyleID) 
styleProductCount on w_ProductStyles.StyleID=styleProductCount.StyleID";
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);
        }

        /// <summary>
        /// 获得所有款式及其下商品
        /// </summary>
        /// <returns></returns>
        public static DataTable GetStyleProductList()
        {
            // There is one row for each link. The inner join to w_ProductsAndStyles drops styles
            // with no products, while the left join to Product keeps links whose product row is
            // missing, with null product columns. The ordering keeps each style's rows next to
            // each other within its category.
            string sql = @"select ps.*,p.ProductCode,ProductName,pc.CategoryName,p.IsDuanMa,p.IsOff,p.SalesFlag,pa.IsNew,pa.IsNewTime
 from w_ProductStyles(nolock)  ps
inner join w_ProductsAndStyles(nolock) pas on ps.StyleID=pas.StyleID
inner join w_ProductCategorys(nolock) pc on ps.PCID=pc.PCID
left outer join Product(nolock) p on pas.ProductCode=p.ProductCode
left outer join w_ProductAttribute(nolock) pa on p.ProductCode=pa.ProductCode
order by ps.PCID asc,ps.StyleID asc,p.ProductCode";
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);
        }

        /// <summary>
        /// 获得所有款式及其下商品
        /// </summary>
        /// <returns></returns>
        public static DataTable GetStyleFullInfoAndProductList()
        {
            // Same rows as GetStyleProductList, with the style's ProductCount repeated on every
            // row. Every style in the result has at least one link, so its grouped count is
            // present and never NULL here.
            string sql = @"select ps.*,p.ProductCode,ProductName,pc.CategoryName,p.IsDuanMa,p.IsOff,p.SalesFlag,pa.IsNew,pa.IsNewTime
,styleProductCount.ProductCount
 from w_ProductStyles(nolock)  ps
inner join w_ProductsAndStyles(nolock) pas on ps.StyleID=pas.StyleID
inner join w_ProductCategorys(nolock) pc on ps.PCID=pc.PCID
left outer join Product(nolock) p on pas.ProductCode=p.ProductCode
left outer join w_ProductAttribute(nolock) pa on p.ProductCode=pa.ProductCode
left outer join (select StyleID, count(*) as ProductCount from w_ProductsAndStyles(nolock) group by StyleID)
styleProductCount on ps.StyleID=styleProductCount.StyleID
order by ps.PCID asc,ps.StyleID asc,p.ProductCode";
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);
        }
        /// <summary>
        /// 取得所有类未关联子级的类
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCateRootList()
        {
            // w_CateSelect pairs a top-level category (ParentID=0) with w_P_PCID. Left joining pc3
            // on the children of w_P_PCID and keeping the rows where pc3.PCID is null leaves only
            // targets that have no child categories.
            string sql = @"select pc.CategoryName as RootCateName,pc2.CategoryName,pc.PCID as RootPCID,pc2.PCID from w_CateSelect(nolock) wcs 
inner join w_ProductCategorys(nolock) pc on wcs.PCID=pc.PCID and pc.ParentID=0 
inner join w_ProductCategorys(nolock) pc2 on wcs.w_P_PCID=pc2.PCID 
left outer join w_ProductCategorys(nolock) pc3 on wcs.w_P_PCID=pc3.parentID 
where pc3.PCID is null 
order by pc2.PCID";
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);
        }
        /// <summary>
        /// 设置商品款式
        /// </summary>
        /// <param name="styleid">为0表示不修改此商品款式.非0表示修改此商品款式</param>
        /// <param name="productCode"></param>
        /// <param name="pcid"></param>
        public static void SetProductStyle(int styleid, string productCode, int pcid)
        {
            SqlCommand clsCmd;
            //此商品款式在所有款式中不存在
            if (styleid == 0)
            {
                // With styleid 0 the product loses its link to every style of this category. Links
                // to styles in other categories stay.
                clsCmd=new SqlCommand(@"DELETE FROM  w_ProductsAndStyles WHERE ProductCode=@ProductCode and StyleID in(select StyleID from w_ProductStyles where PCID=@PCID)");
                clsCmd.Parameters.Add("@PCID", SqlDbType.Int, 4).Value = pcid;
                clsCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = productCode;
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd);
            }
            else
            {
                //此商品款式存在,则更新此商品的款式
                clsCmd = new SqlCommand(@"Update  w_ProductsAndStyles set StyleID=@StyleID WHERE ProductCode=@ProductCode and StyleID in(select StyleID from w_ProductStyles where PCID=@PCID)");
                clsCmd.Parameters.Add("@PCID", SqlDbType.Int, 4).Value = pcid;
                clsCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = productCode;
                clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = styleid;
                // A result of zero or less is taken to mean there was no link in this category, so
                // a new link row is inserted instead.
                if (new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd) <= 0)//如果未更新过.即是新添加
                {
                    clsCmd = new SqlCommand("INSERT INTO w_ProductsAndStyles(StyleID ,ProductCode) VALUES(@StyleID,@ProductCode)");
                    clsCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = productCode;
                    clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = styleid;
                    new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd); //然后再插入
                }
                // DefaultProduct is set only while the style has none, so the first product
                // assigned becomes the default and later ones do not replace it. For example, if
                // product A is assigned to an empty style and then B, the default stays A. AddTime
                // is copied from that product's Product.Addtime.
                clsCmd = new SqlCommand("UPDATE w_ProductStyles SET DefaultProduct=@ProductCode,AddTime=(select Product.Addtime from Product where ProductCode=@ProductCode) WHERE  PCID=@PCID AND StyleID=@StyleID AND (DefaultProduct='' OR DefaultProduct IS NULL)");
                clsCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = productCode;
                clsCmd.Parameters.Add("@StyleID", SqlDbType.Int, 4).Value = styleid;
                clsCmd.Parameters.Add("@PCID", SqlDbType.Int, 4).Value = pcid;
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(clsCmd);

            }
        }

    }
    namespace Parameter
    {
        public class Select_Suit_Shopping
        {
            public string SuitIDs;			//推荐值SuitIDs
        }
        public class Select_SuitProduct_Shopping
        {
            public string SuitID;			//推荐值SuitID
            public string ProductIDs;		//推荐值ProductIDs
            public string HouseCode;		//推荐值HouseCode

        }
        public class Select_PointProduct_Shopping
        {
            public string ProductIDs;		//推荐值ProductIDs
            public string HouseCode;		//推荐值HouseCode
            public string ProductCodes;		//推荐值ProductCodes

        }


        /// <summary>
        /// Parameters for listing comments. The string filters start as empty strings rather than
        /// null, and paging starts at page 1 with 20 rows. ListType and Sort have no initializer
        /// and start at 0.
        /// </summary>
        public class ProductComments_List
        {
            public string StyleID = "";
            public string ProductID = "";
            public string UserID = "";
            public int PageIndex = 1;
            public int PageSize = 20;
            public int RecordCount = 0;
            public int OrderType = 0;
            public int ListType;
            public int IsRe = 0;
            public int Sort;
        }

        public class ProcAreaStorehouseGetHousecode
        {
            public string AreaID;			//推荐值AreaID
            public string Housecode;		//推荐值Housecode

        }

        public class InsertOrderPay_Log
        {
            public long OrderCode;			//推荐值OrderCode
            public double PayMoney;			//推荐值PayMoney
            public string PaymentTypeId;	//推荐值PaymentTypeId
            public int ID;					//推荐值ID
        }
        /// <summary>
        /// 后台评价管理中回复评价改进
        /// </summary>
        public class Admin_w_ProductComment_Re_List
        {
			/// <summary>
			/// These fields have no initializers, so a new instance holds 0 in int fields and null
			/// in string fields. The defaults listed beside each field have to be assigned by the
			/// caller.
			/// </summary>
			public int IndexPage;			//索引页 默认值-1
			public int RecordCount;			//记录总数 默认值0
			public int PageSize;			//页面大小 默认值20
			public int ReCommentID;			//评价回复ID 默认值0
			public string ProductCode;		//商品Code 默认值''
			public int UserID;				//用户ID 默认值0
			public int ReIsCheck;			//是否审核 默认值0
			public int isDesc;				//是否降序(是) 默认值1
			public string UserName;			//评价人 默认值''
			public string Content;			//评价内容 默认值''
			public string BeginTime;		//查询起始时间 默认值''
			public string EndTime;			//查询结束时间 默认值''
			public string CID;				//类别 默认值'' 
			public int RootCateID;			//根类别ID 默认值0
        }
        /// <summary>
        /// 后台服装类别管理列表开发
        /// </summary>
        public class Admin_Colthes_TypeList
        {
            /// <summary>
            /// As above, with no initializers these start at 0 until the caller sets them.
            /// </summary>
            public int IndexPage;			//索引页 默认值-1
            public int RecordCount;			//记录总数 默认值0
            public int PageSize;			//页面大小 默认值20
        }
    }
}
namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// Has the same simple name as the parameter class in Parameter, which is why both are always
    /// written with full names.
    /// </summary>
    public class Admin_w_ProductComment_Re_List
    {
        /// <summary>
        /// 后台评价管理中回复评价改进
        /// </summary>
        public static DataTable Admin_w_ProductComment_Re_ListSearch(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_ProductComment_Re_List asp)
        {
            // Tbl stays null if the procedure call or the unpacking fails. Both catch blocks take
            // any Exception, so callers get null instead of an exception.
            DataTable Tbl = null;
            SqlCommand cmd = new SqlCommand("w_ProductComment_Re_Search");
            cmd.CommandType = CommandType.StoredProcedure;

            // The helper adds parameters to the same command and returns it.
            cmd = Admin_w_Assess_List_Parameter(asp, cmd);

            Selnotec.PMethod.Sql.SqlConns conn = new Selnotec.PMethod.Sql.SqlConns();  //sqlKit对象创建
            conn.isReadOnly = 1;
            object[] Ret = null;
            try
            {
                // If this throws, Ret stays null, so Ret[0] below throws inside the second try and
                // Tbl stays null.
                Ret = conn.ExecProcedures(cmd);
            }
            catch (Exception e)
            {
            }
            // This runs after the first try whether or not ExecProcedures succeeded, because its
            // catch lets control continue.
            conn.SqlClose();     //sqlKit对象销毁
            try
            {
                DataSet ds = (DataSet)Ret[0];
                Tbl = ds.Tables[0];
                // The total is read from the command's @RecordCount output parameter and written
                // into asp, so the caller reads it there after the call. The other list classes
                // read it from Ret[1] instead.
                asp.RecordCount = Convert.ToInt32(cmd.Parameters["@RecordCount"].SqlValue.ToString());
            }
            catch (Exception e)
            {
            }
            return Tbl;
        }
        private static SqlCommand Admin_w_Assess_List_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_ProductComment_Re_List parameter, SqlCommand cmd)
        {
            //根据相应记录编号获取相应记录任务列表
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // As an Output-only parameter, the RecordCount assigned next is not sent to the
            // procedure; only the procedure's value comes back.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.Output;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@UserName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@UserName"].Value = parameter.UserName;
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductCode"].Value = parameter.ProductCode;
            cmd.Parameters.Add("@Content", SqlDbType.NVarChar, 40);
            cmd.Parameters["@Content"].Value = parameter.Content;
            cmd.Parameters.Add("@CID", SqlDbType.Int);
            // @CID is an Int, so an empty CID is sent as "0". For example "" becomes 0 and "12"
            // becomes 12.
            cmd.Parameters["@CID"].Value = (parameter.CID == "" ? "0" : parameter.CID);
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            // An end date that can be parsed is moved forward one day and reformatted with the
            // current culture's short date pattern, so a day D is sent as D+1. Text that cannot be
            // parsed is sent as given.
            if (parameter.EndTime != "")
            {
                DateTime date;
                date = new DateTime();
                if (DateTime.TryParse(parameter.EndTime, out date))
                {
                    cmd.Parameters["@EndTime"].Value = date.AddDays(1).ToShortDateString();
                }
            }

            cmd.Parameters.Add("@ReIsCheck", SqlDbType.Int);
            cmd.Parameters["@ReIsCheck"].Value = parameter.ReIsCheck;
            cmd.Parameters.Add("@UserID", SqlDbType.Int);
            cmd.Parameters["@UserID"].Value = parameter.UserID;
            cmd.Parameters.Add("@RootCateID", SqlDbType.Int);
            cmd.Parameters["@RootCateID"].Value = parameter.RootCateID;
            return cmd;
        }
    }

    public class Admin_WebSource_List
    {
        /// <summary>
        /// 后台来源列表
        /// </summary>
        public static DataTable Admin_Order_List(Selnotec.www.DatasInfo.Proc.Parameter.Admin_WebSource_List asp)
        {
            DataTable Tbl = null;
            SqlCommand cmd = new SqlCommand("Admin_WebSource_List");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd = Admin_WebSource_List_Parameter(asp, cmd);

            Selnotec.PMethod.Sql.SqlConns conn = new Selnotec.PMethod.Sql.SqlConns();  //sqlKit对象创建
            // Unlike the other three list methods, isReadOnly is not set on this connection.
            object[] Ret = null;
            try
            {
                Ret = conn.ExecProcedures(cmd);
            }
            catch (Exception e)
            {
            }
            conn.SqlClose();     //sqlKit对象销毁
            try
            {
                DataSet ds = (DataSet)Ret[0];
                Tbl = ds.Tables[0];
                // The count is taken from the first element of the ArrayList in Ret[1]. If that
                // element is null, asp.RecordCount keeps the value the caller passed in.
                System.Collections.ArrayList arry = (System.Collections.ArrayList)Ret[1];
                if (arry[0] != null)
                    asp.RecordCount = Convert.ToInt32(arry[0]);
            }
            catch (Exception e)
            {
            }
            return Tbl;
        }

        private static SqlCommand Admin_WebSource_List_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_WebSource_List parameter, SqlCommand cmd)
        {
            //根据相应记录编号获取相应记录任务列表
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // InputOutput sends the caller's RecordCount in and receives the procedure's value
            // back.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@ID", SqlDbType.Int);
            cmd.Parameters["@ID"].Value = parameter.ID;
            cmd.Parameters.Add("@CategoryID", SqlDbType.Int);
            cmd.Parameters["@CategoryID"].Value = parameter.CategoryID;
            cmd.Parameters.Add("@WebSourceName", SqlDbType.NVarChar);
            cmd.Parameters["@WebSourceName"].Value = parameter.WebSourceName;
            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
    }

    public class Admin_SuitProduct_List
    {
        /// <summary>
        /// 后台套装列表
        /// </summary>
        public static DataTable Admin_Suit_List(Selnotec.www.DatasInfo.Proc.Parameter.Admin_SuitProduct_List asp)
        {
            DataTable Tbl = null;
            // Follows the same run-and-unpack order as Admin_WebSource_List.Admin_Order_List, with
            // isReadOnly set before the call.
            SqlCommand cmd = new SqlCommand("Admin_SuitProduct_List");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd = Admin_Search_Product_Parameter(asp, cmd);

            Selnotec.PMethod.Sql.SqlConns conn = new Selnotec.PMethod.Sql.SqlConns();  //sqlKit对象创建
            conn.isReadOnly = 1;
            object[] Ret = null;
            try
            {
                Ret = conn.ExecProcedures(cmd);
            }
            catch (Exception e)
            {
            }
            conn.SqlClose();     //sqlKit对象销毁
            try
            {
                DataSet ds = (DataSet)Ret[0];
                Tbl = ds.Tables[0];
                System.Collections.ArrayList arry = (System.Collections.ArrayList)Ret[1];
                if (arry[0] != null)
                    asp.RecordCount = Convert.ToInt32(arry[0]);
            }
            catch (Exception e)
            {
            }
            return Tbl;
        }

        /// <summary>
        /// Adds the paging values, the suit code and name filters, and the ordering options for
        /// Admin_SuitProduct_List.
        /// </summary>
        private static SqlCommand Admin_Search_Product_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_SuitProduct_List parameter, SqlCommand cmd)
        {
            //根据相应记录编号获取相应记录任务列表
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@SuitCode", SqlDbType.NVarChar, 20);
            cmd.Parameters["@SuitCode"].Value = parameter.SuitCode;
            cmd.Parameters.Add("@SuitName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@SuitName"].Value = parameter.SuitName;
            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
    }
    /// <summary>
    /// 订单支付记录搜索存储过程
    /// </summary>
    public class Admin_OrderPay_Log_List
    {
        #region 订单搜索
        /// <summary>
        /// 后台订单列表
        /// </summary>
        public static DataTable Admin_Order_List(Selnotec.www.DatasInfo.Proc.Parameter.Admin_OrderPay_Log_List asp)
        {
            // Follows the same order as the suit list: fill the parameters, execute, close, then
            // unpack the first table and the ArrayList count.
            DataTable Tbl = null;
            SqlCommand cmd = new SqlCommand("Admin_OrderPay_Log_List");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd = Admin_OrderPay_Log_List_Parameter(asp, cmd);

            Selnotec.PMethod.Sql.SqlConns conn = new Selnotec.PMethod.Sql.SqlConns();  //sqlKit对象创建
            conn.isReadOnly = 1;
            object[] Ret = null;
            try
            {
                Ret = conn.ExecProcedures(cmd);
            }
            catch (Exception e)
            {
            }
            conn.SqlClose();     //sqlKit对象销毁
            try
            {
                DataSet ds = (DataSet)Ret[0];
                Tbl = ds.Tables[0];
                System.Collections.ArrayList arry = (System.Collections.ArrayList)Ret[1];
                if (arry[0] != null)
                    asp.RecordCount = Convert.ToInt32(arry[0]);
            }
            catch (Exception e)
            {
            }
            return Tbl;
        }
        /// <summary>
        /// 获得父ID
        /// </summary>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static DataTable Admin_Order_FatherCode(string FormCode)
        {
            SqlCommand clsCmd = new SqlCommand("select FatherCode from OrderForm(nolock) where FormCode=@FormCode ");
            // A null FormCode is sent as DBNull.Value so that the parameter still has a value. The
            // query returns the FatherCode of each matching OrderForm row.
            clsCmd.Parameters.AddWithValue("@FormCode", (object)FormCode ?? DBNull.Value);
            return new Selnotec.PMethod.Sql.SqlConn().sqlExecute(clsCmd);
        }
        private static SqlCommand Admin_OrderPay_Log_List_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_OrderPay_Log_List parameter, SqlCommand cmd)
        {
            //根据相应记录编号获取相应记录任务列表
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            // BigInt matches the long OrderCode field, so large order codes fit without being
            // narrowed.
            cmd.Parameters.Add("@OrderCode", SqlDbType.BigInt);
            cmd.Parameters["@OrderCode"].Value = parameter.OrderCode;
            cmd.Parameters.Add("@IsPay", SqlDbType.Int);
            cmd.Parameters["@IsPay"].Value = parameter.IsPay;
            cmd.Parameters.Add("@PayID", SqlDbType.Int);
            cmd.Parameters["@PayID"].Value = parameter.PayID;
            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
        #endregion 
    }
}
