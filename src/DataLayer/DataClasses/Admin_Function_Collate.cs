/*
 * Holds one Admin_Function_Collate row as public fields, filled by hand through the empty
 * constructor or from a DataRow whose column names match the field names.
 */
using System.Data;
using System;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses{///<summary>
///表Admin_Function_Collate的实体类
///</summary>
public class Admin_Function_Collate
{
        #region 字段声明
public int ID;
public int AdminUserID;
public int FunctionID;
public int Popedom;
public DateTime AddDate;
#endregion
#region 构造函数
///<summary>
///无参构造函数
///</summary>
public Admin_Function_Collate()
{
}
///<summary>
///构造一个基本的实体。
///</summary>
///<param name="dr">包含数据的行。</param>
public Admin_Function_Collate(DataRow dr)
{
this.ID = Convert.ToInt32(dr["ID"]);
// ID is read without a DBNull check, so a null ID makes Convert.ToInt32 throw. Any other null
// column leaves its field at 0 or DateTime.MinValue.
if (!(dr["AdminUserID"] is System.DBNull))
{
this.AdminUserID = Convert.ToInt32(dr["AdminUserID"]);
}
if (!(dr["FunctionID"] is System.DBNull))
{
this.FunctionID = Convert.ToInt32(dr["FunctionID"]);
}
if (!(dr["Popedom"] is System.DBNull))
{
this.Popedom = Convert.ToInt32(dr["Popedom"]);
}
if (!(dr["AddDate"] is System.DBNull))
{
this.AddDate = Convert.ToDateTime(dr["AddDate"]);
}
}
#endregion
}

}
