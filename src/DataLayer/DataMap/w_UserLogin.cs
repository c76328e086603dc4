using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// w_UserLogin DataMap 的摘要说明
    /// </summary>
    public class w_UserLogin
    {
        /// <summary>
        /// w_UserLogin Table_Name
        /// </summary>
        public const string __TableName = "w_UserLogin";

        /// <summary>
        /// UserID nvarchar(50)
        /// </summary>		 
        public const string UserID = "UserID";

        /// <summary>
        /// UserGUID nvarchar(50)
        /// </summary>		 
        public const string UserGUID = "UserGUID";

        /// <summary>
        /// LoginTime datetime
        /// </summary>		 
        public const string LoginTime = "LoginTime";

        /// <summary>
        /// LastAccessTime datetime
        /// </summary>		 
        public const string LastAccessTime = "LastAccessTime";

        /// <summary>
        /// UserIP nvarchar(50)
        /// </summary>		 
        public const string UserIP = "UserIP";
    }
}
