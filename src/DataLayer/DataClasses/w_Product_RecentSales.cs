/*
 * Represents one recent-sales entry linked to a PCID, with subject, content, image, URL, a
 * validity value, a time and an ordering value, filled either by hand or from a DataRow.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_Product_RecentSales
    {
        public int RSID;
        public int PCID;
        public string RSSubject;
        public string RSContent;
        public string RSImg;
        public string RSUrl;
        public int RSValid;
        public DateTime RSTime;
        public int RSOrder;
        public w_Product_RecentSales() { }
        /// <summary>
        /// RSID and PCID must be non-null, or Convert.ToInt32 throws. The four RS text columns have
        /// no guard, so a DBNull there becomes an empty string rather than null.
        /// </summary>
        public w_Product_RecentSales(System.Data.DataRow dr)
        {
            RSID = Convert.ToInt32(dr["RSID"]);
            PCID = Convert.ToInt32(dr["PCID"]);
            RSSubject = Convert.ToString(dr["RSSubject"]);
            RSContent = Convert.ToString(dr["RSContent"]);
            RSImg = Convert.ToString(dr["RSImg"]);
            RSUrl = Convert.ToString(dr["RSUrl"]);
            // RSValid, RSTime and RSOrder stay at 0, DateTime.MinValue and 0 when their column is
            // DBNull.
            if (!(dr["RSValid"] is System.DBNull))
            {
                RSValid = Convert.ToInt32(dr["RSValid"]);
            }
            if (!(dr["RSTime"] is System.DBNull))
            {
                RSTime = Convert.ToDateTime(dr["RSTime"]);
            }
            if (!(dr["RSOrder"] is System.DBNull))
            {
                RSOrder = Convert.ToInt32(dr["RSOrder"]);
            }
        }
    }
}
