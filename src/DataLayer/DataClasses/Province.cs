/*
 * Entity for a Province row. Both columns are read with Convert.ToString, which turns DBNull into
 * an empty string rather than null.
 */
using System;
using System.Data;

namespace  Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Province
	{
		#region Constructor

		public Province() 
		{

		}

		public Province(DataRow dr) 
		{
			provinceID =  Convert.ToString( dr["provinceID"]);
			province =  Convert.ToString( dr["province"]);
		}

		#endregion
	
		public  string provinceID;
		public  string province;
	}
} 
