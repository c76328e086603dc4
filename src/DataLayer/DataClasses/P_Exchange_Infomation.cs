/*
 * Copies one DataRow of an exchange item into public fields. The DataRow constructor reads each
 * column by name and converts it. Any column that holds DBNull is skipped, so its field keeps its
 * default: 0, null or DateTime.MinValue. The parameterless constructor leaves every field at those
 * defaults, for callers that fill the fields by hand.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class P_Exchange_Infomation
    {
        /// <summary>
        /// The row must contain every column named here, because the DataRow indexer throws for an
        /// absent column name even inside the DBNull test. Conversions follow the Convert rules, so
        /// a numeric string such as "5" becomes 5, while text that is not a number throws
        /// FormatException.
        /// </summary>
        public P_Exchange_Infomation(System.Data.DataRow dr)
        {
            if (!(dr["DayLimit"] is System.DBNull))
            {
                DayLimit = Convert.ToInt32(dr["DayLimit"]);
            }
            if (!(dr["StartTime"] is System.DBNull))
            {
                StartTime = Convert.ToDateTime(dr["StartTime"]);
            }
            if (!(dr["IsDel"] is System.DBNull))
            {
                IsDel = Convert.ToInt32(dr["IsDel"]);
            }
            if (!(dr["Amount"] is System.DBNull))
            {
                Amount = Convert.ToInt32(dr["Amount"]);
            }
            if (!(dr["Type"] is System.DBNull))
            {
                Type = Convert.ToInt32(dr["Type"]);
            }
            // PEIID is the one column read without a DBNull check, so a null there makes
            // Convert.ToInt32 throw InvalidCastException instead of leaving 0.
            PEIID = Convert.ToInt32(dr["PEIID"]);
            if (!(dr["EndTime"] is System.DBNull))
            {
                EndTime = Convert.ToDateTime(dr["EndTime"]);
            }
            // The guard matters for strings too: Convert.ToString would turn DBNull into an empty
            // string, but skipping it leaves Title null, so callers can tell a null column from an
            // empty one.
            if (!(dr["Title"] is System.DBNull))
            {
                Title = Convert.ToString(dr["Title"]);
            }
            if (!(dr["AvailableNum"] is System.DBNull))
            {
                AvailableNum = Convert.ToInt32(dr["AvailableNum"]);
            }
            if (!(dr["IsEnable"] is System.DBNull))
            {
                IsEnable = Convert.ToInt32(dr["IsEnable"]);
            }
            if (!(dr["Point"] is System.DBNull))
            {
                Point = Convert.ToInt32(dr["Point"]);
            }
            // StartTime, EndTime and Time are converted independently of one another, each
            // defaulting to DateTime.MinValue when its column is DBNull.
            if (!(dr["Time"] is System.DBNull))
            {
                Time = Convert.ToDateTime(dr["Time"]);
            }
            if (!(dr["PEPID"] is System.DBNull))
            {
                PEPID = Convert.ToInt32(dr["PEPID"]);
            }
            if (!(dr["Description"] is System.DBNull))
            {
                Description = Convert.ToString(dr["Description"]);
            }
            if (!(dr["Name"] is System.DBNull))
            {
                Name = Convert.ToString(dr["Name"]);
            }
            if (!(dr["Img"] is System.DBNull))
            {
                Img = Convert.ToString(dr["Img"]);
            }
            if (!(dr["UseInfo"] is System.DBNull))
            {
                UseInfo = Convert.ToString(dr["UseInfo"]);
            }
            if (!(dr["IsShow"] is System.DBNull))
            {
                IsShow = Convert.ToInt32(dr["IsShow"]);
            }
        }
        public P_Exchange_Infomation() { }
        public int DayLimit;
        public DateTime StartTime;
        public int IsDel;
        public int Amount;
        public int Type;
        public int PEIID;
        public DateTime EndTime;
        public string Title;
        public int AvailableNum;
        public int IsEnable;
        public int Point;
        public DateTime Time;
        public int PEPID;
        public string Description;
        public string Name;
        public string Img;
        public string UseInfo;
        public int IsShow;
    }
}
