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
	/// SP_SelfDetail字段映射定义
	/// </summary>
	public class SP_SelfDetail
	{
		///<summary>捆绑商品出库单详细</summary>
		public const string __TableName = "SP_SelfDetail";
		///<summary>捆绑商品出库单号</summary>
		public const string SelfCode = "SelfCode";
		///<summary>产品编号</summary>
		public const string ProductCode = "ProductCode";
		///<summary>产品名称</summary>
		public const string ProductName = "ProductName";
		///<summary>产品数量</summary>
		public const string MustNum = "MustNum";
	}
}
