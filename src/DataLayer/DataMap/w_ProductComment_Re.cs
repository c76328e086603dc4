/*
 * Names the w_ProductComment_Re table and its columns as constants, one per column, whose values
 * equal their names.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_ProductComment_Re
    {
        public const string __TableName = "w_ProductComment_Re";
        public const string ReCommentID = "ReCommentID";
        public const string ID = "ID";
        public const string UserID = "UserID";
        public const string ReContent = "ReContent";
        public const string ReTime = "ReTime";
        public const string ReCheckTime = "ReCheckTime";
        public const string ReIsCheck = "ReIsCheck";
        public const string ReCheckUser = "ReCheckUser";
    }
}
