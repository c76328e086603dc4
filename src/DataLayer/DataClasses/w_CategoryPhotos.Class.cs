/*
 * Holds one row of six columns (two optional texts, a name, two integer ids and a date) as public
 * fields copied from a DataRow by column name.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 每种风格类别照片预览数据类 
    /// </summary>
    public class w_CategoryPhotos
    {
        #region 构造函数

        public w_CategoryPhotos()
        { }

        public w_CategoryPhotos(DataRow dr)
        {
            // PhotoHtml and PhotoNote stay null for DBNull; a DBNull PhotoName becomes an empty
            // string, and a DBNull in PhotoID, PCID or UploadDate makes Convert throw.
            if (!(dr["PhotoHtml"] is DBNull)) PhotoHtml = Convert.ToString(dr["PhotoHtml"]);
            PhotoName = Convert.ToString(dr["PhotoName"]);
            PhotoID = Convert.ToInt32(dr["PhotoID"]);
            if (!(dr["PhotoNote"] is DBNull)) PhotoNote = Convert.ToString(dr["PhotoNote"]);
            PCID = Convert.ToInt32(dr["PCID"]);
            UploadDate = Convert.ToDateTime(dr["UploadDate"]);
        }
        #endregion

        #region 属性

        /// <summary>
        /// [NVarChar][2000][0]
        /// </summary>
        public string PhotoHtml;
        /// <summary>
        /// [NVarChar][100][0]
        /// </summary>
        public string PhotoName;
        /// <summary>
        /// [Int][0][1]
        /// </summary>
        public int PhotoID;
        /// <summary>
        /// [NVarChar][500][0]
        /// </summary>
        public string PhotoNote;
        /// <summary>
        /// [Int][0][0]
        /// </summary>
        public int PCID;
        /// <summary>
        /// [DateTime][0][0]
        /// </summary>
        public DateTime UploadDate;
        #endregion
    }
}
