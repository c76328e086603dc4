/*
 * Writes one row to w_Cooperate_Log from a DataClasses object of the same name. Each of the five
 * values is bound as a typed parameter, the result of sqlUpdate is discarded, and exceptions are
 * not caught here.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Summary description for w_Cooperate_Log
    /// </summary>
    public class w_Cooperate_Log
    {
        public static void WriteCooperateLog(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Cooperate_Log wcl)
        {
            string sql = "INSERT INTO w_Cooperate_Log(Source,UserID,Addtime,IsReg,HostAddress) VALUES (@Source,@UserID,@addtime,@IsReg,@HostAddress)";

            SqlCommand cmd = new SqlCommand(sql);
            // Source and HostAddress are declared as NVarChar with size 50. The lower-case
            // @addtime matches the name used in the VALUES list.
            cmd.Parameters.Add("@Source", SqlDbType.NVarChar, 50).Value = wcl.Source;
            cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = wcl.UserID;
            cmd.Parameters.Add("@addtime", SqlDbType.DateTime).Value = wcl.Addtime;
            cmd.Parameters.Add("@IsReg", SqlDbType.Bit).Value = wcl.IsReg;
            cmd.Parameters.Add("@HostAddress", SqlDbType.NVarChar, 50).Value = wcl.HostAddress;

            new SqlConn().sqlUpdate(cmd);
        }
    }
}
