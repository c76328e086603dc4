/*
 * Copies one DataRow into ten public fields with fixed column names; the parameterless constructor
 * leaves all of them at their defaults.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class SP_SelfSuit
    {
        /// <summary>
        /// Every column is converted without a DBNull guard. A DBNull in Amount, Discount, IsTrue,
        /// QuotaPrice or any of the three date columns throws InvalidCastException. In SelfCode,
        /// SelfName or Text, a DBNull becomes an empty string through Convert.ToString.
        /// </summary>
        public SP_SelfSuit(System.Data.DataRow dr)
        {
            SelfCode = Convert.ToString(dr["SelfCode"]);
            SelfName = Convert.ToString(dr["SelfName"]);
            Text = Convert.ToString(dr["Text"]);
            Amount = Convert.ToInt32(dr["Amount"]);
            Discount = Convert.ToDouble(dr["Discount"]);
            BeginTime = Convert.ToDateTime(dr["BeginTime"]);
            EndTime = Convert.ToDateTime(dr["EndTime"]);
            IsTrue = Convert.ToInt32(dr["IsTrue"]);
            CreateTime = Convert.ToDateTime(dr["CreateTime"]);
            QuotaPrice = Convert.ToDecimal(dr["QuotaPrice"]);
        }
        public SP_SelfSuit() { }
        public string SelfCode;
        public string SelfName;
        public int Amount;
        public double Discount;
        public string Text;
        public DateTime BeginTime;
        public DateTime EndTime;
        public int IsTrue;
        public DateTime CreateTime;
        public decimal QuotaPrice;
    }
}
