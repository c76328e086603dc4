/*
 * Names the Admin_Function_Collate table and its five columns as string constants, so queries can
 * refer to them without literals.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class Admin_Function_Collate
	{

		public const string __TableName = "Admin_Function_Collate";

		public const string ID="ID";
		public const string AdminUserID="AdminUserID";
		public const string FunctionID="FunctionID";
		public const string Popedom="Popedom";
		public const string AddDate="AddDate";
	}
}
