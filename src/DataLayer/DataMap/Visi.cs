using System.Data.SqlClient;
using System.Net.NetworkInformation;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Visi字段映射定义
	/// </summary>
	public class Visi
	{
		///<summary>访问的地址</summary>
		public const string __TableName = "Visi";
		///<summary>访问时间</summary>
		public const string AddTime = "AddTime";
		///<summary>自动编号</summary>
		public const string ID = "ID";
		///<summary>访问的页面</summary>
		public const string Url = "Url";
		///<summary>分站用户名称</summary>
		public const string WebSourceUserName = "WebSourceUserName";
		///<summary>IP地址</summary>
		public const string IP = "IP";
	}
}
