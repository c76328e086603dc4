/*
 * Paging and filter fields with no initial values, so the ints start at 0 and the strings at null.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class ClothesCollege_AllInList
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string NameKey;
        public string whereStr;
        public string OrderField;
        public int isDesc;
    }
}
