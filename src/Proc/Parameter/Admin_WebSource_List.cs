/*
 * Carries paging, date range, name, sort and category filters for a web source list query;
 * CategoryID defaults to -1 and ID to 0.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_WebSource_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string BeginTime;
        public string EndTime;
        public string WebSourceName;
        public string OrderField;
        public int isDesc;
        public int CategoryID = -1;
        public int ID = 0;
    }
}
