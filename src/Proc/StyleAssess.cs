/*
 * Reads style comments and finds which order a user can still comment on. GetOneStyleAssess runs
 * the N_OneStyleAssess procedure and returns its first table, plus a record count taken from an
 * output parameter. GetFormCodeWithoutAssess queries orders directly for one order of the user
 * that holds the product and has no n_style_assess row for it yet.
 */
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System;
using Selnotec.PMethod.Sql;

using System.Linq;
using System.Text;

namespace Selnotec.www.DatasInfo.Proc
{
    public class StyleAssess
    {
        /// <summary>
        /// 静态化获取分页数据
        /// </summary>
        /// <param name="styleId">款式Id</param>
        /// <param name="recordCount">返回的记录数</param>  
        /// <returns>返回款式评论</returns>
        public static DataTable GetOneStyleAssess(int styleId, out int recordCount)
        {
            // recordCount is assigned first so the out parameter has a value even when execution
            // fails. It also serves as the input half of the InputOutput @RecordCount.
            recordCount = 0;
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("N_OneStyleAssess");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", System.Data.SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleId;
            cmd.Parameters.Add("@RecordCount", System.Data.SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = recordCount;

            SqlConns queryHelper = new SqlConns();
            queryHelper.isReadOnly = 1;
            object[] resultAs = null;

            try
            {
                resultAs = queryHelper.ExecProcedures(cmd);
            }
            catch
            { }
            queryHelper.SqlClose();

            try
            {
                DataSet rds = (DataSet)resultAs[0];
                dt = rds.Tables[0];
                ArrayList param = (ArrayList)resultAs[1];
                // param[0] is taken as the @RecordCount value. If it is null, or any cast above
                // fails, recordCount stays 0.
                if (param[0] != null)
                    recordCount = Convert.ToInt32(param[0]);
            }
            catch
            { }
            return dt;
        }
        /// <summary>
        /// 获取可以评论的SKU,通过productCode和UserId
        /// </summary>
        /// <param name="userId">userId</param>
        /// <param name="productCode">productCode</param>
        /// <returns>查到返回订单号，否则返回null</returns>
        public static string GetFormCodeWithoutAssess(int userId, string productCode)
        {
            //判断逻辑：1,查出订单中包含此Sku，而且此Sku的订单状态，已确认，不是已取消的订单，
            //          2,在n_StyleAssess表中，不包含此订单的formCode.
            System.Text.StringBuilder strB = new System.Text.StringBuilder("SET NOCOUNT ON;");
            // top 1 keeps the result to at most one row, which SingleOrDefault below needs because
            // it throws on more than one.
            strB.AppendLine(" select top 1 o.formcode  ");
            strB.AppendLine(" from orderform AS o");
            strB.AppendLine(" inner join orderdetail AS od on o.formcode=od.formcode");
            strB.AppendLine(" inner join Clothes(nolock) as c on(od.productCode=c.ClothesCode)");
            strB.AppendLine(" where userid=@userId ");
            // The correlated subquery drops orders that already have an n_style_assess row for
            // this productCode, so an order stops being returned for a product once it has a
            // comment.
            strB.AppendLine(" and o.formcode not in ");
            strB.AppendLine(" (");
            strB.AppendLine(" 	select formcode from n_style_assess ");
            strB.AppendLine(" 	where formcode=o.formcode ");
            strB.AppendLine(" 	and productcode=@productCode");
            strB.AppendLine(" )");
            strB.AppendLine(" and Status IN(25,6)");
            strB.AppendLine(" AND c.ProductCode = @productCode");



            string formCode = string.Empty;
            SqlCommand cmd = new SqlCommand(strB.ToString());
            cmd.Parameters.Add("@userId", SqlDbType.Int).Value = userId;
            cmd.Parameters.Add("@productCode", SqlDbType.VarChar).Value = productCode;
            // dr is null when no order qualifies. Otherwise its first column, the form code, is
            // returned as a string.
            DataRow dr = new SqlConn().sqlExecute(cmd).AsEnumerable().SingleOrDefault();
            if (dr != null)
                return dr[0].ToString();
            return null; ;
        }

    }
}
