/*
 * Runs the w_Insert_WebSource_MemberActivities stored procedure with a user's id, name, active
 * number and source URL, and returns an int taken from the call's results. The command carries
 * typed parameters plus an InputOutput @rt seeded with 0. It is executed through a SqlConns
 * instance with isReadOnly set to 0, and the connection is closed before the returned array is
 * read.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.Proc.WebSource
{
    /// <summary>
    /// 调用存储过程操作数据
    /// </summary>
    public class MemberActivities
    {
        #region
        /// <summary>
        /// 调用存储过程插入数据
        /// </summary>
        public static int InsertMemberInfo(int userID, string username, string activeNumber, string sourceUrl)
        {
            int result = 0;
            //参数
            SqlCommand cmd = new SqlCommand("w_Insert_WebSource_MemberActivities");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
            cmd.Parameters.Add("@UserName", SqlDbType.NVarChar, 50).Value = username;
            cmd.Parameters.Add("@ActiveNumber", SqlDbType.NVarChar, 70).Value = activeNumber;
            cmd.Parameters.Add("@SourceURL", SqlDbType.NVarChar, 50).Value = sourceUrl;
            // @rt is sent as 0 and marked InputOutput, so the procedure can hand a value back
            // through the same parameter.
            cmd.Parameters.Add("@rt", SqlDbType.Int).Value = 0;
            cmd.Parameters["@rt"].Direction = ParameterDirection.InputOutput;

            //连接数据库，执行存储过程
            SqlConns sqlExec = new SqlConns();
            // isReadOnly is set before ExecProcedures, which must run after it.
            sqlExec.isReadOnly = 0;
            object[] o = sqlExec.ExecProcedures(cmd);
            sqlExec.SqlClose();

            // The second element of the returned array is cast to ArrayList; if its first entry is
            // null, result stays 0.
            System.Collections.ArrayList getList = (System.Collections.ArrayList)o[1];
            if (getList[0] != null) result = Convert.ToInt32(getList[0]);

            return result;
        }
        #endregion

    }
}
