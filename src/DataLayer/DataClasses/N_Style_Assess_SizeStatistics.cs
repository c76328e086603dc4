/*
 * Carries one row of size statistics for a style: a key plus three integers. The constructor needs
 * all four columns present, and the three non-key fields stay 0 when their column is DBNull.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 数据
    /// 产品评价体型统计
    /// </summary>
    public class N_Style_Assess_SizeStatistics
    {
        public int SASSID;
        public int StyleID;
        public int SSValue;
        public int SSNum;
        public N_Style_Assess_SizeStatistics()
        {
        }

		public N_Style_Assess_SizeStatistics(DataRow dr)
		{
			// SASSID is converted unguarded, so a null key throws.
			SASSID=Convert.ToInt32(dr["SASSID"]);
			if (!(dr["StyleID"] is DBNull))
				StyleID=Convert.ToInt32(dr["StyleID"]);
			if (!(dr["SSValue"] is DBNull))
				SSValue=Convert.ToInt32(dr["SSValue"]);
			if (!(dr["SSNum"] is DBNull))
				SSNum=Convert.ToInt32(dr["SSNum"]);
		}
    }
}
