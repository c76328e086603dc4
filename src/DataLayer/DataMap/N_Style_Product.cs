/*
 * Names the N_Style_Product table and its four columns as constants; GetProductCode in N_Question
 * writes these names literally instead.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	///<summary>
	///N_Style_Product 的摘要说明
	///</summary>
	public class N_Style_Product
	{
		public const string __TableName = "N_Style_Product"; 
			public const string StyleID = "StyleID"; 
			public const string ProductCode = "ProductCode"; 
			public const string AddTime = "AddTime"; 
			public const string SortVal = "SortVal"; 

	}
}
