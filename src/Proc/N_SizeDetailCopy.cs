/*
 * Copies size details from one ID to another by running the N_SizeDetailCopy stored procedure, and
 * reports success as a bool.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 复制尺码信息
    /// </summary>
    public class N_SizeDetailCopy
    {
        public static bool DoCopy(int copyFromID, int copyToID)
        {
            SqlCommand cmd = new SqlCommand("[N_SizeDetailCopy]");
            cmd.CommandType = CommandType.StoredProcedure;

            // Add(name, value) infers a type from the int; the next line sets Int explicitly.
            cmd.Parameters.Add("@copyFromID", copyFromID);
            cmd.Parameters["@copyFromID"].SqlDbType = System.Data.SqlDbType.Int; 
            

            cmd.Parameters.Add("@copyToID", copyToID);
            cmd.Parameters["@copyToID"].SqlDbType = System.Data.SqlDbType.Int; 

            SqlConns sqlConn = new SqlConns();
            try
            {
                // Any exception from execution turns into false. Reaching the end returns true
                // without checking what the procedure did.
                sqlConn.ExecProcedure(cmd);
            }
            catch 
            {
                return false ;
            }
            return true ;        
        }   
    }
}
