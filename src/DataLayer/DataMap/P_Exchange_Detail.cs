/*
 * Names the P_Exchange_Detail table and its six columns as constants; the PEIID and PECID names
 * also appear in the P_Exchange_Card map.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    ///<summary>
    ///P_Exchange_Detail 的摘要说明
    ///</summary>
    public class P_Exchange_Detail
    {
        public const string __TableName = "P_Exchange_Detail";
        public const string PEIID = "PEIID";
        public const string Time = "Time";
        public const string PECID = "PECID";
        public const string Points = "Points";
        public const string UserID = "UserID";
        public const string PEDID = "PEDID";
    }
}
