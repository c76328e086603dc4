namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// ProcedureName ： W_NoStyleProductSearch
    /// Description ： 获取全部产品-新品明细
    /// Parameter：IndexPage INT 当前采索引页
    /// Parameter：RecordCount OUTPUT INT 商品记录数
    /// Parameter：PageSize INT 每页显示记录 数
    /// Parameter：ProductId INT 产品ID
    /// Parameter：ProductName NVARCHAR 产品名称
    /// Parameter：OrderField NVARCHAR 排序域
    /// Parameter：IsDesc INT 正序倒序（1倒序2正序）
    /// Parameter：IsOff BIT 单品类开关
    /// Parameter：SalesFlag INT 销售方式（0单售 1套售 2套单品均可）
    /// Parameter：IsDuanma BIT 显示码号
    /// Parameter：IsNoCate BIT 显示新品
    /// 备注说明：本类不包含业务处理逻辑，方法中不准引用业务命名空间中任何数据类型
    /// </summary>
    public class w_NoStyleProductSearch
    {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string ProductId;
        public string ProductName;
        public string OrderField;
        /// <summary>
        /// According to the summary, IsDesc is 1 for descending and 2 for ascending; a value left
        /// at 0 is neither.
        /// </summary>
        public int IsDesc;
        public int IsOff;
        /// <summary>
        /// According to the summary, SalesFlag is 0 for single sale, 1 for set sale, and 2 for
        /// either.
        /// </summary>
        public int SalesFlag;
        public int IsDuanma;
        public int IsNoCate;
    }
}
