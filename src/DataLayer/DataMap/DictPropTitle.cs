namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// DictPropTitle表
	/// </summary>
	public class DictPropTitle
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "DictPropTitle";

        // Columns:

		/// <summary>
		/// RootCode
		/// </summary>
		public const string RootCode = "RootCode";

		/// <summary>
		/// CategoryCode
		/// </summary>
		public const string CategoryCode = "CategoryCode";

		/// <summary>
		/// ParaNo
		/// </summary>
		public const string ParaNo = "ParaNo";

		/// <summary>
		/// PropName
		/// </summary>
		public const string PropName = "PropName";
	}
}
