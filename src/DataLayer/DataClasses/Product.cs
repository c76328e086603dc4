/*
 * Holds one product, filled from a DataRow by the constructor or set field by field after the
 * empty constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Product
	{
		public string ProductCode;
		public string DirCode;
		public string ProductName;
		public string Image;
		public string Intro;
		public int BrandID;
		public int ForOrder;
		public int Storage;
		public string Unit;
		public string MoneyType;
		public double VPrice;
		public double Price;
		/// <summary>
		/// Backing field for SPrice; neither it nor Brand is read from the row, so both keep their
		/// defaults until set from outside.
		/// </summary>
		private double _sprice;
		public DateTime AddTime;
		public int IsSuit;
		public int IsOff;
		public int IsShow;
		public int AlarmNum;
		public string RootCode;
		public string Brand;
		public Product()
		{
		}

		/// <summary>
		/// Image, Intro, BrandID and Unit are checked for DBNull and keep their defaults when it is
		/// found. Every other column is converted directly: string columns turn DBNull into an
		/// empty string, while numeric and date columns throw on it.
		/// </summary>
		public Product(DataRow dr)	
		{
			this.ProductCode = Convert.ToString(dr["ProductCode"]);
			this.DirCode = Convert.ToString(dr["DirCode"]);
			this.ProductName = Convert.ToString(dr["ProductName"]);
            if(! (dr["Image"]  is System.DBNull) ) 
            {
                this.Image = Convert.ToString(dr["Image"]);
            }
            if(! (dr["Intro"]  is System.DBNull) ) 
            {
                this.Intro = Convert.ToString(dr["Intro"]);
            }
            if(! (dr["BrandID"]  is System.DBNull) ) 
            {
                this.BrandID = Convert.ToInt32(dr["BrandID"]);
            }
			this.ForOrder = Convert.ToInt32(dr["ForOrder"]);
			this.Storage = Convert.ToInt32(dr["Storage"]);
            if(! (dr["Unit"]  is System.DBNull) ) 
            {
                this.Unit = Convert.ToString(dr["Unit"]);
            }
			this.MoneyType = Convert.ToString(dr["MoneyType"]);
			this.VPrice = Convert.ToDouble(dr["VPrice"]);
			this.Price = Convert.ToDouble(dr["Price"]);
			this.AddTime = Convert.ToDateTime(dr["AddTime"]);
			this.IsSuit = Convert.ToInt32(dr["IsSuit"]);
			this.IsOff = Convert.ToInt32(dr["IsOff"]);
			this.IsShow = Convert.ToInt32(dr["IsShow"]);
			this.AlarmNum = Convert.ToInt32(dr["AlarmNum"]);
			this.RootCode = Convert.ToString(dr["RootCode"]);
		}
		/// <summary>
		/// Reads and writes _sprice with no checks or conversion.
		/// </summary>
		public double SPrice
		{
			get	{return this._sprice;}
			  set	{this._sprice = value;}
		}
	}
}
