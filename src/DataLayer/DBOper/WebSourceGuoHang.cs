/*
 * Stores and looks up bindings in w_PartnershipWithGuohang between a site UserID and a card number
 * with the time they were set. Each method builds a parameterized command with fixed types and
 * runs it through a new SqlConn. Insert writes one binding, and the two lookups check whether a
 * given user or card already has one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 维护合作航空公司会员积分与本站积分的绑定关系 DB操作
    /// </summary>
    public class WebSourceGuoHang
    {
        /// <summary>
        /// 新增绑定信息
        /// </summary>
        /// <param name="wsg"></param>
        /// <returns></returns>
        public static bool Insert(DataClasses.WebSourceGuoHang wsg)
        {
            bool isSucc=false;
            string strSQL = "INSERT INTO w_PartnershipWithGuohang(UserID,CardNum,SetTime) VALUES(@UserID,@CardNum,@SetTime)";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd.Parameters.Add("@UserID",SqlDbType.Int).Value=wsg.UserId;
            cmd.Parameters.Add("@CardNum", SqlDbType.NVarChar,20).Value = wsg.CardNum;
            cmd.Parameters.Add("@SetTime", SqlDbType.DateTime).Value = wsg.SetTime;

            SqlConn sqlObj = new SqlConn();
            int record = sqlObj.sqlUpdate(cmd);
            // Success means sqlUpdate reported at least one affected row.
            if (record>=1)
            {
                isSucc = true;
            }
            return isSucc;
        }

        public static DataTable CheckUserIDHaveBinding(Int32 userID)
        {
            // Returns all binding rows for the user; the caller decides what an empty result
            // means.
            string strSQL = "SELECT * FROM w_PartnershipWithGuohang WHERE UserID=@UserID";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;

            SqlConn sqlObj = new SqlConn();
            DataTable dt = sqlObj.sqlExecute(cmd);
            return dt;
        }


        public static bool CheckNumCardHaveBinding(string cardNum)
        {
            bool isSucc = false;
            // COUNT yields a single cell, read below from row 0, column 0.
            string strSQL = "SELECT COUNT(0) FROM w_PartnershipWithGuohang WHERE CardNum=@CardNum";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd.Parameters.Add("@CardNum", SqlDbType.NVarChar,20).Value = cardNum;

            SqlConn sqlObj = new SqlConn();
            DataTable dt = sqlObj.sqlExecute(cmd);
            // A null or empty result counts as unbound, so the method returns false rather than
            // throwing.
            if (dt != null && dt.Rows.Count>0)
            {
                int iResult = Convert.ToInt32(dt.Rows[0][0]);
                // Any count above zero means the card is already bound, including when several
                // users share it.
                if (iResult > 0)
                {
                    isSucc = true;
                }
            }
            return isSucc;
        }
    }
}
