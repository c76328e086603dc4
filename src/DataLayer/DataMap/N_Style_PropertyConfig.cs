/*
 * Names the N_Style_PropertyConfig table and its seven columns as string constants, so queries
 * need not repeat the literals.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
	public class N_Style_PropertyConfig
	{

		public const string __TableName = "N_Style_PropertyConfig";

		public const string SPCID="SPCID";
		public const string UpdateTime="UpdateTime";
		public const string Position="Position";
		public const string SortVal="SortVal";
		public const string StyleID="StyleID";
		public const string SPID="SPID";
		public const string AddTime="AddTime";
	}
}
