/*
 * Field bag for a paged query by suit code and name, with ordering.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_SuitProduct_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string SuitCode;
        public string SuitName;
        public string OrderField;
        public int isDesc;
    }
}
