/*
 * Listing options for the Product_List_2 procedure. Sales and price_order default to -1 and New to
 * 0, and these values are sent to the procedure unchanged.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Product_List_2
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string ProductID;
        public int Sales = -1;
        public int New =0;
        public int price_order=-1;
        public string ProductName;
        public string OrderField;
        public int IsDuanMa;
        public int isDesc;
    }
}
