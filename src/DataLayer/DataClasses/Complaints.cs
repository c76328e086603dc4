/*
 * Maps one database row into a Complaints object by reading each column by name and converting it
 * to the field's type. The parameterless constructor leaves every field at its default.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Complaints
    {
        public int ID;
        public string Subject;
        public string UserName;
        public string Tel;
        public string Email;
        public long FormCode;
        public string Address;
        public string messges;
        public DateTime addtime;

        public Complaints() { }
        public Complaints(DataRow dr)
        {
            // ID must hold a value, because Convert.ToInt32 throws InvalidCastException on DBNull.
            // The Convert.ToString calls turn a NULL into an empty string.
            ID = Convert.ToInt32(dr["ID"]);
            Subject = Convert.ToString(dr["Subject"]);
            UserName = Convert.ToString(dr["UserName"]);
            Tel = Convert.ToString(dr["Tel"]);
            Email = Convert.ToString(dr["Email"]);
            // Guarded columns keep their defaults on NULL: 0 for FormCode, null for Address and
            // DateTime.MinValue for addtime.
            if (!(dr["FormCode"] is DBNull))
                FormCode = Convert.ToInt64(dr["FormCode"]);
            if (!(dr["Address"] is DBNull))
                Address = Convert.ToString(dr["Address"]);
            messges = Convert.ToString(dr["messges"]);
            if (!(dr["addtime"] is DBNull))
                addtime = Convert.ToDateTime(dr["addtime"]);
        }
    }
}
