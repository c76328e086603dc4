using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 对应Product_Color_Photo表
    /// </summary>
    public class Product_Color_Photo
    {
        /// <summary>
        /// 根分类号
        /// </summary>
        public string RootCode;
        /// <summary>
        /// 分类号
        /// </summary>
        public string CategoryCode;
        /// <summary>
        /// 参数排序号
        /// </summary>
        public int ParaNo;
        /// <summary>
        /// 商品编号
        /// </summary>
        public string Prodcutcode;
        /// <summary>
        /// 颜色编码
        /// </summary>
        public string PropCode;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string Url;
        /// <summary>
        /// The empty constructor leaves every string null and ParaNo 0, for filling field by field.
        /// </summary>
        public Product_Color_Photo()
        {

        }
        /// <summary>
        /// DataRow参数
        /// </summary>
        /// <param name="dr"></param>
        public Product_Color_Photo(System.Data.DataRow dr)
        {
            // Every column must exist in the row. A DBNull string column becomes an empty string
            // through Convert.ToString, but a DBNull ParaNo throws because Convert.ToInt32 cannot
            // convert it.
            RootCode = Convert.ToString(dr["RootCode"]);
            CategoryCode = Convert.ToString(dr["CategoryCode"]);
            ParaNo = Convert.ToInt32(dr["ParaNo"]);
            Prodcutcode = Convert.ToString(dr["Prodcutcode"]);
            PropCode = Convert.ToString(dr["PropCode"]);
            Url = Convert.ToString(dr["Url"]);
        }
    }
}
