/*
 * Carries one web-source account row as public fields, either set by hand or copied from a
 * DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class WebSource
    {
			
		public int ID;		
		public string WebSourceName;		
		public string WebSourceText;		
		public DateTime AddDate;		
		public string Password;		
		public string WebSourceUserName;		
		public int CategoryID;		
		
		public WebSource()
		{
		}
		public WebSource(DataRow dr)
		{			
			// ID is the only column read unchecked, so a null ID throws. Every other column may be
			// DBNull and then leaves its field null, 0 or DateTime.MinValue.
			ID = Convert.ToInt32(dr["ID"]);
			if (!(dr["WebSourceName"] is DBNull)) {
				WebSourceName = Convert.ToString(dr["WebSourceName"]);
			}
			if (!(dr["WebSourceText"] is DBNull)) {
				WebSourceText = Convert.ToString(dr["WebSourceText"]);
			}
			if (!(dr["AddDate"] is DBNull)) {
				AddDate = Convert.ToDateTime(dr["AddDate"]);
			}
			if (!(dr["Password"] is DBNull)) {
				Password = Convert.ToString(dr["Password"]);
			}
			if (!(dr["WebSourceUserName"] is DBNull)) {
				WebSourceUserName = Convert.ToString(dr["WebSourceUserName"]);
			}
			if (!(dr["CategoryID"] is DBNull)) {
				CategoryID = Convert.ToInt32(dr["CategoryID"]);
			}
		}
    }
}
