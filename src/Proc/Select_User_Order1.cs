/*
 * Builds one page of a user's orders from two split-order stored procedures, with child orders
 * kept next to their parent orders. User_Order_List runs the first procedure. Only for page 1 with
 * a result, it also calls User_Order_List_1 for the second procedure, drops orders whose FormCode
 * is already present, merges the rest, and trims the list to a fixed number of parent orders plus
 * their children. Both calls share User_Order_List_Parameter. The caller's User_Order_List object
 * is changed along the way: PageSize is overwritten, and RecordCount ends as the first procedure's
 * count when that call succeeds.
 */
#region 资源引用
using System;
using System.Linq;
using Common.Utility;
using System.Data.SqlClient;
using System.Data;
using Selnotec.DBPublic;
using Selnotec.PMethod.Sql;
using System.Web;
using Selnotec.PMethod;
using Selnotec.www.DatasInfo.DataLayer;
#endregion

/// <summary>
/// Description: 显示特定用户的订单信息，并排序....
/// </summary>
namespace Selnotec.www.DatasInfo.Proc
{
    public class Select_User_Order1
    {
        /// <summary>
        /// 显示特定用户的订单信息，并排序
        /// </summary>
        public static DataTable User_Order_List( Parameter.User_Order_List asp )
        {

            DataTable DateList = null;
            SqlCommand cmd = new SqlCommand( "w_User_Order_List_SplitOrder_1" );
            cmd.CommandType = CommandType.StoredProcedure;
            // Page 1 asks the first procedure for 20 rows and later pages ask for 10; the merged
            // page 1 list is later cut back to 10 parent orders.
            asp.PageSize = asp.IndexPage == 1 ? 20 : 10;
            cmd = User_Order_List_Parameter( asp, cmd );

            SqlConns sc = new SqlConns();
            
            // Holds the first procedure's count so it can be restored after asp is reused for the
            // second call.
            int order1RecordCount = 0;
            sc.isReadOnly = 1;
            
            Object[] objArray = null;

            try
            {
                objArray = sc.ExecProcedures( cmd );
            }
            catch ( Exception exp )
            {
                try
                {
                    // The inner try keeps a failure inside logging, such as the absence of a
                    // current HttpContext, from escaping the method.
                    Common.Logging.LogManager.GetLogger( "logger" ).Error( m => m( "URL:{0}\r\nMessage:{1}", HttpContext.Current.Request.Url, exp.Message ), exp );
                }
                catch
                {

                }
            }
            sc.SqlClose();

            try
            {
                DataSet ds = (DataSet)objArray[0];
                DateList = ds.Tables[0];

                System.Collections.ArrayList al = (System.Collections.ArrayList)objArray[1];
                if ( al[0] != null )
                    asp.RecordCount = Convert.ToInt32( al[0] );
                order1RecordCount = asp.RecordCount;
            }
            catch
            {
            }

            if ( asp.IndexPage == 1 && DateList != null )
            {
                // The second procedure is asked for 10 rows starting from a RecordCount of 0,
                // because asp still holds the first call's values.
                asp.PageSize = 10;
                asp.RecordCount = 0;
                // If the first call failed, DateList is null and this block is skipped, so null
                // is returned.
                DataTable orderList2 = User_Order_List_1( asp );

                //去除重复订单
                if ( orderList2 != null && orderList2.Rows.Count > 0 )
                {
                    for ( int i = 0; i < orderList2.Rows.Count; i++ )
                    {
                        // The filter text is FormCode=<value> with no quotes, so FormCode is
                        // compared as a number; any match means the first procedure already
                        // returned that order.
                        DataRow[] drupList = DateList.Select( "FormCode=" + orderList2.Rows[i]["FormCode"] );
                        if ( drupList.Length > 0 )
                        {
                            orderList2.Rows[i].Delete();
                        }
                    }
                    // AcceptChanges commits the deletions, so the duplicate orders are not carried
                    // into the merge.
                    orderList2.AcceptChanges();
                    // Brings the remaining rows from the second procedure into DateList.
                    DateList.Merge( orderList2 );
                }

                //合并订单
                asp.RecordCount = order1RecordCount;
                DateList.DefaultView.Sort = "PostTime desc";
                DataTable dtOrder = new DataTable();
                DataView dvOrder = new DataView( DateList );
                dvOrder.Sort = "PostTime desc";
                // Parent orders are the rows with FatherCode = 0; a child row holds its parent's
                // FormCode in FatherCode.
                dvOrder.RowFilter = "FatherCode = 0";
                
                //把母版拷贝到新DataTable
                if ( dvOrder.Count > asp.PageSize )
                {
                    // With more parents than PageSize (10 on this path), only the 10 newest
                    // parents are copied, each followed by all of its children. For example, 14
                    // parents yield parents 1 to 10 plus their child rows, and the other 4 are
                    // dropped. Otherwise the whole merged table is kept.
                    dtOrder = DateList.Clone();
                    for ( int i = 0; i < asp.PageSize; i++ )
                    {
                        dtOrder.Rows.Add( dvOrder[i].Row.ItemArray );
                        DataRow[] drChild = DateList.Select( "FatherCode=" + dvOrder[i]["FormCode"] );
                        if ( drChild.Length > 0 )
                        {
                            foreach ( DataRow dr in drChild )
                            {
                                dtOrder.Rows.Add( dr.ItemArray );
                            }
                        }
                    }
                }
                else
                {
                    dtOrder = DateList.Copy();
                }

                dtOrder.DefaultView.Sort = "PostTime desc";

                // ToTable returns a new table in DefaultView order, so parents and children end up
                // sorted together by PostTime rather than grouped.
                return dtOrder.DefaultView.ToTable();
            }
            // Later pages, and page 1 when the first call produced no table, return the first
            // procedure's rows unchanged.
            return DateList;
        }

