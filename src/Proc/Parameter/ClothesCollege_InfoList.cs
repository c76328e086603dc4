/*
 * Field bag for a paged query by type id, with order field and direction.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class ClothesCollege_InfoList
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string TypeID;
        public string OrderField;
        public int isDesc;
    }
}
