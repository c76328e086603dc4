/*
 * Holds the UserLoginLog table name and the names of its five columns as string constants, each
 * equal to its identifier.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:UserLoginLog
	/// </summary>
	public class UserLoginLog
	{
		public const string __TableName="UserLoginLog";
		public const string ID="ID";
		public const string UserID="UserID";
		public const string LoginTime="LoginTime";
		public const string LoginIP="LoginIP";
		public const string UserType="UserType";
	}
} //Class_over
