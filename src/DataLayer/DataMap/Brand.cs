namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Column names of the Brand table. Brand_ has an underscore because C# forbids a member named
	/// like its class; its value is the real column name.
	/// </summary>
	public class Brand
	{		
		/// <summary>
		/// 目标表
		/// </summary>
		public const string __TableName = "Brand";
		/// <summary>
		/// BrandID 品牌ID号
		/// </summary>
		public const string BrandID="BrandID";
		/// <summary>
		/// Brand 品牌名称
		/// </summary>
		public const string Brand_="Brand";
		/// <summary>
		/// InputTime 添加时间
		/// </summary>
		public const string InputTime="InputTime";
	}
}
