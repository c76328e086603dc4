namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// AreaStorehouse表
	/// </summary>
	public class AreaStorehouse
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "AreaStorehouse";

        // Columns:

		/// <summary>
		/// AreaID
		/// </summary>
		public const string AreaID = "AreaID";

		/// <summary>
		/// HouseCode
		/// </summary>
		public const string HouseCode = "HouseCode";
	}
}
