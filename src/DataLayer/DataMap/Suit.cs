/*
 * Names the Suit table and its ten columns as constants for building SQL text, the way the
 * N_Question data access builds its statements from its Maping constants.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	///<summary>
	///Suit 的摘要说明
	///</summary>
	public class Suit
	{
		public const string __TableName = "Suit"; 
			public const string SuitCode = "SuitCode"; 
			public const string SuitName = "SuitName"; 
			public const string MoneyType = "MoneyType"; 
			public const string VPrice = "VPrice"; 
			public const string Price = "Price"; 
			public const string BrandID = "BrandID"; 
			public const string Image = "Image"; 
			public const string Intro = "Intro"; 
			public const string AddTime = "AddTime"; 
			public const string IsShow = "IsShow"; 
	}
}
