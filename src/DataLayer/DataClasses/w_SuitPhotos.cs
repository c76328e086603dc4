using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// w_SuitPhotos Model 的摘要说明
	/// </summary>
	public class w_SuitPhotos
	{
		/// <summary>
		/// SPID int(4)
		/// </summary>
		public int SPID;
		
		/// <summary>
		/// SuitCode nvarchar(50)
		/// </summary>
		public string SuitCode;
		
		/// <summary>
		/// ImgPath nvarchar(255)
		/// </summary>
		public string ImgPath;
		
		/// <summary>
		/// ImgNote nvarchar(255)
		/// </summary>
		public string ImgNote;
		
		/// <summary>
		/// IsMain int(4)
		/// </summary>
		public int IsMain;
		
		/// <summary>
		/// UpLoadDate datetime
		/// </summary>
		public System.DateTime UpLoadDate;
		
		// Constructure 
		public w_SuitPhotos() {}

        public w_SuitPhotos(DataRow dr)
        {
        this.SPID=Convert.ToInt32(dr["SPID"]);
        // SuitCode and ImgPath are read without a DBNull check, so a NULL becomes an empty string.
        this.SuitCode=Convert.ToString(dr["SuitCode"]);
        this.ImgPath=Convert.ToString(dr["ImgPath"]);
        // Nullable columns keep the field defaults when NULL: ImgNote stays null, IsMain 0, and
        // UpLoadDate DateTime.MinValue. Callers cannot tell a stored 0 from a NULL IsMain.
        if ( !(dr["ImgNote"] is System.DBNull) )
        {
        this.ImgNote=Convert.ToString(dr["ImgNote"]);
        }
        if ( !(dr["IsMain"] is System.DBNull) )
        {
        this.IsMain=Convert.ToInt32(dr["IsMain"]);
        }
        if ( !(dr["UpLoadDate"] is System.DBNull) )
        {
        this.UpLoadDate=Convert.ToDateTime(dr["UpLoadDate"]);
        }
        }
	}
}
