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
	/// DataMap Class Library For Table [w_ProductCommend]
	/// </summary>
	public class w_ProductCommend
	{
        /// <summary>
        /// w_ProductCommend
        /// </summary>
        public const string __TableName = "w_ProductCommend";

		/// <summary>
		/// PKID
		/// </summary>
		public const string PKID = "PKID";

		/// <summary>
		/// ProductCode
		/// </summary>
		public const string ProductCode = "ProductCode";

		/// <summary>
		/// commendText
		/// </summary>
		public const string commendText = "commendText";

	}
}
