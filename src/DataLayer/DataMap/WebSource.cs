namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// WebSource表
	/// </summary>
	public class WebSource
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "WebSource";

        // Columns:

		/// <summary>
		/// ID
		/// </summary>
		public const string ID = "ID";

		/// <summary>
		/// WebSourceName
		/// </summary>
		public const string WebSourceName = "WebSourceName";

		/// <summary>
		/// WebSourceText
		/// </summary>
		public const string WebSourceText = "WebSourceText";

		/// <summary>
		/// AddDate
		/// </summary>
		public const string AddDate = "AddDate";

		/// <summary>
		/// Password
		/// </summary>
		public const string Password = "Password";

		/// <summary>
		/// WebSourceUserName
		/// </summary>
		public const string WebSourceUserName = "WebSourceUserName";

		/// <summary>
		/// CategoryID
		/// </summary>
		public const string CategoryID = "CategoryID";
	}
}
