/*
 * Copies six columns of a DataRow into public fields. Five go through Convert.ToString and ParaNo
 * through Convert.ToInt32, none with a DBNull check. The field and column name Prodcutcode is used
 * exactly as spelled, so it must match the column name exactly.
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
	public class w_Product_Color_Photo
	{
		public w_Product_Color_Photo()
		{	}
		public w_Product_Color_Photo(DataRow dr)
		{
			RootCode = Convert.ToString(dr["RootCode"]);
			CategoryCode = Convert.ToString(dr["CategoryCode"]);
			ParaNo = (System.Convert.ToInt32(dr["ParaNo"]));
			Prodcutcode = Convert.ToString(dr["Prodcutcode"]);
			PropCode = Convert.ToString(dr["PropCode"]);
			Url = Convert.ToString(dr["Url"]);
		}

		public string RootCode;

		public string CategoryCode;

		public int ParaNo;

		public string Prodcutcode;

		public string PropCode;

		public string Url;
	}
} //Class_over
