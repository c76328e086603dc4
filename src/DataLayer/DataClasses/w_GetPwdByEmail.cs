/*
 * Holds one row carrying a user ID, a check number, two times and a used flag, copied from a
 * DataRow or set by hand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_GetPwdByEmail
	{
		public int ID;
		public int UserID;
		public string CheckNum;
		public DateTime AddTime;
		public DateTime ExpireTime;
		public int IsUsed;
			
		public w_GetPwdByEmail()
		{
		}

		/// <summary>
		/// ID and UserID are read without checks and must hold values; the other four columns keep
		/// their defaults on DBNull: null, DateTime.MinValue, or 0 for IsUsed.
		/// </summary>
		public w_GetPwdByEmail(DataRow dr)	
		{
			this.ID = Convert.ToInt32(dr["ID"]);
			this.UserID = Convert.ToInt32(dr["UserID"]);
            if(! (dr["CheckNum"]  is System.DBNull) ) 
            {
                this.CheckNum = Convert.ToString(dr["CheckNum"]);
            }
            if(! (dr["AddTime"]  is System.DBNull) ) 
            {
                this.AddTime = Convert.ToDateTime(dr["AddTime"]);
            }
            if(! (dr["ExpireTime"]  is System.DBNull) ) 
            {
                this.ExpireTime = Convert.ToDateTime(dr["ExpireTime"]);
            }
            if(! (dr["IsUsed"]  is System.DBNull) ) 
            {
                this.IsUsed = Convert.ToInt32(dr["IsUsed"]);
            }
		}
	}
}
