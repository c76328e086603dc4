/*
 * Constants for the DictProduct table name and its two column names.
 */
namespace  Selnotec.www.DatasInfo.DataLayer.DataMap
{
	
	public class DictProduct
	{
		public const string __TableName = "DictProduct";
	
		public const string RootCode = "RootCode";
        public const string RootName = "RootName";
         
	}
} 
