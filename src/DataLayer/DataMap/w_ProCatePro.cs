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
	/// w_ProCatePro字段映射定义
	/// </summary>
	public class w_ProCatePro
	{
		///<summary>产品分类属性</summary>
		public const string __TableName = "w_ProCatePro";
		///<summary>序列化号</summary>
		public const string PCPID = "PCPID";
		///<summary>产品编号</summary>
		public const string ProductCode = "ProductCode";
		///<summary>分类属性值序列号</summary>
		public const string CPVID = "CPVID";
	}
}