        /// <summary>
        /// Reads the second split-order procedure from the "DBCONNSTR_SELNOTEC_WEB" connection.
        /// Errors are logged, and null is returned.
        /// </summary>
        public static DataTable User_Order_List_1( Parameter.User_Order_List asp )
        {
            DataTable DateList = null;
            SqlCommand cmd = new SqlCommand( "w_User_Order_List_SplitOrder_2" );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = User_Order_List_Parameter( asp, cmd );
            // Opened with a named connection setting and a true flag, instead of the parameterless
            // constructor with isReadOnly used by User_Order_List.
            SqlConns sc = new SqlConns( "DBCONNSTR_SELNOTEC_WEB", true );
            Object[] objArray = null;
            try
            {
                // A failure here is swallowed and leaves objArray null, so the cast below throws
                // and that exception is the one logged.
                objArray = sc.ExecProcedures( cmd );
            }
            catch
            {
            }
            sc.SqlClose();
            try
            {
                DataSet ds = (DataSet)objArray[0];
                DateList = ds.Tables[0];
            }
            catch ( Exception exp )
            {
                try
                {
                    Common.Logging.LogManager.GetLogger( "logger" ).Error( m => m( "URL:{0}\r\nMessage:{1}", HttpContext.Current.Request.Url, exp.Message ), exp );
                }
                catch
                {

                }
            }
            return DateList;
        }

        private static SqlCommand User_Order_List_Parameter( Parameter.User_Order_List parameter, SqlCommand cmd )
        {
            cmd.Parameters.Add( "@IndexPage", SqlDbType.Int );
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add( "@PageSize", SqlDbType.Int );
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add( "@RecordCount", SqlDbType.Int );
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add( "@UserID", SqlDbType.Int );
            cmd.Parameters["@UserID"].Value = parameter.UserID;
            cmd.Parameters.Add( "@OrderField", SqlDbType.VarChar, 50 );
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add( "@isDesc", SqlDbType.Int );
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }
    }
}
