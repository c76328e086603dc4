/*
 * Constants naming the SP_SelfSuit table and its columns. IsTrue is named here like the others,
 * without a note.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class SP_SelfSuit
	{
		#region private member variables

		#endregion

		#region Summary of fields
		public const string __TableName = "SP_SelfSuit";
		//编码
		public const string SelfCode = "SelfCode";
		//名称
		public const string SelfName = "SelfName";
		//满足套装内商品最低数量2件
		public const string Amount = "Amount";
		//折扣
		public const string Discount = "Discount";
		//开始时间
		public const string BeginTime = "BeginTime";
		//结束时间
		public const string EndTime = "EndTime";
		public const string IsTrue = "IsTrue";
		//创建时间
		public const string CreateTime = "CreateTime";
		#endregion
	}
}
