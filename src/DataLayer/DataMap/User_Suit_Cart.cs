namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Column-name constants for User_Suit_Cart. The string values, not the identifiers, are what
	/// appear in SQL.
	/// </summary>
	public class User_Suit_Cart
	{		
		/// <summary>
		/// 目标表
		/// </summary>
		public const string __TableName = "User_Suit_Cart";
		/// <summary>
		/// ID 编号
		/// </summary>
		public const string ID="ID";
		/// <summary>
		/// UserID 用户ID
		/// </summary>
		public const string UserID="UserID";
		/// <summary>
		/// SuitCode 套餐编号
		/// </summary>
		public const string SuitCode="SuitCode";
		/// <summary>
		/// Amount 数量
		/// </summary>
		public const string Amount="Amount";
		/// <summary>
		/// AddTime 添加时间
		/// </summary>
		public const string AddTime="AddTime";
		/// <summary>
		/// UpdateTime 更新时间
		/// </summary>
		public const string UpdateTime="UpdateTime";
		/// <summary>
		/// IsOff 是否下架
		/// </summary>
		public const string IsOff="IsOff";
	}
}
