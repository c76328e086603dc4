/*
 * Carries one channel row as public fields, loaded from a DataRow. Nullable columns are copied
 * only when not DBNull, so a NULL leaves the field at 0 or DateTime.MinValue.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 网站渠道管理列表 实体类映射类（自动生成代码）
    /// </summary>
    public class w_PublishChannels
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        public int ChannelID;
        /// <summary>
        /// 推送ID
        /// </summary>
        public int PublID;
        /// <summary>
        /// 渠道名
        /// </summary>
        public string ChannelName;
        /// <summary>
        /// 渠道地址
        /// </summary>
        public string ChannelPath;
        /// <summary>
        /// 排序架地址
        /// </summary>
        public string ChannelTemplatePath;
        /// <summary>
        /// 是否引用
        /// </summary>
        public int IsUsing;
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime;
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime LastUpdateTime;

        /// <summary>
        /// w_PublishChannels
        /// </summary>
        public w_PublishChannels()
        { }
        /// <param name="dr">w_PublishChannels</param>
        public w_PublishChannels(DataRow dr)
        {
            // ChannelID and IsUsing throw on NULL, and the three text columns turn NULL into an
            // empty string. A NULL PublID leaves 0.
            ChannelID = Convert.ToInt32(dr["ChannelID"]);
            if (!(dr["PublID"] is DBNull))
            {
                PublID = Convert.ToInt32(dr["PublID"]);
            }
            ChannelName = Convert.ToString(dr["ChannelName"]);
            ChannelPath = Convert.ToString(dr["ChannelPath"]);
            ChannelTemplatePath = Convert.ToString(dr["ChannelTemplatePath"]);
            IsUsing = Convert.ToInt32(dr["IsUsing"]);
            // A NULL AddTime or LastUpdateTime leaves DateTime.MinValue (year 1), which is the
            // only sign that the date was missing.
            if (!(dr["AddTime"] is DBNull))
            {
                AddTime = Convert.ToDateTime(dr["AddTime"]);
            }
            if (!(dr["LastUpdateTime"] is DBNull))
            {
                LastUpdateTime = Convert.ToDateTime(dr["LastUpdateTime"]);
            }
        }
    }
}
