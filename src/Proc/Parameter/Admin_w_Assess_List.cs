/*
 * Holds paging fields and filters for an assessment list query, such as product, operator, dates
 * and flags; NewValue starts at 2, other fields at their defaults.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_w_Assess_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public int AssessID;
        public int ASize;
        public string OperName;
        public string ProductCode;
        public string ProductName;
        public string BeginTime;
        public string EndTime;
        public int IsDisplay;
        public int IsGood;
        public int AUserID;
        public int AIntegral;
        public int RootCateID;
        public int NewValue = 2;
    }
}
