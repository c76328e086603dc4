/*
 * Holds one row of city data as public fields, filled from a DataRow by the second constructor.
 * CityName, father and IsShow keep their defaults (null or 0) when the column is DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.www.DatasInfo.DataLayer.DataMap;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class City
    {
        #region 属性
        public string cityID;
        public string CityName;
        public string father;
        public int IsShow;

        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public City()
        {
        }

        /// <summary>
        /// 根据DataRow构造
        /// </summary>
        /// <param name="dr">DataRow</param>
        public City(DataRow dr)
        {
            // cityID has no DBNull check. Convert.ToString turns DBNull into an empty string
            // rather than null.
            cityID = Convert.ToString(dr["cityID"]);
            if (!(dr["CityName"] is DBNull)) CityName = Convert.ToString(dr["CityName"]);
            if (!(dr["father"] is DBNull)) father = Convert.ToString(dr["father"]);
            if (!(dr["IsShow"] is DBNull)) IsShow = Convert.ToInt32(dr["IsShow"]);
        }
        #endregion
    }
}
