/*
 * Holds one style-property row built from a DataRow, where only AddTime is checked for DBNull.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class N_Style_Property
	{
		#region private member
		public DateTime AddTime;		//增加时间
		public string SelBakImg;		//选中状态的图片
		public int SPID;		//属性编码
		public string Name;		//属性
		public string UnSelBakImg;		//末选中状态的图片
		public string DataField;		//服装工艺单的字段名
		public string Mark;		//说明
		#endregion
		
		
		#region Constructors
		public N_Style_Property()
		{
		}	
		/// <summary>
		/// 根据datarow，实例化对象
		/// </summary>
		public N_Style_Property(DataRow dr)
		{
			// A DBNull AddTime leaves DateTime.MinValue. The string columns pass through
			// Convert.ToString, so DBNull turns into "", and a DBNull SPID throws.
			if (!(dr["AddTime"] is DBNull)) this.AddTime = Convert.ToDateTime(dr["AddTime"]);
			this.SelBakImg = Convert.ToString(dr["SelBakImg"]);
			this.SPID = Convert.ToInt32(dr["SPID"]);
			this.Name = Convert.ToString(dr["Name"]);
			this.UnSelBakImg = Convert.ToString(dr["UnSelBakImg"]);
			this.DataField = Convert.ToString(dr["DataField"]);
			this.Mark = Convert.ToString(dr["Mark"]);
		}
		#endregion
	}
}
