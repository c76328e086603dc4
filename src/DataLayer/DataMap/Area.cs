using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Area DataMap 的摘要说明
    /// </summary>
    public class Area
    {
        /// <summary>
        /// Area Table_Name
        /// </summary>
        public const string __TableName = "Area";

        /// <summary>
        /// areaID smallint(2)
        /// </summary>		 
        public const string areaID = "areaID";

        /// <summary>
        /// area nvarchar(20)
        /// </summary>		 
        public const string area = "area";

        /// <summary>
        /// father int(4)
        /// </summary>		 
        public const string father = "father";

        /// <summary>
        /// IsShow bit(1)
        /// </summary>		 
        public const string IsShow = "IsShow";

        /// <summary>
        /// Remark nvarchar(50)
        /// </summary>		 
        public const string Remark = "Remark";
    }
}
