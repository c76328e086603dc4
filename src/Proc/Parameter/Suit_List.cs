/*
 * Plain field container for paged suit queries, with no logic.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 搭配
    /// </summary>
    public class Suit_List
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string SuitCode;
        public string ProductName;
        public string OrderField;
        public int isDesc;
        /// <summary>
        /// Sales and price_order default to -1 and New to 0. Every other field keeps its type's
        /// default.
        /// </summary>
        public int Sales = -1;
        public int New = 0;
        public int price_order = -1;
    }
}
