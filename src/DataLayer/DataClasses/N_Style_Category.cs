/*
 * Holds one row of the style-category relation in public fields and fills them from a DataRow that
 * has these column names.
 */
using System;
using System.Data;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// 搭配分类关系列表
	/// </summary>
	public class N_Style_Category
	{
        /// <summary>
        /// ID
        /// </summary>
        public int SACID;
        /// <summary>
        /// StyleID
        /// </summary>
        public int StyleID;
        /// <summary>
        /// PCID
        /// </summary>
        public int PCID;
        /// <summary>
        /// AddTime
        /// </summary>
        public DateTime AddTime;
        /// <summary>
        /// SortVal
        /// </summary>
        public int SortVal;

        public N_Style_Category()
		{
		}
		/// <summary>
		/// 搭配分类关系列表
		/// </summary>
		/// <param name="dr">构造方法参数</param>
		public N_Style_Category(DataRow dr)
		{
			// SACID is read without a DBNull check, and Convert.ToInt32 throws
			// InvalidCastException on DBNull, so the column must hold a value.
			SACID=Convert.ToInt32(dr["SACID"]);
            // A DBNull column leaves its field at the default (0 or DateTime.MinValue), so a
            // stored 0 and a missing value look the same.
            if (!(dr["StyleID"] is DBNull))
            {
                StyleID = Convert.ToInt32(dr["StyleID"]);
            }
            if (!(dr["PCID"] is DBNull))
            {
                PCID = Convert.ToInt32(dr["PCID"]);
            }
            if (!(dr["AddTime"] is DBNull))
			{
				AddTime=Convert.ToDateTime(dr["AddTime"]);
			}
            if (!(dr["SortVal"] is DBNull))
            {
                SortVal = Convert.ToInt32(dr["SortVal"]);
            }
		}
	}
}
