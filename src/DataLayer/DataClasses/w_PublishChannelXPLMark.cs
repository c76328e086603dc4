/*
 * Holds one w_PublishChannelXPLMark row from a DataRow, where only MID is required.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_PublishChannelXPLMark
	{
						
		#region private member
		public int MID;		//ID
		public string MarkTxt;		//推荐位标记
		public int ChannelID;		//频道ID
		public string ChannelName;		//频道名称
		#endregion
		
		
		#region Constructors
		public w_PublishChannelXPLMark()
		{
		}	
		/// <summary>
		/// 根据datarow，实例化对象
		/// </summary>
		public w_PublishChannelXPLMark(DataRow dr)
		{
			// A DBNull MID throws. The optional columns keep null, or 0 for ChannelID, when they
			// are DBNull.
			this.MID = Convert.ToInt32(dr["MID"]);
			if (!(dr["MarkTxt"] is DBNull)) this.MarkTxt = Convert.ToString(dr["MarkTxt"]);
			if (!(dr["ChannelID"] is DBNull)) this.ChannelID = Convert.ToInt32(dr["ChannelID"]);
			if (!(dr["ChannelName"] is DBNull)) this.ChannelName = Convert.ToString(dr["ChannelName"]);
		}
		#endregion
	}
}
