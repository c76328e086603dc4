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
	/// w_PublishChannels字段映射定义
	/// </summary>
	public class w_PublishChannels
	{
		///<summary>渠道表</summary>
		public const string __TableName = "w_PublishChannels";
		///<summary>渠道序列号</summary>
		public const string ChannelID = "ChannelID";
		///<summary>发布位标识</summary>
		public const string PublID = "PublID";
		///<summary>渠道名称</summary>
		public const string ChannelName = "ChannelName";
		///<summary>渠道目录</summary>
		public const string ChannelPath = "ChannelPath";
		///<summary>渠道主页面模板</summary>
		public const string ChannelTemplatePath = "ChannelTemplatePath";
		///<summary>是否启用</summary>
		public const string IsUsing = "IsUsing";
		///<summary>添加时间</summary>
		public const string AddTime = "AddTime";
		///<summary>最后修改时间</summary>
		public const string LastUpdateTime = "LastUpdateTime";
	}
}
