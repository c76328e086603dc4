/*
 * Runs the N_SearchProductList procedure with parameters built by the caller. A non-empty
 * @SearchWord is first replaced by the output of a Simplified Chinese WordBreaker. It returns the
 * first result table and passes the total count back through RecordCount.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.WordSegment;
namespace Selnotec.www.DatasInfo.Proc
{
    public class N_SearchProductList
    {
        /// <summary>
        /// 搜索产品列表
        /// </summary>
        /// <param name="paras"></param>
        /// <param name="RecordCount"></param>
        /// <returns></returns>
        public static DataTable Search(SqlParameter[] paras,out int RecordCount)
        {
            int seg_len = 0;
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("N_SearchProductList");
            cmd.CommandType = CommandType.StoredProcedure;
            // The caller's SqlParameter objects are added to this command as they are, so the
            // segmented search word is written back into the caller's own parameter.
            foreach (SqlParameter para in paras)
            {
                if (para.ParameterName == "@SearchWord" && para.Value.ToString() != "")
                {
                    WordBreaker wb = new WordBreaker();
                    para.Value = wb.WordBreak(LANGUAGE_TYPE.LINGO_TYPE_SIMPLIFIED_CHINESE, para.Value.ToString(), out seg_len);
                }
                cmd.Parameters.Add(para);
            }
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            DataSet ds = new DataSet();
            // RecordCount is zeroed first so it is assigned on every path. It is parsed before the
            // table is read, so a failure after that point can return a count together with a null
            // table.
            RecordCount = 0;
            try
            {
                object[] objs = conn.ExecProcedures(cmd);
                ArrayList count = objs[1] as ArrayList;
                int.TryParse(count[0].ToString(), out RecordCount);
                ds = objs[0] as DataSet;
                dt = ds.Tables[0];
            }
            catch { }
            conn.SqlClose();
            return dt;
        }
    }
}
