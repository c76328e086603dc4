/*
 * Constants naming the N_Question table and its columns for building queries and reading rows.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class N_Question
	{
		#region private member variables

		#endregion

		#region Summary of fields
		/// <summary>
		/// Every constant's value is the exact column text, as in "Checkuser", with its lowercase
		/// u, so the casing must match the database.
		/// </summary>
		public const string __TableName = "N_Question";
		//问题编号
		public const string QID = "QID";
		//用户ID
		public const string UserID = "UserID";
		//用户名称
		public const string UserName = "UserName";
		//标题
		public const string Title = "Title";
		//内容
		public const string Content = "Content";
		//添加时间
		public const string AddTime = "AddTime";
		//是否显示
		public const string IsShow = "IsShow";
		//HOT问题
		public const string IsHot = "IsHot";
		//审核人
		public const string Checkuser = "Checkuser";
		//审核时间
		public const string CheckTime = "CheckTime";
		//处理开始时间
		public const string TreatStartTime = "TreatStartTime";
		#endregion
	}
}
