/*
 * Holds one row of six columns copied from a DataRow; optional columns are checked for DBNull and
 * left at their defaults.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 商品图片信息数据类
    /// </summary>
    public class w_Images
    {
        #region 构造函数

        public w_Images()
        { }

        public w_Images(DataRow dr)
        {
            IID = Convert.ToInt32(dr["IID"]);
            if (!(dr["ImgName"] is DBNull)) ImgName = Convert.ToString(dr["ImgName"]);
            if (!(dr["ImgInfo"] is DBNull)) ImgInfo = Convert.ToString(dr["ImgInfo"]);
            ImgUrl = Convert.ToString(dr["ImgUrl"]);
            if (!(dr["AddTime"] is DBNull)) AddTime = Convert.ToDateTime(dr["AddTime"]);
            // CID is parsed from the value's string form with TryParse, so a non-numeric value
            // gives 0 instead of throwing: "12" gives 12 and "abc" gives 0. ImgUrl, unlike the
            // other strings, becomes empty rather than null on DBNull.
            if (!(dr["CID"] is DBNull)) Int32.TryParse(dr["CID"].ToString(), out CID);
        }
        #endregion

        #region 属性

        /// <summary>
        /// [Int][0][0]
        /// </summary>
        public int IID;
        /// <summary>
        /// [NVarChar][50][0]
        /// </summary>
        public string ImgName;
        /// <summary>
        /// [NVarChar][200][0]
        /// </summary>
        public string ImgInfo;
        /// <summary>
        /// [NVarChar][200][0]
        /// </summary>
        public string ImgUrl;
        /// <summary>
        /// [DateTime][0][0]
        /// </summary>
        public DateTime AddTime;
        /// <summary>
        /// [Int][0][0]
        /// </summary>
        public int CID;
        #endregion
    }
}
