/*
 * Holds the Premium table name and the names of its seven columns as string constants; each
 * constant's value is the same as its identifier.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	/// <summary>
	/// 数据表映射:Premium
	/// </summary>
	public class Premium
	{
		public const string __TableName="Premium";
		public const string PremiumID="PremiumID";
		public const string ProductCode="ProductCode";
		public const string PremiumStart="PremiumStart";
		public const string PremiumEnd="PremiumEnd";
		public const string PremiumPrice="PremiumPrice";
		public const string IsVip="IsVip";
		public const string IsCancel="IsCancel";
	}
} //Class_over
