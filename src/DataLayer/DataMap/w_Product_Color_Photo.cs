/*
 * Names the w_Product_Color_Photo table and its six columns as constants. Each constant's value is
 * exactly its member name.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// w_Product_Color_Photo 的摘要说明
    /// </summary>
    public class w_Product_Color_Photo
    {
        public const string __TableName = "w_Product_Color_Photo";
        public const string RootCode = "RootCode";
        public const string CategoryCode = "CategoryCode";
        public const string ParaNo = "ParaNo";
        public const string Prodcutcode = "Prodcutcode";
        public const string PropCode = "PropCode";
        public const string Url = "Url";
        /// <summary>
        /// The constants are const and are read through the class name, so no instance is needed to
        /// use them.
        /// </summary>
        public w_Product_Color_Photo() { }
    }
}
