namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 设置后台用户管理权限输入参数类
    /// </summary>
    public class Admin_Popedom_Exec
    {
        /// <summary>
        /// 后台用户ID
        /// </summary>
        public int AdminUserID;
        /// <summary>
        /// 功能ID
        /// </summary>
        public int FunctionID;
        /// <summary>
        /// 设置的用户权限（0：无权限；1：有权限）
        /// </summary>
        public int IsPopedom;
    }
}
