/*
 * Carries one user type row, filled by the caller or from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Type of user.
    /// </summary>
    public class UserType
    {
        public int UserType_;
        public string UserTypeName;

        public UserType()
        {
        }

        public UserType(DataRow dr)
        {
            // The UserType column goes to UserType_, since a C# member may not have the same name
            // as its class.
            if (!(dr["UserType"] is DBNull)) UserType_ = Convert.ToInt32(dr["UserType"]);
            if (!(dr["UserTypeName"] is DBNull)) UserTypeName = Convert.ToString(dr["UserTypeName"]);
        }
    }
}
