/*
 * Names the UserType table and its two columns as constants.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    ///<summary>
    ///UserType 的摘要说明
    ///</summary>
    public class UserType
    {
        public const string __TableName = "UserType";
        /// <summary>
        /// The member carries a trailing underscore because C# forbids a member named like its
        /// enclosing class; its value is still the column name UserType.
        /// </summary>
        public const string UserType_ = "UserType";
        public const string UserTypeName = "UserTypeName";
    }
}
