/*
 * Gives the N_Style_Assess_Detail table name and five column names as string constants; each
 * column constant's value matches its own identifier, and __TableName holds the table name.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 款式评价详细表字段映射(N_Style_Assess_Detail)
    /// </summary>
    public class N_Style_Assess_Detail
    {
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "N_Style_Assess_Detail";

        #endregion

        #region 属性

        /// <summary>
        /// 主键Id
        /// </summary>			
        public const string SADID = "SADID";

        public const string StyleID = "StyleID";

        /// <summary>
        /// 星级
        /// </summary>			
        public const string Stars = "Stars";

        public const string UserAmount = "UserAmount";

        public const string DetailType = "DetailType";

        #endregion
    }
}
