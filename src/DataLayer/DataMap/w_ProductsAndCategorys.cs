namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Column-name constants for w_ProductsAndCategorys; each value is the exact column name.
	/// </summary>
	public class w_ProductsAndCategorys
	{		
		/// <summary>
		/// 目标表
		/// </summary>
		public const string __TableName = "w_ProductsAndCategorys";
		/// <summary>
		/// PACID 关联ID号
		/// </summary>
		public const string PACID="PACID";
		/// <summary>
		/// PCID 类目号
		/// </summary>
		public const string PCID="PCID";
		/// <summary>
		/// ProductCode 商品编号
		/// </summary>
		public const string ProductCode="ProductCode";
	}
}
