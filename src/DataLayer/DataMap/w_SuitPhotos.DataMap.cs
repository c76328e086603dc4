namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 套装照片表字段映射(w_SuitPhotos)
    /// </summary>
    public class w_SuitPhotos
    {
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "w_SuitPhotos";

        #endregion

        #region 属性

        /// <summary>
        /// int
        /// </summary>			
        public const string SPID = "SPID";

        /// <summary>
        /// nvarChar40
        /// </summary>			
        public const string SuitCode = "SuitCode";

        /// <summary>
        /// nvarChar500
        /// </summary>			
        public const string ImgPath = "ImgPath";

        /// <summary>
        /// nvarChar500
        /// </summary>			
        public const string ImgNote = "ImgNote";

        /// <summary>
        /// nchar2
        /// </summary>			
        public const string IsMain = "IsMain";

        /// <summary>
        /// datetime8
        /// </summary>			
        public const string UpLoadDate = "UpLoadDate";

        #endregion
    }
}
