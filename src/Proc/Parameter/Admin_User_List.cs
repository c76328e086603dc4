namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 返回后台用户列表输入参数类
    /// </summary>
    public class Admin_User_List
    {
        /// <summary>
        /// 查询页码
        /// </summary>
        public int IndexPage;
        /// <summary>
        /// 查询返回总记录条数
        /// </summary>
        public int RecordCount;
        /// <summary>
        /// 查询每页显示条数
        /// </summary>
        public int PageSize;
        /// <summary>
        /// 后台用户ID
        /// </summary>
        public int UserID;
        /// <summary>
        /// 后台用户名
        /// </summary>
        public string UserName;
        /// <summary>
        /// 后台用户类型（1：管理员；2：普通员工）
        /// </summary>
        public int UserType;
        /// <summary>
        /// 后台用户开始时间范围查询条件
        /// </summary>
        public string BeginTime;
        /// <summary>
        /// 后台用户结束时间范围查询条件
        /// </summary>
        public string EndTime;
        /// <summary>
        /// 后台用户WEBSORCEUSERNAME，是否为销售人员：空：否；非空：是
        /// </summary>
        public string WebSourceUserName;
        /// <summary>
        /// 查询排序字段名称
        /// </summary>
        public string OrderField;
        /// <summary>
        /// 查询是否降序排列
        /// </summary>
        public int isDesc;
    }
}
