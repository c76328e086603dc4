namespace Selnotec.www.DatasInfo.Proc.Parameter
{
/// <summary>
/// Fields map one-to-one to the UserEmail_List parameters. RecordCount is sent in and then
/// overwritten with the total.
/// </summary>
public class Admin_Email_List
{
	public int IndexPage;

	public int RecordCount;

	public int PageSize;

	/// <summary>
	/// 查询开始时间
	/// </summary>
	public string BeginTime;

	/// <summary>
	/// 查询结束时间
	/// </summary>
	public string EndTime;
}
}
