/*
 * Carries one row as public fields, filled either by the caller after the empty constructor or
 * from a DataRow by the second constructor.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Back-office function in a function group.
    /// </summary>
    public class Admin_FunctionList
    {
        public int ID;
        public int GroupID;
        public string FunctionName;
        public DateTime AddDate;

        public Admin_FunctionList()
        {
        }

        /// <summary>
        /// A DBNull column leaves its field at the default, 0 or DateTime.MinValue; a column name
        /// the row's table lacks makes the indexer throw.
        /// </summary>
        public Admin_FunctionList(DataRow dr)
        {
            if (!(dr["ID"] is DBNull)) ID = Convert.ToInt32(dr["ID"]);
            if (!(dr["GroupID"] is DBNull)) GroupID = Convert.ToInt32(dr["GroupID"]);
            if (!(dr["FunctionName"] is DBNull)) FunctionName = Convert.ToString(dr["FunctionName"]);
            if (!(dr["AddDate"] is DBNull)) AddDate = Convert.ToDateTime(dr["AddDate"]);
        }
    }
}
