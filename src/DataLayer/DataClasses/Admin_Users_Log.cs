/*
 * Holds one admin user log entry, built empty or copied from a DataRow whose columns have the same
 * names as the fields.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Admin_Users_Log
	{
		public int ID;
		public int AdminUserID;
		public string Text;
		public string IpAddress;
		public DateTime OperDate;

		public Admin_Users_Log()
		{}

		/// <summary>
		/// Only ID must be non-null. A DBNull in any other column leaves that field at its default,
		/// so OperDate stays DateTime.MinValue.
		/// </summary>
		public Admin_Users_Log(DataRow dr)
		{
			ID = Convert.ToInt32(dr["ID"]);
			if(!(dr["AdminUserID"] is System.DBNull))
			{
				AdminUserID = Convert.ToInt32(dr["AdminUserID"]);
			}
			if(!(dr["Text"] is System.DBNull))
			{
				Text = Convert.ToString(dr["Text"]);
			}
			if(!(dr["IpAddress"] is System.DBNull))
			{
				IpAddress = Convert.ToString(dr["IpAddress"]);
			}
			if(!(dr["OperDate"] is System.DBNull))
			{
				OperDate = Convert.ToDateTime(dr["OperDate"]);
			}
		}
	}
}
