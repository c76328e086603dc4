using System;
using System.Data;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// 会员等级折扣表列表
	/// </summary>
	public class UserLevel
	{
		/// <summary>
		/// 等级ID--自动编号
		/// </summary>
		public int LevelID;
		/// <summary>
		/// 等级名称
		/// </summary>
		public string LevelName;
		/// <summary>
		/// 折扣
		/// </summary>
		public double Discount;
		public UserLevel()
		{
		}
		/// <summary>
		/// 会员等级折扣表列表
		/// </summary>
		/// <param name="dr">构造方法参数</param>
		public UserLevel(DataRow dr)
		{
			LevelID=Convert.ToInt32(dr["LevelID"]);
			LevelName=Convert.ToString(dr["LevelName"]);
			Discount=Convert.ToDouble(dr["Discount"]);
		}
	}
}
