/*
 * Runs the paged Admin_Self_Suit stored procedure for a filter object and returns one page of
 * rows. Admin_SelfSuit_List fills the command through Admin_Self_Suit_Parameter, executes it on a
 * read-only SqlConns connection and closes that connection. It then unpacks the result array.
 * Element 0 is cast to a DataSet whose first table is the page. Element 1 is cast to an ArrayList
 * whose first entry goes back into the filter's RecordCount. Exceptions in either stage are
 * caught, so a failure returns null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_Self_Suit
    {
        public static DataTable Admin_SelfSuit_List(Parameter.Admin_Self_Suit asp)
        {
            DataTable dt = null;
            #region 量词
            SqlCommand cmd = new SqlCommand("Admin_Self_Suit");
            cmd.CommandType = CommandType.StoredProcedure;
            // The helper adds parameters to the same command object and returns it, so the
            // reassignment changes nothing but is harmless.
            cmd = Admin_Self_Suit_Parameter(asp, cmd);
            #endregion
            #region 数据库连接
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = conn.ExecProcedures(cmd);
            }
            catch
            { }
            // This sits outside both try blocks, so the connection is closed whether or not
            // execution threw.
            conn.SqlClose();
            #endregion

            try
            {
                #region 数据
                DataSet ds = (DataSet)obj[0];
                dt = ds.Tables[0];
                System.Collections.ArrayList sts = (System.Collections.ArrayList)obj[1];
                // RecordCount is overwritten only when the first output entry is non-null.
                // Otherwise the value the caller sent in stays.
                if (sts[0] != null) asp.RecordCount = Convert.ToInt32(sts[0]);
                #endregion
            }
            catch { }
            return dt;
        }
        #region 参数
        private static SqlCommand Admin_Self_Suit_Parameter(Parameter.Admin_Self_Suit parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // InputOutput sends the caller's current RecordCount in and lets the procedure hand a
            // total back through the result array.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@SelfCode", SqlDbType.NVarChar, 20);
            cmd.Parameters["@SelfCode"].Value = parameter.SelfCode;

            cmd.Parameters.Add("@SelfName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@SelfName"].Value = parameter.SelfName;
            
            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
        #endregion

    }
}
