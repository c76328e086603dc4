/*
 * Carries one question row as public fields, either set by hand or copied from a DataRow. The
 * DataRow constructor checks every column for DBNull except QID and Checkuser, so a null elsewhere
 * leaves the field at 0, null or DateTime.MinValue.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class N_Question
    {
			
		public int QID;		
		public int UserID;		
		public string UserName;		
		public string Title;		
		public string Content;		
		public DateTime AddTime;		
		public int IsShow;		
		public int IsHot;		
		public int Checkuser;		
		public DateTime CheckTime;		
		public DateTime TreatStartTime;		
		
		public N_Question()
		{
		}
		public N_Question(DataRow dr)
		{			
			QID = Convert.ToInt32(dr["QID"]);
			if (!(dr["UserID"] is DBNull)) {
				UserID = Convert.ToInt32(dr["UserID"]);
			}
			if (!(dr["UserName"] is DBNull)) {
				UserName = Convert.ToString(dr["UserName"]);
			}
			if (!(dr["Title"] is DBNull)) {
				Title = Convert.ToString(dr["Title"]);
			}
			if (!(dr["Content"] is DBNull)) {
				Content = Convert.ToString(dr["Content"]);
			}
			if (!(dr["AddTime"] is DBNull)) {
				AddTime = Convert.ToDateTime(dr["AddTime"]);
			}
			if (!(dr["IsShow"] is DBNull)) {
				IsShow = Convert.ToInt32(dr["IsShow"]);
			}
			if (!(dr["IsHot"] is DBNull)) {
				IsHot = Convert.ToInt32(dr["IsHot"]);
			}
			// Checkuser has no DBNull check, so a null in this column throws InvalidCastException
			// and the object is not built.
			Checkuser = Convert.ToInt32(dr["Checkuser"]);
			if (!(dr["CheckTime"] is DBNull)) {
				CheckTime = Convert.ToDateTime(dr["CheckTime"]);
			}
			if (!(dr["TreatStartTime"] is DBNull)) {
				TreatStartTime = Convert.ToDateTime(dr["TreatStartTime"]);
			}
		}
    }
}
