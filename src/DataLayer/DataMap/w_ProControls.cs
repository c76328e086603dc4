/*
 * Names the w_ProControls table and its four columns as string constants equal to their
 * identifiers.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_ProControls
    {
		public const string __TableName="w_ProControls";	//指定数据对应表
		
		public const string PConID="PConID";
		public const string PConName="PConName";
		public const string PConCode="PConCode";
		public const string PConNote="PConNote";
		
    }
}
