using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 预售操作记录表 ForOrder_Log
    /// </summary>
   public  class ForOrder_Log
   {
       /// <summary>
       /// 记录Id
       /// </summary>
       public int ID;
       /// <summary>
       /// 登录者ID
       /// </summary>
       public int UserID;
       /// <summary>
       /// 商品代码
       /// </summary>
       public string ProductCode;
       /// <summary>
       /// 商品价格
       /// </summary>
       public double Price;
       /// <summary>
       /// 操作时间
       /// </summary>
       public DateTime AddTime;
       /// <summary>
       /// 仓库编码
       /// </summary>
       public string HouseCode;
       /// <summary>
       /// 数量
       /// </summary>
       public int Amount;
       /// <summary>
       /// 预售操作记录表 ForOrder_Log构造函数
       /// </summary>
       public ForOrder_Log() { 
       
       }
       /// <summary>
       /// 参数DataRow类型
       /// </summary>
       /// <param name="dr"></param>
       public ForOrder_Log(System.Data.DataRow dr)
        {
            // Only Amount is guarded against DBNull. A null ProductCode or HouseCode turns into an
            // empty string, but a null ID, UserID, Price or AddTime throws.
            ID = Convert.ToInt32(dr["ID"]);
            UserID = Convert.ToInt32(dr["UserID"]);
            ProductCode = Convert.ToString(dr["ProductCode"]);
            Price =Convert.ToDouble(dr["Price"]);
            AddTime = Convert.ToDateTime(dr["AddTime"]);
            HouseCode = Convert.ToString(dr["HouseCode"]);
            // A null Amount leaves the field at 0, so 0 cannot tell a stored zero from a missing
            // value.
            if (!(dr["Amount"] is System.DBNull)) { 
                Amount =Convert.ToInt32(dr["Amount"]);
            }
        }
    }
}
