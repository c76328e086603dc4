/*
 * Static helpers for w_PublishAreaPro, whose rows tie an area of a channel to a product code, name
 * and image. There is one stored-procedure call that defines an area, parameterized updates and
 * deletes of single rows or whole areas, and reads that join these rows with Product, Brand and
 * channel-area tables. Every method builds its own SqlCommand with typed parameters and runs it on
 * a new SqlConn, so no state is kept between calls. The write methods return void and discard
 * sqlUpdate's result.
 */
using System.Linq;
using System.Text;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds no fields; all members are static.
    /// </summary>
    public class w_PublishAreaPro
    {
        /// <summary>
        /// 增加或修改区域属性
        /// </summary>
        /// <param name="AreaID"></param>
        /// <param name="ChannelID"></param>
        /// <param name="AreaName"></param>
        /// <param name="AreaCount"></param>
        public static void AddOrUpdateAreaPro(int AreaID, int ChannelID, string AreaName, int AreaCount)
        {
            // This is a stored-procedure name, not SQL text. It only works because CommandType is
            // set to StoredProcedure below.
            string sql = "w_Publish_AreaProDefine";
            SqlCommand myCmd = new SqlCommand(sql);

            myCmd.CommandType = CommandType.StoredProcedure;
            myCmd.Parameters.Add("@ChannelID", SqlDbType.Int).Value = ChannelID;
            myCmd.Parameters.Add("@AreaID", SqlDbType.Int).Value = AreaID;
            // The parameter size caps AreaName at 64 characters; ADO.NET truncates longer string
            // values when it sends them.
            myCmd.Parameters.Add("@AreaName", SqlDbType.NVarChar, 64).Value = AreaName;
            myCmd.Parameters.Add("@AreaCount", SqlDbType.Int).Value = AreaCount;

            SqlConn sh = new SqlConn();
            sh.sqlUpdate(myCmd);
        }

        /// <summary>
        /// 更新某个区域属性
        /// </summary>
        /// <param name="ProductCode">产品编码</param>
        /// <param name="ProductImgUrl">产品图片路径</param>
        /// <param name="UPID">AreaProID</param>
        public static void UpdateAreaPro(string ProductCode, string ProductImgUrl, int UPID)
        {
            // Replaces the product code and image of the single row whose AreaProID equals UPID.
            // ProductName is left unchanged, unlike in the four-argument overload.
            string mySql = "UPDATE w_PublishAreaPro SET ProductCode=@ProductCode, ProductImgUrl=@ProductImgUrl WHERE AreaProID=@UPID";
            SqlCommand myCmd = new SqlCommand(mySql);
            myCmd.CommandType = CommandType.Text;
            // Sizes cap the code at 20 characters and the image path at 200.
            myCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = ProductCode;
            myCmd.Parameters.Add("@ProductImgUrl", SqlDbType.NVarChar, 200).Value = ProductImgUrl;
            myCmd.Parameters.Add("@UPID", SqlDbType.Int).Value = UPID;

            SqlConn sh = new SqlConn();
            sh.sqlUpdate(myCmd);
        }

        public static void UpdateAreaPro(string ProductCode, string ProductName, string ProductImgUrl, int UPID)
        {
            // Also writes ProductName, capped at 50 characters, together with the code and image.
            string mySql = "UPDATE w_PublishAreaPro SET ProductCode=@ProductCode,ProductName=@ProductName, ProductImgUrl=@ProductImgUrl WHERE AreaProID=@UPID";
            SqlCommand myCmd = new SqlCommand(mySql);
            myCmd.CommandType = CommandType.Text;
            myCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = ProductCode;
            myCmd.Parameters.Add("@ProductName", SqlDbType.NVarChar, 50).Value = ProductName;
            myCmd.Parameters.Add("@ProductImgUrl", SqlDbType.NVarChar, 200).Value = ProductImgUrl;
            myCmd.Parameters.Add("@UPID", SqlDbType.Int).Value = UPID;

            SqlConn sh = new SqlConn();
            sh.sqlUpdate(myCmd);
        }

        /// <summary>
        /// 删除产品推荐
        /// </summary>
        /// <param name="AreaID"></param>
        public static void DeleteAreaPro(int AreaID, int ChannelID)
        {
            // Removes every row of the area within the given channel, not a single product.
            string sql = "DELETE FROM w_PublishAreaPro WHERE AreaID=@AreaID AND ChannelID=@ChannelID";
            SqlCommand myCmd = new SqlCommand(sql);
            myCmd.Parameters.Add("@AreaID", SqlDbType.Int).Value = AreaID;
            myCmd.Parameters.Add("@ChannelID", SqlDbType.Int).Value = ChannelID;

            SqlConn sh = new SqlConn();
            sh.sqlUpdate(myCmd);
        }


        /// <summary>
        /// 查询当前属性的栏位数量
        /// </summary>
        /// <param name="AreaID"></param>
        /// <param name="ChannelID"></param>
        /// <returns></returns>
        public static DataTable SelectAreaPro(int AreaID, int ChannelID)
        {
            // (nolock) reads without waiting on locks and may return uncommitted rows.
            string sql = "SELECT * FROM w_PublishAreaPro(nolock) WHERE AreaID=@AreaID AND ChannelID=@ChannelID";
            SqlCommand myCmd = new SqlCommand(sql);
            myCmd.Parameters.Add("@AreaID", SqlDbType.Int).Value = AreaID;
            myCmd.Parameters.Add("@ChannelID", SqlDbType.Int).Value = ChannelID;
            SqlConn sh = new SqlConn();
            return sh.sqlExecute(myCmd);
        }


        /// <summary>
        /// 查询当前属性的栏位数量
        /// </summary>
        /// <param name="AreaID"></param>
        /// <returns></returns>
        public static DataTable SelectAreaPro(int AreaID)
        {
            // Matches the area in every channel, since no ChannelID is given.
            string sql = "SELECT * FROM w_PublishAreaPro(nolock) WHERE AreaID=@AreaID";
            SqlCommand myCmd = new SqlCommand(sql);
            myCmd.Parameters.Add("@AreaID", SqlDbType.Int).Value = AreaID;
            SqlConn sh = new SqlConn();
            return sh.sqlExecute(myCmd);
        }

        public static DataTable SelectDistinctAreas(int CID)
        {
            StringBuilder sbSql = new StringBuilder();
            // Area names of the channel that have rows in w_PublishAreaPro. The group by collapses
            // the many product rows of an area to one.
            sbSql.Append("(select b.AreaName,b.AreaID FROM w_PublishChannelArea b(nolock) inner join w_PublishAreaPro a(nolock) on a.areaid = b.areaid and b.ChannelID=@ChannelID group by b.AreaName,b.AreaID)");
            // There are no spaces around "union", but the parentheses on each side still separate
            // the tokens.
            sbSql.Append("union");
            // The second branch adds areas with rows in w_PublishChannelAreaPL. UNION drops
            // duplicates, so an area found in both appears once.
            sbSql.Append("(select  b.AreaName,b.AreaID FROM w_PublishChannelArea b(nolock) inner join w_PublishChannelAreaPL capl(nolock)  on b.areaid = capl.areaid and b.ChannelID=@ChannelID)");
            SqlCommand myCmd = new SqlCommand(sbSql.ToString());
            // The value is a string assigned to an Int parameter, so it is converted to int when
            // the command is sent.
            myCmd.Parameters.Add("@ChannelID", SqlDbType.Int).Value = CID.ToString();
            SqlConn sh = new SqlConn();
            return sh.sqlExecute(myCmd);
        }


        /// <summary>
        /// 设置了产品组或者OMO产品的栏目集合
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectXPLChannels()
        {
            // Distinct channels that either have rows in w_PublishAreaPro or own an area listed in
            // w_PublishChannelAreaPL.
            return new SqlConn().sqlExecute("select distinct c.channelid,c.channelname from w_PublishChannels c(nolock) where c.channelid in (select a.ChannelID from w_PublishAreaPro a(nolock)) or c.channelid in (select ca.ChannelID from w_PublishChannelAreaPL capl(nolock),w_PublishChannelArea ca(nolock) where capl.AreaID=ca.AreaID)");
        }



        /// <summary>
        /// 查询指定栏目区域产品
        /// </summary>
        /// <param name="AreaID"></param>
        /// <param name="ChannelID"></param>
        /// <returns></returns>
        public static DataTable SelectAreaPros(int AreaID, int ChannelID)
        {
            // The left join keeps rows whose ProductCode has no Product row; their price columns
            // are then null. ProductNameOld is the catalog name, shown beside the row's own
            // ProductName.
            string sql = "SELECT a.AreaProID,a.AreaName,a.ProductCode,a.ProductImgUrl,a.ProductName,b.ProductName as ProductNameOld,b.VPrice,b.Price,b.SPrice FROM w_PublishAreaPro(nolock) a left outer join Product(nolock) b on a.ProductCode=b.ProductCode WHERE a.AreaID=@AreaID AND a.ChannelID=@ChannelID";
            SqlCommand myCmd = new SqlCommand(sql);
            myCmd.Parameters.Add("@AreaID", SqlDbType.Int).Value = AreaID;
            myCmd.Parameters.Add("@ChannelID", SqlDbType.Int).Value = ChannelID;

            SqlConn sh = new SqlConn();
            return sh.sqlExecute(myCmd);
        }

        /// <summary>
        /// 查询产品名称
        /// </summary>
        /// <param name="ProductCode">产品编码</param>
        /// <returns></returns>
        public static DataTable SelectProName(string ProductCode)
        {
            string sql = "SELECT ProductName FROM Product(nolock) WHERE ProductCode=@ProductCode";
            SqlCommand myCmd = new SqlCommand(sql);
            // Sized to 50 characters here, while UpdateAreaPro stores codes capped at 20.
            myCmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 50).Value = ProductCode;
            SqlConn mySh = new SqlConn();
            return mySh.sqlExecute(myCmd);
        }


        public static DataTable V_SelectAreaPros(int AreaID, int ChannelID)
        {
            // Unlike SelectAreaPros, ProductName comes from Product rather than from the area row.
            // A second left join adds Brand, which is null when either lookup misses.
            string sql = "SELECT a.AreaProID,a.AreaName,a.ProductCode,a.ProductImgUrl,b.ProductName,b.VPrice,b.Price,b.SPrice,r.Brand FROM w_PublishAreaPro(nolock) a left outer join Product(nolock) b on a.ProductCode=b.ProductCode left outer join Brand r(nolock) on b.BrandID=r.BrandID WHERE a.AreaID=@AreaID AND a.ChannelID=@ChannelID";
            SqlCommand myCmd = new SqlCommand(sql);
            myCmd.Parameters.Add("@AreaID", SqlDbType.Int).Value = AreaID;
            myCmd.Parameters.Add("@ChannelID", SqlDbType.Int).Value = ChannelID;

            SqlConn sh = new SqlConn();
            return sh.sqlExecute(myCmd);
        }
    }
}
