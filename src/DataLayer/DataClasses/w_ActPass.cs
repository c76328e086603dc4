using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class w_ActPass
    {
        /// <summary>
        /// PassID:
        /// </summary>
        public string PassID;

        /// <summary>
        /// ActCode:
        /// </summary>
        public int ActCode;

        /// <summary>
        /// IsUsed:
        /// </summary>
        public int IsUsed;

        /// <summary>
        /// UseTime:
        /// </summary>
        public DateTime UseTime;

        /// <summary>
        /// 空构造函数
        /// </summary>
        public w_ActPass()
        {
        }

        /// <summary>
        /// 通过DataRow构造
        /// </summary>
        public w_ActPass(DataRow dr)
        {
            // Only PassID tolerates NULL, becoming "". A NULL ActCode, IsUsed or UseTime throws
            // InvalidCastException, so every row read here needs UseTime set.
            this.PassID = Convert.ToString(dr["PassID"]);
            this.ActCode = Convert.ToInt32(dr["ActCode"]);
            this.IsUsed = Convert.ToInt32(dr["IsUsed"]);
            this.UseTime = Convert.ToDateTime(dr["UseTime"]);
        }

    }
}
