/*
 * Entity for an N_Style_Assess_Detail row. The DataRow constructor always converts SADID and reads
 * the other four int columns only when they are not DBNull, so those stay 0 when null.
 */
using System;
using System.Data;

namespace  Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class N_Style_Assess_Detail
	{
		#region Constructor

		public N_Style_Assess_Detail() 
		{
			
		}

		public N_Style_Assess_Detail(DataRow dr) 
		{
			
			// SADID has no DBNull check, so the row must carry a SADID; Convert.ToInt32 throws on
			// DBNull.
			SADID = Convert.ToInt32(dr["SADID"]);
			
			if(!(dr["StyleID"] is System.DBNull))
			{
				StyleID = Convert.ToInt32(dr["StyleID"]);
			}
			
			if(!(dr["Stars"] is System.DBNull))
			{
				Stars = Convert.ToInt32(dr["Stars"]);
			}
			
			if(!(dr["UserAmount"] is System.DBNull))
			{
				UserAmount = Convert.ToInt32(dr["UserAmount"]);
			}
			
			if(!(dr["DetailType"] is System.DBNull))
			{
				DetailType = Convert.ToInt32(dr["DetailType"]);
			}
		}

		#endregion
	
		public int SADID;
		public int StyleID;
		public int Stars;
		public int UserAmount;
		public int DetailType;
	}
} 
