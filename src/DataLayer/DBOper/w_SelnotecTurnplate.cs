/*
 * Reads and writes the data behind a prize draw: an activity's prize list, each user's daily play
 * record in w_SelnotecTurnplateResult, the winners list, prize stock, gift cards, a round counter
 * and a candidate list. A day's play runs through GetPlayTimes, then UpdateOrIndertPlayTimes, then
 * UpdatePrize. All three treat "today" as every row with PlayTime at or after midnight of
 * DateTime.Now.Date on the web server clock. Gift cards and candidate prizes are separate flows
 * keyed by the activity id.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Every member is static and keeps no state between calls. Each method creates its own
    /// SqlConns, runs one command, calls SqlClose and returns what it read, so no two calls share a
    /// connection or a transaction.
    /// </summary>
    public class w_SelnotecTurnplate
    {
        #region 获取所有奖品信息及转盘参数
        /**
        * @功能 获取指定活动的的所有奖品信息和布局
        *
        * @param actionId
        * @return DataTable
        */
        public static DataTable GetAllItem(int actionId)
        {
            // Returns one row per prize of the activity, with the header's SuperpositionSpan and
            // ConsumePoint repeated on each row. Prizes with zero probability or zero value are
            // dropped. An activity whose IsBegin is not 1, or an unknown id, gives an empty table.
            // Rows come highest probability first.
            string sql = @"SELECT T.SuperpositionSpan,T.ConsumePoint,TD.* FROM w_SelnotecTurnplate(NOLOCK) T
                            INNER JOIN w_SelnotecTurnplateDetail(NOLOCK) TD
                            on T.ID = TD.TID  
                            WHERE PrizeProbability >0 
                            AND PrizeValue >0 
                            AND IsBegin=1 AND T.ID=@ActionID
                            ORDER BY PrizeProbability DESC";
            System.Data.SqlClient.SqlCommand comm = new SqlCommand(sql);
            comm.Parameters.Add("@ActionID", SqlDbType.Int).Value = actionId;

            Selnotec.PMethod.Sql.SqlConns conn = new Selnotec.PMethod.Sql.SqlConns();
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(comm);
            conn.SqlClose();
            return dt;
        }
        #endregion

        /// <summary>
        /// 获取中奖名单
        /// </summary>
        /// <param name="top">名单条数</param>
        public static DataTable GetPrizeUsersList(int top)
        {
            string sql = "SELECT ";
            // A top of 0 or less leaves out the TOP clause and returns every winning row. For
            // example, top = 10 builds "SELECT  TOP 10 CASE ...".
            if (top > 0)
            {
                sql += " TOP " + top;
            }
            // Rows whose UserID is -9 take the name stored on the result row itself; all others
            // take it from Users. The LEFT JOIN keeps a winner even when no Users row matches, and
            // the name is then null. Rows with PrizeID 0 are never listed.
            sql += " CASE TR.UserID WHEN -9 THEN TR.UserName ELSE U.UserName END AS UserName,TD.PrizeName,TR.PrizeTime " +
                   " FROM w_SelnotecTurnplateResult(NOLOCK) TR " +
                   " INNER JOIN w_SelnotecTurnplateDetail(NOLOCK) TD  ON TR.PrizeID = TD.ID " +
                   " LEFT JOIN Users(NOLOCK) U on TR.UserID = U.UserID " +
                   "WHERE PrizeID != 0 ORDER BY PrizeTime DESC";
            SqlCommand comm = new SqlCommand(sql);
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(comm);
            conn.SqlClose();
            return dt;
        }
        /// <summary>
        /// 获取中奖人数列表（分页）
        /// </summary>
        public static DataTable GetPrizeList(int year, int month, int pageIndex, int pageSize, out int recordCount)
        {
            // recordCount stays 0 when the procedure hands back no value for the output parameter.
            recordCount = 0;
            SqlCommand cmd = new SqlCommand("w_GetTurnPlatePrizeUsersList");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@year", SqlDbType.Int).Value = year;
            cmd.Parameters.Add("@month", SqlDbType.Int).Value = month;
            cmd.Parameters.Add("@pageIndex", SqlDbType.Int).Value = pageIndex;
            cmd.Parameters.Add("@pageSize", SqlDbType.Int).Value = pageSize;
            cmd.Parameters.Add("@recordCount", SqlDbType.Int);
            cmd.Parameters["@recordCount"].Direction = ParameterDirection.Output;
            cmd.Parameters["@recordCount"].Value = recordCount;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] result = conn.ExecProcedures(cmd);
            conn.SqlClose();
            // The code reads ExecProcedures' result as two parts: index 0 is a DataSet whose first
            // table holds the page, and index 1 is an ArrayList whose first element is the
            // @recordCount output.
            DataSet ds = (DataSet)result[0];
            DataTable dt = ds.Tables[0];
            ArrayList reValue = (ArrayList)result[1];
            if (reValue[0] != null)
                recordCount = Convert.ToInt32(reValue[0]);
            return dt;
        }

        #region 获取用户已玩次数及使用过的中奖号码
        /**
       * @功能 获取用户今天已玩次数
       *
       * @param userID
       * @return DataTable
       */
        public static DataTable GetPlayTimes(int userID)
        {
            // Returns the user's result rows for today only. A user with no row yet gets an empty
            // table, which callers can use to choose the insert branch of UpdateOrIndertPlayTimes.
            string sql = "SELECT PlayTimes,PlayTime,PrizeID FROM w_SelnotecTurnplateResult(NOLOCK) " +
                         "WHERE UserId = @UserId AND PlayTime >= @PlayTime";
            SqlCommand comm = new SqlCommand(sql);
            comm.Parameters.Add("@UserId", SqlDbType.Int).Value = userID;
            comm.Parameters.Add("@PlayTime", SqlDbType.DateTime).Value = DateTime.Now.Date;

            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            DataTable dt = conn.sqlExecute(comm);
            conn.SqlClose();
            return dt;
        }

        /// <summary>
        /// 更新或添加中奖结果--参与次数
        /// </summary>
        /// <param name="isInsert">true添加,false更新</param>
        /// <param name="userId">用户的ID</param>
        /// <param name="palyTimes">参与的次数</param>
        public static void UpdateOrIndertPlayTimes(bool isInsert, int userId, int palyTimes)
        {
            string sql = "";
            SqlCommand comm = new SqlCommand();
            // The insert sets only UserId and a PlayTimes of 1, whatever palyTimes holds. PlayTime
            // and PrizeID get the table's own values.
            if (isInsert)
            {
                sql = "INSERT INTO w_SelnotecTurnplateResult (UserId,PlayTimes) VALUES (@UserId,@PlayTimes)";
                comm.CommandText = sql;
                comm.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;
                comm.Parameters.Add("@PlayTimes", SqlDbType.Int).Value = 1;
            }
            else
            {
                // The update adds 1 only to today's row that has not won yet (PrizeID=0) and moves
                // PlayTime to now. Once UpdatePrize has stored a prize on that row, this update
                // matches nothing for the rest of the day and changes no rows.
                sql = "UPDATE w_SelnotecTurnplateResult SET PlayTimes=PlayTimes+1,PlayTime=@PlayTime " +
                             "WHERE UserId=@UserId AND  PrizeID=0 " +
                             "AND PlayTime >= @WherePlayTime";
                comm.CommandText = sql;
                comm.Parameters.Add("@PlayTime", SqlDbType.DateTime).Value = DateTime.Now;
                comm.Parameters.Add("@WherePlayTime", SqlDbType.DateTime).Value = DateTime.Now.Date;
                comm.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;
            }
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 0;
            conn.sqlUpdate(comm);
            conn.SqlClose();
        }
        #endregion
        /// <summary>
        /// 更新中奖结果--中奖情况
        /// </summary>
        /// <param name="userId">用户的ID</param>
        /// <param name="prizeId">中奖的ID</param>
        /// <returns>返回WHERE条件的ID</returns>
        public static int UpdatePrize(int userId, int prizeId)
        {
            // One batch finds today's unwon row, stores the prize and the time on it, and returns
            // the row's ID. When no row matches, @RowId stays NULL, so the UPDATE touches nothing
            // and the final SELECT returns NULL.
            string sql = "DECLARE @RowId int " +
                "SELECT @RowId=ID FROM w_SelnotecTurnplateResult(NOLOCK) WHERE UserId=@UserId AND PrizeID=0 AND PlayTime >= @PlayTime " +
                "UPDATE w_SelnotecTurnplateResult SET PrizeID=@PrizeID,PrizeTime=@PrizeTime WHERE ID=@RowId " +
                "SELECT @RowId";
            SqlCommand comm = new SqlCommand(sql);
            comm.Parameters.Add("@PrizeID", SqlDbType.Int).Value = prizeId;
            comm.Parameters.Add("@PrizeTime", SqlDbType.DateTime).Value = DateTime.Now;
            comm.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;
            comm.Parameters.Add("@PlayTime", SqlDbType.DateTime).Value = DateTime.Now.Date;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 0;
            DataTable dt = conn.sqlExecute(comm);
            conn.SqlClose();
            // A null table, an empty table or a NULL first cell all fall through to the -1 below.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                return Convert.ToInt32(dt.Rows[0][0]);
            }
            // -1 means the user has no unwon play today.
            return -1;
        }
        #region 获取中奖ID并更新库存
        /**
        * @功能 获取中奖ID并更新库存
        *
        * @param actionId
        * @param prizeNum
        * @return DataTable
        */
        public static DataTable GetPrizeInfo(int actionId, int prizeNum)
        {
            // The procedure gets the activity and the prize number. The returned table is whatever
            // it selects.
            SqlCommand cmd = new SqlCommand("N_GetPrizeIdAndUpdateStorage");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ActionID", SqlDbType.Int).Value = actionId;
            cmd.Parameters.Add("@PrizeNum", SqlDbType.Int).Value = prizeNum;
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            DataTable dt = conns.sqlExecute(cmd);
            conns.SqlClose();
            return dt;
        }
        #endregion
        /// <summary>
        /// 发放体感券数据
        /// </summary>
        public static int GetGiftCardID(int actionID)
        {
            // Returns the ID of one card with no user and not used for the activity, or 0 when
            // none is left. The card is not assigned or reserved here, so SetGiftCardByUserID may
            // later hand out a different one.
            int cardID = 0;
            string sql = @"SELECT TOP 1 ID from SP_Card_Exp(NOLOCK) WHERE UserID=0 AND isUse=0 AND ActivitiesID = @ActionID";
            SqlCommand comm = new SqlCommand(sql);
            comm.Parameters.Add("@ActionID", SqlDbType.Int).Value = actionID;

            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            DataTable dt = conns.sqlExecute(comm);
            conns.SqlClose();
            if (dt != null && dt.Rows.Count > 0)
                cardID = Convert.ToInt32(dt.Rows[0]["ID"]);
            return cardID;
        }

        public static void SetGiftCardByUserID(int userID, int actionID)
        {
            // Picks one unassigned, unused card for the activity and gives it to the user; when
            // none is left @CardID is null and nothing is updated, nor is a card that another user
            // was given in between.
            string sql = @"DECLARE @CardID INT 
                            SELECT TOP 1 @CardID=ID from SP_Card_Exp(NOLOCK) WHERE UserID=0 AND isUse=0 AND ActivitiesID = @ActionID 
                            UPDATE SP_Card_Exp SET UserID = @UserID , SendTime=GETDATE() WHERE ID=@CardID AND UserID=0";
            SqlCommand comm = new SqlCommand(sql);
            comm.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
            comm.Parameters.Add("@ActionID", SqlDbType.Int).Value = actionID;
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            conns.sqlUpdate(comm);
            conns.SqlClose();
        }


        /// <summary>
        /// 大奖轮次
        /// </summary>
        public static int GetTotalRound()
        {
            // Every call adds 1 to TotalRound and returns the new value, so even reading the round
            // advances it. For example, a stored 41 becomes 42 and 42 is returned. The UPDATE has
            // no WHERE, so it changes every row of the table.
            string sql = "begin tran update w_SelnotecTurnPlateTotalRound set TotalRound=TotalRound+1 select TotalRound from w_SelnotecTurnPlateTotalRound commit";
            SqlCommand comm = new SqlCommand(sql);
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            DataTable dt = conns.sqlExecute(comm);
            conns.SqlClose();
            // Only the first row's first column is read.
            int totalRound = Convert.ToInt32(dt.Rows[0][0]);
            return totalRound;
        }

        /// <summary>
        /// 获取后补名单
        /// </summary>
        public static DataTable GetCandidatePrizeNum(int actionID)
        {
            DataTable dt = null;
            // The caller gets the first table of the procedure's DataSet, read from result[0] as
            // in GetPrizeList.
            SqlCommand comm = new SqlCommand("N_GetCandidatePrize");
            comm.CommandType = CommandType.StoredProcedure;
            comm.Parameters.Add("@ActionId", SqlDbType.Int).Value = actionID;
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            object[] result = conns.ExecProcedures(comm);
            conns.SqlClose();
            DataSet ds = (DataSet)result[0];
            dt = ds.Tables[0];
            return dt;
        }

        /// <summary>
        /// 更新后补中奖编号
        /// </summary>
        public static void SetCandidatePrizeNum(int actionID, string PrizeString)
        {
            // Adds PrizeString to the end of the stored text of the row whose id equals actionID.
            // Under SQL Server's default null handling, a row whose PrizeString is NULL stays NULL
            // after the append, so the column needs a non-null start such as an empty string.
            string sql = "update w_SelnotecTurnPlateCandidatePrize set PrizeString=PrizeString+@PrizeString where id=@ActionId";
            SqlCommand comm = new SqlCommand(sql);
            comm.Parameters.Add("@ActionId", SqlDbType.Int).Value = actionID;
            comm.Parameters.Add("@PrizeString", SqlDbType.NVarChar, 200).Value = PrizeString;
            SqlConns conns = new SqlConns();
            conns.isReadOnly = 0;
            conns.sqlUpdate(comm);
            conns.SqlClose();
        }
    }
}
