/*
 * Maps one size-chart row onto public fields. The DataRow constructor converts SizeID, Name and
 * PCID without a DBNull check. Every other column is checked for DBNull first, and its field keeps
 * the type's default when the value is missing.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 尺码表对象
    /// </summary>
    public class N_Style_Size
    {
        /// <summary>
        /// 尺码表id
        /// </summary>
        public int SizeID;
        /// <summary>
        /// 尺码表名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 尺码表描叙
        /// </summary>
        public string Description;
        /// <summary>
        /// 图片的url地址
        /// </summary>
        public string Url;
        /// <summary>
        /// 图片的div
        /// </summary>
        public string Div;
        /// <summary>
        /// 尺码属性匹配值
        /// </summary>
        public int PCID;
        /// <summary>
        /// 尺码表是否启用 1启用，0禁用
        /// </summary>
        public int IsEnable;
        /// <summary>
        /// 尺码表添加日期
        /// </summary>
        public DateTime AddTime;
        public N_Style_Size()
        {

        }
        /// <summary>
        /// DataRow类型
        /// </summary>
        /// <param name="dr"></param>
        public N_Style_Size(System.Data.DataRow dr)
        {
            // SizeID and PCID have no DBNull guard, so a null in either column throws
            // InvalidCastException from Convert.ToInt32.
            SizeID = Convert.ToInt32(dr["SizeID"]);
            Name = Convert.ToString(dr["Name"]);
            if (!(dr["Description"] is System.DBNull))
            {
                Description =Convert.ToString(dr["Description"]);
            }
            if (!(dr["Url"] is System.DBNull))
            {
                Url = Convert.ToString(dr["Url"]);
            }
            if (!(dr["Div"] is System.DBNull))
            {
                Div =Convert.ToString(dr["Div"]);
            }
            PCID = Convert.ToInt32(dr["PCID"]);
            // When IsEnable is DBNull the field stays 0, which by the field's own description
            // reads as disabled.
            if (!(dr["IsEnable"] is System.DBNull))
            {
                IsEnable = Convert.ToInt32(dr["IsEnable"]);
            }
            // A DBNull AddTime leaves the field at DateTime.MinValue rather than throwing.
            if (!(dr["AddTime"] is System.DBNull))
            {
                AddTime = Convert.ToDateTime(dr["AddTime"]);
            }
        }
    }
}
