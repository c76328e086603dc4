/*
 * In-memory form of one Addressee row, filled field by field from a DataRow or left empty by the
 * default constructor.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Addressee
	{
						
		#region private member
		public int AddresseeID;		//收件人ID,不重复
		public int UserID;		//会员ID
		/// <summary>
		/// The underscore is needed because C# does not allow a member to share its enclosing
		/// class's name. The constructor reads this field from the "Addressee" column.
		/// </summary>
		public string Addressee_;		//收件人
		public string Province;		//省市
		public string City;		//城市
		public string Area;		//城区
		public string Address;		//送货地址
		public string Postalcode;		//邮编
		public string Phone;		//电话号码
		public string MobilePhone;		//手机号码
		public string Email;		//电子邮箱
		public string IM;		//IM工具
		#endregion
		
		
		#region Constructors
		/// <summary>
		/// Leaves every field at its default, so callers fill in only the fields they need.
		/// </summary>
		public Addressee()
		{
		}	
		/// <summary>
		/// 根据datarow，实例化对象
		/// </summary>
		public Addressee(DataRow dr)
		{
			// The ID columns are converted without a DBNull check, so a null in any of them
			// throws.
			this.AddresseeID = Convert.ToInt32(dr["AddresseeID"]);
			this.UserID = Convert.ToInt32(dr["UserID"]);
			// Unguarded string columns pass through Convert.ToString, which turns DBNull into an
			// empty string. Guarded ones such as Province stay null instead, so a maintainer must
			// tell "" apart from null depending on the column.
			this.Addressee_ = Convert.ToString(dr["Addressee"]);
			if (!(dr["Province"] is DBNull)) this.Province = Convert.ToString(dr["Province"]);
			if (!(dr["City"] is DBNull)) this.City = Convert.ToString(dr["City"]);
			if (!(dr["Area"] is DBNull)) this.Area = Convert.ToString(dr["Area"]);
			this.Address = Convert.ToString(dr["Address"]);
			this.Postalcode = Convert.ToString(dr["Postalcode"]);
			if (!(dr["Phone"] is DBNull)) this.Phone = Convert.ToString(dr["Phone"]);
			if (!(dr["MobilePhone"] is DBNull)) this.MobilePhone = Convert.ToString(dr["MobilePhone"]);
			if (!(dr["Email"] is DBNull)) this.Email = Convert.ToString(dr["Email"]);
			if (!(dr["IM"] is DBNull)) this.IM = Convert.ToString(dr["IM"]);
		}
		#endregion
	}
}
