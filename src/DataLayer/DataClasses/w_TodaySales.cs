/*
 * Carries one sales entry as public fields: name, text, image, URL and a start and end date. The
 * fields are either set by hand or copied from a DataRow.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_TodaySales
    {
			
		public int PCID;		
		public int TSID;		
		public string SalesName;		
		public string SalesText;		
		public string SalesImg;		
		public DateTime StartDate;		
		public DateTime EndDate;		
		public string SalesUrl;		
		
		public w_TodaySales()
		{
		}
		public w_TodaySales(DataRow dr)
		{			
			// PCID, SalesText, SalesImg and the two dates may be DBNull and then keep their
			// defaults. TSID is read unchecked, so a null TSID throws InvalidCastException.
			if (!(dr["PCID"] is DBNull)) {
				PCID = Convert.ToInt32(dr["PCID"]);
			}
			TSID = Convert.ToInt32(dr["TSID"]);
			SalesName = Convert.ToString(dr["SalesName"]);
			if (!(dr["SalesText"] is DBNull)) {
				SalesText = Convert.ToString(dr["SalesText"]);
			}
			if (!(dr["SalesImg"] is DBNull)) {
				SalesImg = Convert.ToString(dr["SalesImg"]);
			}
			if (!(dr["StartDate"] is DBNull)) {
				StartDate = Convert.ToDateTime(dr["StartDate"]);
			}
			if (!(dr["EndDate"] is DBNull)) {
				EndDate = Convert.ToDateTime(dr["EndDate"]);
			}
			SalesUrl = Convert.ToString(dr["SalesUrl"]);
		}
    }
}
