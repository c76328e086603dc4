/*
 * Holds one question-reply row, copied from a DataRow with typed conversions and DBNull checks
 * only on the time columns.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class N_Question_Reply
	{
						
		#region private member
		public int SCRID;		//回复编号
		public int QID;		//问题编号
		public int UserID;		//用户编号
		public int ReType;		//回复类型，0：客户回复，1：服装小秘书回复，2：主编回复
		public string ReText;		//回复内容
		public DateTime ReTime;		//回复时间
		public int IsShow;		//是否显示
		public int CheckUser;		//审核人
		public DateTime CheckTime;		//审核时间
		public DateTime TreatStartTime;		//开始处理时间
		#endregion
		
		
		#region Constructors
		public N_Question_Reply()
		{
		}	
		/// <summary>
		/// 根据datarow，实例化对象
		/// </summary>
		public N_Question_Reply(DataRow dr)
		{
			// The integer columns, including CheckUser, have no DBNull check, so a null in any of
			// them throws.
			this.SCRID = Convert.ToInt32(dr["SCRID"]);
			this.QID = Convert.ToInt32(dr["QID"]);
			this.UserID = Convert.ToInt32(dr["UserID"]);
			this.ReType = Convert.ToInt32(dr["ReType"]);
			this.ReText = Convert.ToString(dr["ReText"]);
			// A DBNull time is skipped, which leaves DateTime.MinValue. Code reading ReTime,
			// CheckTime or TreatStartTime must treat that value as "not set".
			if (!(dr["ReTime"] is DBNull)) this.ReTime = Convert.ToDateTime(dr["ReTime"]);
			this.IsShow = Convert.ToInt32(dr["IsShow"]);
			this.CheckUser = Convert.ToInt32(dr["CheckUser"]);
			if (!(dr["CheckTime"] is DBNull)) this.CheckTime = Convert.ToDateTime(dr["CheckTime"]);
			if (!(dr["TreatStartTime"] is DBNull)) this.TreatStartTime = Convert.ToDateTime(dr["TreatStartTime"]);
		}
		#endregion
	}
}
