/*
 * Moves product sizes from the old w_CateProSize rows into w_Product_Size and links products to
 * sizes in w_ProductsAndSizes, using SQL text through SqlConn. Converting one old size inserts a
 * new size row, optionally copies the old size category's products onto it, then records the
 * pairing in w_SizeTrans. That record drives GetAllNoTransSizeAsNew, which lists old sizes lacking
 * one, and the one-argument AddOldSizeProductsToNew, which pulls products through it. Other
 * methods add products to a size by code list, single code or category.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DBOper;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_Product_Size
    {
        //修改尺码[old/new] -> [old/ML]
        public static bool TransOldSize(string oldCPSIDList,string markNameUse,string markPrefix, string descriptionUse, string desPrefix, bool doCopyProduct)
        {
            throw new Exception("未实现");
        }

        /// <summary>
        /// 查询所有的旧size(新库里没有对应记录的旧size)
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllNoTransSizeAsNew()
        {
            // Each row pairs an old size with its root category (ParentID 0) reached through
            // w_CateSelect, along with constant SID 0, empty MARK and Description, and IsQuery 1.
            // The left join with IS NULL drops old sizes already recorded in w_SizeTrans. An old
            // size mapped to several roots appears once per root.
            string sql = @"SELECT 0 AS [SID],'' AS MARK,'' AS [Description],CPSUrl_new AS [URL],
w_CateProSize.CPSDiv AS Div,wpc.PCID AS PCID,1 AS IsQuery,wpc.CategoryName AS rootCateName,
w_ProductCategorys.PCID AS oldPCID,w_ProductCategorys.CategoryName AS oldCategoryName,w_CateProSize.CPSID
from w_CateProSize 
INNER JOIN w_ProductCategorys ON w_CateProSize.PCID=w_ProductCategorys.PCID
INNER JOIN w_CateSelect wcs ON w_CateProSize.PCID=wcs.w_P_PCID
INNER JOIN w_ProductCategorys wpc ON wcs.PCID=wpc.PCID
left outer join w_SizeTrans on w_CateProSize.CPSID=w_SizeTrans.CPSID 
where w_SizeTrans.CPSID is NULL AND wpc.ParentID=0";
            SqlCommand cmd = new SqlCommand(sql);
            DataTable returnDt = new SqlConn().sqlExecute(cmd);
            return returnDt;
        }
        /// <summary>
        /// 转换旧尺码到新
        /// </summary>
        /// <param name="oldCPSID">旧尺码ID</param>
        /// <param name="pcid">新尺码要添加的pcid,注意直接添加到父类ID</param>
        /// <param name="newDescription">描述Standard_S</param>
        /// <param name="newDIV"></param>
        /// <param name="newURL"></param>
        /// <param name="doCopyProduct">是否复制有的产品</param>
        /// <returns>true/false,正常应该不会出现异常</returns>
        public static bool TransOldSize(int oldCPSID, int pcid, string newMark, string newDescription, string newDIV, string newURL, bool doCopyProduct)
        {
            // The new size is inserted first because its identity is needed both for copying
            // products and for the w_SizeTrans record.
            int newSID=0;
            newSID = AddProductSize(pcid, newMark, newDescription, newDIV, newURL, 1);
            if (doCopyProduct)
            {
                AddOldSizeProductsToNew(oldCPSID, newSID);
            }
            // The record is written even when copying added no rows. HasCopyProduct stores the
            // flag passed in, not the number of rows copied.
            AddTransRecord(oldCPSID, newSID, doCopyProduct);
            return true;
        }
        /// <summary>
        /// 获取根分类id
        /// </summary>
        /// <param name="pcid"></param>
        /// <returns></returns>
        public static int GetRootPCID(int pcid)
        {
            //通过pcid,获取对应根分类(最上层)
            string sql = @"SELECT wpc.PCID FROM w_CateSelect wcs INNER JOIN w_ProductCategorys wpc 
ON wcs.PCID=wpc.PCID WHERE wcs.w_P_PCID=@pcid AND wpc.ParentID=0";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@pcid", SqlDbType.Int).Value = pcid;
            DataTable dt = new SqlConn().sqlExecute(cmd);
            int result = 0;
            // Returns 0 when no root category matches. With several matches, only the first row
            // returned is used.
            if (dt != null && dt.Rows.Count > 0)
            {
                result = Convert.ToInt32(dt.Rows[0][0]);
            }
            return result;
        }

        private static int AddProductSize(int pcid, string newMark, string newDescription, string newDiv,string newURL ,int isQuery)
        {
            //增加产品Size
            string sql = @"INSERT INTO w_Product_Size([Mark],[Description],[Url],Div,PCID,IsQuery)
VALUES(@mark,@description,@url,@div,@pcid,@isQuery);SET @newSid=@@IDENTITY;";
            // The new identity is read back through the @newSid output parameter, which the same
            // batch sets from @@IDENTITY.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@mark", SqlDbType.NVarChar, 50).Value = newMark;
            cmd.Parameters.Add("@description", SqlDbType.NVarChar, 300).Value = newDescription;
            cmd.Parameters.Add("@url", SqlDbType.NVarChar, 300).Value = newURL;
            cmd.Parameters.Add("@div", SqlDbType.NVarChar, 4000).Value = newDiv;
            cmd.Parameters.Add("@pcid", SqlDbType.Int).Value = pcid;
            cmd.Parameters.Add("@isQuery", SqlDbType.Int).Value = isQuery;
            cmd.Parameters.Add("@newSid", SqlDbType.Int).Direction = ParameterDirection.Output;
            new SqlConn().sqlUpdate(cmd);
            // The output value is only filled once sqlUpdate has run the batch, so it must be read
            // after that call.
            return Convert.ToInt32(cmd.Parameters["@newSid"].Value);
        }

        private static bool AddTransRecord(int oldCPSID, int newSID, bool doCopyProduct)
        {
            //添加转换记录
            string sql = "INSERT INTO w_SizeTrans(CPSID,[SID],HasCopyProduct) VALUES (@CPSID,@SID,@hasCopyProduct)";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@CPSID", SqlDbType.Int).Value = oldCPSID;
            cmd.Parameters.Add("@SID", SqlDbType.Int).Value = newSID;
            // Convert.ToInt32 stores true as 1 and false as 0.
            cmd.Parameters.Add("@hasCopyProduct", SqlDbType.Int).Value = Convert.ToInt32(doCopyProduct);
            // Success means exactly one row was inserted.
            return new SqlConn().sqlUpdate(cmd) == 1;
        }

        public static bool AddProductsToSize(string productCodeList, int sid)
        {
            // Accepts lowercase letters and digits separated by commas, with optional spaces
            // around the commas and at the end. "ab12, cd34" passes, while "AB12", "ab-1" or a
            // leading space fail, and a failing list returns false without touching the database.
            string cleanCodeList = @"^([a-z0-9]+\s*,\s*)*[a-z0-9]+\s*$";
            if (!Regex.IsMatch(productCodeList, cleanCodeList))//格式不符合产品代码列表格式
            {
                return false;
            }

            // Trim then split on commas with surrounding spaces, so "ab12 , cd34 " yields ab12 and
            // cd34.
            string[] productCodes = Regex.Split(productCodeList.Trim(), @"\s*,\s*");
            SqlCommand cmd = new SqlCommand();
            string productCodeSqlStr = "";
            for (int i = 0; i < productCodes.Length; i++)
            {
                // Each code gets its own parameter, so two codes produce the IN list @code0,@code1
                // and no code text enters the SQL.
                productCodeSqlStr += (i > 0 ? "," : "") + "@code" + i;
                cmd.Parameters.AddWithValue("@code" + i, productCodes[i]);
            }
            //注意此sql在productCodeList中包含已添加到sid里的产品则会受到导致整个sql失败
            string sql = @"INSERT INTO w_ProductsAndSizes(ProductCode,[SID]) 
select ProductCode, @sid From Product WHERE ProductCode IN (" + productCodeSqlStr + ")";
            cmd.CommandText = sql;
            cmd.Parameters.Add("@sid", SqlDbType.Int).Value = sid;
            // True when at least one Product row matched. Codes not found in Product are skipped
            // without error.
            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        public static bool AddProductToSize(string productCode, int sid)
        {
            // Returns whatever the DBOper insert reports for a new w_ProductsAndSizes object
            // holding the code and size id.
            return DataLayer.DBOper.w_ProductsAndSizes.Insert(new DataLayer.DataClasses.w_ProductsAndSizes {ProductCode = productCode, SID = sid });
        }

        /// <summary>
        /// 添加规格相应分类下的产品
        /// </summary>
        /// <param name="pcid">分类PCID</param>
        /// <param name="sid">产品规格SID</param>
        /// <returns></returns>
        public static bool AddCateProductsToSize(int pcid, int sid)
        {
            //复制对应规格CATE下的的产品,到新的规格下去 
            string sql = @"INSERT INTO w_ProductsAndSizes(ProductCode,[SID]) 
SELECT ProductCode,@sid FROM w_ProductsAndCategorys wpac WHERE PCID=@pcid";
            // Copies every product code linked to the category into the size. Returns false when
            // the category has no products.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@sid", SqlDbType.Int).Value = sid;
            cmd.Parameters.Add("@pcid", SqlDbType.Int).Value = pcid;
            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        /// <summary>
        /// 添加规格相应的已转换旧规格里的产品
        /// </summary>
        /// <param name="sid">产品规格SID</param>
        /// <returns></returns>
        public static bool AddOldSizeProductsToNew(int sid)
        {
            // Finds each old size whose w_SizeTrans record points at sid, then the products of
            // that old size's category. A product reached through several such old sizes is
            // inserted once for each of them.
            string sql = @"INSERT INTO w_ProductsAndSizes(ProductCode,[SID]) 
SELECT ProductCode,@sid FROM w_SizeTrans wst 
INNER JOIN w_CateProSize wcps ON wst.CPSID=wcps.CPSID 
INNER JOIN w_ProductsAndCategorys wpac ON wcps.PCID=wpac.PCID 
WHERE wst.[SID]=@sid";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@sid", SqlDbType.Int).Value = sid;
            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        /// <summary>
        /// 添加规格相应的已转换的旧款式里的产品
        /// </summary>
        /// <param name="oldCPSID">produt size id of old style(old)</param>
        /// <param name="sid">produt size id of new style(new)</param>
        /// <returns></returns>
        public static bool AddOldSizeProductsToNew(int oldCPSID, int sid)
        {
            // Copies products of the old size's category into sid. The left join matches on
            // ProductCode alone, so any product already linked to any size, not only to sid, is
            // left out.
            string sql = @"INSERT INTO w_ProductsAndSizes(ProductCode,[SID]) 
SELECT wpac.ProductCode,@sid FROM w_CateProSize wcps 
INNER JOIN w_ProductsAndCategorys wpac ON wcps.PCID=wpac.PCID 
left outer join w_ProductsAndSizes wpas on wpac.ProductCode=wpas.ProductCode
WHERE wcps.[CPSID]=@CPSID and wpas.ProductCode is null";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@CPSID", SqlDbType.Int).Value = oldCPSID;
            cmd.Parameters.Add("@sid", SqlDbType.Int).Value = sid;
            return new SqlConn().sqlUpdate(cmd) > 0;
        }
    }
}
