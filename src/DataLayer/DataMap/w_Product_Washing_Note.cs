namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// w_Product_Washing_Note 的摘要说明。
	/// </summary>
	public class w_Product_Washing_Note
	{
		/// <summary>
		/// Table name. Each constant's value is the database column name, compared as text wherever
		/// it is used in SQL.
		/// </summary>
		public const string __TableName="w_Product_Washing_Note";
		/// <summary>
		/// ID //int	//4	//0
		/// </summary>
		public const string ID = "ID";
		/// <summary>
		/// 图片路径 //nvarchar	//100	//0
		/// </summary>
		public const string ImgPath = "ImgPath";
		/// <summary>
		/// 备注 //nvarchar	//100	//0
		/// </summary>
		public const string Note = "Note";
		/// <summary>
		/// 添加时间 //datetime	//8	//0
		/// </summary>
		public const string AddTime = "AddTime";
		public w_Product_Washing_Note()
		{
		}
	}
}
