using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// 地区表列表
	/// </summary>
	public class Area
	{
		/// <summary>
		/// 地区编码
		/// </summary>
		public string areaID;
		/// <summary>
		/// 地区名称
		/// </summary>
		public string area;
		/// <summary>
		/// 父ID
		/// </summary>
		public string father;
		/// <summary>
		/// 是否显示:1显示0不显示
		/// </summary>
		public int IsShow;
		public string Remark;
		public Area()
		{
		}
		/// <summary>
		/// 地区表列表
		/// </summary>
		/// <param name="dr">构造方法参数</param>
		public Area(DataRow dr)
		{
			// areaID is read without a DBNull check. Convert.ToString turns DBNull into an empty
			// string, not null.
			areaID=Convert.ToString(dr["areaID"]);
			if(!(dr["area"] is DBNull))
			{
				area=Convert.ToString(dr["area"]);
			}
			if(!(dr["father"] is DBNull))
			{
				father=Convert.ToString(dr["father"]);
			}
			// When the column is NULL, the fields keep their defaults: null for strings and 0 for
			// IsShow.
			if(!(dr["IsShow"] is DBNull))
			{
				IsShow=Convert.ToInt32(dr["IsShow"]);
			}
			if(!(dr["Remark"] is DBNull))
			{
				Remark=Convert.ToString(dr["Remark"]);
			}
		}
	}
}
