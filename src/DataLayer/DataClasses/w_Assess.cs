/*
 * Entity for a w_Assess row, filled from a DataRow. Eight columns are converted without a DBNull
 * check. The remaining eight are read only when not null, and otherwise keep their defaults: null
 * strings, 0 ints and DateTime.MinValue for APostTime.
 */
using System;
using System.Data;

namespace  Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_Assess
	{
		#region Constructor

		public w_Assess() 
		{
			
		}

		public w_Assess(DataRow dr) 
		{
			
			// AssessID, FormCode, UserID, AOverall, AAppearance, ASnug and ASize have no DBNull
			// check, so Convert.ToInt32 or ToInt64 throws if any of them is null. ProductCode is
			// also unchecked, but Convert.ToString turns DBNull into an empty string.
			AssessID = Convert.ToInt32(dr["AssessID"]);
			
			// FormCode is read as a 64-bit value, matching the long field below.
			FormCode = Convert.ToInt64(dr["FormCode"]);
			
			ProductCode =  Convert.ToString( dr["ProductCode"]);
			
			UserID = Convert.ToInt32(dr["UserID"]);
			
			// From here on, each nullable column is assigned only when it holds a value, so a null
			// column leaves its field at the type default.
			if(!(dr["ATitle"] is System.DBNull))
			{
				ATitle =  Convert.ToString( dr["ATitle"]);
			}
			
			if(!(dr["AText"] is System.DBNull))
			{
				AText =  Convert.ToString( dr["AText"]);
			}
			
			AOverall = Convert.ToInt32(dr["AOverall"]);
			
			AAppearance = Convert.ToInt32(dr["AAppearance"]);
			
			ASnug = Convert.ToInt32(dr["ASnug"]);
			
			ASize = Convert.ToInt32(dr["ASize"]);
			
			if(!(dr["AIsDisplay"] is System.DBNull))
			{
				AIsDisplay = Convert.ToInt32(dr["AIsDisplay"]);
			}
			
			if(!(dr["APostTime"] is System.DBNull))
			{
				APostTime =  Convert.ToDateTime( dr["APostTime"]);
			}
			
			if(!(dr["AIsGood"] is System.DBNull))
			{
				AIsGood = Convert.ToInt32(dr["AIsGood"]);
			}
			
			if(!(dr["AUseless"] is System.DBNull))
			{
				AUseless = Convert.ToInt32(dr["AUseless"]);
			}
			
			if(!(dr["AUsefull"] is System.DBNull))
			{
				AUsefull = Convert.ToInt32(dr["AUsefull"]);
			}
			
			if(!(dr["AIntegral"] is System.DBNull))
			{
				AIntegral = Convert.ToInt32(dr["AIntegral"]);
			}
		}

		#endregion
	
		public int AssessID;
		public long FormCode;
		public  string ProductCode;
		public int UserID;
		public  string ATitle;
		public  string AText;
		public int AOverall;
		public int AAppearance;
		public int ASnug;
		public int ASize;
		public int AIsDisplay;
		public DateTime APostTime;
		public int AIsGood;
		public int AUseless;
		public int AUsefull;
		public int AIntegral;
	}
} 
