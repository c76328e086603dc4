/*
 * Tracks logged-in sessions in w_UserLogin with parameterized SQL text. A row per UserGUID and
 * UserID pair is added at login, looked up to check a session and deleted at logout. All three
 * methods build their command through ExecuteSqlString, and the write paths count affected rows
 * through returnValue.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class UserCenter
    {
        public static bool IsLogin(string UserGUID, int UserID)
        {
            string sqlStr = "select 1 from w_UserLogin(nolock) where UserGUID=@UserGUID and UserID=@UserID";
            SqlCommand cmd = ExecuteSqlString(sqlStr, UserGUID, UserID, "");
            SqlConn conn = new SqlConn();
            DataTable dt = conn.sqlExecute(cmd);
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool AddALoginUser(string UserGUID, int UserID, string UserIP)
        {
            string sqlStr = "Insert into w_UserLogin(UserGUID,UserID,LoginTime,LastAccessTime,UserIP) values(@UserGUID,@UserID,getdate(),getdate(),@UserIP)";
            return returnValue(ExecuteSqlString(sqlStr, UserGUID, UserID, UserIP));
        }
        public static bool LogOut(string UserGUID, int UserID)
        {
            string sqlStr = "Delete w_UserLogin where UserGUID=@UserGUID and UserID=@UserID";
            return returnValue(ExecuteSqlString(sqlStr, UserGUID, UserID, ""));
        }
        private static SqlCommand ExecuteSqlString(string sqlStr, string UserGUID, int UserID, string UserIP)
        {
            SqlCommand cmd = new SqlCommand(sqlStr);
            cmd.Parameters.Add("@UserGUID", SqlDbType.UniqueIdentifier);
            cmd.Parameters.Add("@UserID", SqlDbType.Int);            
            // new Guid throws for a null or non-GUID string. Nothing here catches it, so the
            // exception reaches the caller.
            cmd.Parameters[0].Value = new Guid(UserGUID);
            cmd.Parameters[1].Value = UserID;
            // @UserIP is added only for a non-empty UserIP. IsLogin and LogOut pass an empty
            // string because their SQL does not use it.
            if (!string.IsNullOrEmpty(UserIP))
            {
                cmd.Parameters.Add("@UserIP", SqlDbType.NVarChar,64);
                cmd.Parameters[2].Value = UserIP;
            }
            return cmd;
        }
        private static bool returnValue(SqlCommand cmd)
        {
            SqlConn conn = new SqlConn();
            int iResult = conn.sqlUpdate(cmd);
            // Returns true when at least one row was affected, e.g. 1 after a login insert, and
            // false for 0.
            if (iResult < 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
