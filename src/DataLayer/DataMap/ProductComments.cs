/*
 * Names the ProductComments table and its columns, from Id through IsOff, as string constants.
 * Each value equals its identifier, so renaming a database column means changing the string here.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class ProductComments
    {
		public const string __TableName="ProductComments";	//指定数据对应表
		
		public const string Id="Id";	
		public const string ProductID="ProductID";	
		public const string UserID="UserID";	
		public const string UserName="UserName";	
		public const string Title="Title";
		public const string AddTime="AddTime";
		public const string AddText="AddText";
		public const string ReText="ReText";
		public const string ReTime="ReTime";
		public const string AdminID="AdminID";	
		public const string ISRe="ISRe";	
		public const string IsOff="IsOff";	
		
    }
}
