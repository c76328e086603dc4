using System;
using System.Data;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// 搭配属性关系列表
	/// </summary>
	public class N_Style_PropertyConfig
	{
		/// <summary>
		/// SPCID
		/// </summary>
		public int SPCID;
		/// <summary>
		/// UpdateTime
		/// </summary>
		public DateTime UpdateTime;
		/// <summary>
		/// Position
		/// </summary>
		public int Position;
		/// <summary>
		/// SortVal
		/// </summary>
		public int SortVal;
		/// <summary>
		/// StyleID
		/// </summary>
		public int StyleID;
		/// <summary>
		/// SPID
		/// </summary>
		public int SPID;
		/// <summary>
		/// AddTime
		/// </summary>
		public DateTime AddTime;
		public N_Style_PropertyConfig()
		{
		}
		/// <param name="dr">构造方法参数</param>
		public N_Style_PropertyConfig(DataRow dr)
		{
			// Only SPCID is required. The other NULL columns leave their fields at 0 or
			// DateTime.MinValue, so a stored 0 and a NULL look the same.
			SPCID=Convert.ToInt32(dr["SPCID"]);
			if(!(dr["UpdateTime"] is DBNull))
			{
				UpdateTime=Convert.ToDateTime(dr["UpdateTime"]);
			}
			if(!(dr["Position"] is DBNull))
			{
				Position=Convert.ToInt32(dr["Position"]);
			}
			if(!(dr["SortVal"] is DBNull))
			{
				SortVal=Convert.ToInt32(dr["SortVal"]);
			}
			if(!(dr["StyleID"] is DBNull))
			{
				StyleID=Convert.ToInt32(dr["StyleID"]);
			}
			if(!(dr["SPID"] is DBNull))
			{
				SPID=Convert.ToInt32(dr["SPID"]);
			}
			if(!(dr["AddTime"] is DBNull))
			{
				AddTime=Convert.ToDateTime(dr["AddTime"]);
			}
		}
	}
}
