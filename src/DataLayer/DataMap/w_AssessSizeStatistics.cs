/*
 * Gives the w_AssessSizeStatistics table name and its column names as string constants, each
 * holding the same text as its own name.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_AssessSizeStatistics
    {
        public w_AssessSizeStatistics()
        { }
        #region Model
        public const string __TableName = "w_AssessSizeStatistics";
        public const string ASSID = "ASSID";
        public const string ProductCode = "ProductCode";
        public const string ASSValue = "ASSValue";
        public const string ASSNum = "ASSNum";
        #endregion Model
    }
}
