/*
 * Carries one order as public fields: buyer, delivery address, transfer and payment choices,
 * invoice data, status flags, timestamps and point amounts. The DataRow constructor copies each
 * column into the field of the same name. Some columns are read unchecked and others are guarded
 * against DBNull. A null in a guarded column leaves the field at its default, while a null in an
 * unchecked numeric or date column throws. FatherCode and AreaID have no column read and keep
 * their defaults unless the caller assigns them.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
		/// <summary>
    /// 用户订单信息
    /// </summary>
    public class OrderForm
    {
		public int FormType;
		/// <summary>
		/// FormCode is a long and is read with Convert.ToInt64, so codes beyond the int range load
		/// intact.
		/// </summary>
		public long FormCode;		
		public int UserID;		
		public string UserName;		
		public string UserTrueName;		
		public int UserType;		
		public string MoneyType;
		/// <summary>
		/// Price, PaidPrice and the other money fields are doubles, so sums of them carry binary
		/// floating-point rounding.
		/// </summary>
		public double Price;		
		public double PaidPrice;		
		public string Addressee;		
		public string CountryID;		
		public string Province;		
		public string City;		
		public string Area;		
		public string Address;
		/// <summary>
		/// The DataRow constructor never fills AreaID, so it stays null until the caller sets it.
		/// </summary>
		public string AreaID;		
		public string Postalcode;		
		public string Phone;		
		public string MobilePhone;		
		public string TransferID;		
		public string TransferWay;		
		public int CashonDeliveryType ;	// 是否使用货到付款的运输方式
		public double TransferPrice;		
		public double AdditionalPrice;		
		public int CallBefore;		
		public string ReceiveTime;		
		public DateTime PostTime;		
		public DateTime UpdateTime;		
		public DateTime DeliverTime;		
		public DateTime FinishTime;		
		public int Status;		
		public int NeedInvoice;		
		public string InvoiceTitle;		
		public string InvoiceType;		
		public string SysInvoiceNo;		
		public string TaxInvoiceNo;		
		public string Comment;		
		public string Email;		
		public string PaymentTypeID;		
		public string PaymentType;		
		public int IsCasing;		
		public string Words;
		public string CSNo;		
		public string CSName;		
		public string HouseCode;		
		public string MediaCode;
		public int WebSource;
		public int IsModify;		
		public int GotoCancel;		
		public int IsUrgent;		
		public int AfterSales;		
		public int ExpressCompanyID;		
		public int IsDistribute;		
		public string WebSourceSon_UserName;		
		public string WebSourceUserName;		
        /// <summary>
        /// IsNew starts at 1 under both constructors. The DataRow constructor overwrites it only
        /// when the IsNew column is not DBNull, so a null keeps 1 rather than 0.
        /// </summary>
        public int IsNew=1;		
		public double PremiumPartPrice;		
		/// <summary>
		/// Backing field for UserLevel; the property reads and writes it with no checks.
		/// </summary>
		private int _userLevel;		
		public int UserLevel {
			get {
				return _userLevel;
			}
			set {
				_userLevel = value;
			}
		}
		/// <summary>
		/// FatherCode has no column read in the DataRow constructor and stays 0 unless assigned.
		/// </summary>
		public long FatherCode;//该订单对应的父订单（如果存在的话）
        public int Points; //该订单使用的积分金额
        public int PaidPoint;//订单未付款使用的积分金额
		public OrderForm()
		{
		}
		/// <summary>
		/// Copies the row column by column. A missing column makes the indexer throw
		/// ArgumentException. A DBNull in any unchecked int, long, double or DateTime column, such
		/// as FormCode, Price, PostTime or Status, throws InvalidCastException. The row must
		/// therefore carry every column used here.
		/// </summary>
		public OrderForm(DataRow dr)
		{			
			FormCode = Convert.ToInt64(dr["FormCode"]);
			UserID = Convert.ToInt32(dr["UserID"]);
			UserName = Convert.ToString(dr["UserName"]);
			if (!(dr["UserTrueName"] is DBNull)) {
				UserTrueName = Convert.ToString(dr["UserTrueName"]);
			}
			if (!(dr["UserType"] is DBNull)) {
				UserType = Convert.ToInt32(dr["UserType"]);
			}
			MoneyType = Convert.ToString(dr["MoneyType"]);
			Price = Convert.ToDouble(dr["Price"]);
			PaidPrice = Convert.ToDouble(dr["PaidPrice"]);
			Addressee = Convert.ToString(dr["Addressee"]);
			CountryID = Convert.ToString(dr["CountryID"]);
			Province = Convert.ToString(dr["Province"]);
			City = Convert.ToString(dr["City"]);
			Area = Convert.ToString(dr["Area"]);
			Address = Convert.ToString(dr["Address"]);
			Postalcode = Convert.ToString(dr["Postalcode"]);
			if (!(dr["Phone"] is DBNull)) {
				Phone = Convert.ToString(dr["Phone"]);
			}
			if (!(dr["MobilePhone"] is DBNull)) {
				MobilePhone = Convert.ToString(dr["MobilePhone"]);
			}
			TransferID = Convert.ToString(dr["TransferID"]);
			TransferWay = Convert.ToString(dr["TransferWay"]);
			TransferPrice = Convert.ToDouble(dr["TransferPrice"]);
			AdditionalPrice = Convert.ToDouble(dr["AdditionalPrice"]);
			CallBefore = Convert.ToInt32(dr["CallBefore"]);
			ReceiveTime = Convert.ToString(dr["ReceiveTime"]);
			// PostTime is required, while UpdateTime, DeliverTime and FinishTime may be DBNull; in
			// that case they stay DateTime.MinValue.
			PostTime = Convert.ToDateTime(dr["PostTime"]);
			if (!(dr["UpdateTime"] is DBNull)) {
				UpdateTime = Convert.ToDateTime(dr["UpdateTime"]);
			}
			if (!(dr["DeliverTime"] is DBNull)) {
				DeliverTime = Convert.ToDateTime(dr["DeliverTime"]);
			}
			if (!(dr["FinishTime"] is DBNull)) {
				FinishTime = Convert.ToDateTime(dr["FinishTime"]);
			}
			Status = Convert.ToInt32(dr["Status"]);
			// NeedInvoice is required, but the invoice title, type and both numbers are each
			// optional and stay null when DBNull.
			NeedInvoice = Convert.ToInt32(dr["NeedInvoice"]);
			if (!(dr["InvoiceTitle"] is DBNull)) {
				InvoiceTitle = Convert.ToString(dr["InvoiceTitle"]);
			}
			if (!(dr["InvoiceType"] is DBNull)) {
				InvoiceType = Convert.ToString(dr["InvoiceType"]);
			}
			if (!(dr["SysInvoiceNo"] is DBNull)) {
				SysInvoiceNo = Convert.ToString(dr["SysInvoiceNo"]);
			}
			if (!(dr["TaxInvoiceNo"] is DBNull)) {
				TaxInvoiceNo = Convert.ToString(dr["TaxInvoiceNo"]);
			}
			if (!(dr["Comment"] is DBNull)) {
				Comment = Convert.ToString(dr["Comment"]);
			}
			if (!(dr["Email"] is DBNull)) {
				Email = Convert.ToString(dr["Email"]);
			}
			PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
			PaymentType = Convert.ToString(dr["PaymentType"]);
			IsCasing = Convert.ToInt32(dr["IsCasing"]);
			if (!(dr["Words"] is DBNull)) {
				Words = Convert.ToString(dr["Words"]);
			}
			FormType = Convert.ToInt32(dr["FormType"]);
			if (!(dr["CSNo"] is DBNull)) {
				CSNo = Convert.ToString(dr["CSNo"]);
			}
			if (!(dr["CSName"] is DBNull)) {
				CSName = Convert.ToString(dr["CSName"]);
			}
			HouseCode = Convert.ToString(dr["HouseCode"]);
			if (!(dr["MediaCode"] is DBNull)) {
				MediaCode = Convert.ToString(dr["MediaCode"]);
			}
			if (!(dr["WebSource"] is DBNull)) {
				WebSource = Convert.ToInt32(dr["WebSource"]);
			}
			IsModify = Convert.ToInt32(dr["IsModify"]);
			GotoCancel = Convert.ToInt32(dr["GotoCancel"]);
			IsUrgent = Convert.ToInt32(dr["IsUrgent"]);
			AfterSales = Convert.ToInt32(dr["AfterSales"]);
			if (!(dr["ExpressCompanyID"] is DBNull)) {
				ExpressCompanyID = Convert.ToInt32(dr["ExpressCompanyID"]);
			}
			if (!(dr["IsDistribute"] is DBNull)) {
				IsDistribute = Convert.ToInt32(dr["IsDistribute"]);
			}
			if (!(dr["WebSourceSon_UserName"] is DBNull)) {
				WebSourceSon_UserName = Convert.ToString(dr["WebSourceSon_UserName"]);
			}
			if (!(dr["WebSourceUserName"] is DBNull)) {
				WebSourceUserName = Convert.ToString(dr["WebSourceUserName"]);
			}
			if (!(dr["IsNew"] is DBNull)) {
				IsNew = Convert.ToInt32(dr["IsNew"]);
			}
			if (!(dr["PremiumPartPrice"] is DBNull)) {
				PremiumPartPrice = Convert.ToDouble(dr["PremiumPartPrice"]);
			}
			if (!(dr["UserLevel"] is DBNull)) {
				UserLevel = Convert.ToInt32(dr["UserLevel"]);
			}
            // Points and PaidPoint stay 0 when their columns are DBNull.
            if (!(dr["Points"] is DBNull))
            {
                Points = Convert.ToInt32(dr["Points"]);
            }
            if (!(dr["PaidPoint"] is DBNull))
            {
                PaidPoint = Convert.ToInt32(dr["PaidPoint"]);
            }
			// CashonDeliveryType stays 0 when the column is DBNull.
			if (!(dr["CashonDeliveryType"] is DBNull)) {
				CashonDeliveryType = Convert.ToInt32(dr["CashonDeliveryType"]);	// 是否使用货到付款的运输方式
			}


		}
    }
}
