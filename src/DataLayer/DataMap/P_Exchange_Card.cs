/*
 * Holds the P_Exchange_Card table name and its nine column names as constants. Because they are
 * const, their values are copied into calling code at compile time, so callers in other assemblies
 * must be rebuilt after a value changes here.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    ///<summary>
    ///P_Exchange_Card 的摘要说明
    ///</summary>
    public class P_Exchange_Card
    {
        public const string __TableName = "P_Exchange_Card";
        public const string Block = "Block";
        public const string PEIID = "PEIID";
        public const string PECID = "PECID";
        public const string CardNO = "CardNO";
        public const string IsAvailable = "IsAvailable";
        public const string StartTime = "StartTime";
        public const string Password = "Password";
        public const string IsExchanged = "IsExchanged";
        public const string EndTime = "EndTime";
    }
}
