/*
 * Constants for the Users table name and its column names. Each constant's string value is the
 * column name, and it equals the C# identifier.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class Users
	{
		/// <summary>
		/// __TableName starts with two underscores so it cannot clash with a column constant. Every
		/// other member here names a column.
		/// </summary>
		public const string __TableName = "Users";
	
		/// <summary>
		/// Only the string value names the column; changing a value changes the column it refers
		/// to, while renaming the constant does not.
		/// </summary>
		public const string UserID = "UserID";
        public const string UserType = "UserType";
        public const string LevelID = "LevelID";
        public const string UserName = "UserName";
        public const string UserPwd = "UserPwd";
        public const string TrueName = "TrueName";
        public const string Email = "Email";
        public const string Phone = "Phone";
        public const string Mobile = "Mobile";
        public const string Address = "Address";
        public const string Postalcode = "Postalcode";
        public const string Question = "Question";
        public const string Answer = "Answer";
        public const string RegTime = "RegTime";
        public const string LastLogin = "LastLogin";
        public const string LastIP = "LastIP";
        public const string Source = "Source";
        public const string EduLevel = "EduLevel";
        public const string Vocation = "Vocation";
        public const string CountryID = "CountryID";
        public const string Province = "Province";
        public const string City = "City";
        public const string Area = "Area";
        public const string SourceID = "SourceID";
        /// <summary>
        /// NewID and NewUserName are ordinary column names here; within this class the constant
        /// NewID is just the string "NewID".
        /// </summary>
        public const string NewID = "NewID";
        public const string NewUserName = "NewUserName";
        public const string FirstShopping = "FirstShopping";
        public const string IsOld = "IsOld";
        public const string Sex = "Sex";
        /// <summary>
        /// The three WebSource constants are separate columns, and only their string values tell
        /// them apart.
        /// </summary>
        public const string WebSourceID = "WebSourceID";
        public const string WebSourceUserName = "WebSourceUserName";
        public const string WebSourceSon_UserName = "WebSourceSon_UserName";
         
	}
} 
