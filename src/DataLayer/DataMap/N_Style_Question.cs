/*
 * Constants for the N_Style_Question table name and its StyleID, ProductCode and QID column names.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class N_Style_Question
	{
		public const string __TableName = "N_Style_Question";
	
		public const string StyleID = "StyleID";
        public const string ProductCode = "ProductCode";
        public const string QID = "QID";
         
	}
} 
