/*
 * Runs the paged Admin_Order_List stored procedure for back-office order listings.
 * Admin_Order_List fills a command from an Admin_Order_List filter through
 * Admin_Order_List_Parameter. It executes the command on a read-only SqlConns connection and
 * closes that connection before touching the results. Element 0 of the returned array is cast to a
 * DataSet whose first table is the page. Element 1 is cast to an ArrayList whose first entry, when
 * non-null, becomes the filter's RecordCount. Exceptions in either stage are caught, so a failed
 * call returns null and leaves RecordCount as sent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod.Sql;




namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 订单查询数据库方法
    /// </summary>
    public class Select_Order
    {
        

        /// <summary>
        /// 得到DataTable订单列表
        /// </summary>
        public static DataTable Admin_Order_List(Admin_Order_List asp)
        {
            DataTable dt = null;
            #region 量词
            SqlCommand cmd = new SqlCommand("Admin_Order_List");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Admin_Order_List_Parameter(asp, cmd);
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
            // Closing here, between the two try blocks, releases the connection even when
            // execution threw and obj is still null.
            conn.SqlClose();
            #endregion

            // If obj is null, indexing it throws and this catch turns the outcome into a null
            // return.
            try
            {
                #region 数据
                DataSet ds = (DataSet)obj[0];
                dt = ds.Tables[0];
                
                System.Collections.ArrayList sts = (System.Collections.ArrayList)obj[1];
                // For example, if the procedure reports 240 matching orders, asp.RecordCount
                // becomes 240 whatever value was sent in.
                if (sts[0] != null) asp.RecordCount = Convert.ToInt32(sts[0]);
                #endregion
            }
            catch { }
            return dt;
        }
        #region 参数
        private static SqlCommand Admin_Order_List_Parameter(Admin_Order_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // RecordCount travels both ways: the caller's value is sent in and the procedure's
            // total returns with the output values.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // BigInt carries the long FormCode. The TinyInt FormType accepts only short values
            // from 0 to 255.
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt);
            cmd.Parameters["@FormCode"].Value = parameter.FormCode;

            cmd.Parameters.Add("@FormType", SqlDbType.TinyInt);
            cmd.Parameters["@FormType"].Value = parameter.FormType;

            cmd.Parameters.Add("@Select_Field", SqlDbType.Int);
            cmd.Parameters["@Select_Field"].Value = parameter.Select_Field;

            // No size is given for these NVarChar parameters, so SqlClient infers it from each
            // value.
            cmd.Parameters.Add("@WebSourceUserName", SqlDbType.NVarChar);
            cmd.Parameters["@WebSourceUserName"].Value = parameter.WebSourceUserName;

            cmd.Parameters.Add("@UserName", SqlDbType.NVarChar, 20);
            cmd.Parameters["@UserName"].Value = parameter.UserName;

            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;

            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;

            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

           

            return cmd;
        }
        #endregion
    }
}
