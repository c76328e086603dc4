/*
 * Names the EduLevel table and its two columns as constants.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class EduLevel
	{

		public const string __TableName = "EduLevel";

		public const string EduLevelID="EduLevelID";
		public const string EduLevelName="EduLevelName";
	}
}
