/*
 * Plain bag of paging and filter values; IsRe defaults to -1, and every other field to zero or
 * null.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
  public class Admin_ProductComments_List
  {
     public int IsRe=-1;
     public int IndexPage;
     public int RecordCount;
     public int PageSize;
     public string ProductID;
     public string BeginTime;
     public string EndTime;
     public string UserName;
     public int isDesc;

  }
}
