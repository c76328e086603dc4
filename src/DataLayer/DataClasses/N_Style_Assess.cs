/*
 * Carries one review row as public fields: ids, order and product codes, text, four rating scores,
 * display flags and two counters. The DataRow constructor copies each column by name, checking for
 * DBNull only on the optional ones. The empty constructor leaves every field at its default for
 * callers to fill.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 订单评论
    /// </summary>
    public class N_Style_Assess
    {
        #region 定义类内公共变量
		
        public int SAID;
        public long FormCode;
        public string ProductCode;
        public string ClothesCode;
        public int UserID;
        public string UserName;
        public string Title;
        public string Content;
        public int Colligation;
        public int Appearance;
        public int Comfort;
        public int Match;
        public int IsShow;
        public DateTime AddTime;
        public int IsHot;
        public int UseLess;
        public int UseFull;
        public int Integral;


        #endregion

        public N_Style_Assess()
        {
        }

        public N_Style_Assess(DataRow dr)
        {
			
            // SAID, and below it Colligation, Appearance, Comfort, Match, IsShow and IsHot, are
            // read without a DBNull test, so a null in any of them makes Convert.ToInt32 throw
            // InvalidCastException.
            this.SAID = Convert.ToInt32(dr["SAID"]);
            if (!(dr["FormCode"] is System.DBNull))
			{
            // FormCode is a long, so the column is converted with ToInt64 rather than ToInt32.
            this.FormCode = Convert.ToInt64(dr["FormCode"]);
			}
            if (!(dr["ProductCode"] is System.DBNull))
			{
            this.ProductCode = Convert.ToString(dr["ProductCode"]);
			}
            if (!(dr["ClothesCode"] is System.DBNull))
			{
            this.ClothesCode = Convert.ToString(dr["ClothesCode"]);
			}
            if (!(dr["UserID"] is System.DBNull))
			{
            this.UserID = Convert.ToInt32(dr["UserID"]);
			}
            if (!(dr["UserName"] is System.DBNull))
			{
            this.UserName = Convert.ToString(dr["UserName"]);
			}
            if (!(dr["Title"] is System.DBNull))
			{
            this.Title = Convert.ToString(dr["Title"]);
			}
            if (!(dr["Content"] is System.DBNull))
			{
            this.Content = Convert.ToString(dr["Content"]);
			}
            this.Colligation = Convert.ToInt32(dr["Colligation"]);
            this.Appearance = Convert.ToInt32(dr["Appearance"]);
            this.Comfort = Convert.ToInt32(dr["Comfort"]);
            this.Match = Convert.ToInt32(dr["Match"]);
            this.IsShow = Convert.ToInt32(dr["IsShow"]);
            if (!(dr["AddTime"] is System.DBNull))
			{
            this.AddTime = Convert.ToDateTime(dr["AddTime"]);
			}
            this.IsHot = Convert.ToInt32(dr["IsHot"]);
            // A DBNull in UseLess, UseFull or Integral leaves the field at 0, which cannot be told
            // apart from a stored zero.
            if (!(dr["UseLess"] is System.DBNull))
            {
                this.UseLess = Convert.ToInt32(dr["UseLess"]);
            }
            if (!(dr["UseFull"] is System.DBNull))
            {
                this.UseFull = Convert.ToInt32(dr["UseFull"]);
            }
            if (!(dr["Integral"] is System.DBNull))
            {
                this.Integral = Convert.ToInt32(dr["Integral"]);
            }

        }
        
        
    }
}
