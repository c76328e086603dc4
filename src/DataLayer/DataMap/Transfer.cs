/*
 * Names the Transfer table and its delivery-option columns as constants whose values equal their
 * names.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class Transfer
    {
        public const string __TableName = "Transfer";
        public const string TransferID = "TransferID";
        public const string TransferWay = "TransferWay";
        public const string TransferPrice = "TransferPrice";
        public const string IsEnable = "IsEnable";
        public const string Intro = "Intro";
        public const string IsCOD = "IsCOD";
    }
}
