/*
 * Holds a pay-log id, a payment id and four amounts. The numbers start at 0 and PaymentID starts
 * at null.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Pay_ChinaMobile
    {
        public int PayLogID=0;
        public string PaymentID;
        public double Amt_Txn=0;
        public double Amt_Red=0;
        public double Amt_Vch=0;
        public double Amt_Pot=0;
    }
}
