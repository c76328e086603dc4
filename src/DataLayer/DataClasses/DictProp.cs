/*
 * Copies five columns from a DataRow with no DBNull checks, so a null ParaNo makes Convert.ToInt32
 * throw, while a null string column becomes an empty string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class DictProp
	{
		public string RootCode;
		public string CategoryCode;
		public int ParaNo;
		public string PropCode;
		public string PropName;
			
		public DictProp()
		{
		}

		public DictProp(DataRow dr)	
		{
			this.RootCode = Convert.ToString(dr["RootCode"]);
			this.CategoryCode = Convert.ToString(dr["CategoryCode"]);
			this.ParaNo = Convert.ToInt32(dr["ParaNo"]);
			this.PropCode = Convert.ToString(dr["PropCode"]);
			this.PropName = Convert.ToString(dr["PropName"]);
		}
	}
}
