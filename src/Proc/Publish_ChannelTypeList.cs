/*
 * Fetches one page from the Publish_ChannelTypeList procedure on the read-only connection, sending
 * only paging values, OrderField and isDesc. It copies the first element of the returned ArrayList
 * into asp.RecordCount. Errors in running or unpacking are swallowed and give a null table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod.Sql;

//输出为DataTable
namespace Selnotec.www.DatasInfo.Proc
{
    public class Publish_ChannelTypeList
    {
        public static DataTable Publish_ChannelTypeData(Parameter.Publish_ChannelTypeList asp)
        {
            DataTable dt = null;
            SqlCommand sqlCommand = new SqlCommand("Publish_ChannelTypeList");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand = Publish_ChannelType_Parameter(asp, sqlCommand);
            SqlConns sqlstrn = new SqlConns();
            sqlstrn.isReadOnly = 1;//采用只读库
            object[] obj = null;
            try
            {
                obj = sqlstrn.ExecProcedures(sqlCommand);
            }
            catch
            {
            }
            sqlstrn.SqlClose();
            try
            {
                // This needs obj[0] to be a DataSet with at least one table. Otherwise the cast or
                // index throws, the catch swallows it, and dt stays null.
                DataSet dst = (DataSet)obj[0];
                dt = dst.Tables[0];
                System.Collections.ArrayList recordMes = (System.Collections.ArrayList)obj[1];
                // A count element that cannot be converted leaves RecordCount as it was sent, but
                // the table already assigned is still returned.
                if (recordMes[0] != null)
                    asp.RecordCount = Convert.ToInt32(recordMes[0]);
            }
            catch { }
            return dt;
        }

        private static SqlCommand Publish_ChannelType_Parameter(Parameter.Publish_ChannelTypeList parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            // The parameter Size caps OrderField at 50 characters, so anything longer is truncated
            // before it reaches the procedure.
            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
    }
}
