/*
 * Holds the Product_Sales table name in __TableName and the names of its six columns as constants,
 * each equal to its identifier.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:Product_Sales
	/// </summary>
	public class Product_Sales
	{
		public const string __TableName="Product_Sales";
		public const string ProductID="ProductID";
		public const string ProductName="ProductName";
		public const string Amount="Amount";
		public const string LastTime="LastTime";
		public const string IsHot="IsHot";
		public const string IsDefault="IsDefault";
	}
} //Class_over
