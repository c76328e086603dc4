/*
 * Plain bag of paging and filter values, defaulting to page 1 with 20 rows per page.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
public class Admin_Search_AdminOper_Log
{
	public int RecordCount;

	public int IndexPage = 1;

	public int PageSize = 20;
	public int AdminUserID;

	public string AdminUserName;

	public string BeginTime;

	public string EndTime;
}
}
