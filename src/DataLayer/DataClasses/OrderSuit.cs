/*
 * Holds one OrderSuit row, with the FormCode, row number, code, name and two prices, as public
 * fields loaded from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class OrderSuit
    {
        #region 定义类内公共变量
		
        public long FormCode;
        public int SuitRowNo;
        public string SuitCode;
        public string SuitName;
        public double VPrice;
        public double Price;
		
        #endregion

        public OrderSuit()
        {
        }

        public OrderSuit(DataRow dr)
        {
			
            this.FormCode = Convert.ToInt64(dr["FormCode"]);
            this.SuitRowNo = Convert.ToInt32(dr["SuitRowNo"]);
            this.SuitCode = Convert.ToString(dr["SuitCode"]);
            // SuitName is the only column tested for DBNull and stays null when absent. The
            // numeric columns must hold values or Convert throws.
            if (!(dr["SuitName"] is System.DBNull))
			{
            this.SuitName = Convert.ToString(dr["SuitName"]);
			}
            this.VPrice = Convert.ToDouble(dr["VPrice"]);
            this.Price = Convert.ToDouble(dr["Price"]);
            
        }
        
        
    }
}
