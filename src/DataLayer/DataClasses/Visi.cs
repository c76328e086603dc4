/*
 * Holds one visit record read from a DataRow. AddTime and ID must be non-null, and only Url is
 * checked for DBNull before conversion.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Visi
	{
		public DateTime AddTime;
		public int ID;
		public string Url;
		public string WebSourceUserName;
		public string IP;

		public Visi()
		{}

		public Visi(DataRow dr)
		{
			AddTime = Convert.ToDateTime(dr["AddTime"]);
			ID = Convert.ToInt32(dr["ID"]);
			if(!(dr["Url"] is System.DBNull))
			{
				Url = Convert.ToString(dr["Url"]);
			}
			WebSourceUserName = Convert.ToString(dr["WebSourceUserName"]);
			IP = Convert.ToString(dr["IP"]);
		}
	}
}
