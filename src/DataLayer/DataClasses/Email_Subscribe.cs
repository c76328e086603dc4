/*
 * Maps one Email_Subscribe row to public fields. Only Email is null-checked, and it stays null
 * when its column is null.
 */
using System.Data;
using System;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses{///<summary>
///表Email_Subscribe的实体类
///</summary>
public class Email_Subscribe
{
        #region 字段声明
public int ID;
public string Email;
public DateTime AddTime;
#endregion
#region 构造函数
///<summary>
///无参构造函数
///</summary>
public Email_Subscribe()
{
}
///<summary>
///构造一个基本的实体。
///</summary>
///<param name="dr">包含数据的行。</param>
public Email_Subscribe(DataRow dr)
{
// ID and AddTime are read unchecked, so a DBNull in either column makes the constructor throw.
this.ID = Convert.ToInt32(dr["ID"]);
if (!(dr["Email"] is System.DBNull))
{
this.Email = Convert.ToString(dr["Email"]);
}
this.AddTime = Convert.ToDateTime(dr["AddTime"]);
}
#endregion
}

}
