/*
 * Maps one reply row to public fields. ReTime and ReCheckTime are optional dates.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using Selnotec.PMethod.DB;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap;
using Selnotec.www.DatasInfo.DataLayer.EntityInfo;
using Selnotec.www.DatasInfo.Proc;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_ProductComment_Re
    {
        public int ReCommentID;
        public int ID;
        public int UserID;
        public string ReContent;
        public DateTime ReTime;
        public DateTime ReCheckTime;
        public int ReIsCheck;
        public int ReCheckUser;

        public w_ProductComment_Re()
        {
        }

        /// <summary>
        /// A null ReTime or ReCheckTime stays DateTime.MinValue. DBNull in any of the four int
        /// columns makes Convert throw, and DBNull in ReContent becomes an empty string.
        /// </summary>
        public w_ProductComment_Re(DataRow dr)
        {
            ReCommentID = Convert.ToInt32(dr["ReCommentID"]);
            ID = Convert.ToInt32(dr["ID"]);
            UserID = Convert.ToInt32(dr["UserID"]);
            ReContent = Convert.ToString(dr["ReContent"]);
            if (!(dr["ReTime"] is DBNull))
            {
                ReTime = Convert.ToDateTime(dr["ReTime"]);
            }
            if (!(dr["ReCheckTime"] is DBNull))
            {
                ReCheckTime = Convert.ToDateTime(dr["ReCheckTime"]);
            }
            ReIsCheck = Convert.ToInt32(dr["ReIsCheck"]);
            ReCheckUser = Convert.ToInt32(dr["ReCheckUser"]);
        }
    }
}
