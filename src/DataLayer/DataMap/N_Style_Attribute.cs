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
	/// N_Style_Attribute字段映射定义
	/// </summary>
	public class N_Style_Attribute
	{
		///<summary>风格与分类属性映射</summary>
		public const string __TableName = "N_Style_Attribute";
		///<summary>序列化ID</summary>
		public const string SAAID = "SAAID";
		///<summary>风格ID</summary>
		public const string StyleID = "StyleID";
		///<summary>分类属性值序列号</summary>
		public const string CPVID = "CPVID";
		///<summary>添加时间</summary>
		public const string AddTime = "AddTime";
	}
}
