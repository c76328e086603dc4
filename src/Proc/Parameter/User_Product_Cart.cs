/*
 * Field-only parameter holders. One carries paging values and a user ID for a cart query; the
 * other carries a payment log ID, an amount, an order code, payment and bank identifiers, a money
 * type and an error flag.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class User_Product_Cart
     {
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public int UserID;


    }

  public class Pay_ChinaBank
    {
        public int PayLogID;        //订单打折线生成的订单日志ID
        public double paymoney;
        public long FormCode;
        public string PaymentID;
        /// <summary>
        /// 为了破解利用招商银行支付获得打折订单的漏洞 增加的字段
        /// </summary>
        public string PaymentBank;
        /// <summary>
        /// 为了破解利用招商银行支付获得打折订单的漏洞 增加的字段
        /// </summary>
        public string MoneyType;
        /// <summary>
        /// 如果是快钱返回的错误代码为非0000的情况下，需要更新删除状态为100ms反悔删除里面能看到，原值应当为0其中0为交易成功1位交易失败
        /// </summary>
        public int Isrror ;
    }
}
