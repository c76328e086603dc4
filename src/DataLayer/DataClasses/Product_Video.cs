using System;
using System.Data;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// Product_Video
	/// </summary>
	public class Product_Video
	{
		/// <summary>
		/// ID
		/// </summary>
		public int ID;
		/// <summary>
		/// ProductCode
		/// </summary>
		public string ProductCode;
		/// <summary>
		/// VideoFileName
		/// </summary>
		public string VideoFileName;
		/// <summary>
		/// FileExt
		/// </summary>
		public string FileExt;
		/// <summary>
		/// VideoNote
		/// </summary>
		public string VideoNote;
		/// <summary>
		/// IsMain
		/// </summary>
		public int IsMain;
		/// <summary>
		/// UpLoadDate
		/// </summary>
		public DateTime UpLoadDate;
		public Product_Video()
		{
		}
		/// <param name="dr">构造方法参数</param>
		public Product_Video(DataRow dr)
		{
			// ID must not be NULL, because Convert.ToInt32 throws on DBNull. A NULL ProductCode
			// becomes an empty string.
			ID=Convert.ToInt32(dr["ID"]);
			ProductCode=Convert.ToString(dr["ProductCode"]);
			if(!(dr["VideoFileName"] is DBNull))
			{
				VideoFileName=Convert.ToString(dr["VideoFileName"]);
			}
			if(!(dr["FileExt"] is DBNull))
			{
				FileExt=Convert.ToString(dr["FileExt"]);
			}
			if(!(dr["VideoNote"] is DBNull))
			{
				VideoNote=Convert.ToString(dr["VideoNote"]);
			}
			if(!(dr["IsMain"] is DBNull))
			{
				IsMain=Convert.ToInt32(dr["IsMain"]);
			}
			// A NULL date stays at DateTime.MinValue, and a NULL IsMain stays at 0.
			if(!(dr["UpLoadDate"] is DBNull))
			{
				UpLoadDate=Convert.ToDateTime(dr["UpLoadDate"]);
			}
		}
	}
}
