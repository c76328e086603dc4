/*
 * Names the SuitProduct table and its seven columns as constants, each value spelled exactly like
 * the constant that holds it.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class SuitProduct
    {
        public const string __TableName = "SuitProduct";
        public const string SuitCode = "SuitCode";
        public const string ProductCode = "ProductCode";
        public const string ProductName = "ProductName";
        public const string Unit = "Unit";
        public const string Amount = "Amount";
        public const string OrgPrice = "OrgPrice";
        public const string NewPrice = "NewPrice";
    }
}
