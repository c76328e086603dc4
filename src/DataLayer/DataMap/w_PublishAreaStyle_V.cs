/*
 * Constants for the w_PublishAreaStyle_V name and its WPASID, StyleID and AreaID columns.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class w_PublishAreaStyle_V
	{
		public const string __TableName = "w_PublishAreaStyle_V";
	
		public const string WPASID = "WPASID";
        public const string StyleID = "StyleID";
        public const string AreaID = "AreaID";
         
	}
} 
