/*
 * Holds a suit ID, product IDs and a house code as strings, with no logic.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 获得套装信息
    /// </summary>
    public class Select_SelfSuitProduct_Shopping
    {
        public string SuitID;
        public string ProductIDs;
        public string HouseCode;
    }
}
