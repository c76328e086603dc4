/*
 * Holds one property title row. The DataRow constructor copies all four same-named columns without
 * DBNull checks, so a null ParaNo throws InvalidCastException.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class DictPropTitle
	{
		public string RootCode;
		public string CategoryCode;
		public int ParaNo;
		public string PropName;

		public DictPropTitle()
		{}

		public DictPropTitle(DataRow dr)
		{
			RootCode = Convert.ToString(dr["RootCode"]);
			CategoryCode = Convert.ToString(dr["CategoryCode"]);
			ParaNo = Convert.ToInt32(dr["ParaNo"]);
			PropName = Convert.ToString(dr["PropName"]);
		}
	}
}
