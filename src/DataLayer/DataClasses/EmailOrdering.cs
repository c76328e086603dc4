using System;
using System.Data;
using Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// 邮购订单表列表
	/// </summary>
	public class EmailOrdering
	{
		/// <summary>
		/// 编号
		/// </summary>
		public int ID;
		/// <summary>
		/// 用户ID
		/// </summary>
		public int UserID;
		/// <summary>
		/// 姓名
		/// </summary>
		public string UserName;
		/// <summary>
		/// 省份
		/// </summary>
		public string Province;
		/// <summary>
		/// 城市
		/// </summary>
		public string City;
		/// <summary>
		/// 区县
		/// </summary>
		public string Area;
		/// <summary>
		/// 地址
		/// </summary>
		public string Address;
		/// <summary>
		/// 邮编
		/// </summary>
		public string Postalcode;
		/// <summary>
		/// 电话
		/// </summary>
		public string Phone;
		/// <summary>
		/// 手机
		/// </summary>
		public string MobilePhone;
		/// <summary>
		/// 下单时间
		/// </summary>
		public DateTime AddTime;
		public EmailOrdering()
		{
		}
		/// <summary>
		/// 邮购订单表列表
		/// </summary>
		/// <param name="dr">构造方法参数</param>
		public EmailOrdering(DataRow dr)
		{
			// ID and UserID must not be NULL, because Convert.ToInt32 throws on DBNull. UserName,
			// Address and Postalcode turn NULL into an empty string.
			ID=Convert.ToInt32(dr["ID"]);
			UserID=Convert.ToInt32(dr["UserID"]);
			UserName=Convert.ToString(dr["UserName"]);
			if(!(dr["Province"] is DBNull))
			{
				Province=Convert.ToString(dr["Province"]);
			}
			if(!(dr["City"] is DBNull))
			{
				City=Convert.ToString(dr["City"]);
			}
			if(!(dr["Area"] is DBNull))
			{
				Area=Convert.ToString(dr["Area"]);
			}
			Address=Convert.ToString(dr["Address"]);
			Postalcode=Convert.ToString(dr["Postalcode"]);
			if(!(dr["Phone"] is DBNull))
			{
				Phone=Convert.ToString(dr["Phone"]);
			}
			if(!(dr["MobilePhone"] is DBNull))
			{
				MobilePhone=Convert.ToString(dr["MobilePhone"]);
			}
			// A NULL AddTime leaves the field at DateTime.MinValue.
			if(!(dr["AddTime"] is DBNull))
			{
				AddTime=Convert.ToDateTime(dr["AddTime"]);
			}
		}
	}
}
