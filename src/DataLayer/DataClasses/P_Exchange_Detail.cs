/*
 * Maps a row into a P_Exchange_Detail. PEDID is the only column read without a DBNull check, and
 * NULL in any other column leaves 0 or DateTime.MinValue.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class P_Exchange_Detail
    {
        public int PEIID;
        public DateTime Time;
        public long PECID;
        public int Points;
        public long UserID;
        public long PEDID;

        public P_Exchange_Detail() { }
        public P_Exchange_Detail(DataRow dr)
        {
            if (!(dr["PEIID"] is DBNull))
                PEIID = Convert.ToInt32(dr["PEIID"]);
            if (!(dr["Time"] is DBNull))
                Time = Convert.ToDateTime(dr["Time"]);
            if (!(dr["PECID"] is DBNull))
                PECID = Convert.ToInt64(dr["PECID"]);
            if (!(dr["Points"] is DBNull))
                Points = Convert.ToInt32(dr["Points"]);
            if (!(dr["UserID"] is DBNull))
                UserID = Convert.ToInt64(dr["UserID"]);
            // Because this is read last, a NULL PEDID throws only after the other fields are set,
            // and the constructor still fails.
            PEDID = Convert.ToInt64(dr["PEDID"]);
        }
    }
}
