/*
 * Names the w_AdvertiseList table and its five columns as constants whose values equal their
 * names.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_AdvertiseList
    {
        public const string __TableName = "w_AdvertiseList";
        public const string ID = "ID";
        public const string AdsID = "AdsID";
        public const string AdsPlace = "AdsPlace";
        public const string AdsContent = "AdsContent";
        public const string IsWork = "IsWork";
    }
}
