/*
 * Carries one payment entry as public fields, tied to an order through the long FormCode, either
 * set by hand or copied from a DataRow.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
		/// <summary>
    /// 订单付款信息
    /// </summary>
    public class OrderPayment
    {
			
		public int AutoID;		
		public long FormCode;		
		public string PaymentTypeID;
		public string PaymentBank;		
		public string PaymentComment;		
		public double PaymentSum;		
		public DateTime PaymentTime;		
		public string CardNum;		
		public string MoneyType;
		public string InputMan;
		public string ByPeople;		
		public int  IsCancel;	//（是否是取消）        
		
		/// <summary>
		/// 订单付款信息
		/// </summary>
		public OrderPayment()
		{
		}
		/// <summary>
		/// 订单付款信息
		/// </summary>
		public OrderPayment(DataRow dr)
		{			
			// AutoID, FormCode, PaymentSum, PaymentTime and IsCancel are read without a DBNull
			// check, so a null in any of them throws InvalidCastException. The bank, comment, card
			// number, InputMan and ByPeople columns may be null and then leave their fields null.
			AutoID = Convert.ToInt32(dr["AutoID"]);
			FormCode = Convert.ToInt64(dr["FormCode"]);
			PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
			if (!(dr["PaymentBank"] is DBNull)) {
				PaymentBank = Convert.ToString(dr["PaymentBank"]);
			}
			if (!(dr["PaymentComment"] is DBNull)) {
				PaymentComment = Convert.ToString(dr["PaymentComment"]);
			}
			PaymentSum = Convert.ToDouble(dr["PaymentSum"]);
			PaymentTime = Convert.ToDateTime(dr["PaymentTime"]);
			if (!(dr["CardNum"] is DBNull)) {
				CardNum = Convert.ToString(dr["CardNum"]);
			}
			MoneyType = Convert.ToString(dr["MoneyType"]);
			if (!(dr["InputMan"] is DBNull)) {
				InputMan = Convert.ToString(dr["InputMan"]);
			}
			if (!(dr["ByPeople"] is DBNull)) {
				ByPeople = Convert.ToString(dr["ByPeople"]);
			}
			IsCancel = Convert.ToInt32(dr["IsCancel"]);
		}
    }
}
