/*
 * Carries one log row as public fields, filled from a DataRow by column name; the parameterless
 * constructor leaves every field at its default. Only IP and StatusID are checked for DBNull and
 * stay null or 0 when missing. The other columns are converted directly, so a NULL in LogID,
 * FormCode or LogTime throws, while Operater and LogTxt become empty strings.
 */
using System;
using System.Data;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// CodeMaker数据类
    /// </summary>
    public class OrderLog
    {
        #region 构造函数

        public OrderLog()
        { }

        public OrderLog(DataRow dr)
        {
            LogID = Convert.ToInt32(dr["LogID"]);
            FormCode = Convert.ToInt64(dr["FormCode"]);
            Operater = Convert.ToString(dr["Operater"]);
            if (!(dr["IP"] is DBNull)) IP = Convert.ToString(dr["IP"]);
            LogTxt = Convert.ToString(dr["LogTxt"]);
            LogTime = Convert.ToDateTime(dr["LogTime"]);
            if (!(dr["StatusID"] is DBNull)) StatusID = Convert.ToInt32(dr["StatusID"]);
        }
        #endregion

        #region 属性

        /// <summary>
        /// [Int][0][1]
        /// </summary>
        public int LogID;
        /// <summary>
        /// [BigInt][0][0]
        /// </summary>
        public long FormCode;
        /// <summary>
        /// [NVarChar][50][0]
        /// </summary>
        public string Operater;
        /// <summary>
        /// [NVarChar][50][0]
        /// </summary>
        public string IP;
        /// <summary>
        /// [NVarChar][0][0]
        /// </summary>
        public string LogTxt;
        /// <summary>
        /// [DateTime][0][0]
        /// </summary>
        public DateTime LogTime;
        /// <summary>
        /// [Int][0][0]
        /// </summary>
        public int StatusID;
        #endregion
    }
}
