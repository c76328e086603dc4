/*
 * Holds a vote count for a user. From a DataRow, ID and Count must be non-null, while a DBNull
 * UserID leaves 0.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class User_Vote
	{
		public int ID;
		public int Count;
		public int UserID;

		public User_Vote()
		{}

		public User_Vote(DataRow dr)
		{
			ID = Convert.ToInt32(dr["ID"]);
			Count = Convert.ToInt32(dr["Count"]);
			if(!(dr["UserID"] is System.DBNull))
			{
				UserID = Convert.ToInt32(dr["UserID"]);
			}
		}
	}
}
