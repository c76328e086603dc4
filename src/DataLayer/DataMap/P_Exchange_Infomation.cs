namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// P_Exchange_Infomation表
	/// </summary>
	public class P_Exchange_Infomation
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "P_Exchange_Infomation";

        // Columns:

		/// <summary>
		/// DayLimit
		/// </summary>
		public const string DayLimit = "DayLimit";

		/// <summary>
		/// StartTime
		/// </summary>
		public const string StartTime = "StartTime";

		/// <summary>
		/// IsDel
		/// </summary>
		public const string IsDel = "IsDel";

		/// <summary>
		/// Amount
		/// </summary>
		public const string Amount = "Amount";

		/// <summary>
		/// Type
		/// </summary>
		public const string Type = "Type";

		/// <summary>
		/// PEIID
		/// </summary>
		public const string PEIID = "PEIID";

		/// <summary>
		/// EndTime
		/// </summary>
		public const string EndTime = "EndTime";

		/// <summary>
		/// Title
		/// </summary>
		public const string Title = "Title";

		/// <summary>
		/// AvailableNum
		/// </summary>
		public const string AvailableNum = "AvailableNum";

		/// <summary>
		/// IsEnable
		/// </summary>
		public const string IsEnable = "IsEnable";

		/// <summary>
		/// Point
		/// </summary>
		public const string Point = "Point";

		/// <summary>
		/// Time
		/// </summary>
		public const string Time = "Time";

		/// <summary>
		/// PEPID
		/// </summary>
		public const string PEPID = "PEPID";

		/// <summary>
		/// Description
		/// </summary>
		public const string Description = "Description";

		/// <summary>
		/// Name
		/// </summary>
		public const string Name = "Name";

		/// <summary>
		/// Img
		/// </summary>
		public const string Img = "Img";
	}
}
