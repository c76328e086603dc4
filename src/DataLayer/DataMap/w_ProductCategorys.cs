using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.WordSegment;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DataMap;


namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// DataMap Class Library For Table [w_ProductCategorys]
	/// </summary>
	public class w_ProductCategorys
	{
        /// <summary>
        /// w_ProductCategorys
        /// </summary>
        public const string __TableName = "w_ProductCategorys";

		/// <summary>
		/// PCID
		/// </summary>
		public const string PCID = "PCID";

		/// <summary>
		/// CategoryName
		/// </summary>
		public const string CategoryName = "CategoryName";

		/// <summary>
		/// ParentID
		/// </summary>
		public const string ParentID = "ParentID";

		/// <summary>
		/// CategoryInfo
		/// </summary>
		public const string CategoryInfo = "CategoryInfo";

		/// <summary>
		/// CreateTime
		/// </summary>
		public const string CreateTime = "CreateTime";

		/// <summary>
		/// ProductCount
		/// </summary>
		public const string ProductCount = "ProductCount";

	}
}
