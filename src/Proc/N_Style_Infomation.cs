/*
 * Reads and reorders the styles linked to a product category, and looks up the categories under a
 * style. getStyleListByCategroy and UpdateSortByCategory work on N_Style_Category link rows, which
 * are keyed by SACID and ordered by SortVal. GetStyleCategoryByStyleId runs a stored procedure
 * through the read-only SqlConns path and returns null on failure.
 */
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.Proc
{
    public class N_Style_Infomation
    {
        public static DataTable getStyleListByCategroy(int pcid)
        {
            // Each style is joined to its link row for category pcid, so a style linked twice to
            // that category appears twice. Rows come back in SortVal order.
            string sql = @"select c.SACID, i.StyleID,i.Name,i.Description,i.Commend,i.IsOff,i.IsShow,i.Thickness,i.Temperature,i.SizeID ,c.AddTime,c.SortVal from N_Style_Infomation as i inner join N_Style_Category as c on i.StyleID=c.StyleID where c.PCID=@pcid order by c.SortVal";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@pcid", pcid);
            SqlConn sqlCon=new SqlConn();
            return sqlCon.sqlExecute(cmd);
        }
        public static bool UpdateSortByCategory(SortedDictionary<int, int> sortVal)
        {
            string sql = "";
            // Each entry maps a SACID key to a new SortVal. For example, {3:10, 5:20} produces two
            // UPDATE statements in key order: SACID 3 gets 10, then SACID 5 gets 20.
            foreach (var item in sortVal)
            {
                sql += string.Format(" update N_Style_Category set SortVal={0} where SACID={1} ", item.Value, item.Key);
            }
           // All updates run in one batch between begin tran and commit tran. An empty dictionary
           // sends only those two statements, and true means sqlUpdate reported more than 0.
           SqlCommand cmd = new SqlCommand("begin tran t1 "+sql+" commit tran t1");
           SqlConn sqlCon=new SqlConn();
           return sqlCon.sqlUpdate(cmd)>0;
        }
        /// <summary>
        /// 根据款式查询出其包含的一级分类底下的二级和三级分类(搭配单品 搭配套装用)
        /// </summary>
        /// <param name="styleId">款式ID</param>
        /// <returns>一二级分类信息</returns>
        public static System.Data.DataTable GetStyleCategoryByStyleId(int styleId)
        {
            DataTable dt = null;

            SqlCommand cmd = new SqlCommand("N_MainCategorysByStyleId");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", System.Data.SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleId;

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
            }
            catch
            { }

            return dt;
        }
    }
}
