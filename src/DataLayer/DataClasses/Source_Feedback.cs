/*
 * Carries one feedback-source row as public fields. The DataRow constructor reads all five columns
 * with no DBNull checks, so a null ID, AddTime or Isoff throws InvalidCastException.
 */
using System;
using System.Data;using System.Collections.Generic;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Source_Feedback
    {
			
		public int ID;		
		public DateTime AddTime;		
		public string Source;		
		public int Isoff;		
		public string Url;		
		
		public Source_Feedback()
		{
		}
		public Source_Feedback(DataRow dr)
		{			
			ID = Convert.ToInt32(dr["ID"]);
			AddTime = Convert.ToDateTime(dr["AddTime"]);
			Source = Convert.ToString(dr["Source"]);
			Isoff = Convert.ToInt32(dr["Isoff"]);
			Url = Convert.ToString(dr["Url"]);
		}
    }
}
