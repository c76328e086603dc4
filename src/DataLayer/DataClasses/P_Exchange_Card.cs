/*
 * Maps a row into a P_Exchange_Card. PECID is read without a DBNull check, so it is the one column
 * that must be non-null; every other column leaves its field at the default when NULL.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class P_Exchange_Card
    {
        public string Block;
        public int PEIID;
        public long PECID;
        public string CardNO;
        public int IsAvailable;
        public DateTime StartTime;
        public string Password;
        public int IsExchanged;
        public DateTime EndTime;

        public P_Exchange_Card() { }
        public P_Exchange_Card(DataRow dr)
        {
            if (!(dr["Block"] is DBNull))
                Block = Convert.ToString(dr["Block"]);
            if (!(dr["PEIID"] is DBNull))
                PEIID = Convert.ToInt32(dr["PEIID"]);
            // A NULL PECID makes Convert.ToInt64 throw, and the whole constructor fails.
            PECID = Convert.ToInt64(dr["PECID"]);
            if (!(dr["CardNO"] is DBNull))
                CardNO = Convert.ToString(dr["CardNO"]);
            // IsAvailable and IsExchanged are ints, and a NULL leaves 0, the same value a stored 0
            // gives.
            if (!(dr["IsAvailable"] is DBNull))
                IsAvailable = Convert.ToInt32(dr["IsAvailable"]);
            if (!(dr["StartTime"] is DBNull))
                StartTime = Convert.ToDateTime(dr["StartTime"]);
            if (!(dr["Password"] is DBNull))
                Password = Convert.ToString(dr["Password"]);
            if (!(dr["IsExchanged"] is DBNull))
                IsExchanged = Convert.ToInt32(dr["IsExchanged"]);
            if (!(dr["EndTime"] is DBNull))
                EndTime = Convert.ToDateTime(dr["EndTime"]);
        }
    }
}
