/*
 * Paging values with ProductID and ProductName filters, a sort field name and an isDesc flag, all
 * defaulting to zero or null.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Product_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string ProductID;
        public string ProductName;
        public string OrderField;
        public int isDesc;
        public Product_List()
        {
        }
    }
}
