/*
 * Names the N_Style_Category table and its five columns as constants, so SQL text can refer to
 * them without repeating literal strings.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	///<summary>
	///N_Style_Category 的摘要说明
	///</summary>
	public class N_Style_Category
	{
		public const string __TableName = "N_Style_Category"; 
			public const string SACID = "SACID"; 
			public const string StyleID = "StyleID"; 
			public const string PCID = "PCID"; 
			public const string AddTime = "AddTime"; 
			public const string SortVal = "SortVal"; 

	}
}
