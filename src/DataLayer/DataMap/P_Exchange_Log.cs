namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Column-name constants for P_Exchange_Log. The string values, not the identifiers, are what
	/// reach SQL, so they must match the table exactly.
	/// </summary>
	public class P_Exchange_Log
	{		
		/// <summary>
		/// 目标表
		/// </summary>
		public const string __TableName = "P_Exchange_Log";
		/// <summary>
		/// Time 时间
		/// </summary>
		public const string Time="Time";
		/// <summary>
		/// PELID ID
		/// </summary>
		public const string PELID="PELID";
		/// <summary>
		/// OperUser 操作员
		/// </summary>
		public const string OperUser="OperUser";
		/// <summary>
		/// PEIID ProductsExchange的ID
		/// </summary>
		public const string PEIID="PEIID";
		/// <summary>
		/// Approval 审批结果
		/// </summary>
		public const string Approval="Approval";
		/// <summary>
		/// Content 内容
		/// </summary>
		public const string Content="Content";
	}
}
