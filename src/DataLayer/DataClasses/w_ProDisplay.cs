/*
 * Copies PDTID, PCID and PConIDs from a DataRow. The two integer columns are converted with no
 * DBNull check, so each must hold a value that converts.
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
	public class w_ProDisplay
	{
		public w_ProDisplay()
		{	}
		public w_ProDisplay(DataRow dr)
		{
			PDTID = (System.Convert.ToInt32(dr["PDTID"]));
			PCID = (System.Convert.ToInt32(dr["PCID"]));
			PConIDs = Convert.ToString(dr["PConIDs"]);
		}

		public int PDTID;

		public int PCID;

		public string PConIDs;
	}
} //Class_over
