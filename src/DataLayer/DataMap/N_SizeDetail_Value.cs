/*
 * Maps names to the table and column names of N_SizeDetail_Value. The class is internal, unlike
 * the other maps. Three constants carry a trailing 1 that their values lack: StandardValue1 holds
 * "StandardValue", and the same applies to UpValue1 and LowValue1.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:N_SizeDetail_Value
	/// </summary>
	internal class N_SizeDetail_Value
	{
		public const string __TableName="N_SizeDetail_Value";
		public const string SDVID="SDVID";
		public const string SDID="SDID";
		public const string SDVFID="SDVFID";
		public const string Description="Description";
		public const string AddTime="AddTime";
		public const string StandardValue1="StandardValue";
		public const string UpValue1="UpValue";
		public const string LowValue1="LowValue";
	}
} //Class_over
