/*
 * Carries an admin user id, a function name and an IsPopedom integer.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
	public class w_Admin_Popedom_Exec
	{
		public int AdminUserID;
		public string FunctionName;
		public int IsPopedom;

		public w_Admin_Popedom_Exec()
		{}
	}
}
