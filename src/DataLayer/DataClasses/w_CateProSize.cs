using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// w_CateProSize Model 的摘要说明
	/// </summary>
	public class w_CateProSize
	{
		/// <summary>
		/// CPSID bigint(8)
		/// </summary>
		public int CPSID;
		
		/// <summary>
		/// PCID bigint(8)
		/// </summary>
		public int PCID;
		
		/// <summary>
		/// CPSUrl nvarchar(255)
		/// </summary>
		public string CPSUrl;
		
		/// <summary>
		/// CPSDiv nvarchar(200)
		/// </summary>
		public string CPSDiv;
		
		// Constructure 
		public w_CateProSize() {}

        public w_CateProSize(DataRow dr)
        {
        // There are no DBNull checks here. A NULL CPSID or PCID makes Convert.ToInt32 throw, and a
        // NULL CPSUrl or CPSDiv becomes an empty string, not null.
        this.CPSID=Convert.ToInt32(dr["CPSID"]);
        this.PCID=Convert.ToInt32(dr["PCID"]);
        this.CPSUrl=Convert.ToString(dr["CPSUrl"]);
        this.CPSDiv=Convert.ToString(dr["CPSDiv"]);
        }
	}
}
