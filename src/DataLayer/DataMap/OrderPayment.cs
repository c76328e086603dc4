using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// OrderPayment DataMap 的摘要说明
    /// </summary>
    public class OrderPayment
    {
        /// <summary>
        /// OrderPayment Table_Name
        /// </summary>
        public const string __TableName = "OrderPayment";

        /// <summary>
        /// AutoID int(4)
        /// </summary>		 
        public const string AutoID = "AutoID";

        /// <summary>
        /// FormCode nvarchar(25)
        /// </summary>		 
        public const string FormCode = "FormCode";

        /// <summary>
        /// PaymentTypeID int(4)
        /// </summary>		 
        public const string PaymentTypeID = "PaymentTypeID";

        /// <summary>
        /// PaymentBank nvarchar(255)
        /// </summary>		 
        public const string PaymentBank = "PaymentBank";

        /// <summary>
        /// PaymentComment ntext
        /// </summary>		 
        public const string PaymentComment = "PaymentComment";

        /// <summary>
        /// PaymentSum float(8)
        /// </summary>		 
        public const string PaymentSum = "PaymentSum";

        /// <summary>
        /// PaymentTime datetime
        /// </summary>		 
        public const string PaymentTime = "PaymentTime";

        /// <summary>
        /// CardNum nvarchar(255)
        /// </summary>		 
        public const string CardNum = "CardNum";

        /// <summary>
        /// MoneyType nvarchar(50)
        /// </summary>		 
        public const string MoneyType = "MoneyType";

        /// <summary>
        /// InputMan nvarchar(50)
        /// </summary>		 
        public const string InputMan = "InputMan";

        /// <summary>
        /// ByPeople int(4)
        /// </summary>		 
        public const string ByPeople = "ByPeople";

        /// <summary>
        /// IsCancel tinyint(1)
        /// </summary>		 
        public const string IsCancel = "IsCancel";
    }
}
