/*
 * Holds one Transfer row as public fields: id, way, price, an enable flag, two optional texts and
 * an IsCOD flag. The fields are loaded from a DataRow or set by hand.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 配送城市-配送方式（快递公司）
    /// </summary>
    public class Transfer
    {
        #region 定义类内公共变量
		
        public string TransferID;
        public string TransferWay;
        public double TransferPrice;
        public int IsEnable;
        public string Intro;
        public string marketingComments;
        public int IsCOD;
		
        #endregion

        public Transfer()
        {
        }

        public Transfer(DataRow dr)
        {
			
            this.TransferID = Convert.ToString(dr["TransferID"]);
            this.TransferWay = Convert.ToString(dr["TransferWay"]);
            this.TransferPrice = Convert.ToDouble(dr["TransferPrice"]);
            this.IsEnable = Convert.ToInt32(dr["IsEnable"]);
            // Intro, marketingComments and IsCOD are optional; a DBNull leaves null strings and
            // IsCOD at 0. TransferPrice and IsEnable have no such test and throw on DBNull.
            if (!(dr["Intro"] is System.DBNull))
			{
            this.Intro = Convert.ToString(dr["Intro"]);
			}
            if (!(dr["marketingComments"] is System.DBNull))
			{
            this.marketingComments = Convert.ToString(dr["marketingComments"]);
			}
            if (!(dr["IsCOD"] is System.DBNull))
			{
            this.IsCOD = Convert.ToInt32(dr["IsCOD"]);
			}
            
        }
        
        
    }
}
