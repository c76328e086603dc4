/*
 * Holds one row matching a style code to a washing method (WID), with a cancel flag and creation
 * time. The DataRow constructor converts every column without DBNull checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Selnotec.PMethod;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 商品与洗涤方法对应表
    /// </summary> 
    public class w_ProductAndWashing
    {
        #region ""
        public int ID;
        /// <summary>
        /// 洗涤ID
        /// </summary>
        public int WID;
        /// <summary>
        /// 款式编码
        /// </summary>
        public string ProductCode;
        /// <summary>
        /// 是否不再与此WID进行匹配
        /// </summary>
        public int IsCancel;
        public DateTime CreateTime;
        #endregion
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public w_ProductAndWashing()
        {
        }
        /// <summary>
        /// 根据DataRow构造
        /// </summary>
        /// <param name="dr">DataRow</param>
        public w_ProductAndWashing(DataRow dr)
        {
            // The int and DateTime conversions throw on DBNull. ProductCode becomes "" instead,
            // because Convert.ToString maps DBNull to an empty string.
            ID = Convert.ToInt32(dr["ID"]);
            WID = Convert.ToInt32(dr["WID"]);
            ProductCode = Convert.ToString(dr["ProductCode"]);
            IsCancel = Convert.ToInt32(dr["IsCancel"]);
            CreateTime = Convert.ToDateTime(dr["CreateTime"]);
        }
        #endregion
    }
}
