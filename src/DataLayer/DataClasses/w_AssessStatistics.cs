/*
 * Carries three rating scores with an ID and product code, copied from a DataRow with no DBNull
 * checks, so any null numeric column throws InvalidCastException.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_AssessStatistics
    {
			
		public int ASID;		
		public string ProductCode;		
		public double ASOverall;		
		public double ASSnug;		
		public double ASAppearance;		
		
		public w_AssessStatistics()
		{
		}
		public w_AssessStatistics(DataRow dr)
		{			
			ASID = Convert.ToInt32(dr["ASID"]);
			ProductCode = Convert.ToString(dr["ProductCode"]);
			ASOverall = Convert.ToDouble(dr["ASOverall"]);
			ASSnug = Convert.ToDouble(dr["ASSnug"]);
			ASAppearance = Convert.ToDouble(dr["ASAppearance"]);
		}
    }
}
