/*
 * Constants naming the w_ProductsAndStyles table and its columns.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class w_ProductsAndStyles
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "w_ProductsAndStyles";
		//款式编码
		public const string StyleID = "StyleID";
		//商品编号
		public const string ProductCode = "ProductCode";
		//添加时间
		public const string AddTime = "AddTime";
		#endregion
	}
}
