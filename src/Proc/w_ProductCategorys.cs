/*
 * Reads product category tables through three stored procedures, and checks with a direct query
 * whether a category carries styles. Unlike the list classes nearby, these methods close the
 * connection and rethrow on failure. Callers therefore get the exception instead of a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_ProductCategorys
    {
        public static DataTable Select_WithSort()
        {
            SqlCommand cmd = new SqlCommand("w_ProductCategorysWithSort");
            cmd.CommandType = CommandType.StoredProcedure;

            DataSet myDs = new DataSet();
            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 1;
            try
            {
                // If the call fails, the connection is closed and the original error is rethrown.
                myDs = (((object[])sqlConns.ExecProcedures(cmd))[0]) as DataSet;
            }
            catch
            {
                sqlConns.SqlClose();
                throw;
            }
            sqlConns.SqlClose();

            // If the first result is not a DataSet, the as cast gives null and this line throws
            // NullReferenceException.
            return myDs.Tables[0];
        }

        public static bool CheckHasStyle(int pcid)
        {
            // Counts styles on pcid only when pcid has no child category. The left join on
            // ParentID with IS NULL keeps leaf categories alone, so a parent category returns
            // false even if styles point at it.
            SqlCommand cmd = new SqlCommand(@"SELECT COUNT(*) FROM w_ProductStyles wps 
INNER JOIN w_ProductCategorys wpc ON wpc.PCID = wps.PCID
LEFT OUTER JOIN w_ProductCategorys wpc2 ON wpc2.ParentID = wpc.PCID
WHERE wpc2.PCID IS NULL AND wps.PCID=@pcid");
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add("@pcid", SqlDbType.Int).Value = pcid;
            // The single COUNT(*) cell is read, and any value above zero means true.
            return Convert.ToInt32(new SqlConn().sqlExecute(cmd).Rows[0][0]) > 0;
        }

        public static DataTable Select_WithOutNoStyle()
        {
            SqlCommand cmd = new SqlCommand("w_ProductCategorysWithOutStyle");
            cmd.CommandType = CommandType.StoredProcedure;

            DataSet myDs = new DataSet();
            // isReadOnly is not assigned here, unlike the other two procedure calls in this class.
            SqlConns sqlConns = new SqlConns();
            try
            {
                myDs = (((object[])sqlConns.ExecProcedures(cmd))[0]) as DataSet;
            }
            catch
            {
                sqlConns.SqlClose();
                throw;
            }
            sqlConns.SqlClose();

            return myDs.Tables[0];
        }

        public static DataTable SelectEnabled_WithSort(int isShow)
        {
            SqlCommand cmd = new SqlCommand("[w_ProductCategorysEnabledWithSort]");
            cmd.CommandType = CommandType.StoredProcedure;
            // SqlParameter infers the Int type from the int argument passed for @isShow.
            cmd.Parameters.Add(new SqlParameter("@isShow", isShow));

            DataSet myDs = new DataSet();
            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 1;
            try
            {
                myDs = (((object[])sqlConns.ExecProcedures(cmd))[0]) as DataSet;
            }
            catch
            {
                sqlConns.SqlClose();
                throw;
            }
            sqlConns.SqlClose();

            return myDs.Tables[0];
        }
    }
}
