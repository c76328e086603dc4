namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 网络来源分类表字段映射(WebSource_Category)
    /// </summary>
    public class  WebSource_Category
    { 
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
		public const string __TableName="WebSource_Category";

        #endregion

        #region 属性

        /// <summary>
        /// The value equals the member name, so row lookups by this constant match the table
        /// column.
        /// </summary>
        public const string CategoryID="CategoryID";

        /// <summary>
        /// 分类编码
        /// </summary>			
        public const string CategoryName="CategoryName";

        /// <summary>
        /// 说明
        /// </summary>			
        public const string CategoryText="CategoryText";

        /// <summary>
        /// 添加日期
        /// </summary>			
        public const string AddTime="AddTime";

        #endregion
    }
}
