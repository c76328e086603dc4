/*
 * Maps one row of the back-office user table onto public fields. The DataRow constructor needs
 * every named column to exist in the row, and it copies each non-null value. A field whose column
 * holds DBNull keeps its default.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 数据
    /// 后台用户表
    /// </summary>
    public class Admin_Users
    {
        		public int ID;
        		public string AdminUserName;
        		public string AdminPassWord;
        		public int GroupID;
        		public string TrueName;
        		public int Enabled;
        		public DateTime AddDate;
        public Admin_Users()
        {
        }

		public Admin_Users(DataRow dr)
		{
			// ID has no DBNull check, so a null ID makes Convert.ToInt32 throw instead of leaving
			// 0.
			ID=Convert.ToInt32(dr["ID"]);
			if (!(dr["AdminUserName"] is DBNull))
				AdminUserName=Convert.ToString(dr["AdminUserName"]);
			if (!(dr["AdminPassWord"] is DBNull))
				AdminPassWord=Convert.ToString(dr["AdminPassWord"]);
			if (!(dr["GroupID"] is DBNull))
				GroupID=Convert.ToInt32(dr["GroupID"]);
			if (!(dr["TrueName"] is DBNull))
				TrueName=Convert.ToString(dr["TrueName"]);
			if (!(dr["Enabled"] is DBNull))
				Enabled=Convert.ToInt32(dr["Enabled"]);
			if (!(dr["AddDate"] is DBNull))
				AddDate=Convert.ToDateTime(dr["AddDate"]);
		}
    }
}
