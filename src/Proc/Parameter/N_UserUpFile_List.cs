/*
 * Holds style, paging and record-count values, each starting at zero, for the N_UserUpFile_List
 * procedure.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
	// N_UserUpFile_List ==> Parameter
	
	public class N_UserUpFile_List
	{
	
		

		// 以下为根据 N_UserUpFile_List 的字段生成的属性。

		 public int StyleID=0;
		 public int PageIndex=0;
		 public int PageSize=0;
		 public int RecordCount=0; // 0
	}
	
}
