/*
 * Plain field container for SelfSuit_Product_List: two string identifiers and seven int flags,
 * with no behaviour of its own.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class SelfSuit_Product_List
    {
        public string ProductID;
        public string CatecoryID;
        public int isDesc;
        public int IsSpe;
        public int SalesFlag;
        public int SalesFlag1;
        public int IsDuanMa;
        public int Limit;
        public int SalesFlag3;
    }
}
