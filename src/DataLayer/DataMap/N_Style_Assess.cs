/*
 * Names the N_Style_Assess table and its eighteen columns as string constants. Each column
 * constant's value equals its own identifier, and __TableName holds the table name.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// N_Style_Assess表和类的数据映射
    /// </summary>
    public class N_Style_Assess
    {
        /// <summary>
        /// These are const, so their values are copied into any code compiled against them;
        /// changing a value requires rebuilding that code as well.
        /// </summary>
        public const string __TableName = "N_Style_Assess";
        public const string SAID = "SAID";
        public const string FormCode = "FormCode";
        public const string ProductCode = "ProductCode";
        public const string ClothesCode = "ClothesCode";
        public const string UserID = "UserID";
        public const string UserName = "UserName";
        public const string Title = "Title";
        public const string Content = "Content";
        public const string Colligation = "Colligation";
        public const string Appearance = "Appearance";
        public const string Comfort = "Comfort";
        public const string Match = "Match";
        public const string IsShow = "IsShow";
        public const string AddTime = "AddTime";
        public const string IsHot = "IsHot";
        public const string UseLess = "UseLess";
        public const string UseFull = "UseFull";
        public const string Integral = "Integral";
    }
}
