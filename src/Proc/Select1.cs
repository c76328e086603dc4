/*
 * Reads order detail lines by joining Orderdetail1 to Clothes on ProductCode = ClothesCode, adding
 * a ProductID alias and a styleid looked up from N_Style_Product. The three methods differ only in
 * their filter: all non-suit lines of an order, the lines of one suit row, or the non-suit lines
 * again with a single styleid picked per product. Each query uses nolock hints, so reads take no
 * shared locks and can see uncommitted rows.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Select1
    {
        /// <summary>
        /// 获取项目明细
        /// </summary>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static DataTable GetOrderDetail(long FormCode)
        {
            SqlCommand cmd = new SqlCommand(@"select *,b.ProductCode as ProductID,(select styleid from N_Style_Product(nolock) where ProductCode=b.ProductCode) as styleid
											 from Orderdetail1(nolock) as a inner join Clothes(nolock) as b on(a.ProductCode=b.ClothesCode)
											  where FormCode=@FormCode and suitcode='0'");
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
            // Each query runs on a new SqlConn built from the named connection setting. FormCode
            // is typed BigInt to match the long argument.
            SqlConn conn = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            return conn.sqlExecute(cmd);
        }

        /// <summary>
        /// 取得套装明细
        /// </summary>
        /// <param name="FormCode"></param>
        /// <param name="SuitCode"></param>
        /// <param name="SuitRowNo"></param>
        /// <returns></returns>
        public static DataTable GetSuitDetail(long FormCode, string SuitCode, int SuitRowNo)
        {
            // Both SuitCode and SuitRowNo must match, so lines with the same suit code but a
            // different row number are excluded.
            SqlCommand cm = new SqlCommand(@"select *,b.ProductCode as ProductID,(select styleid from N_Style_Product(nolock) where ProductCode=b.ProductCode) as styleid
											 from Orderdetail1(nolock) as a inner join Clothes(nolock) as b on(a.ProductCode=b.ClothesCode)
											  where FormCode=@FormCode and suitcode=@SuitCode and suitrowNo=@SuitRowNo");
            cm.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
            cm.Parameters.Add("@SuitCode", SqlDbType.NVarChar,20).Value = SuitCode;
            cm.Parameters.Add("@SuitRowNo", SqlDbType.Int).Value = SuitRowNo;

            SqlConn conn = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            return conn.sqlExecute(cm);
        }

        /// <summary>
        /// 取得非套装明细
        /// </summary>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static DataTable GetOrderDetailNotSuit(long FormCode)
        {
            // top 1 makes the styleid subquery return a single value even when a product has
            // several style rows.
            SqlCommand cmd = new SqlCommand(@"select *,b.ProductCode as ProductID,(select top 1 styleid from N_Style_Product(nolock) where ProductCode=b.ProductCode) as styleid
											 from Orderdetail1(nolock) as a inner join Clothes(nolock) as b on(a.ProductCode=b.ClothesCode)
											  where SuitCode='0' and FormCode=@FormCode");
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;

            SqlConn conn = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
            return conn.sqlExecute(cmd);
        }
    }
}
