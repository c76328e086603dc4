/*
 * Plain field container for an admin product search, with no logic. It holds paging values,
 * category codes, product ID, name and brand filters, a sort field and direction, and several
 * integer flags.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 商品管理 产品搜索
    /// </summary>
    public class Admin_Search_Product
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string RootCode;
        public string DirCode;
        public string ProductID;
        public string ProductName;
        public string ProductBrand;
        public string OrderField;
        public int isDesc;
        public int LocalSearch;
        public int isOff;
        public int SalesFlag;
        public int isDuanma;
    }
}
