/*
 * Carries one activity record as plain auto-properties with no constructor logic or validation;
 * callers fill every field themselves, and unset fields keep their type defaults such as 0, false,
 * null and DateTime.MinValue.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class ActivitiesComm
    {
        public int CampaignId { get; set; }
        public int OperId { get; set; }
        public int UserId { get; set; }
        public string ClothesCode { get; set; }
        public int Amount { get; set; }
        public bool IsNormal { get; set; }
        public long FormCode { get; set; }
        public DateTime AddTime { get; set; }
        public DateTime PostTime { get; set; }
        public int ExpireDays { get; set; }
        public int IsCanel { get; set; }
    }
}
