/*
 * Holds a product category read from a DataRow. PCID, CategoryName and ParentID are read with no
 * check. CategoryInfo, CreateTime and ProductCount are read only when not DBNull, otherwise they
 * keep their defaults of null, DateTime.MinValue and 0. SortValue is never read by the row
 * constructor, so it stays 0 unless a caller sets it.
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
	public class w_ProductCategorys
	{
		public w_ProductCategorys()
		{	}
		public w_ProductCategorys(DataRow dr)
		{
			PCID = (System.Convert.ToInt32(dr["PCID"]));
			CategoryName = Convert.ToString(dr["CategoryName"]);
			ParentID = (System.Convert.ToInt32(dr["ParentID"]));
			if(!(dr["CategoryInfo"] is System.DBNull))
			{
				CategoryInfo = Convert.ToString(dr["CategoryInfo"]);
			}
			if(!(dr["CreateTime"] is System.DBNull))
			{
				CreateTime = (System.Convert.ToDateTime(dr["CreateTime"]));
			}
			if(!(dr["ProductCount"] is System.DBNull))
			{
				ProductCount = Convert.ToInt32(dr["ProductCount"]);
			}
		}

		public int PCID;

		public string CategoryName;

		public int ParentID;

		public string CategoryInfo;

		public DateTime CreateTime;

		public int ProductCount;

		public int SortValue;
	}
} //Class_over
