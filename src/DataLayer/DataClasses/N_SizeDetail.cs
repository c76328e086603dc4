/*
 * Maps one row of a size-detail table onto public fields. The DataRow constructor reads each
 * column by name. SizeMark and Description are the only columns checked for DBNull first.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
  public class N_SizeDetail
    { /// <summary>
        /// 尺码详细编辑
        /// </summary>
      public int SDID;
        /// <summary>
        /// 尺码表Id
        /// </summary>
      public int SizeID;
        /// <summary>
        /// 尺码详细名称
        /// </summary>
      public string Name;
        /// <summary>
        /// Y值
        /// </summary>
      public string SizeMark;
        /// <summary>
        /// 尺码表描叙
        /// </summary>
      public string Description;
        /// <summary>
        /// 加入日期
        /// </summary>
      public DateTime AddTime;
     public N_SizeDetail() { 
     
     }
     /// <summary>
     /// 参数DataRow类型
     /// </summary>
     /// <param name="dr"></param>
        public N_SizeDetail(System.Data.DataRow dr)
        {
            SDID = Convert.ToInt32(dr["SDID"]);
            SizeID = Convert.ToInt32(dr["SizeID"]);
            Name = Convert.ToString(dr["Name"]);
            // A DBNull SizeMark leaves the field null. A DBNull Name becomes an empty string
            // through Convert.ToString. A DBNull in SDID, SizeID or AddTime makes Convert throw.
            if (!(dr["SizeMark"] is System.DBNull)) {
                SizeMark =Convert.ToString(dr["SizeMark"]);
            }
            AddTime = Convert.ToDateTime(dr["AddTime"]);
            if (!(dr["Description"] is System.DBNull))
            {
                Description =Convert.ToString(dr["Description"]);
            }
        }
    }
}
