/*
 * Reads product notice lists through stored procedures and builds a recent-activity product list
 * with inline SQL. GetProductSaleOut and GetLookAll each fill a SqlCommand through their own
 * private parameter builder and run it on a read-only SqlConns connection. They write the returned
 * total count back into the caller's ProductSaleOut object, so one object serves as both the
 * filter input and the paging output. Procedure errors reach the caller after the connection is
 * closed, but errors while reading the result are swallowed. GetSaleoutScrollInfo runs one ad hoc
 * query and returns its rows, or null on failure.
 */
#region 资源引用
using System;
using Common.Utility;
using System.Data.SqlClient;
using System.Data;
using Selnotec.DBPublic;
using Selnotec.PMethod.Sql;
using Selnotec.PMethod;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
#endregion

/// <summary>
/// Description: 缺货商品通知
/// </summary>
namespace Selnotec.www.DatasInfo.Proc
{
    public class ProductSaleOut
    {
        /// <summary>
        /// 显示缺货商品信息
        /// </summary>
        /// <param name="pso">查询条件</param>
        public static DataSet GetProductSaleOut( DataLayer.DataClasses.ProductSaleOut pso )
        {
            DataSet ds = null;

            SqlCommand cmd = new SqlCommand( "[N_GetProductSaleOutList]" );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_Parameter( cmd, pso );

            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            Object[] objArray = null;
            try
            {
                objArray = sc.ExecProcedures( cmd );
            }
            finally
            {
                // Closing in finally releases the connection even when the procedure throws; with
                // no catch, that exception still reaches the caller.
                sc.SqlClose();
            }

            try
            {
                // ds is assigned before the count is read. If the second element is missing or is
                // not an ArrayList, the DataSet is still returned and RecordCount keeps its input
                // value.
                ds = (DataSet)objArray[0];

                // The second element of the result array is read as an ArrayList, and its first
                // entry becomes the total row count for paging.
                System.Collections.ArrayList al = (System.Collections.ArrayList)objArray[1];
                if ( al[0] != null )
                    pso.RecordCount = Convert.ToInt32( al[0] );
            }
            catch
            {
            }

            return ds;
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        private static SqlCommand Search_Parameter( SqlCommand cmd, DataLayer.DataClasses.ProductSaleOut pso )
        {
            cmd.Parameters.Add( "@FPCID", SqlDbType.Int ).Value = pso.FirstCategory;                   //一级分类号
            cmd.Parameters.Add( "@SPCID", SqlDbType.Int ).Value = pso.SecondCategory;                   //二级分类号
            cmd.Parameters.Add( "@PageIndex", SqlDbType.Int ).Value = pso.PageIndex;                    //第几页
            cmd.Parameters.Add( "@PageSize", SqlDbType.Int ).Value = pso.PgaeSize;                      //多少行
            // @RecordCount is InputOutput, so the caller's current RecordCount is sent in, and the
            // count that comes back is copied into pso after the call.
            cmd.Parameters.Add( "@RecordCount", SqlDbType.Int );
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = pso.RecordCount;
            cmd.Parameters.Add( "@DisplayType", SqlDbType.Int ).Value = pso.DisplayWay;                //没货//降价//上市
            cmd.Parameters.Add( "@NoticeType", SqlDbType.Int ).Value = pso.NoticeWay;                  //已通知或未通知
            cmd.Parameters.Add( "@SearchWord", SqlDbType.NVarChar, 100 ).Value = pso.KeyWord;          //关键字
            return cmd;
        }

        /// <summary>
        /// 当天所有已推送到N_ProductSaleOut_D表如果存在，则在搜索当中加此条，以便查找
        /// </summary>
        public static DataTable GetLookAll( DataLayer.DataClasses.ProductSaleOut pso )
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand( "[N_GetProductSaleOutListByDate]" );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_ParameterLookAll( cmd, pso );

            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            Object[] objArray = null;
            try
            {
                objArray = sc.ExecProcedures( cmd );
            }
            finally
            {
                sc.SqlClose();
            }

            try
            {
                DataSet ds = (DataSet)objArray[0];
                // Only the first table is returned. A DataSet with no tables makes this indexer
                // throw, so null is returned and RecordCount is not updated.
                dt = ds.Tables[0];

                System.Collections.ArrayList al = (System.Collections.ArrayList)objArray[1];
                if ( al[0] != null )
                    pso.RecordCount = Convert.ToInt32( al[0] );
            }
            catch
            {
            }

            return dt;
        }
        /// <summary>
        /// 搜索条件
        /// </summary>
        private static SqlCommand Search_ParameterLookAll( SqlCommand cmd, DataLayer.DataClasses.ProductSaleOut pso )
        {
            // Unlike Search_Parameter, this builder adds @date, a string of up to 10 characters
            // taken from pso.append1, and sends no @DisplayType.
            cmd.Parameters.Add( "@date", SqlDbType.NVarChar, 10 ).Value = pso.append1;                  //增加复制日期
            cmd.Parameters.Add( "@FPCID", SqlDbType.Int ).Value = pso.FirstCategory;                   //一级分类号
            cmd.Parameters.Add( "@SPCID", SqlDbType.Int ).Value = pso.SecondCategory;                   //二级分类号
            cmd.Parameters.Add( "@PageIndex", SqlDbType.Int ).Value = pso.PageIndex;                    //第几页
            cmd.Parameters.Add( "@PageSize", SqlDbType.Int ).Value = pso.PgaeSize;                      //多少行
            cmd.Parameters.Add( "@RecordCount", SqlDbType.Int );
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = pso.RecordCount;
            cmd.Parameters.Add( "@NoticeType", SqlDbType.Int ).Value = pso.NoticeWay;                  //已通知或未通知
            cmd.Parameters.Add( "@SearchWord", SqlDbType.NVarChar, 100 ).Value = pso.KeyWord;          //关键字
            return cmd;
        }

