/*
 * Holds one w_AssessSizeStatistics row, a ProductCode with ASSID, ASSValue and ASSNum, as public
 * fields. The DataRow constructor converts each column without a DBNull test, so a null integer
 * column throws.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_AssessSizeStatistics
    {
        #region 定义类内公共变量
        public int ASSID;
        public string ProductCode;
        public int ASSValue;
        public int ASSNum;
        #endregion

        public w_AssessSizeStatistics()
        {
        }

        public w_AssessSizeStatistics(DataRow dr)
        {
            this.ASSID = Convert.ToInt32(dr["ASSID"]);
            this.ProductCode = Convert.ToString(dr["ProductCode"]);
            this.ASSValue = Convert.ToInt32(dr["ASSValue"]);
            this.ASSNum = Convert.ToInt32(dr["ASSNum"]);
        }
    }
}
