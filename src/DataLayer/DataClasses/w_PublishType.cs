/*
 * Holds the PublID, PubName and PubEnName values of one row, set directly or read from a DataRow
 * that has those three columns.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_PublishType
    {
        /// <summary>
        /// PublID:
        /// </summary>
        public int PublID;

        /// <summary>
        /// PubName:
        /// </summary>
        public string PubName;

        /// <summary>
        /// PubEnName:
        /// </summary>
        public string PubEnName;

        /// <summary>
        /// 空构造函数
        /// </summary>
        public w_PublishType()
        {
        }

        /// <summary>
        /// 通过DataRow构造
        /// </summary>
        public w_PublishType(DataRow dr)
        {
            // Convert.ToInt32 throws InvalidCastException on DBNull, so PublID must be present;
            // null PubName or PubEnName values become empty strings.
            this.PublID = Convert.ToInt32(dr["PublID"]);
            this.PubName = Convert.ToString(dr["PubName"]);
            this.PubEnName = Convert.ToString(dr["PubEnName"]);
        }

    }
}
