using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

//命名空间：新搜魔镜程序3.0渠道配置表，数据映射，自动生成代码
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// (数据操作)w_PublishChannelArea数据层对象操作表的映射类
    /// 外部可以调用表名
    /// </summary>
    public class w_PublishChannelArea
    {
        /// <summary>
        /// 数据表名称常量
        /// </summary>
        public const string __TableName = "w_PublishChannelArea";

        #region 表字段键信息
        /// <summary>
        /// AreaID整型(主键)
        /// </summary>
        public const string AreaID = "AreaID";
        /// <summary>
        /// ChannelID整型
        /// </summary>
        public const string ChannelID = "ChannelID";
        /// <summary>
        /// AreaName字符串类型(版块名)
        /// </summary>
        public const string AreaName = "AreaName";
        /// <summary>
        /// NormalCode字符串类型(发布的文件名称，发布后指向EditingCode，CDN什么也不留，只发空文件)
        /// </summary>
        public const string NormalCode = "NormalCode";
        /// <summary>
        /// EditingCode字符串类型(发布出来的文件名称，CDN整个地址)
        /// </summary>
        public const string EditingCode = "EditingCode";
        /// <summary>
        /// EditTime日期时间类型(最后更新时间，可以不填，发布时更新)
        /// </summary>
        public const string EditTime = "EditTime";
        /// <summary>
        /// ReplaceContent字符串类型(需要替换的代码，需要输入替换类型就必须输入替换内容)
        /// </summary>
        public const string ReplaceContent = "ReplaceContent";
        /// <summary>
        /// AddTime日期时间类型
        /// </summary>
        public const string AddTime = "AddTime";
        /// <summary>
        /// LastUpTime日期时间类型
        /// </summary>
        public const string LastUpTime = "LastUpTime";
        #endregion
    }//end class
}
