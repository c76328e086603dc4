/*
 * Entity for a w_ProductsAndStyles row. StyleID and ProductCode are read unconditionally; AddTime
 * is read only when not DBNull and otherwise stays DateTime.MinValue.
 */
using System;
using System.Data;

namespace  Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_ProductsAndStyles
	{
		#region Constructor

		public w_ProductsAndStyles() 
		{
			
		}

		public w_ProductsAndStyles(DataRow dr) 
		{
			
			// A null StyleID makes Convert.ToInt32 throw, while a null ProductCode becomes ""
			// through Convert.ToString.
			StyleID = Convert.ToInt32(dr["StyleID"]);
			
			ProductCode =  Convert.ToString( dr["ProductCode"]);
			
			if(!(dr["AddTime"] is System.DBNull))
			{
				AddTime =  Convert.ToDateTime( dr["AddTime"]);
			}
		}

		#endregion
	
		public int StyleID;
		public  string ProductCode;
		public DateTime AddTime;
	}
} 
