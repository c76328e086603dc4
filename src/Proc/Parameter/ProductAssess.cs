/*
 * Paging values plus a StyleID string and an isDesc flag, all starting at their defaults.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class ProductAssess
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string StyleID;
        public int isDesc;
        public ProductAssess()
        {
        }
    }
}
