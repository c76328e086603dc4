/*
 * Carries one product line of a suit as public fields, either copied from a DataRow or set by
 * hand.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class SuitProduct
    {
			
		public string SuitCode;		
		public string ProductCode;		
		public string ProductName;		
		public string Unit;		
		public int Amount;		
		public double OrgPrice;		
		public double NewPrice;		
		
		public SuitProduct()
		{
		}
		public SuitProduct(DataRow dr)
		{			
			SuitCode = Convert.ToString(dr["SuitCode"]);
			ProductCode = Convert.ToString(dr["ProductCode"]);
			ProductName = Convert.ToString(dr["ProductName"]);
			// Unit is the only column checked for DBNull; a null Amount, OrgPrice or NewPrice
			// throws InvalidCastException.
			if (!(dr["Unit"] is DBNull)) {
				Unit = Convert.ToString(dr["Unit"]);
			}
			Amount = Convert.ToInt32(dr["Amount"]);
			OrgPrice = Convert.ToDouble(dr["OrgPrice"]);
			NewPrice = Convert.ToDouble(dr["NewPrice"]);
		}
    }
}
