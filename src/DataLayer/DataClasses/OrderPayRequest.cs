/*
 * Holds the fields of one payment request as public fields. There is only a parameterless
 * constructor and no DataRow constructor, so callers set each field directly.
 */
using System;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataMap;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	///<summary>
	/// Description:数据类
	///</summary>
	public class OrderPayRequest
	{
		public OrderPayRequest()
		{	}

		public int AutoID;

		public int UserID;

		public long FormCode;

		public string PaymentTypeID;

		public string PaymentBank;

		public string PaymentComment;

		public int PayPoints;

		public double PaymentSum;

		public DateTime PaymentTime;

		public string CardNum;

		public string CardPwd;

		public int Status;

		public int CopyFlag;

		public int PayType;
	}
} //Class_over
