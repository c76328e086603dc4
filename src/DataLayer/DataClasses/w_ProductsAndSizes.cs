/*
 * Links a product code with an SID under its own AID key. The DataRow constructor copies all three
 * columns without DBNull checks.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_ProductsAndSizes
	{	
		public int AID;
		public string ProductCode;
		public int SID;

		public w_ProductsAndSizes()
		{}

		public w_ProductsAndSizes(DataRow dr)
		{
			AID = Convert.ToInt32(dr["AID"]);
			ProductCode = Convert.ToString(dr["ProductCode"]);
			SID = Convert.ToInt32(dr["SID"]);
		}
	}
}
