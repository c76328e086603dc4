/*
 * Names the N_SizeDetailValue_Define table and its three columns as constants; being internal, the
 * class is visible only within this assembly.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	///<summary>
	///N_SizeDetailValue_Define 的摘要说明
	///</summary>
	internal class N_SizeDetailValue_Define
	{
		public const string __TableName = "N_SizeDetailValue_Define"; 
			public const string SDVFID = "SDVFID"; 
			public const string Name = "Name"; 
			public const string AddTime = "AddTime"; 

	}
}
