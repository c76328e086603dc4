/*
 * Holds one row of w_Product_RecentSale_Detil, built from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_Product_RecentSale_Detil
	{
						
		#region private member
		public int ID;		//信息编号
		public int PCID;		//频道编号
		public int RSID;		//推荐规则
		public int RSOrder;		//序号
		#endregion
		
		
		#region Constructors
		public w_Product_RecentSale_Detil()
		{
		}	
		/// <summary>
		/// 根据datarow，实例化对象
		/// </summary>
		public w_Product_RecentSale_Detil(DataRow dr)
		{
			this.ID = Convert.ToInt32(dr["ID"]);
			// The optional int columns keep 0 when they are DBNull, so a stored 0 cannot be told
			// apart from a missing value. A DBNull ID throws.
			if (!(dr["PCID"] is DBNull)) this.PCID = Convert.ToInt32(dr["PCID"]);
			if (!(dr["RSID"] is DBNull)) this.RSID = Convert.ToInt32(dr["RSID"]);
			if (!(dr["RSOrder"] is DBNull)) this.RSOrder = Convert.ToInt32(dr["RSOrder"]);
		}
		#endregion
	}
}
