/*
 * Runs paged search, review, hot-flag and delete commands for style assessments. Each method
 * builds one SqlCommand and runs it on a new SqlConn.
 */
using System;
using Selnotec.PMethod.Sql;
using System.Data;
using System.Data.SqlClient;


namespace Selnotec.www.DatasInfo.Proc
{
    public class N_Style_Assess
    {
        /// <summary>
        /// 分页显示心情短语
        /// </summary>
        /// <param name="recordcount">输出记录总数</param>
        public static DataTable getN_AssessByPage(int pageindex, int pagesize, DateTime begintime,
            DateTime endtime, string userid, string keyword, int isShow, int isHot, string productcode, int styleid, ref int recordcount)
        {
            SqlCommand cmd = new SqlCommand("N_Assess_Admin_Search");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@IndexPage", pageindex);
            cmd.Parameters.AddWithValue("@PageSize", pagesize);
            // Dates at or before 1900-01-01, including an unset DateTime.MinValue, are sent as an
            // empty string. Later dates are sent as text from ToString() in the current culture's
            // format.
            cmd.Parameters.AddWithValue("@BeginTime", begintime > new DateTime(1900, 01, 01) ? begintime.ToString() : "");
            cmd.Parameters.AddWithValue("@EndTime", endtime > new DateTime(1900, 01, 01) ? endtime.ToString() : "");
            cmd.Parameters.AddWithValue("@UserID", userid);
            cmd.Parameters.AddWithValue("@KeyWord", keyword);
            cmd.Parameters.AddWithValue("@IsShow", isShow);
            cmd.Parameters.AddWithValue("@IsHot", isHot);
            cmd.Parameters.AddWithValue("@ProductCode", productcode);
            cmd.Parameters.AddWithValue("@StyleID", styleid);

            // recordcount travels both ways. A positive value from the caller is sent in and kept,
            // so a known total can be passed on later pages. Only when it is 0 or less is the
            // procedure's value read back.
            cmd.Parameters.AddWithValue("@RecordCount", recordcount);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;


            DataTable dt = new SqlConn().sqlExecute(cmd);
            if (!(recordcount > 0))
                recordcount = int.Parse(cmd.Parameters["@RecordCount"].Value.ToString());


            return dt;
        }

        /// <summary>
        /// 审核用户评论
        /// </summary>
        public static bool AuditAssess(int SAID, bool isShow)
        {
            // isShow true sends 1 and false sends 2 to the procedure.
            int shtemp = 1;
            if (!isShow)
                shtemp = 2;
            string sql = "N_Style_Audit_2";

            SqlCommand cmd = new SqlCommand(sql);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@IsShow", shtemp);
            cmd.Parameters.AddWithValue("@SAID", SAID);

            // Returns true only when sqlUpdate reports more than 0 rows.
            return new SqlConn().sqlUpdate(cmd) > 0;
        }
        /// <summary>
        /// 置为“热评”
        /// </summary>
        public static bool HotAssess(int SAID)
        {
            // An SAID that matches no row changes nothing, and the method then returns false.
            string sql = "update N_Style_Assess set IsHot=1 where SAID=@SAID";

            SqlCommand cmd = new SqlCommand(sql);

            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@SAID", SAID);

            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        /// <summary>
        /// 置为“普通评论”
        /// </summary>
        public static bool CancelAssess(int SAID)
        {
            // Clears the hot flag by setting IsHot to 0. An unknown SAID returns false.
            string sql = "update N_Style_Assess set IsHot=0 where SAID=@SAID";

            SqlCommand cmd = new SqlCommand(sql);

            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@SAID", SAID);

            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        /// <summary>
        /// 删除评论
        /// </summary>
        public static bool DelAssess(int SAID)
        {
            // Deletion is done by the procedure; this code only reports whether sqlUpdate returned
            // a positive count.
            string sql = "N_Style_Del";

            SqlCommand cmd = new SqlCommand(sql);

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@SAID", SAID);

            return new SqlConn().sqlUpdate(cmd) > 0;
        }
    }
}
