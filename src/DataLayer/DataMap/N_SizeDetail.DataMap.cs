using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Internal, so only this assembly can use it. The bracket notes give SQL type, then length,
    /// for each column.
    /// </summary>
    internal class N_SizeDetail
    {
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "N_SizeDetail";

        #endregion

        #region 属性

        /// <summary>
        /// [Int][0][0]
        /// </summary>			
        public const string SDID = "SDID";

        /// <summary>
        /// [Int][0][0]
        /// </summary>			
        public const string SizeID = "SizeID";

        /// <summary>
        /// [NVarChar][100][0]
        /// </summary>			
        public const string Name = "Name";

        /// <summary>
        /// [NVarChar][50][0]
        /// </summary>			
        public const string SizeMark = "SizeMark";

        /// <summary>
        /// [NVarChar][100][0]
        /// </summary>			
        public const string Description = "Description";

        /// <summary>
        /// [DateTime][0][0]
        /// </summary>			
        public const string AddTime = "AddTime";

        #endregion
    }
}
