/*
 * Holds one publish-channel area row with its code fields, replacement content and timestamps,
 * filled from a DataRow. Most columns are read only when they are not DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Selnotec.PMethod;


namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_PublishChannelArea
    {
        #region ""
        public int AreaID;
        public int ChannelID;
        public string AreaName;
        public string NormalCode;
        public string EditingCode;
        public DateTime EditTime;
        public string ReplaceContent;
        public DateTime AddTime;
        public DateTime LastUpTime;
        #endregion
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public w_PublishChannelArea()
        {
        }
        /// <summary>
        /// 根据DataRow构造
        /// </summary>
        /// <param name="dr">DataRow</param>
        public w_PublishChannelArea(DataRow dr)
        {
            // AreaID, AreaName and ReplaceContent are read unguarded. AreaID throws on DBNull,
            // while the two strings become "". Guarded columns keep 0, null or DateTime.MinValue
            // when empty.
            AreaID = Convert.ToInt32(dr["AreaID"]);
            if (!(dr["ChannelID"] is DBNull)) ChannelID = Convert.ToInt32(dr["ChannelID"]);
            AreaName = Convert.ToString(dr["AreaName"]);
            if (!(dr["NormalCode"] is DBNull)) NormalCode = Convert.ToString(dr["NormalCode"]);
            if (!(dr["EditingCode"] is DBNull)) EditingCode = Convert.ToString(dr["EditingCode"]);
            if (!(dr["EditTime"] is DBNull)) EditTime = Convert.ToDateTime(dr["EditTime"]);
            ReplaceContent = Convert.ToString(dr["ReplaceContent"]);
            if (!(dr["AddTime"] is DBNull)) AddTime = Convert.ToDateTime(dr["AddTime"]);
            if (!(dr["LastUpTime"] is DBNull)) LastUpTime = Convert.ToDateTime(dr["LastUpTime"]);
        }
        #endregion
    }
}
