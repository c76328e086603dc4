/*
 * Constants for the P_Exchange_Partner table name and its six column names. Each value equals its
 * identifier.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class P_Exchange_Partner
	{
		public const string __TableName = "P_Exchange_Partner";
	
		public const string Connect = "Connect";
        public const string PEPID = "PEPID";
        public const string Time = "Time";
        public const string Url = "Url";
        public const string Description = "Description";
        public const string Name = "Name";
         
	}
} 
