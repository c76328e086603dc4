using System;
using System.Data;
using Selnotec.SqlProc.Parameter;


namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 购物车
    /// </summary>
    public class User_Product_Cart
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID;
        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductCode;
        /// <summary>
        /// 数量
        /// </summary>
        public int Amount;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName;
        /// <summary>
        /// 加入时间
        /// </summary>
        public DateTime AddTime;
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime;
        /// <summary>
        /// Read as a 64-bit value, which matches the Convert.ToInt64 call below.
        /// </summary>
        public long IsOff;
        /// <summary>
        /// 购物车构造函数
        /// </summary>
        public User_Product_Cart()
        { }
		/// <summary>
		/// 购物车构造函数
		/// </summary>
		/// <param name="dr">构造方法参数</param>
        public User_Product_Cart(DataRow dr)
		{
			// UserID, Amount, AddTime and IsOff throw if NULL. ProductCode and ProductName become
			// empty strings. Only UpdateTime may be NULL.
			this.UserID = Convert.ToInt32(dr["UserID"]);
			this.ProductCode = Convert.ToString(dr["ProductCode"]);
			this.Amount = Convert.ToInt32(dr["Amount"]);
			this.ProductName = Convert.ToString(dr["ProductName"]);
			this.AddTime = Convert.ToDateTime(dr["AddTime"]);
			if(!(dr["UpdateTime"] is DBNull))
			{
				this.UpdateTime = Convert.ToDateTime(dr["UpdateTime"]);
			}
			this.IsOff = Convert.ToInt64(dr["IsOff"]);
		}
    }
}
