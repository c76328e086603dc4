/*
 * Links a style id, a product code and a question id. The DataRow constructor copies all three
 * columns without checks.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class N_Style_Question
	{
		public int StyleID;
		public string ProductCode;
		public int QID;

		public N_Style_Question()
		{}

		public N_Style_Question(DataRow dr)
		{
			StyleID = Convert.ToInt32(dr["StyleID"]);
			ProductCode = Convert.ToString(dr["ProductCode"]);
			QID = Convert.ToInt32(dr["QID"]);
		}
	}
}
