using System;
using System.Data;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// AreaStorehouse
	/// </summary>
	public class AreaStorehouse
	{
		/// <summary>
		/// 地区编码
		/// </summary>
		public string AreaID;
		/// <summary>
		/// 库区代码
		/// </summary>
		public string HouseCode;
		public AreaStorehouse()
		{
		}
		/// <param name="dr">构造方法参数</param>
		public AreaStorehouse(DataRow dr)
		{
			// Neither column is checked for DBNull. A NULL value becomes an empty string.
			AreaID=Convert.ToString(dr["AreaID"]);
			HouseCode=Convert.ToString(dr["HouseCode"]);
		}
	}
}
