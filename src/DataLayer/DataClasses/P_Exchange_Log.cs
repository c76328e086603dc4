/*
 * Maps a row into a P_Exchange_Log. PELID must be non-null, and NULL in the other columns leaves
 * strings null rather than empty, PEIID at 0 and Time at DateTime.MinValue.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class P_Exchange_Log
    {
        public DateTime Time;
        public long PELID;
        public string OperUser;
        public int PEIID;
        public string Approval;
        public string Content;

        public P_Exchange_Log() { }
        public P_Exchange_Log(DataRow dr)
        {
            if (!(dr["Time"] is DBNull))
                Time = Convert.ToDateTime(dr["Time"]);
            PELID = Convert.ToInt64(dr["PELID"]);
            if (!(dr["OperUser"] is DBNull))
                OperUser = Convert.ToString(dr["OperUser"]);
            if (!(dr["PEIID"] is DBNull))
                PEIID = Convert.ToInt32(dr["PEIID"]);
            // Approval stays null for a NULL column, not an empty string, so string comparisons on
            // it must allow for null.
            if (!(dr["Approval"] is DBNull))
                Approval = Convert.ToString(dr["Approval"]);
            if (!(dr["Content"] is DBNull))
                Content = Convert.ToString(dr["Content"]);
        }
    }
}
