namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// w_UserUpFile 的摘要说明。
	/// </summary>
	public class w_UserUpFile
	{
		/// <summary>
		/// Table name. Each constant's value is the exact column name, so renaming a column means
		/// changing the string, not just the identifier.
		/// </summary>
		public const string __TableName="w_UserUpFile";
		/// <summary>
		/// 唯一编号 //int	//4	//0
		/// </summary>
		public const string ImgID = "ImgID";
		/// <summary>
		/// 产品编码 //nvarchar	//100	//0
		/// </summary>
		public const string ProductCode = "ProductCode";
		/// <summary>
		/// 标题 //nvarchar	//100	//0
		/// </summary>
		public const string Title = "Title";
		/// <summary>
		/// 上传人 //nvarchar	//200	//0
		/// </summary>
		public const string PetName = "PetName";
		/// <summary>
		/// 城市 //nvarchar	//20	//0
		/// </summary>
		public const string City = "City";
		/// <summary>
		/// 图片名字 //nvarchar	//200	//0
		/// </summary>
		public const string ImgName = "ImgName";
		/// <summary>
		/// 用户IP //nvarchar	//50	//0
		/// </summary>
		public const string UserIP = "UserIP";
		/// <summary>
		/// 发送时间 //datetime	//8	//0
		/// </summary>
		public const string SendTime = "SendTime";
		/// <summary>
		/// 是否有效 //bit	//1	//0
		/// </summary>
		public const string IsAudit = "IsAudit";
		/// <summary>
		/// 是否删除 //bit	//1	//0
		/// </summary>
		public const string IsDel = "IsDel";
		/// <summary>
		/// Holds no state. All members are constants, read through the type, so no instance is
		/// needed.
		/// </summary>
		public w_UserUpFile()
		{
		}
	}
}
