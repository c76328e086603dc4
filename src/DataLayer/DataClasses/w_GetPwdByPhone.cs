/*
 * Carries one check-number row for a user, with its add and expire times and a used flag, either
 * set by hand or copied from a DataRow.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_GetPwdByPhone
    {
			
		public int ID;		
		public int UserID;		
		public string CheckNum;		
		public DateTime AddTime;		
		public DateTime ExpireTime;		
		public int IsUsed;		
		
		public w_GetPwdByPhone()
		{
		 
		}
		public w_GetPwdByPhone(DataRow dr)
		{			
			ID = Convert.ToInt32(dr["ID"]);
			UserID = Convert.ToInt32(dr["UserID"]);
			if (!(dr["CheckNum"] is DBNull)) {
				CheckNum = Convert.ToString(dr["CheckNum"]);
			}
			// Only ID and UserID are required. A DBNull AddTime or ExpireTime leaves
			// DateTime.MinValue, and a DBNull IsUsed leaves 0.
			if (!(dr["AddTime"] is DBNull)) {
				AddTime = Convert.ToDateTime(dr["AddTime"]);
			}
			if (!(dr["ExpireTime"] is DBNull)) {
				ExpireTime = Convert.ToDateTime(dr["ExpireTime"]);
			}
			if (!(dr["IsUsed"] is DBNull)) {
				IsUsed = Convert.ToInt32(dr["IsUsed"]);
			}
		}
    }
}
