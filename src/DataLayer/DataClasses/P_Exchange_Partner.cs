using System;
using System.Data;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// 友情链接列表
	/// </summary>
	public class P_Exchange_Partner
	{
		/// <summary>
		/// Connect
		/// </summary>
		public string Connect;
		/// <summary>
		/// PEPID
		/// </summary>
		public int PEPID;
		/// <summary>
		/// Time
		/// </summary>
		public DateTime Time;
		/// <summary>
		/// Url
		/// </summary>
		public string Url;
		/// <summary>
		/// Description
		/// </summary>
		public string Description;
		/// <summary>
		/// Name
		/// </summary>
		public string Name;
		public P_Exchange_Partner()
		{
		}
		/// <summary>
		/// 友情链接列表
		/// </summary>
		/// <param name="dr">构造方法参数</param>
		public P_Exchange_Partner(DataRow dr)
		{
			if(!(dr["Connect"] is DBNull))
			{
				Connect=Convert.ToString(dr["Connect"]);
			}
			// PEPID is the only column read without a DBNull check. A NULL here makes
			// Convert.ToInt32 throw.
			PEPID=Convert.ToInt32(dr["PEPID"]);
			if(!(dr["Time"] is DBNull))
			{
				Time=Convert.ToDateTime(dr["Time"]);
			}
			if(!(dr["Url"] is DBNull))
			{
				Url=Convert.ToString(dr["Url"]);
			}
			if(!(dr["Description"] is DBNull))
			{
				Description=Convert.ToString(dr["Description"]);
			}
			if(!(dr["Name"] is DBNull))
			{
				Name=Convert.ToString(dr["Name"]);
			}
		}
	}
}
