/*
 * Field bag for one user's paged query, with order field and direction.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class UserExchangeList
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public int UserID;
        public string OrderField;
        public int isDesc;
    }
}
