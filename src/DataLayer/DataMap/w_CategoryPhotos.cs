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
	/// DataMap Class Library For Table [w_CategoryPhotos]
	/// </summary>
	public class w_CategoryPhotos
	{
        /// <summary>
        /// w_CategoryPhotos
        /// </summary>
        public const string __TableName = "w_CategoryPhotos";

		/// <summary>
		/// PhotoHtml
		/// </summary>
		public const string PhotoHtml = "PhotoHtml";

		/// <summary>
		/// PhotoName
		/// </summary>
		public const string PhotoName = "PhotoName";

		/// <summary>
		/// PhotoID
		/// </summary>
		public const string PhotoID = "PhotoID";

		/// <summary>
		/// PhotoNote
		/// </summary>
		public const string PhotoNote = "PhotoNote";

		/// <summary>
		/// PCID
		/// </summary>
		public const string PCID = "PCID";

		/// <summary>
		/// UploadDate
		/// </summary>
		public const string UploadDate = "UploadDate";

	}
}
