/*
 * Holds product IDs, a house code and product codes as strings, with no logic.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 购物车详细产品
    /// </summary>
    public class Select_Product_Shopping
    {
        public string ProductIDs;
        public string HouseCode;
        public string ProductCodes;
    }
}
