/*
 * Constants naming the w_Images table and its columns for SQL text and row access.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class w_Images
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "w_Images";
		//图片ID
		public const string IID = "IID";
		//图片名称
		public const string ImgName = "ImgName";
		//图片简介
		public const string ImgInfo = "ImgInfo";
		//图片URL
		public const string ImgUrl = "ImgUrl";
		//添加时间
		public const string AddTime = "AddTime";
		#endregion
	}
}
