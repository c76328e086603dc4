/*
 * Runs the N_SearchStyleList stored procedure with a caller-built parameter array on a read-only
 * SqlConns connection. It returns the first table and sets RecordCount from the first entry of the
 * second result element. Any error is caught, which yields null and a count of 0.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 查找通过属性表搜索的款式信息
    /// </summary>
    public class N_SearchStyleList
    {
        public static DataTable SearchStyleTable(SqlParameter[] paras, out int RecordCount)
        {
            RecordCount = 0;
            DataTable dtDataTable = null;
            SqlCommand cmd = new SqlCommand("N_SearchStyleList");
            cmd.CommandType = CommandType.StoredProcedure;

            // The caller's SqlParameter objects themselves are attached, not copies, so ADO.NET
            // will not accept them in another command's collection while this command holds them.
            foreach (SqlParameter param in paras)
            {
                cmd.Parameters.Add(param);
            }

            SqlConns sqlConns = new SqlConns();
            object[] Result = null;
            try
            {
                sqlConns.isReadOnly = 1;
                Result = sqlConns.ExecProcedures(cmd);
            }
            catch { }
            sqlConns.SqlClose();
            try
            {
                DataSet dsResult = (DataSet)Result[0];
                dtDataTable = dsResult.Tables[0];
                ArrayList alRecordCount = (ArrayList)Result[1];
                if (alRecordCount[0] != null) RecordCount = Convert.ToInt32(alRecordCount[0]);
            }
            catch { }
            return dtDataTable;
        }

    }
}
