/*
 * Copies WPASID, StyleID and AreaID from a DataRow as integers. None of the three is checked for
 * DBNull, so each column must hold a value that converts.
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
	public class w_PublishAreaStyle_V
	{
		public w_PublishAreaStyle_V()
		{	}
		public w_PublishAreaStyle_V(DataRow dr)
		{
			WPASID = (System.Convert.ToInt32(dr["WPASID"]));
			StyleID = (System.Convert.ToInt32(dr["StyleID"]));
			AreaID = (System.Convert.ToInt32(dr["AreaID"]));
		}

		public int WPASID;

		public int StyleID;

		public int AreaID;
	}
} //Class_over
