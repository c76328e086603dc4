/*
 * Field bag for a paged payment statistics query: time range, payment type, sort direction.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_Day_Payment_Statistics
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string BeginTime;
        public string EndTime;
        public int PayTypeID;
        public int isDesc;
    }
}
