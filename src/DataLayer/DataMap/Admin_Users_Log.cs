namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Admin_Users_Log表
	/// </summary>
	public class Admin_Users_Log
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "Admin_Users_Log";

        // Columns:

		/// <summary>
		/// ID
		/// </summary>
		public const string ID = "ID";

		/// <summary>
		/// AdminUserID
		/// </summary>
		public const string AdminUserID = "AdminUserID";

		/// <summary>
		/// Text
		/// </summary>
		public const string Text = "Text";

		/// <summary>
		/// IpAddress
		/// </summary>
		public const string IpAddress = "IpAddress";

		/// <summary>
		/// OperDate
		/// </summary>
		public const string OperDate = "OperDate";
	}
}
