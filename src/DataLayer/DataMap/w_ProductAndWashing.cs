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
	/// DataMap Class Library For Table [w_ProductAndWashing]
	/// </summary>
	public class w_ProductAndWashing
	{
        /// <summary>
        /// w_ProductAndWashing
        /// </summary>
        public const string __TableName = "w_ProductAndWashing";

		/// <summary>
		/// ID
		/// </summary>
		public const string ID = "ID";

		/// <summary>
		/// WID
		/// </summary>
		public const string WID = "WID";

		/// <summary>
		/// ProductCode
		/// </summary>
		public const string ProductCode = "ProductCode";

		/// <summary>
		/// IsCancel
		/// </summary>
		public const string IsCancel = "IsCancel";

		/// <summary>
		/// CreateTime
		/// </summary>
		public const string CreateTime = "CreateTime";

	}
}
