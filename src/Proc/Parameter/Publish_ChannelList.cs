/*
 * Carries page index and size, record count, type ID, order field and a descending flag for
 * channel list paging.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
	// Publish_ChannelList ==> Parameter
	
	public class Publish_ChannelList
	{
	
		

		// 以下为根据 Publish_ChannelList 的字段生成的属性。

		 public int IndexPage;
		 public int RecordCount; // 0
		 public int PageSize;
		 public string TypeID;
		 public string OrderField;
		 public int isDesc; // 0
	}
	
}
