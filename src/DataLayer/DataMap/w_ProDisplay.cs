using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

//命名空间：商品显示设置表，数据映射，自动生成代码
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// (数据操作)w_ProDisplay数据层对象操作表的映射类
    /// 外部可以调用表名
    /// </summary>
    public class w_ProDisplay
    {
        /// <summary>
        /// 数据表名称常量
        /// </summary>
        public const string __TableName = "w_ProDisplay";

        #region 表字段键信息
        /// <summary>
        /// PDTID整型(主键)
        /// </summary>
        public const string PDTID = "PDTID";
        /// <summary>
        /// PCID整型
        /// </summary>
        public const string PCID = "PCID";
        /// <summary>
        /// PConIDs字符串类型(商品属性ID列表，规则同表 w_ProSearchDis)
        /// </summary>
        public const string PConIDs = "PConIDs";
        #endregion
    }//end class
}
