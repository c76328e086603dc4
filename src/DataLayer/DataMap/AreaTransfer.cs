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
    /// (数据操作)AreaTransfer数据层对象操作表的映射类
    /// 外部可以调用表名
    /// </summary>
    public class AreaTransfer
    {
        /// <summary>
        /// 数据表名称常量
        /// </summary>
        public const string __TableName = "AreaTransfer";

        #region 表字段键信息
        /// <summary>
        /// AreaID整型
        /// </summary>
        public const string AreaID = "AreaID";
        /// <summary>
        /// TransferID整型
        /// </summary>
        public const string TransferID = "TransferID";
        #endregion
    }//end class
}
