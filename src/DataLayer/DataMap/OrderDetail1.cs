using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// OrderDetail1 DataMap 的摘要说明
    /// </summary>
    public class OrderDetail1
    {
        /// <summary>
        /// OrderDetail1 Table_Name
        /// </summary>
        public const string __TableName = "OrderDetail1";

        /// <summary>
        /// FormCode nvarchar(25)
        /// </summary>		 
        public const string FormCode = "FormCode";

        /// <summary>
        /// ProductCode nvarchar(25)
        /// </summary>		 
        public const string ProductCode = "ProductCode";

        /// <summary>
        /// ProductName nvarchar(255)
        /// </summary>		 
        public const string ProductName = "ProductName";

        /// <summary>
        /// Unit nvarchar(255)
        /// </summary>		 
        public const string Unit = "Unit";

        /// <summary>
        /// OrderAmount int(4)
        /// </summary>		 
        public const string OrderAmount = "OrderAmount";

        /// <summary>
        /// SellPrice decimal(9)
        /// </summary>		 
        public const string SellPrice = "SellPrice";

        /// <summary>
        /// PremiumID int(4)
        /// </summary>		 
        public const string PremiumID = "PremiumID";

        /// <summary>
        /// Size nvarchar(255)
        /// </summary>		 
        public const string Size = "Size";

        /// <summary>
        /// SuitCode nvarchar(25)
        /// </summary>		 
        public const string SuitCode = "SuitCode";

        /// <summary>
        /// SuitRowNo int(4)
        /// </summary>		 
        public const string SuitRowNo = "SuitRowNo";

        /// <summary>
        /// AfterSales int(4)
        /// </summary>		 
        public const string AfterSales = "AfterSales";

        /// <summary>
        /// ReturnsNum int(4)
        /// </summary>		 
        public const string ReturnsNum = "ReturnsNum";

        /// <summary>
        /// DistributeAmount int(4)
        /// </summary>		 
        public const string DistributeAmount = "DistributeAmount";

        /// <summary>
        /// Discount decimal(5)
        /// </summary>		 
        public const string Discount = "Discount";
    }
}
