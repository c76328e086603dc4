/*
 * Builds an EduLevel from a row's EduLevelID and EduLevelName columns. A NULL id throws, while a
 * NULL name becomes an empty string.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class EduLevel
    {
        public int EduLevelID;
        public string EduLevelName;

        public EduLevel() { }
        public EduLevel(DataRow dr)
        {
            EduLevelID = Convert.ToInt32(dr["EduLevelID"]);
            EduLevelName = Convert.ToString(dr["EduLevelName"]);
        }
    }
}
