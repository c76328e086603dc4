/*
 * Names the w_Product_RecentSale_Detil table and its four columns as constants.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_Product_RecentSale_Detil
    {
        public const string __TableName = "w_Product_RecentSale_Detil";
        public const string ID = "ID";
        public const string PCID = "PCID";
        public const string RSID = "RSID";
        public const string RSOrder = "RSOrder";
    }
}
