/*
 * Admin reports over friend-adding and invitation records. The paged list calls the
 * Admin_MsnFriendReport_List procedure on a read-only SqlConns connection and takes the total from
 * an InputOutput parameter. The three other queries build a text SELECT against a view or table,
 * adding optional user and date conditions. AddFilterParameters binds exactly the placeholders
 * those conditions introduce, and each call opens its own SqlConns and closes it after execution.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_w_MSNRecommend
    {
        /// <summary>
        /// 加粉全部查询
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="pageindex"></param>
        /// <param name="username"></param>
        /// <param name="sortby"></param>
        /// <param name="dateFrom"></param>
        /// <param name="dateTo"></param>
        /// <param name="recordcount"></param>
        /// <returns></returns>
        public static DataTable Admins_w_MSNFriends_List(int pagesize, int pageindex, string username, string sortby, DateTime dateFrom, DateTime dateTo, out int recordcount)
        {
            // Because every step's exceptions are caught and dropped, dt stays null and
            // recordcount stays 0 when the procedure fails or returns no table.
            recordcount = 0;
            DataTable dt = null;
            SqlCommand myCommand = new SqlCommand("Admin_MsnFriendReport_List");
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@IndexPage", SqlDbType.Int).Value = pageindex;
            myCommand.Parameters.Add("@PageSize", SqlDbType.Int).Value = pagesize;
            myCommand.Parameters.Add("@sqlSort", SqlDbType.VarChar, 200).Value = sortby;
            myCommand.Parameters.Add("@username", SqlDbType.VarChar, 200).Value = username;
            myCommand.Parameters.Add("@fromtime", SqlDbType.DateTime).Value = dateFrom;
            myCommand.Parameters.Add("@totime", SqlDbType.DateTime).Value = dateTo;
            myCommand.Parameters.Add("@RecordCount", SqlDbType.Int).Value = recordcount;
            // The total is sent in as 0 and marked InputOutput so the procedure can write it back
            // into this parameter, which is read after execution.
            myCommand.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            SqlConns conns = new SqlConns();

            conns.isReadOnly = 1;
            object[] Result = null;
            try
            {
                Result = conns.ExecProcedures(myCommand);
            }
            catch
            { }
            // The close sits between the two try blocks, so it runs whether or not execution
            // threw.
            conns.SqlClose();
            try
            {
                // The first result element is taken as a DataSet and its first table is kept. The
                // output parameter is then parsed from its string form, so a missing or
                // non-numeric value makes int.Parse throw after dt is already set, returning the
                // table with recordcount left at 0.
                DataSet ds = (DataSet)Result[0];
                dt = ds.Tables[0];
                recordcount = int.Parse(myCommand.Parameters["@RecordCount"].Value.ToString());
            }
            catch
            { }
            return dt;
        }
        /// <summary>
        /// 加粉详细
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="datefrom"></param>
        /// <param name="dateto"></param>
        /// <returns></returns>
        public static DataTable Admins_w_MSNFriends_Detail(int userid, DateTime datefrom, DateTime dateto)
        {
            // Starting from where 1=1 lets each optional condition begin with and, whichever ones
            // apply. A userid of 0 means any user, and a date no later than 1900-01-01, such as
            // default(DateTime), means no bound on that side. For example, userid 7 with both
            // dates left at default gives select * from View_w_MsnFriends where 1=1 and
            // RecommendUserID=@userid.
            string strsql = "select * from View_w_MsnFriends where 1=1";
            if (userid != 0)
                strsql = strsql + " and  RecommendUserID=@userid";
            if (datefrom > new DateTime(1900, 1, 1))
                strsql = strsql + " and  RegTime>=@datefrom";
            if (dateto > new DateTime(1900, 1, 1))
                strsql = strsql + " and  RegTime<=@dateto";
            DataTable dt = null;
            SqlCommand myCommand = new SqlCommand(strsql);
            myCommand.CommandType = CommandType.Text;
            // Must follow the text building: AddFilterParameters repeats the same three tests, so
            // each placeholder present in strsql gets exactly one parameter.
            AddFilterParameters(myCommand, userid, datefrom, dateto);
            SqlConns myconn = new SqlConns();
            dt = myconn.sqlExecute(myCommand);
            myconn.SqlClose();
            return dt;
        }
        /// <summary>
        /// 传邀查询
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="datefrom"></param>
        /// <param name="dateto"></param>
        /// <returns></returns>
        public static DataTable Admins_w_MSNRecommend(int userid, DateTime datefrom, DateTime dateto)
        {
            // Same filter pattern as Admins_w_MSNFriends_Detail, against new_Msn_sendEmail, with
            // the user matched on CommendID and the dates on CommendTime.
            string strsql = "select * from new_Msn_sendEmail where 1=1";
            if (userid != 0)
                strsql = strsql + " and  CommendID=@userid";
            if (datefrom > new DateTime(1900, 1, 1))
                strsql = strsql + " and  CommendTime>=@datefrom";
            if (dateto > new DateTime(1900, 1, 1))
                strsql = strsql + " and  CommendTime<=@dateto";
            DataTable dt = null;
            SqlCommand myCommand = new SqlCommand(strsql);
            myCommand.CommandType = CommandType.Text;
            AddFilterParameters(myCommand, userid, datefrom, dateto);
            SqlConns myconn = new SqlConns();
            dt = myconn.sqlExecute(myCommand);
            myconn.SqlClose();
            return dt;
        }
        /// <summary>
        /// 加粉查询
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="datefrom"></param>
        /// <param name="dateto"></param>
        /// <returns></returns>
        public static DataTable Admins_w_MSNFriend(int userid, DateTime datefrom, DateTime dateto)
        {
            // Same filter pattern, against new_msnFriends, with the user matched on CommendUerID
            // and the dates on CommendTime.
            string strsql = "select * from new_msnFriends where 1=1";
            if (userid != 0)
                strsql = strsql + " and  CommendUerID=@userid";
            if (datefrom > new DateTime(1900, 1, 1))
                strsql = strsql + " and  CommendTime>=@datefrom";
            if (dateto > new DateTime(1900, 1, 1))
                strsql = strsql + " and  CommendTime<=@dateto";
            DataTable dt = null;
            SqlCommand myCommand = new SqlCommand(strsql);
            myCommand.CommandType = CommandType.Text;
            AddFilterParameters(myCommand, userid, datefrom, dateto);
            SqlConns myconn = new SqlConns();
            dt = myconn.sqlExecute(myCommand);
            myconn.SqlClose();
            return dt;
        }

        /// <summary>
        /// These tests must stay identical to those used when building the SQL text in the three
        /// query methods, or a placeholder is left unbound or an unused parameter is added. The
        /// dates are compared strictly greater than 1900-01-01, so that exact date counts as unset.
        /// </summary>
        private static void AddFilterParameters(SqlCommand cmd, int userid, DateTime datefrom, DateTime dateto)
        {
            if (userid != 0)
                cmd.Parameters.Add("@userid", SqlDbType.Int).Value = userid;
            if (datefrom > new DateTime(1900, 1, 1))
                cmd.Parameters.Add("@datefrom", SqlDbType.DateTime).Value = datefrom;
            if (dateto > new DateTime(1900, 1, 1))
                cmd.Parameters.Add("@dateto", SqlDbType.DateTime).Value = dateto;
        }
    }
}
