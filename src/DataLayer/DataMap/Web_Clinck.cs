using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

//数据映射，自动生成代码
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// (数据操作)Web_Clinck数据层对象操作表的映射类
    /// 外部可以调用表名
    /// </summary>
    public class Web_Clinck
    {
        /// <summary>
        /// 数据表名称常量
        /// </summary>
        public const string __TableName = "Web_Clinck";

        #region 表字段键信息
        /// <summary>
        /// ID长整型
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// WebSourceUserName字符串类型
        /// </summary>
        public const string WebSourceUserName = "WebSourceUserName";
        /// <summary>
        /// IP长整型
        /// </summary>
        public const string IP = "IP";
        /// <summary>
        /// Url字符串类型
        /// </summary>
        public const string Url = "Url";
        /// <summary>
        /// WebSourceSon_UserName字符串类型
        /// </summary>
        public const string WebSourceSon_UserName = "WebSourceSon_UserName";
        /// <summary>
        /// VisiTime整型
        /// </summary>
        public const string VisiTime = "VisiTime";
        #endregion
    }//end class
}
