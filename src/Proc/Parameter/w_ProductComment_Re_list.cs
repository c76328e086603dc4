/*
 * Carries a QID and paging values that default to page 1, size 10 and count 0.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
	// w_ProductComment_Re_list ==> Parameter
	
	public class w_ProductComment_Re_list
	{
	
		

		// 以下为根据 w_ProductComment_Re_list 的字段生成的属性。

        public string QID;
		public int PageIndex =1; // 1
		 public int PageSize=10; // 10
		 public int RecordCount=0; // 0
	}
	
}
