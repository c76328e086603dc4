/*
 * Converts one user DataRow into a flat object of public fields covering account, contact,
 * location, source and shopping data. The row constructor copies one column at a time. Most
 * columns are guarded against DBNull and leave their field at its default when null. UserID,
 * UserName, UserPwd and Sex are read unconditionally. The parameterless constructor yields an
 * empty instance for callers that assign the fields themselves.
 */
using System;
using System.Data;
using System.Linq.Expressions;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Users
    {
		public Users(System.Data.DataRow dr)
		{
			// UserID has no DBNull guard, so a null there throws InvalidCastException and aborts
			// construction before any other field is set.
			UserID = Convert.ToInt32(dr["UserID"]);
			if (!(dr["UserType"] is System.DBNull))
			{
				UserType = Convert.ToInt32(dr["UserType"]);
			}
			if (!(dr["LevelID"] is System.DBNull))
			{
				LevelID = Convert.ToInt32(dr["LevelID"]);
			}
			// UserName and UserPwd are not guarded either, but Convert.ToString maps DBNull to an
			// empty string. As a result these two are never null when built from a row, unlike the
			// guarded string fields, which stay null.
			UserName = Convert.ToString(dr["UserName"]);
			UserPwd = Convert.ToString(dr["UserPwd"]);
			if (!(dr["TrueName"] is System.DBNull))
			{
				TrueName = Convert.ToString(dr["TrueName"]);
			}
			if (!(dr["Email"] is System.DBNull))
			{
				Email = Convert.ToString(dr["Email"]);
			}
			if (!(dr["Phone"] is System.DBNull))
			{
				Phone = Convert.ToString(dr["Phone"]);
			}
			if (!(dr["Mobile"] is System.DBNull))
			{
				Mobile = Convert.ToString(dr["Mobile"]);
			}
			if (!(dr["Address"] is System.DBNull))
			{
				Address = Convert.ToString(dr["Address"]);
			}
			if (!(dr["Postalcode"] is System.DBNull))
			{
				Postalcode = Convert.ToString(dr["Postalcode"]);
			}
			if (!(dr["Question"] is System.DBNull))
			{
				Question = Convert.ToString(dr["Question"]);
			}
			if (!(dr["Answer"] is System.DBNull))
			{
				Answer = Convert.ToString(dr["Answer"]);
			}
			if (!(dr["RegTime"] is System.DBNull))
			{
				// RegTime, LastLogin and FirstShopping fall back to DateTime.MinValue when DBNull,
				// so callers cannot tell a null date from that value.
				RegTime = Convert.ToDateTime(dr["RegTime"]);
			}
			if (!(dr["LastLogin"] is System.DBNull))
			{
				LastLogin = Convert.ToDateTime(dr["LastLogin"]);
			}
			if (!(dr["LastIP"] is System.DBNull))
			{
				LastIP = Convert.ToString(dr["LastIP"]);
			}
			if (!(dr["Source"] is System.DBNull))
			{
				Source = Convert.ToInt32(dr["Source"]);
			}
			if (!(dr["EduLevel"] is System.DBNull))
			{
				EduLevel = Convert.ToString(dr["EduLevel"]);
			}
			if (!(dr["Vocation"] is System.DBNull))
			{
				Vocation = Convert.ToString(dr["Vocation"]);
			}
			if (!(dr["CountryID"] is System.DBNull))
			{
				CountryID = Convert.ToString(dr["CountryID"]);
			}
			if (!(dr["Province"] is System.DBNull))
			{
				Province = Convert.ToString(dr["Province"]);
			}
			if (!(dr["City"] is System.DBNull))
			{
				City = Convert.ToString(dr["City"]);
			}
			if (!(dr["Area"] is System.DBNull))
			{
				Area = Convert.ToString(dr["Area"]);
			}
			if (!(dr["SourceID"] is System.DBNull))
			{
				SourceID = Convert.ToString(dr["SourceID"]);
			}
			if (!(dr["NewID"] is System.DBNull))
			{
				NewID = Convert.ToInt32(dr["NewID"]);
			}
			if (!(dr["NewUserName"] is System.DBNull))
			{
				NewUserName = Convert.ToString(dr["NewUserName"]);
			}
			if (!(dr["FirstShopping"] is System.DBNull))
			{
				FirstShopping = Convert.ToDateTime(dr["FirstShopping"]);
			}
			if (!(dr["IsOld"] is System.DBNull))
			{
				IsOld = Convert.ToInt32(dr["IsOld"]);
			}
			
			// Sex is converted without a guard, so a DBNull here throws after the earlier fields
			// are filled but before the three WebSource fields are read.
			Sex = Convert.ToInt32(dr["Sex"]);
			
			if (!(dr["WebSourceID"] is System.DBNull))
			{
				WebSourceID = Convert.ToInt32(dr["WebSourceID"]);
			}
			
			if (!(dr["WebSourceUserName"] is System.DBNull))
			{
				WebSourceUserName = Convert.ToString(dr["WebSourceUserName"]);
			}
			
			if (!(dr["WebSourceSon_UserName"] is System.DBNull))
			{
				WebSourceSon_UserName = Convert.ToString(dr["WebSourceSon_UserName"]);
			}
		}
		/// <summary>
		/// Fields are declared in a different order from the constructor's assignments; this has no
		/// effect, since every assignment is by field name.
		/// </summary>
		public int WebSourceID;
		
		public string WebSourceUserName;
		
		public string WebSourceSon_UserName;
		public int UserType;
		public int LevelID;
		public string TrueName;
		public string Email;
		public string Phone;
		public string Mobile;
		public string Address;
		public string Postalcode;
		public string Question;
		public string Answer;
		public DateTime RegTime;
		public DateTime LastLogin;
		public string LastIP;
		public int Source;
		public string EduLevel;
		public string Vocation;
		public string CountryID;
		public string Province;
		public string City;
		public string Area;
		public string SourceID;
		public int NewID;
		public string NewUserName;
		public DateTime FirstShopping;
		public int IsOld;
		public int Sex;
		/// <summary>
		/// Every field starts at its default, so UserID is 0 and all strings are null until set.
		/// </summary>
		public Users()
		{
		}
		public int UserID;
		public string UserName;
		public string UserPwd;

    }
}
