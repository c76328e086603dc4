/*
 * Maps one Product_Sales row to public fields, through the empty constructor or from a DataRow
 * whose column names match the field names.
 */
using System.Data;
using System;
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses{///<summary>
///表Product_Sales的实体类
///</summary>
public class Product_Sales
{
        #region 字段声明
public string ProductID;///<summary>
///商品
///</summary>
public string ProductName;
public int Amount;
public DateTime LastTime;
public int IsHot;///<summary>
///完整套装默认商品 
///</summary>
public int IsDefault;
#endregion
#region 构造函数
///<summary>
///无参构造函数
///</summary>
public Product_Sales()
{
}
///<summary>
///构造一个基本的实体。
///</summary>
///<param name="dr">包含数据的行。</param>
public Product_Sales(DataRow dr)
{
this.ProductID = Convert.ToString(dr["ProductID"]);
this.ProductName = Convert.ToString(dr["ProductName"]);
if (!(dr["Amount"] is System.DBNull))
{
this.Amount = Convert.ToInt32(dr["Amount"]);
}
// LastTime has no DBNull check and throws on a null column. Null Amount, IsHot or IsDefault
// columns leave those fields at 0.
this.LastTime = Convert.ToDateTime(dr["LastTime"]);
if (!(dr["IsHot"] is System.DBNull))
{
this.IsHot = Convert.ToInt32(dr["IsHot"]);
}
if (!(dr["IsDefault"] is System.DBNull))
{
this.IsDefault = Convert.ToInt32(dr["IsDefault"]);
}
}
#endregion
}

}
