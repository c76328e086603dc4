/*
 * Holds one style row, copied from a DataRow or set field by field after the empty constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_ProductStyles
	{
		public int StyleID;
		public string StyleName;
		public int PCID;
		public int SortVal;
		public string DefaultProduct;
		public int IsShow;
		public DateTime AddTime;
		public int BakCol1;
		public string BakCol2;
			
		public w_ProductStyles()
		{
		}

		/// <summary>
		/// StyleID, StyleName and PCID are read without a DBNull check, so the two ints must hold
		/// values while a null StyleName becomes an empty string. Each later column keeps its
		/// default on DBNull: 0 for the ints, null for the strings, DateTime.MinValue for AddTime.
		/// </summary>
		public w_ProductStyles(DataRow dr)	
		{
			this.StyleID = Convert.ToInt32(dr["StyleID"]);
			this.StyleName = Convert.ToString(dr["StyleName"]);
			this.PCID = Convert.ToInt32(dr["PCID"]);
            if(! (dr["SortVal"]  is System.DBNull) ) 
            {
                this.SortVal = Convert.ToInt32(dr["SortVal"]);
            }
            if(! (dr["DefaultProduct"]  is System.DBNull) ) 
            {
                this.DefaultProduct = Convert.ToString(dr["DefaultProduct"]);
            }
            if(! (dr["IsShow"]  is System.DBNull) ) 
            {
                this.IsShow = Convert.ToInt32(dr["IsShow"]);
            }
            if(! (dr["AddTime"]  is System.DBNull) ) 
            {
                this.AddTime = Convert.ToDateTime(dr["AddTime"]);
            }
            if(! (dr["BakCol1"]  is System.DBNull) ) 
            {
                this.BakCol1 = Convert.ToInt32(dr["BakCol1"]);
            }
            if(! (dr["BakCol2"]  is System.DBNull) ) 
            {
                this.BakCol2 = Convert.ToString(dr["BakCol2"]);
            }
        }
    }
}
