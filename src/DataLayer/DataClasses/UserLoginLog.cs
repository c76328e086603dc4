/*
 * Carries one login row as public fields, filled by the caller or copied from a DataRow by the
 * second constructor.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// One login of a user.
    /// </summary>
    public class UserLoginLog
    {
        public int ID;
        public int UserID;
        public DateTime LoginTime;
        public string LoginIP;
        public int UserType;

        public UserLoginLog()
        {
        }

        /// <summary>
        /// DBNull columns are skipped, leaving 0, null or DateTime.MinValue; a LoginTime held as a
        /// string is parsed with the thread's current culture.
        /// </summary>
        public UserLoginLog(DataRow dr)
        {
            if (!(dr["ID"] is DBNull)) ID = Convert.ToInt32(dr["ID"]);
            if (!(dr["UserID"] is DBNull)) UserID = Convert.ToInt32(dr["UserID"]);
            if (!(dr["LoginTime"] is DBNull)) LoginTime = Convert.ToDateTime(dr["LoginTime"]);
            if (!(dr["LoginIP"] is DBNull)) LoginIP = Convert.ToString(dr["LoginIP"]);
            if (!(dr["UserType"] is DBNull)) UserType = Convert.ToInt32(dr["UserType"]);
        }
    }
}
