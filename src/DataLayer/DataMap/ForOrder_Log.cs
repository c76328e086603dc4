using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// ForOrder_Log DataMap 的摘要说明
    /// </summary>
    public class ForOrder_Log
    {
        /// <summary>
        /// ForOrder_Log Table_Name
        /// </summary>
        public const string __TableName = "ForOrder_Log";

        /// <summary>
        /// ID int(4)
        /// </summary>		 
        public const string ID = "ID";

        /// <summary>
        /// UserID int(4)
        /// </summary>		 
        public const string UserID = "UserID";

        /// <summary>
        /// ProductCode nvarchar(50)
        /// </summary>		 
        public const string ProductCode = "ProductCode";

        /// <summary>
        /// Price decimal(9)
        /// </summary>		 
        public const string Price = "Price";

        /// <summary>
        /// AddTime datetime
        /// </summary>		 
        public const string AddTime = "AddTime";

        /// <summary>
        /// HouseCode nvarchar(25)
        /// </summary>		 
        public const string HouseCode = "HouseCode";

        /// <summary>
        /// Amount int(4)
        /// </summary>		 
        public const string Amount = "Amount";
    }
}
