/*
 * String constants naming the Payments table and its three columns, each value matching its
 * identifier except __TableName.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Payments表和类的数据映射
    /// </summary>
    public class Payments
    {
        public const string __TableName = "Payments";
        public const string PaymentTypeID = "PaymentTypeID";
        public const string PaymentType = "PaymentType";
        public const string Intro = "Intro";
    }
}
