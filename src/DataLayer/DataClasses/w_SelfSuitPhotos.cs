/*
 * Holds one suit photo row: image path, note, upload date, id, owning suit code and main-photo
 * flag. The DataRow constructor guards only UpLoadDate and ImgNote against DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Selnotec.PMethod;


namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_SelfSuitPhotos
    {
        #region ""
        /// <summary>
        /// 是否为套装的主图：1是，0不是
        /// </summary>
        public int IsMain;
        /// <summary>
        /// 所属套装的编码
        /// </summary>
        public string SuitCode;
        public DateTime UpLoadDate;
        public string ImgPath;
        public int SPID;
        public string ImgNote;
        #endregion
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public w_SelfSuitPhotos()
        {
        }
        /// <summary>
        /// 根据DataRow构造
        /// </summary>
        /// <param name="dr">DataRow</param>
        public w_SelfSuitPhotos(DataRow dr)
        {
            // IsMain and SPID throw on DBNull, and SuitCode and ImgPath become "". When their
            // columns are empty, UpLoadDate stays DateTime.MinValue and ImgNote stays null.
            IsMain = Convert.ToInt32(dr["IsMain"]);
            SuitCode = Convert.ToString(dr["SuitCode"]);
            if (!(dr["UpLoadDate"] is DBNull)) UpLoadDate = Convert.ToDateTime(dr["UpLoadDate"]);
            ImgPath = Convert.ToString(dr["ImgPath"]);
            SPID = Convert.ToInt32(dr["SPID"]);
            if (!(dr["ImgNote"] is DBNull)) ImgNote = Convert.ToString(dr["ImgNote"]);
        }
        #endregion
    }
}
