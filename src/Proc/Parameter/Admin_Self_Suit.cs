/*
 * Field bag for a paged query filtered by code and name, with ordering.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_Self_Suit
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string SelfCode;
        public string SelfName;
        public string OrderField;
        public int isDesc;
    }
}
