/*
 * Carries one advert row as public fields, filled by the caller or copied from a DataRow by the
 * second constructor.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Advert shown at a place of the site.
    /// </summary>
    public class w_AdvertiseList
    {
        public int ID;
        public string AdsID;
        public string AdsPlace;
        public string AdsContent;
        public bool IsWork;

        public w_AdvertiseList()
        {
        }

        public w_AdvertiseList(DataRow dr)
        {
            if (!(dr["ID"] is DBNull)) ID = Convert.ToInt32(dr["ID"]);
            if (!(dr["AdsID"] is DBNull)) AdsID = Convert.ToString(dr["AdsID"]);
            if (!(dr["AdsPlace"] is DBNull)) AdsPlace = Convert.ToString(dr["AdsPlace"]);
            if (!(dr["AdsContent"] is DBNull)) AdsContent = Convert.ToString(dr["AdsContent"]);
            // Convert.ToBoolean takes a bit column's bool as it is, turns a nonzero number into
            // true, and accepts only "True" or "False" from a string; DBNull leaves false.
            if (!(dr["IsWork"] is DBNull)) IsWork = Convert.ToBoolean(dr["IsWork"]);
        }
    }
}
