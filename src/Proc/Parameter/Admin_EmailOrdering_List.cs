/*
 * Holds paging, sort-direction, date-range and user-name inputs, plus a RecordCount field, for
 * Admin_EmailOrdering_List.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// Admin_EmailOrdering_List 参数类
    /// </summary>
    public class Admin_EmailOrdering_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string BeginTime;
        public string EndTime;
        public string UserName;
        public int isDesc;
    }
}
