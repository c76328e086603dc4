/*
 * Maps one visit row to public fields. WebSourceUserName, Url and WebSourceSon_UserName may be
 * null.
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
    public class Web_Clinck
    {
        public int ID;
        public string WebSourceUserName;
        public string IP;
        public string Url;
        public string WebSourceSon_UserName;
        public DateTime VisiTime;

        public Web_Clinck()
        {
        }

        /// <summary>
        /// DBNull in ID or VisiTime makes Convert throw. DBNull in IP becomes an empty string, and
        /// the three checked columns stay null when empty.
        /// </summary>
        public Web_Clinck(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            if (!(dr["WebSourceUserName"] is DBNull))
            {
                WebSourceUserName = Convert.ToString(dr["WebSourceUserName"]);
            }
            IP = Convert.ToString(dr["IP"]);
            if (!(dr["Url"] is DBNull))
            {
                Url = Convert.ToString(dr["Url"]);
            }
            if (!(dr["WebSourceSon_UserName"] is DBNull))
            {
                WebSourceSon_UserName = Convert.ToString(dr["WebSourceSon_UserName"]);
            }
            VisiTime = Convert.ToDateTime(dr["VisiTime"]);
        }
    }
}
