/*
 * Carries one login-code row as public fields, either set by hand or copied from a DataRow.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class LostPassWordCode
    {
			
		public int ID;		
		public int UserID;		
		public string UserName;		
		public DateTime AddTime;		
		public string LoginCode;		
		public int IsLock;		
		public DateTime LoginTime;		
		
		public LostPassWordCode()
		{
		}
		public LostPassWordCode(DataRow dr)
		{			
			ID = Convert.ToInt32(dr["ID"]);
			UserID = Convert.ToInt32(dr["UserID"]);
			if (!(dr["UserName"] is DBNull)) {
				UserName = Convert.ToString(dr["UserName"]);
			}
			AddTime = Convert.ToDateTime(dr["AddTime"]);
			LoginCode = Convert.ToString(dr["LoginCode"]);
			IsLock = Convert.ToInt32(dr["IsLock"]);
			// A DBNull LoginTime is skipped and leaves DateTime.MinValue; ID, UserID, AddTime and
			// IsLock are read unchecked, so DBNull in any of them throws InvalidCastException.
			if (!(dr["LoginTime"] is DBNull)) {
				LoginTime = Convert.ToDateTime(dr["LoginTime"]);
			}
		}
    }
}
