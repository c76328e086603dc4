/*
 * Holds the w_PublishType table name and the names of its three columns as string constants.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:w_PublishType
	/// </summary>
	public class w_PublishType
	{
		public const string __TableName="w_PublishType";
		public const string PublID="PublID";
		public const string PubName="PubName";
		public const string PubEnName="PubEnName";
	}
} //Class_over
