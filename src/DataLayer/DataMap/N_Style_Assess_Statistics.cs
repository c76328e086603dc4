/*
 * Holds the N_Style_Assess_Statistics table name in __TableName and the names of its four columns
 * as constants, each constant's value equal to its own name.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:N_Style_Assess_Statistics
	/// </summary>
	public class N_Style_Assess_Statistics
	{
		public const string __TableName="N_Style_Assess_Statistics";
		public const string StyleID="StyleID";
		public const string Colligation="Colligation";
		public const string Appearance="Appearance";
		public const string Comfort="Comfort";
	}
} //Class_over
