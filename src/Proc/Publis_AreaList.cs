/*
 * Retrieves one page of publishing-area rows for a channel through the stored procedure
 * Publish_AreaList. The rows can be ordered by a named field in either direction. The call
 * sequence matches the other paged lists: build parameters, execute read-only, then take the first
 * table and the output record count. On any failure the result is null and the count is left as it
 * was.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;
namespace Selnotec.www.DatasInfo.Proc
{
    public class Publis_AreaList

    {
        /// <summary>
        /// 取得商品数据
        /// </summary>
        public static DataTable Publish_AreaData(Publish_AreaList asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Publish_AreaList");
            cmd.CommandType = CommandType.StoredProcedure;
            // The helper adds parameters to the command passed in and hands the same instance
            // back.
            cmd = Publish_Area_Parameter(asp, cmd);
            SqlConns p_sqlc = new SqlConns();
            p_sqlc.isReadOnly = 1;// 只读数据
            object[] paras = null;
            try
            {
                paras = p_sqlc.ExecProcedures(cmd);  //注，ExecProcedures()里有关闭连接的代码。
            }
            catch { }
            // SqlClose runs whether or not execution threw, because the preceding catch swallows
            // any exception.
            p_sqlc.SqlClose();
            try
            {
                DataSet ds = (DataSet)paras[0];
                dt = ds.Tables[0];
                // This cast and the index reads throw when execution failed or returned nothing.
                // The empty catch absorbs that, leaving dt null.
                ArrayList recount = (ArrayList)paras[1];
                //更新记录数
                if (recount[0] != null) asp.RecordCount = Convert.ToInt32(recount[0]);
            }
            catch
            {
            }
            return dt;
        }
        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static SqlCommand Publish_Area_Parameter(Parameter.Publish_AreaList parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // As an in/out parameter, @RecordCount carries the caller's value in and the
            // procedure's total back out through paras[1].
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@ChannelID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ChannelID"].Value = parameter.ChannelID;
            // @OrderField is sent as a VarChar of up to 50 characters naming the sort column.
            // @isDesc selects the direction.
            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
    }
}
