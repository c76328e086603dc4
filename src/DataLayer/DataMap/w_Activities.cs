/*
 * Constants for the w_Activities table name and its seven column names, with each value equal to
 * its identifier.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class w_Activities
	{
		public const string __TableName = "w_Activities";
	
		public const string ActCode = "ActCode";
        public const string ActName = "ActName";
        public const string ActDesc = "ActDesc";
        public const string ActStartTime = "ActStartTime";
        public const string ActEndTime = "ActEndTime";
        public const string ActProductCode = "ActProductCode";
        public const string ActIsEnabled = "ActIsEnabled";
         
	}
} 
