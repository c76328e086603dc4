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
	/// DataMap Class Library For Table [w_Assess]
	/// </summary>
	public class w_Assess
	{
        /// <summary>
        /// w_Assess
        /// </summary>
        public const string __TableName = "w_Assess";

		/// <summary>
		/// AssessID
		/// </summary>
		public const string AssessID = "AssessID";

		/// <summary>
		/// FormCode
		/// </summary>
		public const string FormCode = "FormCode";

		/// <summary>
		/// ProductCode
		/// </summary>
		public const string ProductCode = "ProductCode";

		/// <summary>
		/// UserID
		/// </summary>
		public const string UserID = "UserID";

		/// <summary>
		/// ATitle
		/// </summary>
		public const string ATitle = "ATitle";

		/// <summary>
		/// AText
		/// </summary>
		public const string AText = "AText";

		/// <summary>
		/// AOverall
		/// </summary>
		public const string AOverall = "AOverall";

		/// <summary>
		/// AAppearance
		/// </summary>
		public const string AAppearance = "AAppearance";

		/// <summary>
		/// ASnug
		/// </summary>
		public const string ASnug = "ASnug";

		/// <summary>
		/// ASize
		/// </summary>
		public const string ASize = "ASize";

		/// <summary>
		/// AIsDisplay
		/// </summary>
		public const string AIsDisplay = "AIsDisplay";

		/// <summary>
		/// APostTime
		/// </summary>
		public const string APostTime = "APostTime";

		/// <summary>
		/// AIsGood
		/// </summary>
		public const string AIsGood = "AIsGood";

		/// <summary>
		/// AUseless
		/// </summary>
		public const string AUseless = "AUseless";

		/// <summary>
		/// AUsefull
		/// </summary>
		public const string AUsefull = "AUsefull";

		/// <summary>
		/// AIntegral
		/// </summary>
		public const string AIntegral = "AIntegral";

	}
}
