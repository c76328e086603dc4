/*
 * Constants naming the Addressee table and its columns, so SQL text and DataRow lookups can use
 * them instead of literal strings.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class Addressee
	{
		#region private member variables

		#endregion

		#region Summary of fields
		/// <summary>
		/// The double underscore keeps the table-name constant from clashing with any column
		/// constant.
		/// </summary>
		public const string __TableName = "Addressee";
		//收件人ID,不重复
		public const string AddresseeID = "AddresseeID";
		//会员ID
		public const string UserID = "UserID";
		//收件人
		public const string Addressee_ = "Addressee";
		//省市
		public const string Province = "Province";
		//城市
		public const string City = "City";
		//城区
		public const string Area = "Area";
		//送货地址
		public const string Address = "Address";
		//邮编
		public const string Postalcode = "Postalcode";
		//电话号码
		public const string Phone = "Phone";
		//手机号码
		public const string MobilePhone = "MobilePhone";
		//电子邮箱
		public const string Email = "Email";
		//IM工具
		public const string IM = "IM";
		#endregion
	}
}
