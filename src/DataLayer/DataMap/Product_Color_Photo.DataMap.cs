/*
 * Holds the Product_Color_Photo table name and six column names as string constants; each column
 * constant's value equals its own identifier.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 颜色-》图片 字段映射(Product_Color_Photo)
    /// </summary>
    public class Product_Color_Photo
    {
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "Product_Color_Photo";

        #endregion

        #region 属性

        public const string RootCode = "RootCode";

        public const string CategoryCode = "CategoryCode";

        public const string ParaNo = "ParaNo";

        public const string Prodcutcode = "Prodcutcode";

        public const string PropCode = "PropCode";

        public const string Url = "Url";

        #endregion
    }
}
