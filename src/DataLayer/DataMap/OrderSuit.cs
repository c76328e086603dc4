/*
 * Names the OrderSuit table and its six columns as string constants whose values equal their
 * identifiers.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class OrderSuit
    {
		public const string __TableName="OrderSuit";	//指定数据对应表
		
		public const string FormCode="FormCode";	//外键订单表
		public const string SuitRowNo="SuitRowNo";	
		public const string SuitCode="SuitCode";
		public const string SuitName="SuitName";
		public const string VPrice="VPrice";	
		public const string Price="Price";	
		
    }
}
