namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// w_UserMail_Cause 的摘要说明。
	/// </summary>
	public class w_UserMail_Cause
	{
		/// <summary>
		/// Table name. The string values, not the identifiers, have to match the columns, IsShow
		/// included.
		/// </summary>
		public const string __TableName="w_UserMail_Cause";
		/// <summary>
		/// //bit	//1	//12
		/// </summary>
		public const string IsShow = "IsShow";
		/// <summary>
		/// 退信原因ID //int	//4	//0
		/// </summary>
		public const string ID = "ID";
		/// <summary>
		/// 排序 //int	//4	//0
		/// </summary>
		public const string Sort = "Sort";
		/// <summary>
		/// 退信原因 //nvarchar	//100	//0
		/// </summary>
		public const string Cause = "Cause";
		public w_UserMail_Cause()
		{
		}
	}
}
