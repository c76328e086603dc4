/*
 * Gives the w_ProductStyles table name in __TableName and its column names as string constants,
 * each holding its own name as text. Since they are const, a changed value reaches callers only
 * after those are recompiled.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_ProductStyles
    {
        public w_ProductStyles()
        { }
        #region Model
        public const string __TableName = "w_ProductStyles";
        public const string StyleID = "StyleID";
        public const string StyleName = "StyleName";
        public const string PCID = "PCID";
        public const string SortVal = "SortVal";
        public const string DefaultProduct = "DefaultProduct";
        public const string IsShow = "IsShow";
        public const string AddTime = "AddTime";
        public const string BakCol1 = "BakCol1";
        public const string BakCol2 = "BakCol2";
        #endregion Model
    }
}
