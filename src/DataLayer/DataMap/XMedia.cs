/*
 * Constants naming the XMedia table and its columns, the names DataClasses.XMedia reads from its
 * rows.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class XMedia
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "XMedia";
		//自增编号
		public const string AutoID = "AutoID";
		//媒体编码，英文大写，不会重复
		public const string MediaCode = "MediaCode";
		//媒体名称，中文，不会重复，英文大写
		public const string MediaName = "MediaName";
		//是否暂停，0：正常显示，1：不显示
		public const string IsExpire = "IsExpire";
		#endregion
	}
}
