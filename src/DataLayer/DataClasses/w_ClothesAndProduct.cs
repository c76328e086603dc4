using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// w_ClothesAndProduct Model 的摘要说明
	/// </summary>
	public class w_ClothesAndProduct
	{
		/// <summary>
		/// RID int(4)
		/// </summary>
		public int RID;
		
		/// <summary>
		/// CTLID int(4)
		/// </summary>
		public int CTLID;
		
		/// <summary>
		/// ProductCode nvarchar(50)
		/// </summary>
		public string ProductCode;
		
		// Constructure 
		public w_ClothesAndProduct() {}

        public w_ClothesAndProduct(DataRow dr)
        {
        this.RID=Convert.ToInt32(dr["RID"]);
        this.CTLID=Convert.ToInt32(dr["CTLID"]);
        // ProductCode stays null when the column is NULL, so callers can tell NULL from an empty
        // string. RID and CTLID must not be NULL.
        if ( !(dr["ProductCode"] is System.DBNull) )
        {
        this.ProductCode=Convert.ToString(dr["ProductCode"]);
        }
        }
	}
}
