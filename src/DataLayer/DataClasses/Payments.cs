/*
 * Holds a payment type read from a DataRow. PaymentTypeID and PaymentType are read with no check,
 * while Intro is set only when its column is not DBNull and otherwise stays null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataMap;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	///<summary>
	/// Description:数据类
	///</summary>
	public class Payments
	{
		public Payments()
		{	}
		public Payments(DataRow dr)
		{
			PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
			PaymentType = Convert.ToString(dr["PaymentType"]);
			if(!(dr["Intro"] is System.DBNull))
			{
				Intro = Convert.ToString(dr["Intro"]);
			}
		}

		public string PaymentTypeID;

		public string PaymentType;

		public string Intro;
	}
} //Class_over
