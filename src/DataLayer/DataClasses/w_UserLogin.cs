/*
 * Carries one login session row as public fields, filled by the caller or copied from a DataRow by
 * the second constructor.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Login session of a user, keyed by a GUID.
    /// </summary>
    public class w_UserLogin
    {
        public int UserID;
        public string UserGUID;
        public DateTime LoginTime;
        public DateTime LastAccessTime;
        public string UserIP;

        public w_UserLogin()
        {
        }

        /// <summary>
        /// DBNull columns are skipped, so a session row without LastAccessTime keeps
        /// DateTime.MinValue there and a missing UserGUID stays null.
        /// </summary>
        public w_UserLogin(DataRow dr)
        {
            if (!(dr["UserID"] is DBNull)) UserID = Convert.ToInt32(dr["UserID"]);
            if (!(dr["UserGUID"] is DBNull)) UserGUID = Convert.ToString(dr["UserGUID"]);
            if (!(dr["LoginTime"] is DBNull)) LoginTime = Convert.ToDateTime(dr["LoginTime"]);
            if (!(dr["LastAccessTime"] is DBNull)) LastAccessTime = Convert.ToDateTime(dr["LastAccessTime"]);
            if (!(dr["UserIP"] is DBNull)) UserIP = Convert.ToString(dr["UserIP"]);
        }
    }
}
