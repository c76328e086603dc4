/*
 * Holds one row linking a web source to a URL, IP address and user names, filled from a DataRow.
 * Only ID and WebSourceID are required. The other columns are read only when they are not DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Selnotec.PMethod;


namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 对应域渠道参数
    /// </summary> 
    public class WebSource_RUrl
    {
        #region ""
        public int ID;
        public int WebSourceID;
        public string WebSource_URL;
        public string IPAddress;
        public DateTime AddDate;
        public string WebSourceUserName;
        public string WebSourceSon_UserName;
        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public WebSource_RUrl()
        {
        }

        /// <summary>
        /// 根据DataRow构造
        /// </summary>
        /// <param name="dr">DataRow</param>
        public WebSource_RUrl(DataRow dr)
        {
            // ID and WebSourceID are converted without checks and throw on DBNull. Guarded fields
            // keep null, or DateTime.MinValue for AddDate, when the column is empty.
            ID = Convert.ToInt32(dr["ID"]);
            WebSourceID = Convert.ToInt32(dr["WebSourceID"]);
            if (!(dr["WebSource_URL"] is DBNull)) WebSource_URL = Convert.ToString(dr["WebSource_URL"]);
            if (!(dr["IPAddress"] is DBNull)) IPAddress = Convert.ToString(dr["IPAddress"]);
            if (!(dr["AddDate"] is DBNull)) AddDate = Convert.ToDateTime(dr["AddDate"]);
            if (!(dr["WebSourceUserName"] is DBNull)) WebSourceUserName = Convert.ToString(dr["WebSourceUserName"]);
            if (!(dr["WebSourceSon_UserName"] is DBNull)) WebSourceSon_UserName = Convert.ToString(dr["WebSourceSon_UserName"]);
        }
        #endregion
    }
}
