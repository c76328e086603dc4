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
	/// DictCategory字段映射定义
	/// </summary>
	public class DictCategory
	{
		///<summary>字典类型表</summary>
		public const string __TableName = "DictCategory";
		///<summary>字典类型代码</summary>
		public const string CategoryCode = "CategoryCode";
		///<summary>一级字典类型代码</summary>
		public const string RootCode = "RootCode";
		///<summary>字典类型名称</summary>
		public const string CategoryName = "CategoryName";
		///<summary>坏件处理流程中的顺序</summary>
		public const string IncNo = "IncNo";
	}
}
