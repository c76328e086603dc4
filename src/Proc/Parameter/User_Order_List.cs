/*
 * Paging values filtered by an integer UserID, with a sort field name and an isDesc flag.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class User_Order_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public int UserID;
        public string OrderField;
        public int isDesc;
        public User_Order_List()
        {
        }
    }
}
