/*
 * Names the w_AssessStatistics table and its five columns as constants, so SQL text can be built
 * from them instead of from literals.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	///<summary>
	///w_AssessStatistics 的摘要说明
	///</summary>
	public class w_AssessStatistics
	{
		public const string __TableName = "w_AssessStatistics"; 
			public const string ASID = "ASID"; 
			public const string ProductCode = "ProductCode"; 
			public const string ASOverall = "ASOverall"; 
			public const string ASSnug = "ASSnug"; 
			public const string ASAppearance = "ASAppearance"; 

	}
}
