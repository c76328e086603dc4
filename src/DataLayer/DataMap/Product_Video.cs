/*
 * Names the Product_Video table and its seven columns as string constants whose values match their
 * identifiers, for use when building queries.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 产品视频表
    /// </summary>
    public class Product_Video
    {
		public const string __TableName="Product_Video";	//指定数据对应表
		
		public const string ID="ID";	
		public const string ProductCode="ProductCode";
		public const string VideoFileName="VideoFileName";
		public const string FileExt="FileExt";
		public const string VideoNote="VideoNote";
		public const string IsMain="IsMain";
		public const string UpLoadDate="UpLoadDate";
		
    }
}
