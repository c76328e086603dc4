/*
 * Fetches one page of product comments through the n_CommentList_New procedure. The request object
 * supplies the inputs and receives the total in its RecordCount.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using Selnotec.PMethod.DB;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap;
using Selnotec.www.DatasInfo.DataLayer.EntityInfo;
using Selnotec.www.DatasInfo.Proc;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 产品评论获取
    /// </summary>
    public class ProductComments_List
    {
        /// <summary>
        /// 获取产品评论
        /// </summary>
        public static DataTable Select_ProductComments(Parameter.ProductComments_List asp)
        {
            // Stays null unless the procedure's first table is read successfully.
            DataTable dtReturn = null;


            SqlCommand cmd = new SqlCommand("n_CommentList_New");
            cmd.CommandType = CommandType.StoredProcedure;

            // The helper fills the parameters and returns the same command object it was given.
            cmd = ProductComments_List_Parameter(asp, cmd);
            SqlConns sqlconns = new SqlConns();
            sqlconns.isReadOnly = 1;
            object[] result = null;
            // An exception from ExecProcedures is swallowed and leaves result null. The second
            // block then throws on result[0], its empty catch takes that, and the method returns
            // null with asp.RecordCount unchanged.
            try
            {
                result = sqlconns.ExecProcedures(cmd);
            }
            catch
            {
                result = null;
            }
            sqlconns.SqlClose();
            try
            {
                dtReturn = ((DataSet)result[0]).Tables[0];
                ArrayList reValue = (ArrayList)result[1];
                // asp.RecordCount is overwritten only when the first output value is non-null.
                // Otherwise it keeps the value it was sent in with.
                if (reValue[0] != null)
                    asp.RecordCount = Convert.ToInt32(reValue[0]);
            }
            catch { }




            return dtReturn;
        }

        private static SqlCommand ProductComments_List_Parameter(Parameter.ProductComments_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductID"].Value = parameter.StyleID;

            cmd.Parameters.Add("@UserID", SqlDbType.NVarChar, 50);
            cmd.Parameters["@UserID"].Value = parameter.UserID;
            cmd.Parameters.Add("@ListType", SqlDbType.Int);
            cmd.Parameters["@ListType"].Value = parameter.ListType;

            cmd.Parameters.Add("@PageIndex", SqlDbType.Int);
            cmd.Parameters["@PageIndex"].Value = parameter.PageIndex;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            // @RecordCount is InputOutput, so the caller's current total is sent in as well as
            // read back.
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@OrderType", SqlDbType.NVarChar, 50);
            cmd.Parameters["@OrderType"].Value = parameter.OrderType;

            cmd.Parameters.Add("@Sort", SqlDbType.Int);
            cmd.Parameters["@Sort"].Value = parameter.Sort;

            cmd.Parameters.Add("@IsRe", SqlDbType.Int);
            cmd.Parameters["@IsRe"].Value = parameter.IsRe;

            return cmd;
        }
    }
}
