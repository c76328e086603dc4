/*
 * Maps one row with ids, a name and optional info text to public fields.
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
    public class w_ClothsCollege
    {
        public int CID;
        public string CName;
        public int PCID;
        public string CInfo;

        public w_ClothsCollege()
        {
        }

        /// <summary>
        /// CID and PCID must be non-null or Convert.ToInt32 throws. CName becomes "" on DBNull, and
        /// CInfo stays null.
        /// </summary>
        public w_ClothsCollege(DataRow dr)
        {
            CID = Convert.ToInt32(dr["CID"]);
            CName = Convert.ToString(dr["CName"]);
            PCID = Convert.ToInt32(dr["PCID"]);
            if (!(dr["CInfo"] is DBNull))
            {
                CInfo = Convert.ToString(dr["CInfo"]);
            }
        }
    }
}
