/*
 * Holds one reason entry (ID, text, sort order and a display flag) as public fields, filled from a
 * DataRow. Null optional columns are skipped.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DBOper;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
  public class w_UserMail_Cause 
  {
	#region 构造函数

	public w_UserMail_Cause()
    {
    }
    
    public w_UserMail_Cause(System.Data.DataRow dr)
    {
        // IsShow and Sort stay 0 when their columns are null.
        if (!(dr["IsShow"] is System.DBNull)) { this.IsShow = System.Convert.ToInt32(dr["IsShow"]); }
        // ID has no DBNull check, so a null ID throws.
        this.ID = System.Convert.ToInt32(dr["ID"]);
        if (!(dr["Sort"] is System.DBNull)) { this.Sort = System.Convert.ToInt32(dr["Sort"]); }
        // A null Cause becomes an empty string through Convert.ToString.
        this.Cause = System.Convert.ToString(dr["Cause"]);
    }

	#endregion

    #region 字段

    ///<summary>是否显示</summary>
    public Int32 IsShow;
    public Int32 ID;
    ///<summary>排序</summary>
    public Int32 Sort;
    ///<summary>原因</summary>
    public String Cause;    

    #endregion

    }
}
