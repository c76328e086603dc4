/*
 * Channel style searches run through stored procedures on read-only SqlConns connections.
 * SearchChannelList and SearchStyleChannelList share Search_Parameter to turn a ChannelList filter
 * object into procedure parameters. They then copy the total row count back into that same
 * object's RecordCount, so callers read both the returned table and the changed argument.
 * SearchProductByStyleIDs sends style IDs, data type, sizes and a search word and returns only the
 * first table. Each method closes its connection in a finally block, so execution errors propagate
 * after the close, while errors unpacking the result are caught.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.Proc
{
    public class ChannelList
    {
        /// <summary>
        /// 获取通道下的款式列表
        /// </summary>
        /// <param name="cl"></param>
        /// <returns></returns>
        public static DataTable SearchChannelList(Selnotec.www.DatasInfo.DataLayer.DataClasses.ChannelList cl)
        {
            DataTable dtDataTable = null;
            SqlCommand cmd = new SqlCommand("[N_SearchChannelList]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_Parameter(cmd, cl); //编辑参数集合
            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 1;
            object[] result = null;
            try
            {
                result = sqlConns.ExecProcedures(cmd);

            }
            finally
            {
                sqlConns.SqlClose();
            }

            try
            {
                // result[0] is cast to a DataSet and result[1] to an ArrayList whose first entry
                // is the record count. If either cast or the table lookup fails, null is returned.
                // An empty ArrayList throws only after dtDataTable is set, so the table comes back
                // with cl.RecordCount unchanged, and a null first entry also leaves the count
                // untouched.
                DataSet dsResult = (DataSet)result[0];
                ArrayList alRecordCount = (ArrayList)result[1];
                dtDataTable = dsResult.Tables[0];
                if (alRecordCount[0] != null) cl.RecordCount = System.Convert.ToInt32(alRecordCount[0]);
            }
            catch
            { }
            return dtDataTable;
        }

        /// <summary>
        /// 根据款式Id获取其所属的颜色
        /// </summary>
        /// <param name="styleIDs">"," 分隔的款式ID列表</param>
        /// <returns></returns>
        public static DataTable SearchProductByStyleIDs(string styleIDs, int dataType, string sizes, string searchWord)
        {
            DataTable dtDataTable = null;

            SqlCommand cmd = new SqlCommand("[dbo].[N_SearchColorByStyleID4ChannelList]");
            cmd.CommandType = CommandType.StoredProcedure;
            // The four inputs are sent as sized NVarChar or Int values, with no output parameter.
            cmd.Parameters.Add("@StyleIDs", SqlDbType.NVarChar, 1000).Value = styleIDs;
            cmd.Parameters.Add("@DataType", SqlDbType.Int).Value = dataType;
            cmd.Parameters.Add("@sizes", SqlDbType.NVarChar, 3000).Value = sizes;
            cmd.Parameters.Add("@SearchWord", SqlDbType.NVarChar, 1000).Value = searchWord;

            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 1;
            object[] result = null;
            try
            {
                result = sqlConns.ExecProcedures(cmd);
            }
            finally
            {
                sqlConns.SqlClose();
            }
            try
            {
                // Only the first table of the returned DataSet is used; any failure while
                // unpacking returns null.
                DataSet dsResult = (DataSet)result[0];
                ArrayList alRecordCount = (ArrayList)result[1];
                dtDataTable = dsResult.Tables[0];
            }
            catch
            { }
            return dtDataTable;
        }

        /// <summary>
        /// 通过款式属性搜索款式列表
        /// </summary>
        /// <param name="cl"></param>
        /// <returns></returns>
        public static DataTable SearchStyleChannelList(Selnotec.www.DatasInfo.DataLayer.DataClasses.ChannelList cl)
        {
            // Same flow as SearchChannelList but calls N_SearchStyleChannelList, including writing
            // the count back to cl.RecordCount.
            DataTable dtDataTable = null;
            SqlCommand cmd = new SqlCommand("[N_SearchStyleChannelList]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_Parameter(cmd, cl); //编辑参数集合
            SqlConns sqlConns = new SqlConns();
            sqlConns.isReadOnly = 1;
            object[] result = null;
            try
            {
                result = sqlConns.ExecProcedures(cmd);
            }
            finally
            {
                sqlConns.SqlClose();
            }

            try
            {
                DataSet dsResult = (DataSet)result[0];
                ArrayList alRecordCount = (ArrayList)result[1];
                dtDataTable = dsResult.Tables[0];
                if (alRecordCount[0] != null) cl.RecordCount = System.Convert.ToInt32(alRecordCount[0]);
            }
            catch
            { }
            return dtDataTable;
        }

        #region "编辑参数集合"
        private static SqlCommand Search_Parameter(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.ChannelList cl)
        {
            cmd.Parameters.Add("@ChPCID", SqlDbType.NVarChar, 1000).Value = cl.ChPCID;
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int).Value = cl.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int).Value = cl.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = cl.RecordCount;
            cmd.Parameters.Add("@Color", SqlDbType.NVarChar, 500).Value = cl.Color;
            // The search word goes through SqlSafeString with true, and every space left in its
            // result then becomes a comma, so space-separated words reach the procedure
            // comma-separated.
            cmd.Parameters.Add("@SearchWord", SqlDbType.NVarChar, 500).Value = Selnotec.PMethod.StringOper.SqlSafeString(cl.SearchWord, true).Replace(' ', ',');
            cmd.Parameters.Add("@Size", SqlDbType.NVarChar, 1000).Value = cl.Size;
            // PropertyString is made to end with a comma unless it is empty: null or "" gives "",
            // "12,34" gives "12,34,", and "12,34," is kept as it is.
            cmd.Parameters.Add("@CateList", SqlDbType.NVarChar, 300).Value = string.IsNullOrEmpty(cl.PropertyString) ? "" : cl.PropertyString.EndsWith(",") ? cl.PropertyString : cl.PropertyString + ",";


            cmd.Parameters.Add("@MinPrice", SqlDbType.Decimal).Value = cl.MinPrice;
            cmd.Parameters.Add("@MaxPrice", SqlDbType.Decimal).Value = cl.MaxPrice;
            cmd.Parameters.Add("@OrderType", SqlDbType.Int).Value = cl.OrderType;
            cmd.Parameters.Add("@specialKeyTag", SqlDbType.Int).Value = cl.SpecialKeyTag;
            return cmd;
        }
        #endregion
    }
}
