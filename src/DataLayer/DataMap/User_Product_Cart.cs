/*
 * Names the User_Product_Cart table and its columns as string constants whose values equal their
 * identifiers, so query code can refer to them by constant.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 用户购物车
    /// </summary>
    public class User_Product_Cart
    {
		public const string __TableName="User_Product_Cart";	//指定数据对应表
		
		public const string UserID="UserID";//for非匿名用户标识，外键Mainuser
		public const string ProductCode="ProductCode";
		public const string Amount="Amount";
		public const string ProductName="ProductName";
		public const string AddTime="AddTime";	
		public const string UpdateTime="UpdateTime";	
		public const string IsOff="IsOff";//is链接web2.相关，0正常使用，1表示不可再下单
		
    }
}
