/*
 * Holds one user's extra profile data, built empty or from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class UserDetail
	{
		public int UserID;
		public DateTime Birthday;
		public string Interest;
		public string SelfIntro;

		public UserDetail()
		{}

		/// <summary>
		/// Only UserID is required. A DBNull Birthday leaves DateTime.MinValue, and DBNull text
		/// columns leave the strings null.
		/// </summary>
		public UserDetail(DataRow dr)
		{
			UserID = Convert.ToInt32(dr["UserID"]);
			if(!(dr["Birthday"] is System.DBNull))
			{
				Birthday = Convert.ToDateTime(dr["Birthday"]);
			}
			if(!(dr["Interest"] is System.DBNull))
			{
				Interest = Convert.ToString(dr["Interest"]);
			}
			if(!(dr["SelfIntro"] is System.DBNull))
			{
				SelfIntro = Convert.ToString(dr["SelfIntro"]);
			}
		}
	}
}
