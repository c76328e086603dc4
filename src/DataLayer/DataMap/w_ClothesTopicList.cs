/*
 * Holds the w_ClothesTopicList table name and the names of its seven columns as constants. Each
 * value matches its identifier, including w_CTLNameEn.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:w_ClothesTopicList
	/// </summary>
	public class w_ClothesTopicList
	{
		public const string __TableName="w_ClothesTopicList";
		public const string CTLID="CTLID";
		public const string CID="CID";
		public const string w_CTLNameEn="w_CTLNameEn";
		public const string CTLName="CTLName";
		public const string CTLContent="CTLContent";
		public const string CTLAddDate="CTLAddDate";
		public const string CTLUpdateDate="CTLUpdateDate";
	}
} //Class_over
