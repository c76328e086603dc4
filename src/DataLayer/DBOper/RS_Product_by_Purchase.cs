/*
 * Looks up product codes related to a given product code from two tables that already hold the
 * relations: one built from browsing and one from purchases. Both methods run the same
 * parameterised query shape over the same named connection. Each returns at most 20 codes, ordered
 * by ascending rsOrder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 产品浏览以及购买关系数据-差-pdp  
    /// </summary>
    public static class RS_Product_by_Purchase
    {
        /// <summary>
        /// 最多20个  获取浏览过，购买过此产品的用户还看过其它的产品
        /// </summary>
        public static IList<string> SimilarWatching(string productcode)
        {
            // Rows are keyed by productCode, and rsOrder ranks them, so the first list element has
            // the lowest rsOrder. WITH(NOLOCK) reads without waiting on writers' locks, so rows
            // not yet committed may appear.
            var sqlCom = @"Select top 20 rsProductCode 
                            From rs_product_by_user_browse WITH(NOLOCK)
                            Where productCode =@productcode Order by rsOrder";
            SqlCommand cmd = new SqlCommand(sqlCom);
            // The VarChar size of 20 truncates a longer code to its first 20 characters before it
            // is sent. A code with no matching rows gives an empty list, not null.
            cmd.Parameters.Add(new SqlParameter("@productcode", SqlDbType.VarChar, 20) { Value = productcode });
            var dt = new SqlConn("TJConn", true).sqlExecute(cmd);
            // A NULL rsProductCode becomes an empty string, because DBNull.ToString() returns
            // String.Empty.
            var rows = from dr in dt.AsEnumerable()
                       select dr["rsProductCode"].ToString();
            return rows.ToList();
        }

        /// <summary>
        /// 最多20个 获取浏览过，购买过此产品的用户还购买了其它的产品
        /// </summary>
        public static IList<string> SimilarPurchase(string productcode)
        {
            // Same shape as SimilarWatching but reads the purchase relation table, so the two
            // lists for one product can differ.
            var sqlCom = @"Select top 20 rsProductCode 
                            From rs_product_by_purchase WITH(NOLOCK)
                            Where productCode =@productcode Order by rsOrder";
            SqlCommand cmd = new SqlCommand(sqlCom);
            cmd.Parameters.Add(new SqlParameter("@productcode", SqlDbType.VarChar, 20) { Value = productcode });
            var dt = new SqlConn("TJConn", true).sqlExecute(cmd);
            var rows = from dr in dt.AsEnumerable()
                       select dr["rsProductCode"].ToString();
            return rows.ToList();
        }

    }//end static class
}
