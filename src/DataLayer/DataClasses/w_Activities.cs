/*
 * Copies one activity row from a DataRow into public fields with no DBNull checks, so ActCode, the
 * two times and ActIsEnabled must hold values, while the string columns become empty strings when
 * null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_Activities
	{
		public int ActCode;
		public string ActName;
		public string ActDesc;
		public DateTime ActStartTime;
		public DateTime ActEndTime;
		public string ActProductCode;
		public int ActIsEnabled;
			
		public w_Activities()
		{
		}

		public w_Activities(DataRow dr)	
		{
			this.ActCode = Convert.ToInt32(dr["ActCode"]);
			this.ActName = Convert.ToString(dr["ActName"]);
			this.ActDesc = Convert.ToString(dr["ActDesc"]);
			this.ActStartTime = Convert.ToDateTime(dr["ActStartTime"]);
			this.ActEndTime = Convert.ToDateTime(dr["ActEndTime"]);
			this.ActProductCode = Convert.ToString(dr["ActProductCode"]);
			this.ActIsEnabled = Convert.ToInt32(dr["ActIsEnabled"]);
		}
	}
}
