/*
 * Holds one category row, with its id, name, text and add time, as public fields loaded from a
 * DataRow or filled by hand.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 商品信息来源-分类
    /// </summary>
    public class WebSource_Category
    {
        #region 定义类内公共变量
		
        public int CategoryID;
        public string CategoryName;
        public string CategoryText;
        public DateTime AddTime;
		
        #endregion

        public WebSource_Category()
        {
        }

        public WebSource_Category(DataRow dr)
        {
			
            // Only CategoryID is required. DBNull in the other columns leaves null strings, or
            // DateTime.MinValue for AddTime.
            this.CategoryID = Convert.ToInt32(dr["CategoryID"]);
            if (!(dr["CategoryName"] is System.DBNull))
			{
            this.CategoryName = Convert.ToString(dr["CategoryName"]);
			}
            if (!(dr["CategoryText"] is System.DBNull))
			{
            this.CategoryText = Convert.ToString(dr["CategoryText"]);
			}
            if (!(dr["AddTime"] is System.DBNull))
			{
            this.AddTime = Convert.ToDateTime(dr["AddTime"]);
			}
            
        }
        
        
    }
}
