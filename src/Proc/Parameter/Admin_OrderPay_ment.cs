/*
 * Carries paging counters and string-valued time, payment type and selection filters as public
 * fields.
 */
#region 资源引用
#endregion

/// <summary>
/// Description: 查看订单支付方式/时间
/// </summary>
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Admin_OrderPay_ment
    {
        public int IndexPage, RecordCount, PageSize;
        public string BeginTime, EndTime, PaymentTypeID, SelectType;
    }
}
