/*
 * Filter and paging values for the Admin_Order_List procedure. Select_Order copies each field into
 * a same-named parameter and writes the total back into RecordCount.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_Order_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public long FormCode;
        public short FormType=0;
        public int Select_Field=-10;
        public string WebSourceUserName;
        public string BeginTime;
        public string EndTime;
        public string UserName;
        public string OrderField;
        public int isDesc;
    }
}
