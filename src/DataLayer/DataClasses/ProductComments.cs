/*
 * Carries one product comment row, including its reply columns, as public fields, built by hand or
 * from a DataRow with matching column names.
 */
using System.Data;
using System;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses{///<summary>
///表ProductComments的实体类
///</summary>
public class ProductComments
{
        #region 字段声明
public int Id;
public string ProductID;
public int UserID;
public string UserName;
public string Title;
public int IsHot;
public DateTime AddTime;
public string AddText;
public string ReText;
public DateTime ReTime;
public int AdminID;
public int ISRe;
public int IsOff;
#endregion
#region 构造函数
///<summary>
///无参构造函数
///</summary>
public ProductComments()
{
}
///<summary>
///构造一个基本的实体。
///</summary>
///<param name="dr">包含数据的行。</param>
public ProductComments(DataRow dr)
{
// Id, ProductID, Title, AddTime and AddText have no DBNull checks. A null Id or AddTime throws,
// while a null string column becomes an empty string.
this.Id = Convert.ToInt32(dr["Id"]);
this.ProductID = Convert.ToString(dr["ProductID"]);
if (!(dr["UserID"] is System.DBNull))
{
this.UserID = Convert.ToInt32(dr["UserID"]);
}
if (!(dr["UserName"] is System.DBNull))
{
this.UserName = Convert.ToString(dr["UserName"]);
}
this.Title = Convert.ToString(dr["Title"]);
this.AddTime = Convert.ToDateTime(dr["AddTime"]);
this.AddText = Convert.ToString(dr["AddText"]);
// When the reply columns are null, ReText stays null, ReTime stays DateTime.MinValue, and AdminID,
// ISRe and IsOff stay 0.
if (!(dr["ReText"] is System.DBNull))
{
this.ReText = Convert.ToString(dr["ReText"]);
}
if (!(dr["ReTime"] is System.DBNull))
{
this.ReTime = Convert.ToDateTime(dr["ReTime"]);
}
if (!(dr["AdminID"] is System.DBNull))
{
this.AdminID = Convert.ToInt32(dr["AdminID"]);
}
if (!(dr["ISRe"] is System.DBNull))
{
this.ISRe = Convert.ToInt32(dr["ISRe"]);
}
if (!(dr["IsOff"] is System.DBNull))
{
this.IsOff = Convert.ToInt32(dr["IsOff"]);
}
}
#endregion
}

}
