/*
 * Holds one product photo row: code, id, path, note, type, upload date and an IsMain integer.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class w_ProductPhotos
	{
		public string ProductCode;
		public int PhotoID;
		public string PhotoPath;
		public string PhotoNote;
		public int PhotoType;
		public DateTime UpLoadDate;
		public int IsMain;

		public w_ProductPhotos()
		{}

		/// <summary>
		/// PhotoID, PhotoType and IsMain must be non-null integers. Only PhotoNote and UpLoadDate
		/// fall back to null or DateTime.MinValue on DBNull.
		/// </summary>
		public w_ProductPhotos(DataRow dr)
		{
			ProductCode = Convert.ToString(dr["ProductCode"]);
			PhotoID = Convert.ToInt32(dr["PhotoID"]);
			PhotoPath = Convert.ToString(dr["PhotoPath"]);
			if(!(dr["PhotoNote"] is System.DBNull))
			{
				PhotoNote = Convert.ToString(dr["PhotoNote"]);
			}
			PhotoType = Convert.ToInt32(dr["PhotoType"]);
			if(!(dr["UpLoadDate"] is System.DBNull))
			{
				UpLoadDate = Convert.ToDateTime(dr["UpLoadDate"]);
			}
			IsMain = Convert.ToInt32(dr["IsMain"]);
		}
	}
}
