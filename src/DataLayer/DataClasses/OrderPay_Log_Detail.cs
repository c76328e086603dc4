/*
 * Holds one payment log detail row as public fields: ids, a PaymentTypeID, four double amounts and
 * an AddTime, loaded from a DataRow or set by hand.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 时时付款统计详细（每种支付方式）
    /// </summary>
    public class OrderPay_Log_Detail
    {
        #region 定义类内公共变量
		
        public int Autoid;
        public int PayLogID;
        public string PaymentTypeID;
        public double Amt_Txn;
        public double Amt_Red;
        public double Amt_Vch;
        public double Amt_Pot;
        public DateTime AddTime;
		
        #endregion

        public OrderPay_Log_Detail()
        {
        }

        public OrderPay_Log_Detail(DataRow dr)
        {
			
            // No column is tested for DBNull. Every numeric and date column must hold a value or
            // Convert throws, while a DBNull PaymentTypeID becomes an empty string.
            this.Autoid = Convert.ToInt32(dr["Autoid"]);
            this.PayLogID = Convert.ToInt32(dr["PayLogID"]);
            this.PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
            this.Amt_Txn = Convert.ToDouble(dr["Amt_Txn"]);
            this.Amt_Red = Convert.ToDouble(dr["Amt_Red"]);
            this.Amt_Vch = Convert.ToDouble(dr["Amt_Vch"]);
            this.Amt_Pot = Convert.ToDouble(dr["Amt_Pot"]);
            this.AddTime = Convert.ToDateTime(dr["AddTime"]);
            
        }
        
        
    }
}
