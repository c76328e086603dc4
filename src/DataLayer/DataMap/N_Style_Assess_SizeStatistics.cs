/*
 * Constants naming the N_Style_Assess_SizeStatistics table and its columns for SQL text and row
 * access.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class N_Style_Assess_SizeStatistics
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "N_Style_Assess_SizeStatistics";
		//评论统计编号
		public const string SASSID = "SASSID";
		//款式编码
		public const string StyleID = "StyleID";
		//身高体味
		public const string SSValue = "SSValue";
		//人数
		public const string SSNum = "SSNum";
		#endregion
	}
}
