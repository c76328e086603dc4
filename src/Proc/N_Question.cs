/*
 * Back-office moderation of questions in N_Question and their replies in N_Question_Reply. The
 * paged search uses a stored procedure. Auditing, marking hot, unmarking and deleting run UPDATE
 * or DELETE text directly. Each of these has a single-ID form that binds the ID as a parameter and
 * an array form that joins the IDs into an IN list. Replies are read, inserted and deleted through
 * the N_Question_Reply data-access class. AdminReply inserts a reply twice, first on the
 * DBCONNSTR_BACK_DB connection and then through the default insert, and may audit the question in
 * between. Methods that build a command give it a fresh SqlConn, so no state is shared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DBOper;

namespace Selnotec.www.DatasInfo.Proc
{
    public class N_Question
    {
        //-1为全部，0为未回复，1为有未审核的回复
        public enum HaveAnswerEnum
        {
            全部不限定 = -1,
            未回复=0,
            有未审核的回复=1
        }

        /// <summary>
        /// 得到问题列表分页
        /// </summary>
        public static DataTable getN_QuestionByPage(int pageindex, int pagesize, DateTime begintime,
            DateTime endtime, string userid,string keyword, int isShow,int isHot,
            int HaveAnser, int styleid,ref int recordcount)
        {
            SqlCommand cmd = new SqlCommand("N_Question_Admin_Search");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@IndexPage", pageindex);
            cmd.Parameters.AddWithValue("@PageSize", pagesize);
            // A date not later than the year-1900 cutoff, including default(DateTime), is sent as
            // an empty string. A later date is sent as text in the current culture's format.
            cmd.Parameters.AddWithValue("@BeginTime", begintime>new DateTime(1900,1,1)?begintime.ToString():"");
            cmd.Parameters.AddWithValue("@EndTime", endtime>new DateTime(1900,1,1)?endtime.ToString():"");
            cmd.Parameters.AddWithValue("@UserID", userid);
            cmd.Parameters.AddWithValue("@KeyWord", keyword);
            cmd.Parameters.AddWithValue("@IsShow", isShow);
            cmd.Parameters.AddWithValue("@IsHot", isHot);
            cmd.Parameters.AddWithValue("@HaveAnswer", HaveAnser);
            cmd.Parameters.AddWithValue("@RecordCount", recordcount);
            cmd.Parameters.AddWithValue("@relateid",styleid);
            // The direction must be switched before execution for the procedure's total to come
            // back in Value.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            DataTable dt = new SqlConn().sqlExecute(cmd);
            // The output total is read only when the caller passed zero or less. For example,
            // passing 0 returns the procedure's count, but passing 57 returns 57 unchanged.
            if (recordcount <= 0)
                recordcount = int.Parse(cmd.Parameters["@RecordCount"].Value.ToString());
            return dt;
        }

        public static bool AuditQuestion(int qID, int checkUser, bool isShow)
        {
            // Approval writes 1 and rejection writes 2, so this method never writes 0.
            int show = 1;
            if (!isShow)
                show = 2;
            string SQLString = @"update N_Question set IsShow=@show ,Checkuser=@Checkuser ,CheckTime=getDate() where QID=@QID";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@show", show);
            cmd.Parameters.AddWithValue("@Checkuser", checkUser);
            cmd.Parameters.AddWithValue("@QID", qID);
            // Returns true when at least one row matched the QID.
            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        public static bool AuditQuestion(int[] qID, int checkUser, bool isShow)
        {
            // Each ID is prefixed with a comma and the first comma is then stripped: {3,7} gives
            // ",3,7" and then "3,7". An empty array leaves the IN list empty.
            string qIDs = "";
            foreach (int q in qID)
            {
                qIDs += "," + q;
            }
            qIDs = qIDs.Length > 0 ? qIDs.Substring(1) : qIDs;
            int show = 1;
            if (!isShow)
                show = 2;
            string SQLString = @"update N_Question set IsShow=@show ,Checkuser=@Checkuser ,CheckTime=getDate() where QID in(" + qIDs + ")";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@show", show);
            cmd.Parameters.AddWithValue("@Checkuser", checkUser);
            // Success requires the number of updated rows to equal the array length. Duplicate or
            // missing IDs therefore return false even though rows changed. For example, {3,3}
            // updates one row, and 1 ≠ 2.
            return new SqlConn().sqlUpdate(cmd) == qID.Length;
        }

        public static bool HotQuestion(int qID)
        {
            string SQLString = @"update N_Question set IsHot=1 where QID=@QID";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@QID", qID);
            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        public static bool HotQuestion(int[] qID)
        {
            string qIDs = "";
            foreach (int q in qID)
            {
                qIDs += "," + q;
            }
            qIDs = qIDs.Length > 0 ? qIDs.Substring(1) : qIDs;
            string SQLString = @"update N_Question set IsHot=1 where QID in(" + qIDs + ")";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            // This uses the same exact-count rule as the array form of AuditQuestion.
            return new SqlConn().sqlUpdate(cmd) == qID.Length;
        }

        public static bool CancelHotQuestion(int[] qIDs)
        {
            string qids = "";
            foreach (int q in qIDs)
            {
                qids += "," + q;
            }
            qids = qids.Length > 0 ? qids.Substring(1) : qids;
            string SQLString = @"update N_Question set IsHot=0 where QID in(" + qids + ")";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            // Returns true only when every listed ID matched exactly one updated row.
            return new SqlConn().sqlUpdate(cmd) == qIDs.Length;
        }


        public static bool DelQuestion(int qID)
        {
            string SQLString = @"delete from N_Question where QID=@QID";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@QID", qID);
            return new SqlConn().sqlUpdate(cmd) > 0;
        }
        public static bool DelQuestion(int[] qIDs)
        {
            string ids = "";
            foreach (int q in qIDs)
            {
                ids += "," + q;
            }
            ids = ids.Length > 0 ? ids.Substring(1) : ids;
            string SQLString = @"delete from N_Question where QID in(" + ids + ")";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            // Unlike the other array forms, this counts as success if any row was deleted.
            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        public static DataTable GetReplyList(int qid, int reType, int IsShow)
        {
            // The filter is built as text, and -1 drops a condition. For example, qid 5, reType -1
            // and IsShow 1 give "qid=5 and IsShow=1". Results come newest first by ReTime.
            string w = "qid=" + qid;
            if (reType != -1)
                w = w + " and ReType=" + reType;
            if (IsShow != -1)
                w = w + " and IsShow=" + IsShow;
            return Selnotec.www.DatasInfo.DataLayer.DBOper.N_Question_Reply.Select(w,"ReTime desc");
        }
        /// <summary>
        /// 添加回复
        /// </summary>
        /// <returns>1成功，0插入失败，-1回复插入失败</returns>
        public static int AdminReply(string replyText,int checkUser, bool isShow,int qid)
        {
            Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply reply = new Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Question_Reply();
            reply.ReText = replyText;
            reply.QID = qid;
            reply.ReTime = DateTime.Now;
            reply.ReType = 0;
            // A reply shown at once gets its check time and checker immediately. Otherwise IsShow
            // is 0 and both check fields stay unset.
            if (isShow)
            {
                reply.CheckTime = DateTime.Now;
                reply.CheckUser = checkUser;
                reply.IsShow = 1;
            }
            else
            {
                reply.IsShow = 0;
            }

            // The first insert must yield a positive new ID. That ID is copied into SCRID so that
            // the second, default insert carries the same key.
            int replyid = Selnotec.www.DatasInfo.DataLayer.DBOper.N_Question_Reply.Insert(reply,new SqlConn("DBCONNSTR_BACK_DB",true));
            if (replyid>0)
            {
                // The question is audited only for a shown reply. Its result is not checked, so
                // the method can still return 1 if this update matches nothing.
                if (isShow)
                    N_Question.AuditQuestion(qid, checkUser, isShow);
                reply.SCRID = replyid;
                if (Selnotec.www.DatasInfo.DataLayer.DBOper.N_Question_Reply.Insert(reply))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
                return -1;
        }

        public static bool AuditReply(int sCRID, int checkUser, bool isShow)
        {
            string SQLString = @"Update N_Question_Reply set CheckTime=getDate(),CheckUser=@CheckUser,IsShow=@IsShow where sCRID=@sCRID";
            SqlCommand cmd = new SqlCommand(SQLString);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@sCRID", sCRID);
            cmd.Parameters.AddWithValue("@checkUser", checkUser);
            // Shown maps to 1 and hidden to 2, the same codes AuditQuestion uses.
            cmd.Parameters.AddWithValue("@isShow", isShow?1:2);
            return new SqlConn().sqlUpdate(cmd) > 0;
        }

        public static bool DelReply(int sCRID)
        {
            // The sCRID filter is concatenated. The method returns true when the data-access
            // Delete reports more than zero.
            return Selnotec.www.DatasInfo.DataLayer.DBOper.N_Question_Reply.Delete("sCRID="+sCRID)>0;
        }
    }
}
