/*
 * Names the UserLevel table and the same three columns that the UserLevel data class reads.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class UserLevel
    {
        public const string __TableName = "UserLevel";
        public const string LevelID = "LevelID";
        public const string LevelName = "LevelName";
        public const string Discount = "Discount";
    }
}
