using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 省市区分页查询参数列表
    /// </summary>
    public class Publish_AreaList
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int IndexPage;
        /// <summary>
        /// 记录总数
        /// </summary>
        public int RecordCount;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize;
        /// <summary>
        /// 栏目ID
        /// </summary>
        public string ChannelID;
        /// <summary>
        /// 排序字段
        /// </summary>
        public string OrderField;
        /// <summary>
        /// 0升1降
        /// </summary>
        public int isDesc;

    }
}
