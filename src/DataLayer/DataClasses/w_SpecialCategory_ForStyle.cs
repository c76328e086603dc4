/*
 * Maps one row to ID, PCID and CategoryName. The fields are declared after the constructors.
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
    public class w_SpecialCategory_ForStyle
    {

        public w_SpecialCategory_ForStyle()
        {
        }

        /// <summary>
        /// Only ID is required. PCID stays 0 and CategoryName stays null when their columns hold
        /// DBNull.
        /// </summary>
        public w_SpecialCategory_ForStyle(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            if (!(dr["PCID"] is DBNull))
            {
                PCID = Convert.ToInt32(dr["PCID"]);
            }
            if (!(dr["CategoryName"] is DBNull))
            {
                CategoryName = Convert.ToString(dr["CategoryName"]);
            }
        }

        public int ID;
        public int PCID;
        public string CategoryName;
    }
}
