/*
 * Holds the WebSource_RUrl table name in __TableName and the names of its seven columns as
 * constants, each constant's value spelled the same as its identifier.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:WebSource_RUrl
	/// </summary>
	public class WebSource_RUrl
	{
		public const string __TableName="WebSource_RUrl";
		public const string ID="ID";
		public const string WebSourceID="WebSourceID";
		public const string WebSource_URL="WebSource_URL";
		public const string IPAddress="IPAddress";
		public const string AddDate="AddDate";
		public const string WebSourceUserName="WebSourceUserName";
		public const string WebSourceSon_UserName="WebSourceSon_UserName";
	}
} //Class_over
