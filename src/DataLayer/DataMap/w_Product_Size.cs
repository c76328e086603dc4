/*
 * Constants for the w_Product_Size table name and its seven column names. Each string matches the
 * column exactly.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class w_Product_Size
	{
		public const string __TableName = "w_Product_Size";
	
		public const string SID = "SID";
        public const string Mark = "Mark";
        public const string Description = "Description";
        public const string Url = "Url";
        public const string Div = "Div";
        public const string PCID = "PCID";
        public const string IsQuery = "IsQuery";
         
	}
} 
