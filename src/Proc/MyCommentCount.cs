/*
 * Asks the n_GetMyCommentCount procedure for one count about a user's comments, chosen by
 * countType. It returns the first cell of the first result table as a string.
 */
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class MyCommentCount
    {
        /// <summary>
        /// 取得个人评论的各种数量
        /// </summary>
        public static string GetMyCommentCount(string userID, int countType)
        {
            // This default is returned when execution fails, no table comes back or the table has
            // no rows. Callers therefore always get a string, never null, and a DBNull first cell
            // gives an empty string.
            string recordCount = "0";

            DataTable dt = null;

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "n_GetMyCommentCount";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@CountType", System.Data.SqlDbType.Int);
            cmd.Parameters["@CountType"].Value = countType;
            cmd.Parameters.Add("@UserID", System.Data.SqlDbType.NVarChar,50);
            cmd.Parameters["@UserID"].Value = userID;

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

            if (dt != null)
                if (dt.Rows.Count > 0)
                    recordCount = dt.Rows[0][0].ToString();
            return recordCount;
        }
    }
}
