/*
 * Holds one premium row, filled from a DataRow by the constructor or field by field after the
 * empty constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Premium
	{
		public int PremiumID;
		public string ProductCode;
		public DateTime PremiumStart;
		public DateTime PremiumEnd;
		public double PremiumPrice;
		public int IsVip;
		public int IsCancel;
			
		public Premium()
		{
		}

		/// <summary>
		/// PremiumID and IsCancel are read without a DBNull check and must hold values. Any other
		/// column that is DBNull leaves its field at the default: null, 0, 0.0, or
		/// DateTime.MinValue for the two dates.
		/// </summary>
		public Premium(DataRow dr)	
		{
			this.PremiumID = Convert.ToInt32(dr["PremiumID"]);
            if(! (dr["ProductCode"]  is System.DBNull) ) 
            {
                this.ProductCode = Convert.ToString(dr["ProductCode"]);
            }
            if(! (dr["PremiumStart"]  is System.DBNull) ) 
            {
                this.PremiumStart = Convert.ToDateTime(dr["PremiumStart"]);
            }
            if(! (dr["PremiumEnd"]  is System.DBNull) ) 
            {
                this.PremiumEnd = Convert.ToDateTime(dr["PremiumEnd"]);
            }
            if(! (dr["PremiumPrice"]  is System.DBNull) ) 
            {
                this.PremiumPrice = Convert.ToDouble(dr["PremiumPrice"]);
            }
            if(! (dr["IsVip"]  is System.DBNull) ) 
            {
                this.IsVip = Convert.ToInt32(dr["IsVip"]);
            }
			this.IsCancel = Convert.ToInt32(dr["IsCancel"]);
		}
	}
}
