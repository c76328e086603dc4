namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// Customer表
	/// </summary>
	public class Customer
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "Customer";

        // Columns:

		/// <summary>
		/// CustomerID
		/// </summary>
		public const string AddresseeID = "CustomerID";

		/// <summary>
		/// Addressee
		/// </summary>
		public const string Addressee_ = "Addressee";

		/// <summary>
		/// Province
		/// </summary>
		public const string Province = "Province";

		/// <summary>
		/// City
		/// </summary>
		public const string City = "City";

		/// <summary>
		/// Area
		/// </summary>
		public const string Area = "Area";

		/// <summary>
		/// Address
		/// </summary>
		public const string Address = "Address";

		/// <summary>
		/// Postalcode
		/// </summary>
		public const string Postalcode = "Postalcode";

		/// <summary>
		/// Phone
		/// </summary>
		public const string Phone = "Phone";

		/// <summary>
		/// MobilePhone
		/// </summary>
		public const string MobilePhone = "MobilePhone";
	}
}
