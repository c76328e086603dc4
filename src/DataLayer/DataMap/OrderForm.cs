namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// OrderForm表
	/// </summary>
	public class OrderForm
	{
		///<summary>
		///表名
		///</summary>
		public const string __TableName = "OrderForm";

        // Columns:

		/// <summary>
		/// FormCode
		/// </summary>
		public const string FormCode = "FormCode";

		/// <summary>
		/// UserID
		/// </summary>
		public const string UserID = "UserID";

		/// <summary>
		/// UserName
		/// </summary>
		public const string UserName = "UserName";

		/// <summary>
		/// UserTrueName
		/// </summary>
		public const string UserTrueName = "UserTrueName";

		/// <summary>
		/// UserType
		/// </summary>
		public const string UserType = "UserType";

		/// <summary>
		/// MoneyType
		/// </summary>
		public const string MoneyType = "MoneyType";

		/// <summary>
		/// Price
		/// </summary>
		public const string Price = "Price";

		/// <summary>
		/// PaidPrice
		/// </summary>
		public const string PaidPrice = "PaidPrice";

		/// <summary>
		/// Addressee
		/// </summary>
		public const string Addressee = "Addressee";

		/// <summary>
		/// CountryID
		/// </summary>
		public const string CountryID = "CountryID";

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

		/// <summary>
		/// TransferID
		/// </summary>
		public const string TransferID = "TransferID";

		/// <summary>
		/// TransferWay
		/// </summary>
		public const string TransferWay = "TransferWay";

		/// <summary>
		/// TransferPrice
		/// </summary>
		public const string TransferPrice = "TransferPrice";

		/// <summary>
		/// AdditionalPrice
		/// </summary>
		public const string AdditionalPrice = "AdditionalPrice";

		/// <summary>
		/// CallBefore
		/// </summary>
		public const string CallBefore = "CallBefore";

		/// <summary>
		/// ReceiveTime
		/// </summary>
		public const string ReceiveTime = "ReceiveTime";

		/// <summary>
		/// PostTime
		/// </summary>
		public const string PostTime = "PostTime";

		/// <summary>
		/// UpdateTime
		/// </summary>
		public const string UpdateTime = "UpdateTime";

		/// <summary>
		/// DeliverTime
		/// </summary>
		public const string DeliverTime = "DeliverTime";

		/// <summary>
		/// FinishTime
		/// </summary>
		public const string FinishTime = "FinishTime";

		/// <summary>
		/// Status
		/// </summary>
		public const string Status = "Status";

		/// <summary>
		/// NeedInvoice
		/// </summary>
		public const string NeedInvoice = "NeedInvoice";

		/// <summary>
		/// InvoiceTitle
		/// </summary>
		public const string InvoiceTitle = "InvoiceTitle";

		/// <summary>
		/// InvoiceType
		/// </summary>
		public const string InvoiceType = "InvoiceType";

		/// <summary>
		/// SysInvoiceNo
		/// </summary>
		public const string SysInvoiceNo = "SysInvoiceNo";

		/// <summary>
		/// TaxInvoiceNo
		/// </summary>
		public const string TaxInvoiceNo = "TaxInvoiceNo";

		/// <summary>
		/// Comment
		/// </summary>
		public const string Comment = "Comment";

		/// <summary>
		/// Email
		/// </summary>
		public const string Email = "Email";

		/// <summary>
		/// PaymentTypeID
		/// </summary>
		public const string PaymentTypeID = "PaymentTypeID";

		/// <summary>
		/// PaymentType
		/// </summary>
		public const string PaymentType = "PaymentType";

		/// <summary>
		/// IsCasing
		/// </summary>
		public const string IsCasing = "IsCasing";

		/// <summary>
		/// Words
		/// </summary>
		public const string Words = "Words";

		/// <summary>
		/// FormType
		/// </summary>
		public const string FormType = "FormType";

		/// <summary>
		/// CSNo
		/// </summary>
		public const string CSNo = "CSNo";

		/// <summary>
		/// CSName
		/// </summary>
		public const string CSName = "CSName";

		/// <summary>
		/// HouseCode
		/// </summary>
		public const string HouseCode = "HouseCode";

		/// <summary>
		/// MediaCode
		/// </summary>
		public const string MediaCode = "MediaCode";

		/// <summary>
		/// WebSource
		/// </summary>
		public const string WebSource = "WebSource";

		/// <summary>
		/// IsModify
		/// </summary>
		public const string IsModify = "IsModify";

		/// <summary>
		/// GotoCancel
		/// </summary>
		public const string GotoCancel = "GotoCancel";

		/// <summary>
		/// IsUrgent
		/// </summary>
		public const string IsUrgent = "IsUrgent";

		/// <summary>
		/// AfterSales
		/// </summary>
		public const string AfterSales = "AfterSales";

		/// <summary>
		/// ExpressCompanyID
		/// </summary>
		public const string ExpressCompanyID = "ExpressCompanyID";

		/// <summary>
		/// IsDistribute
		/// </summary>
		public const string IsDistribute = "IsDistribute";

		/// <summary>
		/// WebSourceSon_UserName
		/// </summary>
		public const string WebSourceSon_UserName = "WebSourceSon_UserName";

		/// <summary>
		/// WebSourceUserName
		/// </summary>
		public const string WebSourceUserName = "WebSourceUserName";

		/// <summary>
		/// IsNew
		/// </summary>
		public const string IsNew = "IsNew";

		/// <summary>
		/// PremiumPartPrice
		/// </summary>
		public const string PremiumPartPrice = "PremiumPartPrice";

		/// <summary>
		/// UserLevel
		/// </summary>
		public const string UserLevel = "UserLevel";
	}
}
