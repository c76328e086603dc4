using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

//命名空间：客户通知列表，数据映射，自动生成代码
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// (数据操作)w_UserMail_DisOrder数据层对象操作表的映射类
    /// 外部可以调用表名
    /// </summary>
    public class w_UserMail_DisOrder
    {
        /// <summary>
        /// 数据表名称常量
        /// </summary>
        public const string __TableName = "w_UserMail_DisOrder";

        #region 表字段键信息
        /// <summary>
        /// TxtCause字符串类型(Frm问题描述)
        /// </summary>
        public const string TxtCause = "TxtCause";
        /// <summary>
        /// ID整型
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// EMail字符串类型
        /// </summary>
        public const string EMail = "EMail";
        /// <summary>
        /// SelCause字符串类型
        /// </summary>
        public const string SelCause = "SelCause";
        /// <summary>
        /// IsQuery整型
        /// </summary>
        public const string IsQuery = "IsQuery";
        #endregion
    }//end class
}
