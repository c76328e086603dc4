using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// w_GetPwdByEmail DataMap 的摘要说明
    /// </summary>
    public class w_GetPwdByEmail
    {
        /// <summary>
        /// w_GetPwdByEmail Table_Name
        /// </summary>
        public const string __TableName = "w_GetPwdByEmail";

        /// <summary>
        /// ID int(4)
        /// </summary>		 
        public const string ID = "ID";

        /// <summary>
        /// UserID nvarchar(50)
        /// </summary>		 
        public const string UserID = "UserID";

        /// <summary>
        /// CheckNum nvarchar(50)
        /// </summary>		 
        public const string CheckNum = "CheckNum";

        /// <summary>
        /// AddTime datetime
        /// </summary>		 
        public const string AddTime = "AddTime";

        /// <summary>
        /// ExpireTime datetime
        /// </summary>		 
        public const string ExpireTime = "ExpireTime";

        /// <summary>
        /// IsUsed int(4)
        /// </summary>		 
        public const string IsUsed = "IsUsed";
    }
}
