/*
 * Constants naming the w_ClothsCollege table and its columns for query building.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class w_ClothsCollege
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "w_ClothsCollege";
		//CID
		public const string CID = "CID";
		//栏目名称
		public const string CName = "CName";
		//上级栏目
		public const string PCID = "PCID";
		//栏目简介
		public const string CInfo = "CInfo";
		#endregion
	}
}
