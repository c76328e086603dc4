/*
 * Names the w_CategoryProperty table and its fifteen columns as string constants whose values
 * equal their names.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_CategoryProperty
    {
        /// <summary>
        /// The leading underscores keep the table-name constant apart from the column constants,
        /// which use plain names.
        /// </summary>
        public const string __TableName = "w_CategoryProperty";
        public const string CPID = "CPID";
        public const string PCID = "PCID";
        public const string CPNameCN = "CPNameCN";
        public const string CPNameEN = "CPNameEN";
        public const string CPDataType = "CPDataType";
        public const string CPLength = "CPLength";
        public const string CPUnit = "CPUnit";
        public const string CPShowWeight = "CPShowWeight";
        public const string CPShowHeight = "CPShowHeight";
        public const string CPShowType = "CPShowType";
        public const string CPDefaultValue = "CPDefaultValue";
        public const string CPIsValid = "CPIsValid";
        public const string CPOrder = "CPOrder";
        public const string CPInfo = "CPInfo";
        public const string CPIsQuery = "CPIsQuery";
    }
}
