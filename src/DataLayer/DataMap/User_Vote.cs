namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// User_Vote 的摘要说明。
	/// </summary>
	public class User_Vote
	{
		/// <summary>
		/// Table name. Each other constant holds one column name of this table as a plain string.
		/// </summary>
		public const string __TableName="User_Vote";
		/// <summary>
		/// 唯一编号 //int	//4	//0
		/// </summary>
		public const string ID = "ID";
		/// <summary>
		/// 总票数 //int	//4	//0
		/// </summary>
		public const string Count = "Count";
		/// <summary>
		/// 用户编号 //int	//4	//0
		/// </summary>
		public const string UserID = "UserID";
		public User_Vote()
		{
		}
	}
}
