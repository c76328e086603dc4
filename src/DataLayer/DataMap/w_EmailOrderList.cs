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
	/// DataMap Class Library For Table [w_EmailOrderList]
	/// </summary>
	public class w_EmailOrderList
	{
        /// <summary>
        /// w_EmailOrderList
        /// </summary>
        public const string __TableName = "w_EmailOrderList";

		/// <summary>
		/// ID
		/// </summary>
		public const string ID = "ID";

		/// <summary>
		/// Email
		/// </summary>
		public const string Email = "Email";

		/// <summary>
		/// OrderDateTime
		/// </summary>
		public const string OrderDateTime = "OrderDateTime";

	}
}
