/*
 * Names the w_CateProValue table and its four columns as string constants equal to their
 * identifiers.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_CateProValue
    {
		public const string __TableName="w_CateProValue";	//指定数据对应表
		
		public const string CPVID="CPVID";	
		public const string CPID="CPID";
		public const string CPVname="CPVname";
		public const string CPVDate="CPVDate";
		
    }
}
