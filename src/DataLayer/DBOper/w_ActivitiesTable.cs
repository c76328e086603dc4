/*
 * Inserts rows into w_ActivitiesTable and returns each new row's identity value. Both methods send
 * a parameterized insert followed by SELECT @@IDENTITY in one batch. They run it through a
 * SqlConns created with isReadOnly = 0, read the first cell of the first result row as an int, and
 * close the connection in a finally block.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Selnotec.PMethod.Sql;
using Selnotec.WordSegment;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Summary description for w_ActivitiesTable 的摘要说明
    /// 110920礼券活动，增加对赠券活动的特殊数据插入
    /// </summary>
    public class w_ActivitiesTable
    {
        public static int Insert(string activeName, string activeNote, int isCheck, string sendMsg)
        {
            // SELECT @@IDENTITY runs in the same batch, so the result table's first cell is the
            // last identity value generated in this session. Convert.ToInt32 then turns that value
            // into the returned id.
            SqlCommand cmd = new SqlCommand(@" insert into w_ActivitiesTable(ActiveName,ActiveNote,IsCheck,SendMsg) values(@ActiveName,@ActiveNote,@IsCheck,@SendMsg);SELECT @@IDENTITY ");
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@ActiveName", activeName);
            cmd.Parameters.AddWithValue("@ActiveNote", activeNote);
            cmd.Parameters.AddWithValue("@IsCheck", isCheck);
            cmd.Parameters.AddWithValue("@SendMsg", sendMsg);
            SqlConns conns = null;
            try
            {
                conns = new SqlConns { isReadOnly = 0 };
                return Convert.ToInt32(conns.sqlExecute(cmd).Rows[0][0]);
            }
            finally
            {
                // conns stays null if the constructor throws, and this check keeps the finally
                // block from raising a NullReferenceException that would replace the original
                // error.
                if (conns != null)
                    conns.SqlClose();
            }
        }
        /// <summary>
        /// Only activeName and prizeValue come from the caller. IsCheck is fixed at 3, and both the
        /// note and the message text are literals in the SQL.
        /// </summary>
        public static int InsertSelnotecTurnplateDetail(string activeName, int prizeValue)
        {
            // The note is built on the server: convert(varchar(20),@PrizeValue) turns a prize
            // value of 50 into the text '50' inside the note. The {0} and {1} markers in SendMsg
            // are stored as literal characters, because nothing in this method fills them.
            SqlCommand cmd = new SqlCommand(@" insert into w_ActivitiesTable(ActiveName,ActiveNote,IsCheck,SendMsg) values(@ActiveName,'积分兑换礼片卡('+convert(varchar(20),@PrizeValue)+'元)',3,'尊敬的VANCL用户,您的礼券卡号{0} 密码{1}');SELECT @@IDENTITY ");
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@ActiveName", activeName);
            cmd.Parameters.AddWithValue("@PrizeValue", prizeValue);
            SqlConns conns = null;
            try
            {
                conns = new SqlConns { isReadOnly = 0 };
                return Convert.ToInt32(conns.sqlExecute(cmd).Rows[0][0]);
            }
            finally
            {
                if (conns != null)
                    conns.SqlClose();
            }
        }
    }
}
