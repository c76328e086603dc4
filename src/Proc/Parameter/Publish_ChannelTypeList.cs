namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 返回频道属性类型列表输入参数类
    /// </summary>
    public class Publish_ChannelTypeList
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
        /// 查询排序字段名称
        /// </summary>
        public string OrderField;
        /// <summary>
        /// 查询是否降序排列
        /// </summary>
        public int isDesc;
    }   
}
