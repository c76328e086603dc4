/*
 * String constants naming the w_GetPwdByPhone table and its six columns. Being const, their values
 * are compiled into callers, so a changed value takes effect only after those callers are rebuilt.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// w_GetPwdByPhone表和类的数据映射
    /// </summary>
    public class w_GetPwdByPhone
    {
        public const string __TableName = "w_GetPwdByPhone";
        public const string ID = "ID";
        public const string UserID = "UserID";
        public const string CheckNum = "CheckNum";
        public const string AddTime = "AddTime";
        public const string ExpireTime = "ExpireTime";
        public const string IsUsed = "IsUsed";
    }
}
