/*
 * Names the OrderDetail table and its fourteen columns as string constants, with each column
 * constant's value equal to its identifier. If a column is renamed in the database, the string
 * value is what must change. Being const, the values are compiled into callers, which must be
 * rebuilt after a change.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// OrderDetail表和类的数据映射
    /// </summary>
    public class OrderDetail
    {
        public const string __TableName = "OrderDetail";
        public const string FormCode = "FormCode";
        public const string ProductCode = "ProductCode";
        public const string ProductName = "ProductName";
        public const string Unit = "Unit";
        public const string OrderAmount = "OrderAmount";
        public const string SellPrice = "SellPrice";
        public const string PremiumID = "PremiumID";
        public const string Size = "Size";
        public const string SuitCode = "SuitCode";
        public const string SuitRowNo = "SuitRowNo";
        public const string AfterSales = "AfterSales";
        public const string ReturnsNum = "ReturnsNum";
        public const string DistributeAmount = "DistributeAmount";
        public const string Discount = "Discount";
    }
}
