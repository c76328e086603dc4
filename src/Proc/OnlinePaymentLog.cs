/*
 * Records online payment events as rows in the OnlinePaymentLog table. Callers fill a log object's
 * settable properties and pass it to an AddLog overload. The overload may first stamp a status and
 * remark onto the object, then inserts the row with a parameterized statement. Insert failures go
 * to the Common.Logging logger instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Common.Logging;

namespace Selnotec.www.DatasInfo.Proc
{
    public class OnlinePaymentLog
    {
        private int _id;
        private int _payLogId;
        private DateTime _postTime;
        private string _paymentTypeId;
        private double _paymentMoney;
        private int _paymentStatus;
        private string _url;
        private string _remark = "";

        public int Id
        {
            get { return _id;}
        }
        public int PayLogId
        {
            get { return _payLogId;}
            set { _payLogId = value;}
        }
        public DateTime PostTime
        {
            get { return _postTime;}
        }
        public string PaymentTypeId
        {
            get { return _paymentTypeId;}
            set { _paymentTypeId = value;}
        }
        public double PaymentMoney
        {
            get { return _paymentMoney;}
            set { _paymentMoney = value;}
        }
        /// <summary>
        /// Read-only from outside. Only the AddLog overloads set the status.
        /// </summary>
        public int PaymentStatus
        {
            get { return _paymentStatus;}
        }
        public string Url
        {
            // When no URL was set (null or empty), this falls back to the current request's
            // absolute URI. AddLog reads it too, so saving a log without a URL needs an active
            // HttpContext.
            get { return string.IsNullOrEmpty(_url) ? System.Web.HttpContext.Current.Request.Url.AbsoluteUri : _url;}
            set { _url = value;}
        }
        public string Remark
        {
            get { return _remark;}
            set { _remark = value;}
        }


        /// <summary>
        /// Writes straight to the private fields, which changes the caller's object, because
        /// PaymentStatus has no setter.
        /// </summary>
        public static void AddLog(OnlinePaymentLog log, int paymentStatus, string remark)
        {
            log._paymentStatus = paymentStatus;
            log._remark = remark;
            AddLog(log);
        }
        public static void AddLog(OnlinePaymentLog log, int paymentStatus)
        {
            log._paymentStatus = paymentStatus;
            AddLog(log);
        }

        public static void AddLog(OnlinePaymentLog log)
        {
            try
            {

                // PostTime comes from the database clock through GETDATE(), so the object's own
                // PostTime is never sent.
                SqlCommand cmd = new SqlCommand(" insert into OnlinePaymentLog (PayLogId,PostTime,PaymentTypeId,PaymentMoney,PaymentStatus,Url,Remark) "
                    + " values (@PayLogId,GETDATE(),@PaymentTypeId,@PaymentMoney,@PaymentStatus,@Url,@Remark);select @@IDENTITY");
                cmd.Parameters.Add("@PayLogId", SqlDbType.Int).Value = log.PayLogId;
                cmd.Parameters.Add("@PaymentTypeId", SqlDbType.VarChar, 10).Value = log.PaymentTypeId;
                // The double amount is sent as a Decimal parameter.
                cmd.Parameters.Add("@PaymentMoney", SqlDbType.Decimal).Value = log.PaymentMoney;
                cmd.Parameters.Add("@PaymentStatus", SqlDbType.Int).Value = log.PaymentStatus;
                cmd.Parameters.Add("@Url", SqlDbType.VarChar, 1000).Value = log.Url;
                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar, 1000).Value = log.Remark;
                // Uses the named connection setting DBCONNSTR_SELNOTEC_WEB rather than SqlConn's
                // default constructor.
                new SqlConn("DBCONNSTR_SELNOTEC_WEB", true).sqlUpdate(cmd);
            }
            catch (Exception ex)
            {
                //记录保存失败,记录异常
                ILog logger = LogManager.GetLogger(typeof(OnlinePaymentLog));
                // Errors stop here, so callers get no signal that the log row was not saved.
                logger.Error("Add OnlinePaymentLog Error", ex);
            }
        }

    }
}
