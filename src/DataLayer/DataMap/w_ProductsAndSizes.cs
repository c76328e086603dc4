/*
 * Holds the w_ProductsAndSizes table name and the names of its three columns, AID, ProductCode and
 * SID.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:w_ProductsAndSizes
	/// </summary>
	public class w_ProductsAndSizes
	{
		public const string __TableName="w_ProductsAndSizes";
		public const string AID="AID";
		public const string ProductCode="ProductCode";
		public const string SID="SID";
	}
} //Class_over
