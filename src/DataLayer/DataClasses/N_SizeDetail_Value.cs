/*
 * Holds one size detail value row with a standard value and upper and lower decimal figures, built
 * empty or from a DataRow.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class N_SizeDetail_Value
	{
		public int SDVID;
		public int SDID;
		public int SDVFID;
		public string Description;
		public DateTime AddTime;
		public decimal StandardValue;
		public decimal UpValue;
		public decimal LowValue;

		public N_SizeDetail_Value()
		{}

		/// <summary>
		/// The three ids and AddTime are required, since Convert throws on DBNull. Description and
		/// the three decimals stay null or 0 when their column is DBNull.
		/// </summary>
		public N_SizeDetail_Value(DataRow dr)
		{
            SDID = Convert.ToInt32(dr["SDID"]);
            SDVID = Convert.ToInt32(dr["SDVID"]);
			SDVFID = Convert.ToInt32(dr["SDVFID"]);
			AddTime = Convert.ToDateTime(dr["AddTime"]);
			if(!(dr["Description"] is System.DBNull))
			{
				Description = String.Concat(dr["Description"]);
			}
			if(!(dr["StandardValue"] is System.DBNull))
			{
				StandardValue = Convert.ToDecimal(dr["StandardValue"]);
			}
			if(!(dr["UpValue"] is System.DBNull))
			{
				UpValue = Convert.ToDecimal(dr["UpValue"]);
			}
			if(!(dr["LowValue"] is System.DBNull))
			{
				LowValue = Convert.ToDecimal(dr["LowValue"]);
			}
		}
	}
}
