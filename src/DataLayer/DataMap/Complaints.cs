/*
 * Constants holding the Complaints table name in __TableName and each column name as a string.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class Complaints
	{
		public const string __TableName = "Complaints";
	
		public const string ID = "ID";
        public const string Subject = "Subject";
        public const string UserName = "UserName";
        public const string Tel = "Tel";
        public const string Email = "Email";
        public const string FormCode = "FormCode";
        public const string Address = "Address";
        /// <summary>
        /// Each value is copied exactly as the column name, including spelling and lower case as in
        /// messges and addtime, so the names must match the table's columns.
        /// </summary>
        public const string messges = "messges";
        public const string addtime = "addtime";
         
	}
} 
