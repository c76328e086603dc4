/*
 * Records VIP orders and checks whether items belong to VIP products. Insert runs the
 * w_SetVipOrder procedure and treats any row in its first result table as success. The two checks
 * build SQL text against w_Vip_Products, doubling single quotes in the input values.
 * IsHaveVipProduct first normalises a comma-separated code list through ToQuotedInList.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_Vip_Order
    {
        /// <summary>
        /// 写vip订单表
        /// </summary>
        /// <param name="VO">实体封装</param>
        /// <returns></returns>
        public static bool Insert(Parameter.w_Vip_Order VO)
        {
            DataTable dt = null;

            SqlCommand scmd = new SqlCommand("w_SetVipOrder");
            scmd.CommandType = CommandType.StoredProcedure;
            scmd.Parameters.Add("@OrderCode", SqlDbType.BigInt);
            scmd.Parameters["@OrderCode"].Value = VO.OrderCode;
            scmd.Parameters.Add("@IsPoint", SqlDbType.Int);
            // IsPoint is sent as 1 or 0 because the parameter is an int.
            scmd.Parameters["@IsPoint"].Value = VO.IsPoint ? 1 : 0;
            scmd.Parameters.Add("@UserId", SqlDbType.Int);
            scmd.Parameters["@UserId"].Value = VO.Userid;
            SqlConns SqlCons = new SqlConns();
            SqlCons.isReadOnly = 0;
            object[] returnValue = null;
            try
            {
                returnValue = SqlCons.ExecProcedures(scmd);
                DataSet ds = (DataSet)returnValue[0];
                dt = ds.Tables[0];
                // True only if the first table of the returned DataSet has at least one row. An
                // empty table, a null table or any exception ends as false.
                if (dt != null && dt.Rows.Count > 0) { return true; }
                else return false;
            }
            catch (Exception)
            {
            }
            SqlCons.SqlClose();
            return false;
        }
        /// <summary>
        /// 判断商品编号是否是VIP商品的方法
        /// </summary>
        /// <param name="productstr">商品编号</param>
        /// <returns></returns>
        public static bool IsHaveVipProduct(string productstr)
        {
            // The input is a comma-separated list of clothes codes. If it has no non-empty items,
            // the method returns false without querying.
            string inList = ToQuotedInList(productstr);
            if (inList.Length == 0) return false;
            SqlConn sqlcon = new SqlConn();
            DataTable dt;
            // True when any listed clothes code belongs to a product present in w_Vip_Products,
            // matched through Clothes.ProductCode.
            string sqlstr = "SELECT top 1 ProductCode from w_Vip_Products where EXISTS(SELECT TOP 1 1 FROM Clothes WHERE clothescode  in (" + inList + ") AND ProductCode=w_Vip_Products.ProductCode)";
            dt = sqlcon.sqlExecute(sqlstr);
            if (dt != null && dt.Rows.Count > 0)  return true;
            else return false;
        }

        /// <summary>
        /// Splits on commas and trims each item. It strips one pair of surrounding single quotes,
        /// turning doubled quotes inside back into one, and drops empty items. It then re-quotes
        /// each item with its single quotes doubled. Example: "A1, 'B2' ,," gives 'A1','B2'.
        /// </summary>
        private static string ToQuotedInList(string values)
        {
            System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
            foreach (string part in (values ?? "").Split(','))
            {
                string item = part.Trim();
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                if (item.Length > 0)
                {
                    items.Add("'" + item.Replace("'", "''") + "'");
                }
            }
            return string.Join(",", items.ToArray());
        }

        /// <summary>
        /// 判断商品编号是否是VIP商品的方法
        /// </summary>
        /// <param name="ProductCode">商品编号</param>
        /// <returns></returns>
        public static bool IsVipProduct(string ProductCode)
        {
            // A null ProductCode is searched as an empty string.
            string sqlstr = "select top 1 1 from w_Vip_Products where ProductCode='" + (ProductCode ?? "").Replace("'", "''") + "'";
            DataTable dt = new SqlConn().sqlExecute(sqlstr);
            if (dt != null && dt.Rows.Count > 0) { return true; }
            else { return false; }
        }
    }
}
