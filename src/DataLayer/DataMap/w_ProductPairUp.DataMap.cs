namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 商品配搭字段映射(w_ProductPairUp)
    /// </summary>
    public class w_ProductPairUp
    {
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "w_ProductPairUp";

        #endregion

        #region 属性

        /// <summary>
        /// Id
        /// </summary>			
        public const string PPUID = "PPUID";

        /// <summary>
        /// 主商品编码
        /// </summary>			
        public const string ProductCode = "ProductCode";

        /// <summary>
        /// 配搭商品编码
        /// </summary>			
        public const string Pro_ProductCode = "Pro_ProductCode";

        /// <summary>
        /// 图片名称
        /// </summary>			
        public const string PPUPhotoName = "PPUPhotoName";

        /// <summary>
        /// 排序
        /// </summary>			
        public const string PPUOrder = "PPUOrder";

        /// <summary>
        /// 照片说明
        /// </summary>			
        public const string PPUTitle = "PPUTitle";

        /// <summary>
        /// 照片内容
        /// </summary>			
        public const string PPUContent = "PPUContent";

        #endregion
    }
}
