/*
 * Holds one style-to-washing link row, converted from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class N_Style_Washing
	{
						
		#region private member
		public int SAWID;		//编号
		public int StyleID;		//款式编码
		public int WID;		//洗涤特点编码，eg:135
		public int IsEnable;		//已启用 0不启用 / 1启用
		public DateTime AddTime;		//添加时间
		#endregion
		
		
		#region Constructors
		public N_Style_Washing()
		{
		}	
		/// <summary>
		/// 根据datarow，实例化对象
		/// </summary>
		public N_Style_Washing(DataRow dr)
		{
			// All the int columns are required, because DBNull throws. A DBNull AddTime leaves
			// DateTime.MinValue.
			this.SAWID = Convert.ToInt32(dr["SAWID"]);
			this.StyleID = Convert.ToInt32(dr["StyleID"]);
			this.WID = Convert.ToInt32(dr["WID"]);
			this.IsEnable = Convert.ToInt32(dr["IsEnable"]);
			if (!(dr["AddTime"] is DBNull)) this.AddTime = Convert.ToDateTime(dr["AddTime"]);
		}
		#endregion
	}
}
