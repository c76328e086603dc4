namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 页面参数与商品对应关系表字段映射(w_ClothesAndProduct)
    /// </summary>
    public class w_ClothesAndProduct
    {
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "w_ClothesAndProduct";

        #endregion

        #region 属性

        /// <summary>
        /// [Int][0][0]
        /// </summary>			
        public const string RID = "RID";

        /// <summary>
        /// [Int][0][0]
        /// </summary>			
        public const string CTLID = "CTLID";

        /// <summary>
        /// [NVarChar][20][0]
        /// </summary>			
        public const string ProductCode = "ProductCode";

        #endregion
    }
}
