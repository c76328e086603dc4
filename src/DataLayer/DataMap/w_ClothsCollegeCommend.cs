/*
 * String constants naming the w_ClothsCollegeCommend table and its five columns, so queries can
 * refer to them by symbol; each value equals its identifier.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// w_ClothsCollegeCommend表和类的数据映射
    /// </summary>
    public class w_ClothsCollegeCommend
    {
        public const string __TableName = "w_ClothsCollegeCommend";
        public const string ID = "ID";
        public const string CTLID = "CTLID";
        public const string LinkUrl = "LinkUrl";
        public const string Title = "Title";
        public const string AddTime = "AddTime";
    }
}
