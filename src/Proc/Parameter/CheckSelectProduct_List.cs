/*
 * Holds paging, product name and ID filters, and sort field and direction for a product selection
 * list.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class CheckSelectProduct_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string ProductName;
        public string ProductID;
        public string OrderField;
        public int isDesc;
    }
}
