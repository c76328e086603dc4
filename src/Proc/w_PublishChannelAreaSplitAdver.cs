/*
 * Manages the ad image rows of an area in w_PublishChannelAreaSplitAdverDetail and renders them as
 * HTML. GenerateJs and getAdverDB read an area's rows with the highest sort first. GenerateJs
 * turns those rows into a definition list followed by a script call. The add and delete methods
 * change detail rows and refresh the area's LastUpTime in the same SQL batch.
 */
#region 资源引用
using System;
using System.Linq;
using System.Text;
using Common.Utility;
using System.Data.SqlClient;
using System.Data;
using Selnotec.DBPublic;
using Selnotec.PMethod.Sql;
using System.Web;
using Selnotec.PMethod;
using Selnotec.www.DatasInfo.DataLayer;
#endregion

/// <summary>
/// Description: 发布频道_分割_焦点广告 过程
/// </summary>
namespace Selnotec.www.DatasInfo.Proc
{
    public class w_PublishChannelAreaSplitAdver
    {


        public static string GenerateJs(int areaID, string htmlid)
        {
            string sql = "select * from w_PublishChannelAreaSplitAdverDetail where AreaID=" + areaID + " order by sort desc";

            DataTable dt = new SqlConn().sqlExecute(sql);

            // An area with no rows throws instead of returning empty markup, and the message
            // includes htmlid.
            if (dt.Rows.Count < 1)
                throw new Exception("没有在广告列表中找到图片列表,htmlid:" + htmlid);

            StringBuilder sbJs = new StringBuilder();

            sbJs.AppendLine("<div id='" + htmlid + "' class=\"dropList fR\"><dl>");

            // The first row, the one with the highest sort, is written with a visible dd; the rows
            // added in the loop get display:none.
            sbJs.AppendLine("<dt><p>" + dt.Rows[0]["AdTitle"] + "</p></dt>");
            // TraceMark is inserted verbatim as attribute text inside the anchor tag.
            sbJs.AppendLine("<dd><a " + dt.Rows[0]["TraceMark"].ToString() + "  href='" + dt.Rows[0]["ImgLink"] + "' target='_blank'><img src='" + dt.Rows[0]["ImgURL"] + "'/></a></dd>");

            for (int i = 1; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                sbJs.AppendLine("<dt><p>" + dr["AdTitle"] + "</p></dt>");
                sbJs.AppendLine("<dd style='display:none'><a " + dt.Rows[i]["TraceMark"].ToString() + " href='" + dr["ImgLink"] + "' target='_blank'><img src='" + dr["ImgURL"] + "'/></a></dd>");

            }

            sbJs.Append("</dl></div>");

            // The script calls AdAdvance on the div found by its htmlid, so htmlid must work
            // inside a # selector.
            sbJs.AppendLine("<script type='text/javascript'>$('#" + htmlid + "').AdAdvance();</script>");

            return sbJs.ToString();
        }

        /// <summary>
        /// 添加图片
        /// </summary>
        public static bool AddPublishChannelAreaSplitAdverPic(int areaID, string ImgURL, string ImgLink, string AdTitle, int sort)
        {
            // The insert and the LastUpTime update run as one batch; the method returns true when
            // sqlUpdate reports a value above zero.
            string sql = "INSERT INTO w_PublishChannelAreaSplitAdverDetail(AreaID,ImgURL,ImgLink,AdTitle,sort) " +
                         " VALUES(@AreaID,@ImgURL,@ImgLink,@AdTitle,@sort) " +
                         " UPDATE w_PublishChannelArea SET LastUpTime=getDate() where AreaID=@AreaID ";

            SqlCommand cmd = new SqlCommand(sql);

            cmd.Parameters.AddWithValue("@areaID", areaID);
            cmd.Parameters.AddWithValue("@ImgURL", ImgURL);
            cmd.Parameters.AddWithValue("@ImgLink", ImgLink);
            cmd.Parameters.AddWithValue("@AdTitle", AdTitle);
            cmd.Parameters.AddWithValue("@sort", sort);

            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        public static bool DelPublishChannelAreaSplitAdverPic(int pidID)
        {
            // The update runs before the delete because it finds the AreaID through the detail
            // row, which the delete then removes.
            string sql = "UPDATE w_PublishChannelArea SET LastUpTime=getDate() where AreaID in (select AreaID from w_PublishChannelAreaSplitAdverDetail where PidID=@pidID )" +
                         " DELETE FROM w_PublishChannelAreaSplitAdverDetail WHERE PidID=@PidID";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@pidID", pidID);

            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        /// <summary>
        /// 获取这个区域的焦点广告
        /// </summary>
        public static DataTable getAdverDB(int areaid)
        {
            // Runs the same query as GenerateJs but returns the raw rows to the caller.
            string strCmd = "select * from w_PublishChannelAreaSplitAdverDetail where AreaID=" + areaid + " order by sort desc";
            return new SqlConn().sqlExecute(strCmd);
        }

    }
}
