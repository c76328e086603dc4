/*
 * Holds one clothes topic entry with ids, names, content, and add and update dates, built empty or
 * from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_ClothesTopicList
	{
		public int CTLID;
		public int CID;
		public string w_CTLNameEn;
		public string CTLName;
		public string CTLContent;
		public DateTime CTLAddDate;
		public DateTime CTLUpdateDate;

		public w_ClothesTopicList()
		{}

		/// <summary>
		/// CTLID and CID must be non-null, and CTLName is converted without a check. The other
		/// name, the content and both dates keep null or DateTime.MinValue on DBNull.
		/// </summary>
		public w_ClothesTopicList(DataRow dr)
		{
			CTLID = Convert.ToInt32(dr["CTLID"]);
			CID = Convert.ToInt32(dr["CID"]);
			if(!(dr["w_CTLNameEn"] is System.DBNull))
			{
				w_CTLNameEn = Convert.ToString(dr["w_CTLNameEn"]);
			}
			CTLName = Convert.ToString(dr["CTLName"]);
			if(!(dr["CTLContent"] is System.DBNull))
			{
				CTLContent = Convert.ToString(dr["CTLContent"]);
			}
			if(!(dr["CTLAddDate"] is System.DBNull))
			{
				CTLAddDate = Convert.ToDateTime(dr["CTLAddDate"]);
			}
			if(!(dr["CTLUpdateDate"] is System.DBNull))
			{
				CTLUpdateDate = Convert.ToDateTime(dr["CTLUpdateDate"]);
			}
		}
	}
}
