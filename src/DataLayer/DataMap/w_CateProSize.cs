namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// w_CateProSize 的摘要说明。
	/// </summary>
	public class w_CateProSize
	{
		/// <summary>
		/// Table name. Each constant's value is the column name itself, so renaming a column means
		/// changing the string, not only the identifier.
		/// </summary>
		public const string __TableName="w_CateProSize";
		/// <summary>
		/// 类别下产品规格ID //int	//4	//0
		/// </summary>
		public const string CPSID = "CPSID";
		/// <summary>
		/// 产品类别ID //int	//4	//14
		/// </summary>
		public const string PCID = "PCID";
		/// <summary>
		/// CPS图片URL //nvarchar	//100	//14
		/// </summary>
		public const string CPSUrl = "CPSUrl";
		/// <summary>
		/// CPS展现HTML //nvarchar	//2000	//14
		/// </summary>
		public const string CPSDiv = "CPSDiv";
		public w_CateProSize()
		{
		}
	}
}
