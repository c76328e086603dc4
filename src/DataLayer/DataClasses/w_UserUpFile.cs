/*
 * Maps one uploaded-image row into public fields, with a long ImgID and string, date and int
 * columns. The DataRow constructor fills each field from the column of the same name. The empty
 * constructor leaves the defaults for callers that build a record in code.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_UserUpFile
    {
        public long ImgID;
        public string ProductCode;
        public string Title;
        public string PetName;
        public string City;
        public string ImgName;
        public string UserIP;
        public DateTime SendTime;
        public int IsAudit;
        public int IsDel;
        public w_UserUpFile() { }
        /// <summary>
        /// Requires all ten columns to exist in the row's table, because DataRow throws for an
        /// unknown column name even inside the DBNull test.
        /// </summary>
        public w_UserUpFile(System.Data.DataRow dr)
        {
            // ImgID is converted with Convert.ToInt64 and has no DBNull guard, so it must be
            // present. A value past the Int32 range, such as 3000000000, still fits.
            ImgID = Convert.ToInt64(dr["ImgID"]);
            // Every other column is guarded: a DBNull leaves the strings null, SendTime at
            // DateTime.MinValue, and IsAudit and IsDel at 0.
            if (!(dr["ProductCode"] is System.DBNull))
            {
                ProductCode = Convert.ToString(dr["ProductCode"]);
            }
            if (!(dr["Title"] is System.DBNull))
            {
                Title = Convert.ToString(dr["Title"]);
            }
            if (!(dr["PetName"] is System.DBNull))
            {
                PetName = Convert.ToString(dr["PetName"]);
            }
            if (!(dr["City"] is System.DBNull))
            {
                City = Convert.ToString(dr["City"]);
            }
            if (!(dr["ImgName"] is System.DBNull))
            {
                ImgName = Convert.ToString(dr["ImgName"]);
            }
            if (!(dr["UserIP"] is System.DBNull))
            {
                UserIP = Convert.ToString(dr["UserIP"]);
            }
            if (!(dr["SendTime"] is System.DBNull))
            {
                SendTime = Convert.ToDateTime(dr["SendTime"]);
            }
            if (!(dr["IsAudit"] is System.DBNull))
            {
                IsAudit = Convert.ToInt32(dr["IsAudit"]);
            }
            if (!(dr["IsDel"] is System.DBNull))
            {
                IsDel = Convert.ToInt32(dr["IsDel"]);
            }
        }
    }
}
