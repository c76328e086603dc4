namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 用户表字段映射(Admin_Users)
    /// </summary>
    public class Admin_Users
    {
        #region 表名

        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "Admin_Users";

        #endregion

        #region 属性

        /// <summary>
        /// 编号
        /// </summary>			
        public const string ID = "ID";

        /// <summary>
        /// 用户名
        /// </summary>			
        public const string AdminUserName = "AdminUserName";

        /// <summary>
        /// 密码
        /// </summary>			
        public const string AdminPassWord = "AdminPassWord";

        /// <summary>
        /// 用户组
        /// </summary>			
        public const string GroupID = "GroupID";

        /// <summary>
        /// 真实姓名
        /// </summary>			
        public const string TrueName = "TrueName";

        /// <summary>
        /// 启用状态
        /// </summary>			
        public const string Enabled = "Enabled";

        /// <summary>
        /// 添加日期
        /// </summary>			
        public const string AddDate = "AddDate";

        #endregion
    }
}
