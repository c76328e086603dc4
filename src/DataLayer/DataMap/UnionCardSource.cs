namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Column-name constants for UnionCardSource; __TableName holds the table name.
	/// </summary>
	public class UnionCardSource
	{		
		/// <summary>
		/// 目标表
		/// </summary>
		public const string __TableName = "UnionCardSource";
		/// <summary>
		/// CardID 卡号
		/// </summary>
		public const string CardID="CardID";
		/// <summary>
		/// Source 渠道
		/// </summary>
		public const string Source="Source";
	}
}
