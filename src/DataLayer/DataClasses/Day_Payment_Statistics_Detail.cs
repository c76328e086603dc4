/*
 * Holds one row of daily payment statistics in public fields, set directly or read from a DataRow
 * whose column names match the field names. The DataRow constructor checks for DBNull on the four
 * amount columns and AddTime and leaves those fields at 0 or the default DateTime. It reads
 * Datatime_Day and PaymentTypeID without a check.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Day_Payment_Statistics_Detail
    {
        /// <summary>
        /// Datatime_Day:
        /// </summary>
        public DateTime Datatime_Day;

        /// <summary>
        /// Amt_Red:
        /// </summary>
        public double Amt_Red;

        /// <summary>
        /// AddTime:
        /// </summary>
        public DateTime AddTime;

        /// <summary>
        /// Amt_Vch:
        /// </summary>
        public double Amt_Vch;

        /// <summary>
        /// PaymentTypeID:
        /// </summary>
        public string PaymentTypeID;

        /// <summary>
        /// Amt_Txn:
        /// </summary>
        public double Amt_Txn;

        /// <summary>
        /// Amt_Pot:
        /// </summary>
        public double Amt_Pot;

        /// <summary>
        /// 空构造函数
        /// </summary>
        public Day_Payment_Statistics_Detail()
        {
        }

        /// <summary>
        /// 通过DataRow构造
        /// </summary>
        public Day_Payment_Statistics_Detail(DataRow dr)
        {
            // A DBNull here makes Convert.ToDateTime throw InvalidCastException, so every source
            // row must have Datatime_Day.
            this.Datatime_Day = Convert.ToDateTime(dr["Datatime_Day"]);
            if (!(dr["Amt_Red"] is DBNull))
                this.Amt_Red = Convert.ToDouble(dr["Amt_Red"]);
            if (!(dr["AddTime"] is DBNull))
                this.AddTime = Convert.ToDateTime(dr["AddTime"]);
            if (!(dr["Amt_Vch"] is DBNull))
                this.Amt_Vch = Convert.ToDouble(dr["Amt_Vch"]);
            // Convert.ToString turns DBNull into an empty string, so PaymentTypeID is never null
            // after this constructor.
            this.PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
            if (!(dr["Amt_Txn"] is DBNull))
                this.Amt_Txn = Convert.ToDouble(dr["Amt_Txn"]);
            if (!(dr["Amt_Pot"] is DBNull))
                this.Amt_Pot = Convert.ToDouble(dr["Amt_Pot"]);
        }

    }
}
