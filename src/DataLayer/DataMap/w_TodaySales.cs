/*
 * Gives the w_TodaySales table name in __TableName and its column names as string constants whose
 * values equal their names. Being const, the values are copied into callers when they compile.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_TodaySales
    {
        public w_TodaySales()
        { }
        #region Model
        public const string __TableName = "w_TodaySales";
        public const string PCID = "PCID";
        public const string TSID = "TSID";
        public const string SalesName = "SalesName";
        public const string SalesText = "SalesText";
        public const string SalesImg = "SalesImg";
        public const string StartDate = "StartDate";
        public const string EndDate = "EndDate";
        public const string SalesUrl = "SalesUrl";
        #endregion Model
    }
}
