/*
 * Copies four columns of a DataRow into public fields. The three string fields go through
 * Convert.ToString, and MustNum goes through Convert.ToInt32 with no DBNull check, so that column
 * must hold a value that converts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataMap;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	///<summary>
	/// Description:数据类
	///</summary>
	public class SP_SelfDetail
	{
		public SP_SelfDetail()
		{	}
		public SP_SelfDetail(DataRow dr)
		{
			SelfCode = Convert.ToString(dr["SelfCode"]);
			ProductCode = Convert.ToString(dr["ProductCode"]);
			ProductName = Convert.ToString(dr["ProductName"]);
			MustNum = (System.Convert.ToInt32(dr["MustNum"]));
		}

		public string SelfCode;

		public string ProductCode;

		public string ProductName;

		public int MustNum;
	}
} //Class_over
