/*
 * Constants naming the OrderLog table and its columns, each value being the exact database
 * identifier.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class OrderLog
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "OrderLog";
		//日志编号
		public const string LogID = "LogID";
		//系统单号
		public const string FormCode = "FormCode";
		//操作人员
		public const string Operater = "Operater";
		//IP
		public const string IP = "IP";
		//日志内容
		public const string LogTxt = "LogTxt";
		//日志记录时间
		public const string LogTime = "LogTime";
		//日志当前状态，>=0时表日志，>0时表有记录日志过
		public const string StatusID = "StatusID";
		#endregion
	}
}
