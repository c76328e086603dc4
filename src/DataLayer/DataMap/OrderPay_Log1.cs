using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// OrderPay_Log1 DataMap 的摘要说明
    /// </summary>
    public class OrderPay_Log1
    {
        /// <summary>
        /// OrderPay_Log1 Table_Name
        /// </summary>
        public const string __TableName = "OrderPay_Log1";

        /// <summary>
        /// ID int(4)
        /// </summary>		 
        public const string ID = "ID";

        /// <summary>
        /// OrderCode nvarchar(50)
        /// </summary>		 
        public const string OrderCode = "OrderCode";

        /// <summary>
        /// PayMoney decimal(9)
        /// </summary>		 
        public const string PayMoney = "PayMoney";

        /// <summary>
        /// IsPay tinyint(1)
        /// </summary>		 
        public const string IsPay = "IsPay";

        /// <summary>
        /// PayDateTime datetime
        /// </summary>		 
        public const string PayDateTime = "PayDateTime";
    }
}
