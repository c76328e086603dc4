/*
 * Constants naming the w_PublishChannel_V table and its two columns.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class w_PublishChannel_V
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "w_PublishChannel_V";
		//编号
		public const string WPVID = "WPVID";
		//频道编号，规则中的ID
		public const string ChannelID = "ChannelID";
		#endregion
	}
}
