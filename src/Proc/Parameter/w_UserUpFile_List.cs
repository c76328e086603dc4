/*
 * Carries page index, page size, record count and a raw SQL filter string for user upload listing.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
	// w_UserUpFile_List ==> Parameter
	
	public class w_UserUpFile_List
	{
	
		

		// 以下为根据 w_UserUpFile_List 的字段生成的属性。

		 public int IndexPage;
		 public int PageSize;
		 public int RecordCount; // 0
		 public string SqlWhere;
	}
	
}
