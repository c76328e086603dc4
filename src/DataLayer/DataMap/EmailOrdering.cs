/*
 * Names the EmailOrdering table and its columns as string constants, so queries can refer to them
 * through this class. Each column constant's value equals its identifier.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class EmailOrdering
    {
		public const string __TableName="EmailOrdering";	//指定数据对应表
		
		public const string ID="ID";
		public const string UserName="UserName";
		public const string Province="Province";
		public const string City="City";
		public const string Area="Area";
		public const string Address="Address";
		public const string Postalcode="Postalcode";
		public const string Phone="Phone";
		public const string MobilePhone="MobilePhone";
		public const string AddTime="AddTime";	
		
    }
}