        /// <summary>
        /// 滚动列表
        /// </summary>
        public static DataTable GetSaleoutScrollInfo( int top )
        {
            // The query fills {0} three times, so top limits the final list, the order-detail rows
            // and the newest order forms alike. The inner join on N_Style_Product keeps only rows
            // where LatestIsOnTime is set with IsOff = 0, or LatestIsOffTime is set with IsOff =
            // 1. The left-joined sale subquery maps the newest OrderForm rows to product codes
            // through Orderdetail and Clothes. A product with no such order still appears, with a
            // null postTime and an empty UserName.
            DataTable dt = null;
            // OrderTime takes postTime when an order matched, otherwise LatestIsOnTime when IsOff
            // = 0, otherwise LatestIsOffTime when IsOff = 1. ProType is 0 for an on time with no
            // off time and IsOff = 0, 1 when both times are set and IsOff = 0, 2 for an off time
            // with IsOff = 1, and otherwise -1. For example, a product with both times set, IsOff
            // = 0 and no recent order gets ProType 1 and OrderTime = LatestIsOnTime. SEX maps the
            // smallest matched w_CateSelect.PCID from a fixed six-ID set pairwise to 1, 2 or 0,
            // and to -1 when none match.
            string sql = string.Format( @"SELECT DISTINCT TOP {0} p.ProductCode,ProductName,SalesFlag,Price,sprice,nsp.StyleID,
CASE
	WHEN (postTime IS NOT NULL) THEN postTime
	WHEN (LatestIsOnTime IS NOT NULL AND IsOff = 0) THEN LatestIsOnTime 
	WHEN (LatestIsOffTime IS NOT NULL AND IsOff = 1 ) THEN LatestIsOffTime 
END OrderTime,
CASE
	WHEN (LatestIsOnTime IS NOT NULL AND LatestIsOffTime IS NULL AND IsOff = 0) THEN 0
	WHEN (LatestIsOnTime IS NOT NULL AND LatestIsOffTime IS NOT NULL AND IsOff = 0) THEN 1
	WHEN (LatestIsOffTime IS NOT NULL AND IsOff = 1) THEN 2
    ELSE -1
END ProType,
CASE
	WHEN (postTime IS NOT NULL) THEN UserName ELSE ''
END UserName,
SEX
FROM dbo.Product AS p WITH(NOLOCK)
INNER JOIN dbo.N_Style_Product AS nsp WITH(NOLOCK)
ON p.ProductCode = nsp.ProductCode 
AND ((LatestIsOnTime IS NOT NULL AND IsOff = 0) OR (LatestIsOffTime IS NOT NULL AND IsOff = 1 ))
INNER JOIN
(
	SELECT MIN(sc.PCID) PCID,sc.StyleID,
	CASE
		WHEN MIN(w_CateSelect.PCID) IN (1667,1866) THEN 1
		WHEN MIN(w_CateSelect.PCID) IN (1547,1581) THEN 2
		WHEN MIN(w_CateSelect.PCID) IN (1516,2555) THEN 0
		ELSE -1
	END SEX
	FROM dbo.N_Style_Category AS sc WITH(NOLOCK)
	LEFT JOIN dbo.w_CateSelect WITH(NOLOCK)
	ON sc.PCID = dbo.w_CateSelect.w_P_PCID AND dbo.w_CateSelect.PCID IN (1667,1866,1547,1581,1516,2555)
	GROUP BY sc.StyleID
) AS nsc ON nsp.StyleID = nsc.StyleID
LEFT JOIN 
(
	SELECT TOP {0} cc.ProductCode,posttime,UserName 
	FROM Orderdetail AS os WITH(NOLOCK)
	INNER JOIN Clothes AS cc WITH(NOLOCK) ON cc.ClothesCode = os.ProductCode
	INNER JOIN
	(
		SELECT TOP {0} FormCode,posttime,UserName 
		FROM OrderForm WITH(NOLOCK)ORDER BY posttime DESC
	)a ON os.FormCode = a.FormCode
)sale ON sale.ProductCode = p.ProductCode
ORDER BY orderTime DESC", top );

            // Any query error is swallowed, so the caller gets null instead of an exception.
            try
            {
                dt = new SqlConn().sqlExecute( sql );
            }
            catch
            {

            }

            return dt;
        }
    }
}
