namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// City表
	/// </summary>
	public class City
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "City";

        // Columns:

		/// <summary>
		/// cityID
		/// </summary>
		public const string cityID = "cityID";

		/// <summary>
		/// CityName
		/// </summary>
		public const string CityName = "CityName";

		/// <summary>
		/// father
		/// </summary>
		public const string father = "father";

		/// <summary>
		/// IsShow
		/// </summary>
		public const string IsShow = "IsShow";
	}
}
