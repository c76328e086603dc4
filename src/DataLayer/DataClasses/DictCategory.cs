/*
 * Maps one DictCategory row to public fields through the DataRow constructor, or leaves them unset
 * through the empty one.
 */
using System.Data;
using System;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses{///<summary>
///表DictCategory的实体类
///</summary>
public class DictCategory
{
        #region 字段声明
public string CategoryCode;
public string RootCode;
public string CategoryName;
public int IncNo;
#endregion
#region 构造函数
///<summary>
///无参构造函数
///</summary>
public DictCategory()
{
}
///<summary>
///构造一个基本的实体。
///</summary>
///<param name="dr">包含数据的行。</param>
public DictCategory(DataRow dr)
{
// There are no DBNull checks here. Convert.ToString turns a null column into an empty string, but
// a null IncNo makes Convert.ToInt32 throw.
this.CategoryCode = Convert.ToString(dr["CategoryCode"]);
this.RootCode = Convert.ToString(dr["RootCode"]);
this.CategoryName = Convert.ToString(dr["CategoryName"]);
this.IncNo = Convert.ToInt32(dr["IncNo"]);
}
#endregion
}

}
