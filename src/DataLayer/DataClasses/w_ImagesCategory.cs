/*
 * Holds one image category (ID, name and description) as public fields, filled either by hand or
 * from a DataRow whose null columns leave the defaults in place.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DBOper;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 图片类型分类
    /// </summary>
    public class w_ImagesCategory
    {

        /// <summary>
        /// -1 survives only when the CID column is DBNull.
        /// </summary>
        public int CID = -1;
        public string CName = string.Empty;
        public string CDesc = string.Empty;


		#region 构造函数
        public w_ImagesCategory() 
        { 
        
        }
        /// <summary>
        /// Reading a column name missing from the row throws.
        /// </summary>
        public w_ImagesCategory(DataRow dr)
        {
            if (dr["CID"] != DBNull.Value)
            {
                // int.TryParse writes 0 to CID when parsing fails, so a value such as "abc" leaves
                // CID at 0, not -1.
                int.TryParse(dr["CID"].ToString(), out CID);
            }
            if (dr["CName"] != DBNull.Value)
            {
                CName = dr["CName"].ToString();
            }
            if (dr["CDesc"] != DBNull.Value)
            {
                CDesc = dr["CDesc"].ToString();
            }
        }
        #endregion


    }
}
