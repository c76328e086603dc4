/*
 * Constants naming the Product_Photo table and its columns, for use in SQL text and DataRow
 * lookups.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class Product_Photo
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "Product_Photo";
		//编号
		public const string ID = "ID";
		//商品编号
		public const string ProductCode = "ProductCode";
		//图片文件名
		public const string Image = "Image";
		//提示文字
		public const string ImageNote = "ImageNote";
		//是否主图标
		public const string IsMain = "IsMain";
		//上传日期
		public const string UpLoadDate = "UpLoadDate";
		#endregion
	}
}
