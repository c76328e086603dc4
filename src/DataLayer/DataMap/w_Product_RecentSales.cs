/*
 * Gives the w_Product_RecentSales table name in __TableName and its column names as string
 * constants whose values equal their names. Being const, the values are built into calling code at
 * compile time.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_Product_RecentSales
    {
        public w_Product_RecentSales()
        { }
        #region Model
        public const string __TableName = "w_Product_RecentSales";
        public const string RSID = "RSID";
        public const string PCID = "PCID";
        public const string RSSubject = "RSSubject";
        public const string RSContent = "RSContent";
        public const string RSImg = "RSImg";
        public const string RSUrl = "RSUrl";
        public const string RSValid = "RSValid";
        public const string RSTime = "RSTime";
        public const string RSOrder = "RSOrder";
        #endregion Model
    }
}
