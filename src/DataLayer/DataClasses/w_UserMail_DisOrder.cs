/*
 * Holds one row read from a DataRow. ID and EMail are read with no check. TxtCause, SelCause and
 * IsQuery are set only when their columns are not DBNull; otherwise the strings stay null and
 * IsQuery stays 0.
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
	public class w_UserMail_DisOrder
	{
		public w_UserMail_DisOrder()
		{	}
		public w_UserMail_DisOrder(DataRow dr)
		{
			if(!(dr["TxtCause"] is System.DBNull))
			{
				TxtCause = Convert.ToString(dr["TxtCause"]);
			}
			ID = (System.Convert.ToInt32(dr["ID"]));
			EMail = Convert.ToString(dr["EMail"]);
			if(!(dr["SelCause"] is System.DBNull))
			{
				SelCause = Convert.ToString(dr["SelCause"]);
			}
			if(!(dr["IsQuery"] is System.DBNull))
			{
				IsQuery = Convert.ToInt32(dr["IsQuery"]);
			}
		}

		public string TxtCause;

		public int ID;

		public string EMail;

		public string SelCause;

		public int IsQuery;
	}
} //Class_over
