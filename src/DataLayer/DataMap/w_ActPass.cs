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
	/// w_ActPass字段映射定义
	/// </summary>
	public class w_ActPass
	{
		///<summary>激活码表</summary>
		public const string __TableName = "w_ActPass";
		///<summary>ID</summary>
		public const string PassID = "PassID";
		///<summary>激活码</summary>
		public const string ActCode = "ActCode";
		///<summary>是否已被使用 0 未使用 1 已经使用</summary>
		public const string IsUsed = "IsUsed";
		///<summary>使用时间</summary>
		public const string UseTime = "UseTime";
	}
}
