/*
 * Holds one suit row, copied from a DataRow or filled in field by field after the empty
 * constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Suit
	{
		public string SuitCode;
		public string SuitName;
		public string MoneyType;
		public double VPrice;
		public double Price;
		public int BrandID;
		public string Image;
		public string Intro;
		public DateTime AddTime;
		public int IsShow;
			
		public Suit()
		{
		}

		/// <summary>
		/// MoneyType, BrandID, Image and Intro may be DBNull and then keep their defaults. SuitCode
		/// and SuitName become empty strings on DBNull, and VPrice, Price, AddTime and IsShow must
		/// hold values or their Convert call throws.
		/// </summary>
		public Suit(DataRow dr)	
		{
			this.SuitCode = Convert.ToString(dr["SuitCode"]);
			this.SuitName = Convert.ToString(dr["SuitName"]);
            if(! (dr["MoneyType"]  is System.DBNull) ) 
            {
                this.MoneyType = Convert.ToString(dr["MoneyType"]);
            }
			this.VPrice = Convert.ToDouble(dr["VPrice"]);
			this.Price = Convert.ToDouble(dr["Price"]);
            if(! (dr["BrandID"]  is System.DBNull) ) 
            {
                this.BrandID = Convert.ToInt32(dr["BrandID"]);
            }
            if(! (dr["Image"]  is System.DBNull) ) 
            {
                this.Image = Convert.ToString(dr["Image"]);
            }
            if(! (dr["Intro"]  is System.DBNull) ) 
            {
                this.Intro = Convert.ToString(dr["Intro"]);
            }
			this.AddTime = Convert.ToDateTime(dr["AddTime"]);
			this.IsShow = Convert.ToInt32(dr["IsShow"]);
		}
	}
}
