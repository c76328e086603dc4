/*
 * Holds one row of a product washing-label record (ID, image path, note and time added) as public
 * fields, filled from a DataRow that must contain all four columns.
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
  public class w_Product_Washing_Note 
  {
	#region 构造函数

	public w_Product_Washing_Note()
    {
    }
    
    public w_Product_Washing_Note(System.Data.DataRow dr)
    {
        // ID and ImgPath are read without a DBNull check. Convert.ToInt32 throws on DBNull, while
        // Convert.ToString turns it into an empty string.
        this.ID = System.Convert.ToInt32(dr["ID"]);
        this.ImgPath = System.Convert.ToString(dr["ImgPath"]);
        // When these columns are null, Note stays null and AddTime stays DateTime.MinValue.
        if (!(dr["Note"] is System.DBNull)) { this.Note = System.Convert.ToString(dr["Note"]); }
        if (!(dr["AddTime"] is System.DBNull)) { this.AddTime = System.Convert.ToDateTime(dr["AddTime"]); }
    }

	#endregion

    #region 字段

    ///<summary>编号</summary>
    public Int32 ID;
    ///<summary>洗水唛图片路径</summary>
    public String ImgPath;
    ///<summary>处理原因</summary>
    public String Note;
    ///<summary>添加时间</summary>
    public DateTime AddTime;    

    #endregion

    }
}
