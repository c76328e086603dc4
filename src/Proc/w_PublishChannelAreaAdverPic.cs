/*
 * Keeps a random advert's header row and its picture rows in two tables, and turns them into a
 * script file for the page. GenerateJs reads both tables for one AreaID and writes calls to a
 * RandomimgPlayer object into advJs under the site root. It can also copy that file into the www
 * site's folder. The other methods insert, update, delete and read those rows with parameterized
 * commands. After rows change, GenerateJs has to run again before the page's script shows the new
 * data.
 */
using System;
using System.Linq;
using System.Text;
using Selnotec.PMethod.Sql;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.IO;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 对应数据表w_PublishChannelAreaAdverPic、w_PublishChannelAreaAdverPicDetail
    /// </summary>
    public class w_PublishChannelAreaAdverPic
    {
        #region js生成相关函数
        /// <summary>
        /// 生成页面所使用的js代码
        /// </summary>
        /// <param name="typeID">频道类型</param>
        /// <param name="areaID">该页面上的随机广告id</param>
        /// <param name="copyToWww">生成的js是否拷贝到www上</param>
        /// <returns>生成的js应用路径</returns>
        public static string GenerateJs(int typeID, int areaID, bool copyToWww)
        {
            string htmlID = "";
            bool multPicture = false;
            // For areaID 12 this yields "advJs/randomAdver_12.js". The leading "/" is added only
            // for MapPath, and the returned value has no leading slash.
            string jsPath = string.Format(jsDir, areaID);
            string str = "/" + jsPath;
            // HttpContext.Current is required, so this method only works while handling a web
            // request.
            string serverPath = HttpContext.Current.Server.MapPath(str);
            if (!Directory.Exists(Path.GetDirectoryName(serverPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(serverPath));
            }
            #region 第一次取值，用来SaveTo设置
            // The header query requires exactly one row for the area. Zero or several rows throw
            // with the count in the message, after the directory may already have been created.
            string sql = "select * from w_PublishChannelAreaAdverPic where AreaID=" + areaID;
            DataTable pcTable = new SqlConn().sqlExecute(sql);
            if (pcTable.Rows.Count != 1)
            {
                throw new Exception("广告数据内容错误.查到" + pcTable.Rows.Count + "条广告数据");
            }
            htmlID = pcTable.Rows[0]["HtmlID"].ToString();
            // MultPicture is true only when the column's text is exactly "1". Any other value,
            // including empty, selects single-picture output.
            multPicture = pcTable.Rows[0]["MultPicture"] != null && pcTable.Rows[0]["MultPicture"].ToString() == "1";

            string sql2 = "select * from w_PublishChannelAreaAdverPicDetail where AreaID=" + areaID;
            DataTable picTable = new SqlConn().sqlExecute(sql2);
            // An area with a header but no picture rows throws here, and no file is written.
            if (picTable.Rows.Count < 1)
            {
                throw new Exception("没有在广告列表中找到图片列表");
            }
            StringBuilder script = new StringBuilder();
            // Only the first picture row's TraceMark is used. When it is empty, a single space is
            // passed, so the generated calls take no argument, for example "RandomimgPlayer( )".
            string trackMarkString = " ";
            if (!string.IsNullOrEmpty(picTable.Rows[0]["TraceMark"].ToString()))
            {
                // Double quotes in the mark become single quotes so it can sit inside the
                // double-quoted JavaScript literal. For example, ab"c becomes "ab'c".
                trackMarkString = "\"" + picTable.Rows[0]["TraceMark"].ToString().Replace("\"", "'").Replace("'", "'") + "\"";
            }
            script.AppendLine("imglist=new RandomimgPlayer(" + trackMarkString + ");");
            foreach (DataRow dr in picTable.Rows)
            {
                // One Add call is emitted per picture row, with ImgScale unquoted as a number. A
                // row with a.jpg, 3 and /x produces imglist.Add("a.jpg",3,"/x");.
                script.AppendLine("imglist.Add(\"" + dr["ImgURL"] + "\"," + dr["ImgScale"] + ",\"" + dr["ImgLink"] + "\");");
            }
            // Multi-picture areas render all images through GetImgHtml. Otherwise GetFirstImgHTML
            // is used, and the result is placed into the element whose id is HtmlID.
            if (multPicture)
            {
                script.AppendLine("$(\"#" + htmlID + "\").html(imglist.GetImgHtml(" + trackMarkString + "));");
            }
            else
            {
                script.AppendLine("$(\"#" + htmlID + "\").html(imglist.GetFirstImgHTML(" + trackMarkString + "));");
            }
            #endregion
            // WriteAllText replaces any existing script for this area.
            File.WriteAllText(serverPath, script.ToString(), Encoding.UTF8);
            if (copyToWww)
            {
                // The site root's physical path is lowercased and its admin host segment is
                // swapped for the www one, giving the sibling site's folder. The relative script
                // path is then appended with backslashes. Copy overwrites an existing file.
                string cpath = HttpContext.Current.Server.MapPath("/").ToLower().Replace("admin.selnotec.example", "www.selnotec.example");
                cpath = cpath + jsPath.Replace("/", "\\");
                File.Copy(serverPath, cpath, true);
            }
            // The relative path is returned whether or not the copy ran.
            return jsPath;
        }
        #endregion
        /// <summary>
        /// 插入一条新的广告
        /// </summary>
        /// <param name="areaID">广告编号</param>
        /// <param name="labelDescription">广告描述，不必须</param>
        /// <param name="multPicture"></param>
        /// <param name="htmlID"></param>
        /// <returns></returns>
        public static bool AddPublishChannelAreaAdverPic(int areaID, string labelDescription, bool multPicture, string htmlID)
        {
            // The INSERT has no column list, so the four values bind by position to the table's
            // column order.
            string sql = "INSERT INTO w_PublishChannelAreaAdverPic  VALUES(@AreaID,@LabelDescription,@MultPicture,@HtmlID)";
            SqlCommand command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@areaID", areaID);
            command.Parameters.AddWithValue("@LabelDescription", labelDescription);
            // The bool is stored as 1 or 0, matching GenerateJs and the read method, which treat
            // only "1" as true.
            command.Parameters.AddWithValue("@MultPicture", multPicture ? 1 : 0);
            command.Parameters.AddWithValue("@htmlID", htmlID);
            return new SqlConn().sqlUpdate(command) > 0;
        }
        /// <summary>
        /// 更新一条广告信息
        /// </summary>
        /// <param name="areaID">广告编号</param>
        /// <param name="labelDescription">广告描述</param>
        /// <param name="multPicture"></param>
        /// <param name="htmlID"></param>
        /// <returns></returns>
        public static bool UpdatePublishChannelAreaAdverPic(int areaID, string labelDescription, bool multPicture, string htmlID)
        {
            // Only the row matching AreaID changes. If no such row exists, sqlUpdate returns no
            // affected rows and the method returns false.
            string sql = "UPDATE w_PublishChannelAreaAdverPic SET LabelDescription=@LabelDescription ,MultPicture=@MultPicture,HtmlID=@HtmlID WHERE AreaID=@AreaID";
            SqlCommand command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@areaID", areaID);
            command.Parameters.AddWithValue("@LabelDescription", labelDescription);
            command.Parameters.AddWithValue("@MultPicture", multPicture ? 1 : 0);
            command.Parameters.AddWithValue("@htmlID", htmlID);
            return new SqlConn().sqlUpdate(command) > 0;
        }
        /// <summary>
        /// 增加广告明细
        /// </summary>
        /// <param name="areaID">广告编号</param>
        /// <param name="ImgURL">图片地址</param>
        /// <param name="ImgLink">图片点击后转向的地址</param>
        /// <param name="ImgScale">图片的随机系数</param>
        /// <returns></returns>
        public static bool AddPublishChannelAreaAdverPic(int areaID, string ImgURL, string ImgLink, int ImgScale)
        {
            // This overload differs from the header insert by signature (string, string, int). It
            // runs two statements in one batch: it adds the picture row and stamps LastUpTime on
            // the matching w_PublishChannelArea row.
            string sql = "INSERT INTO w_PublishChannelAreaAdverPicDetail(AreaID,ImgURL,ImgLink,ImgScale)  VALUES(@AreaID,@ImgURL,@ImgLink,@ImgScale) " +
                " UPDATE w_PublishChannelArea SET LastUpTime=getDate() where AreaID=@AreaID ";

            SqlCommand command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@areaID", areaID);
            command.Parameters.AddWithValue("@ImgURL", ImgURL);
            command.Parameters.AddWithValue("@ImgLink", ImgLink);
            command.Parameters.AddWithValue("@ImgScale", ImgScale);
            return new SqlConn().sqlUpdate(command) > 0;
        }
        /// <summary>
        /// 删除某条图片的记录信息
        /// </summary>
        /// <param name="pidID"></param>
        /// <returns></returns>
        public static bool DelPublishChannelAreaAdverPic(int pidID)
        {
            // Pictures are deleted by their own PidID, not by area. The area's script stays stale
            // until GenerateJs runs again.
            string sql = "DELETE FROM w_PublishChannelAreaAdverPicDetail WHERE PidID=@PidID";
            SqlCommand command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@pidID", pidID);
            return new SqlConn().sqlUpdate(command) > 0;
        }
        /// <summary>
        /// 获取某个广告的信息
        /// </summary>
        /// <param name="areaID">广告编号</param>
        /// <param name="LabelDescription">广告描述</param>
        /// <param name="MultPicture"></param>
        /// <param name="HtmlID"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static bool getPublishChannelAreaAdverPic(int areaID, out  string LabelDescription, out bool MultPicture, out  string HtmlID, out DataTable detail)
        {
            // Every out parameter is preset so it is assigned even when the area has no header
            // row. In that case detail stays null.
            MultPicture = false;
            HtmlID = "";
            detail = null;
            LabelDescription = "";
            string sql = "select * from w_PublishChannelAreaAdverPic where AreaID=@AreaID";
            SqlCommand command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@AreaID", areaID);
            DataTable dt = new SqlConn().sqlExecute(command);
            // Picture rows are queried only when a header exists, and only the first header row is
            // read.
            bool result = dt.Rows.Count > 0;
            if (result)
            {
                SqlCommand command2 = new SqlCommand("select * from w_PublishChannelAreaAdverPicDetail where AreaID=@AreaID");
                command2.Parameters.AddWithValue("@AreaID", areaID);
                detail = new SqlConn().sqlExecute(command2);
                HtmlID = dt.Rows[0]["HtmlID"].ToString();
                // The same "1" test as GenerateJs decides MultPicture, so both paths agree on the
                // flag.
                MultPicture = dt.Rows[0]["MultPicture"].ToString() == "1";
                LabelDescription = dt.Rows[0]["LabelDescription"].ToString();
            }
            return result;
        }
        /// <summary>
        /// js文件路径
        /// </summary>
        static readonly string jsDir = "advJs/randomAdver_{0}.js";
    }
}
