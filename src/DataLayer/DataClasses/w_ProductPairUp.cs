/*
 * Entity for a w_ProductPairUp row. PPUID is converted unconditionally. The six other columns are
 * read only when not DBNull, so a null string column stays null and a null PPUOrder stays 0.
 */
using System;
using System.Data;

namespace  Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_ProductPairUp
	{
		#region Constructor

		public w_ProductPairUp() 
		{
			
		}

		public w_ProductPairUp(DataRow dr) 
		{
			
			// PPUID has no DBNull check; Convert.ToInt32 throws if the row's PPUID is null.
			PPUID = Convert.ToInt32(dr["PPUID"]);
			
			
			// ProductCode and Pro_ProductCode are two separate string columns, and each is copied
			// independently.
			if(!(dr["ProductCode"] is System.DBNull))
			{
				ProductCode =  Convert.ToString( dr["ProductCode"]);
			}
			
			if(!(dr["Pro_ProductCode"] is System.DBNull))
			{
				Pro_ProductCode =  Convert.ToString( dr["Pro_ProductCode"]);
			}
			
			if(!(dr["PPUPhotoName"] is System.DBNull))
			{
				PPUPhotoName =  Convert.ToString( dr["PPUPhotoName"]);
			}
			
			if(!(dr["PPUOrder"] is System.DBNull))
			{
				PPUOrder = Convert.ToInt32(dr["PPUOrder"]);
			}
			
			if(!(dr["PPUTitle"] is System.DBNull))
			{
				PPUTitle =  Convert.ToString( dr["PPUTitle"]);
			}
			
			if(!(dr["PPUContent"] is System.DBNull))
			{
				PPUContent =  Convert.ToString( dr["PPUContent"]);
			}
		}

		#endregion
	
		public int PPUID;
		public  string ProductCode;
		public  string Pro_ProductCode;
		public  string PPUPhotoName;
		public int PPUOrder;
		public  string PPUTitle;
		public  string PPUContent;
	}
} 
