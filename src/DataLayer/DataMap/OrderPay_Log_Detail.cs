/*
 * Holds the OrderPay_Log_Detail table name in __TableName and one constant for each of its eight
 * columns, so callers can build queries from constants and not repeat the literal strings.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:OrderPay_Log_Detail
	/// </summary>
	public class OrderPay_Log_Detail
	{
		public const string __TableName="OrderPay_Log_Detail";
		public const string Autoid="Autoid";
		public const string PayLogID="PayLogID";
		public const string PaymentTypeID="PaymentTypeID";
		public const string Amt_Txn="Amt_Txn";
		public const string Amt_Red="Amt_Red";
		public const string Amt_Vch="Amt_Vch";
		public const string Amt_Pot="Amt_Pot";
		public const string AddTime="AddTime";
	}
} //Class_over
