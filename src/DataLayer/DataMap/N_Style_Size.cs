using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// N_Style_Size DataMap 的摘要说明
    /// </summary>
    public class N_Style_Size
    {
        /// <summary>
        /// N_Style_Size Table_Name
        /// </summary>
        public const string __TableName = "N_Style_Size";

        /// <summary>
        /// SizeID bigint(8)
        /// </summary>		 
        public const string SizeID = "SizeID";

        /// <summary>
        /// Name nvarchar(50)
        /// </summary>		 
        public const string Name = "Name";

        /// <summary>
        /// Description nvarchar(200)
        /// </summary>		 
        public const string Description = "Description";

        /// <summary>
        /// Url nvarchar(120)
        /// </summary>		 
        public const string Url = "Url";

        /// <summary>
        /// Div nvarchar(150)
        /// </summary>		 
        public const string Div = "Div";

        /// <summary>
        /// PCID bigint(8)
        /// </summary>		 
        public const string PCID = "PCID";

        /// <summary>
        /// IsEnable bit(1)
        /// </summary>		 
        public const string IsEnable = "IsEnable";

        /// <summary>
        /// AddTime datetime
        /// </summary>		 
        public const string AddTime = "AddTime";
    }
}
