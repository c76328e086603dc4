/*
 * Provides static data access for the OrderPay_Log table: paged reads through Pagination_Currency
 * and Exec.Pagination_Currencys, a SELECT built from caller text, inserts and updates driven by a
 * DataClasses.OrderPay_Log object, and updates or deletes driven by raw SET and WHERE text.
 * Object-based inserts build the column list and the matching @-parameter list in step, then
 * ParameterElse attaches values under those same names. Every write creates its own
 * Selnotec.PMethod.Sql.SqlConn and calls sqlUpdate; the insert methods turn any exception into
 * false, while the update and delete methods let exceptions reach the caller. No state is kept
 * between calls, so they can come in any order.
 */
using System; 
using System.Data; 
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.SqlTypes;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
using System.Web;
using Common.Logging;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
 public class OrderPay_Log
 {
   /// <summary>
   /// Pager for any table: copies the arguments into a Pagination_Currency, passes the incoming
   /// RecordCount in with them, runs Exec.Pagination_Currencys, then copies pc.RecordCount back to
   /// the ref argument so the caller sees whatever count the pager left there.
   /// </summary>
   public static DataTable Select_(String TableName, String PKName, String Fields, String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
   {
     Pagination_Currency pc = new Pagination_Currency();
     pc.TableName = TableName;
     pc.Fields = Fields;
     pc.PKName = PKName;
     pc.sqlWhere = sqlWhere;
     pc.sqlSort = sqlSort;
     pc.IndexPage = IndexPage;
     pc.PageSize = PageSize;
     pc.RecordCount = RecordCount;
     DataTable dtResult = Exec.Pagination_Currencys(pc);
     RecordCount = pc.RecordCount;
     return dtResult;
   }
   
   /// <summary>
   /// Same as the general pager with the table name fixed to OrderPay_Log, so callers pass only the
   /// key column, field list, clauses and page values.
   /// </summary>
   public static DataTable Select_(String PKName, String Fields, String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
   {
     Pagination_Currency pc = new Pagination_Currency();
     pc.TableName = "OrderPay_Log";
     pc.Fields = Fields;
     pc.PKName = PKName;
     pc.sqlWhere = sqlWhere;
     pc.sqlSort = sqlSort;
     pc.IndexPage = IndexPage;
     pc.PageSize = PageSize;
     pc.RecordCount = RecordCount;
     DataTable dtResult = Exec.Pagination_Currencys(pc);
     RecordCount = pc.RecordCount;
     return dtResult;
   }
   
   /// <summary>
   /// Defaults the key column to ID and the field list to *, e.g. Select_("IsPay=1", "ID desc", 1,
   /// 20, ref n) pages all columns of OrderPay_Log keyed on ID with page index 1 and size 20.
   /// </summary>
   public static DataTable Select_(String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
   {
     return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
   }
   
   /// <summary>
   /// Passes empty strings for both filter and sort, leaving it to the pager to treat an empty
   /// clause as none.
   /// </summary>
   public static DataTable Select_(Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
   {
     return Select_("ID","*","","",IndexPage,PageSize,ref RecordCount);
   }
   
   /// <summary>
   /// sqlWhere and Sort are appended as raw SQL text, each only when it is not the empty string, so
   /// Select("","") reads the whole table unsorted.
   /// </summary>
   public static DataTable Select(string sqlWhere,string Sort)
   {
    
    DataTable dtResult=new DataTable();
					// The (nolock) hint reads without taking shared locks, so rows written by
					// uncommitted transactions can appear in the result.
					string sql = "SELECT * FROM OrderPay_Log(nolock) ";

    if(sqlWhere!="") 
    {
      sql=sql + " WHERE " + sqlWhere;
    }
    if(Sort!="") 
    {
      sql=sql + " Order by " + Sort;
    }
    Selnotec.PMethod.Sql.SqlConns sqlconn=new Selnotec.PMethod.Sql.SqlConns();
    sqlconn.isReadOnly=0;//因此方法会查找数据从而 决定后续操作，所以不能查从库
	// Any failure in the query is swallowed, so callers receive the empty DataTable created above
	// and cannot tell an error from a query with no matching rows; the connection is closed either
	// way.
	try
	{
    dtResult=sqlconn.sqlExecute(sql);
	}
	catch{}
	sqlconn.SqlClose();
    return dtResult;
   }
   public static DataTable Select(string sqlWhere)
   {
     return Select(sqlWhere,"");
   }
   public static DataTable Select()
   {
     return Select("","");
   }

  
   /// <summary>
   /// Insert members OBJECT into database,return "True" if successed or return "False" if failed
   /// </summary>
   /// <param name="orderpay_log_obj"></param>
   public static Boolean Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPay_Log orderpay_log_obj)
   {
     // Stays true unless the try block throws; the affected row count is not examined, so any
     // insert that raises no exception is reported as a success.
     Boolean returnValue=true;
					string sql = "Insert Into OrderPay_Log ";
     // f collects column names and v the matching parameter names in the same order. Both start
     // empty, so the first column always takes the else branch and every later one gets a leading
     // comma, ending e.g. as f = "OrderCode,PayMoney,IsPay,PayDateTime".
     string f="";
     string v="";
     if(f!="")
     {
      f=f + ",OrderCode";
      v=v + ",@OrderCode";
     }
     else
     {
      f="OrderCode";
      v="@OrderCode";
     }
     if(f!="")
     {
      f=f + ",PayMoney";
      v=v + ",@PayMoney";
     }
     else
     {
      f="PayMoney";
      v="@PayMoney";
     }
     if(f!="")
     {
      f=f + ",IsPay";
      v=v + ",@IsPay";
     }
     else
     {
      f="IsPay";
      v="@IsPay";
     }
     // PayDateTime is listed under the same test ParameterElse uses before adding @PayDateTime;
     // the two conditions must stay identical so that every name in the Values clause has a
     // parameter.
     if(orderpay_log_obj.PayDateTime!=null)
     {
       if(f!="")
       {
        f=f + ",PayDateTime";
        v=v + ",@PayDateTime";
       }
       else
       {
        f="PayDateTime";
        v="@PayDateTime";
       }
     }
     sql=sql + " (" + f + ")";
     sql=sql + " Values (" + v + ")";
     // The command is built without a connection and handed to sqlUpdate, which receives the
     // finished text together with the parameters from ParameterElse.
     SqlCommand cmd=new SqlCommand(sql);
     //参数操作
     cmd=ParameterElse(cmd,orderpay_log_obj);
     // Any exception, whether from creating the connection object or from running the insert,
     // becomes a false result and is not logged.
     try
     {
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      sqlconn.sqlUpdate(cmd);
     }
     catch
     {
       returnValue=false;
     }
     return returnValue;
    }


    /// <summary>
    /// Insert members OBJECT into database,return "True" if successed or return "False" if failed
    /// </summary>
    /// <param name="orderpay_log_obj"></param>
    /// <param name="isRowlock">是否开启行锁</param>
    public static Boolean Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPay_Log orderpay_log_obj,Boolean isRowlock)
    {
     Boolean returnValue=true;
     string sql="Insert Into OrderPay_Log ";
     // The hint lands right after the table name, before the column list, e.g. "Insert Into
     // OrderPay_Log  WITH (ROWLOCK) (OrderCode,...) Values (...)"; everything else matches the
     // one-argument Insert.
     if (isRowlock)
     {
       sql=sql + " WITH (ROWLOCK)";
     }
     string f="";
     string v="";
     if(f!="")
     {
      f=f + ",OrderCode";
      v=v + ",@OrderCode";
     }
     else
     {
      f="OrderCode";
      v="@OrderCode";
     }
     if(f!="")
     {
      f=f + ",PayMoney";
      v=v + ",@PayMoney";
     }
     else
     {
      f="PayMoney";
      v="@PayMoney";
     }
     if(f!="")
     {
      f=f + ",IsPay";
      v=v + ",@IsPay";
     }
     else
     {
      f="IsPay";
      v="@IsPay";
     }
     if(orderpay_log_obj.PayDateTime!=null)
     {
       if(f!="")
       {
        f=f + ",PayDateTime";
        v=v + ",@PayDateTime";
       }
       else
       {
        f="PayDateTime";
        v="@PayDateTime";
       }
     }
     sql=sql + " (" + f + ")";
     sql=sql + " Values (" + v + ")";
     SqlCommand cmd=new SqlCommand(sql);
     //参数操作
     cmd=ParameterElse(cmd,orderpay_log_obj);
     try
     {
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      sqlconn.sqlUpdate(cmd);
     }
     catch
     {
       returnValue=false;
     }
     return returnValue;
    }
    
 
 // Update members QUERY
   /// <summary>
   /// update member by OBJECT,return Int32

   /// </summary>
   /// <param name="orderpay_log_obj"></param>
   public static Int32 Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPay_Log orderpay_log_obj)
   {
     
     // St gathers the SET assignments and W the WHERE conditions. The row is matched on ID alone,
     // and OrderCode, PayMoney and IsPay are always overwritten from the object.
     string St="";
     string W="";
     SqlCommand cmd=new SqlCommand();
     cmd.Parameters.AddWithValue("@ID",orderpay_log_obj.ID);
				// AddWithValue infers a type from the .NET value; assigning SqlDbType afterwards
				// pins the SQL type that is sent, here int for ID.
				cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;
     if(W!="")
     {
      W=W + " and ID=@ID";
     }
     else
     {
      W=W + "ID=@ID";
     }
     cmd.Parameters.AddWithValue("@OrderCode",orderpay_log_obj.OrderCode);
				cmd.Parameters["@OrderCode"].SqlDbType=SqlDbType.BigInt;
     if(St!="")
     {
      St=St + ",OrderCode=@OrderCode";
     }
     else
     {
      St=St + "OrderCode=@OrderCode";
     }
     cmd.Parameters.AddWithValue("@PayMoney",orderpay_log_obj.PayMoney);
				cmd.Parameters["@PayMoney"].SqlDbType=SqlDbType.Decimal;
     if(St!="")
     {
      St=St + ",PayMoney=@PayMoney";
     }
     else
     {
      St=St + "PayMoney=@PayMoney";
     }
     cmd.Parameters.AddWithValue("@IsPay",orderpay_log_obj.IsPay);
				cmd.Parameters["@IsPay"].SqlDbType=SqlDbType.Bit;
     if(St!="")
     {
      St=St + ",IsPay=@IsPay";
     }
     else
     {
      St=St + "IsPay=@IsPay";
     }
     // Only dates after 1753-01-02 are written. SQL Server's datetime range starts at 1753-01-01,
     // so e.g. default(DateTime), year 1, is skipped and the stored PayDateTime stays as it was.
     if(orderpay_log_obj.PayDateTime > new DateTime(1753, 1, 2))
     {
       cmd.Parameters.AddWithValue("@PayDateTime",orderpay_log_obj.PayDateTime);
				cmd.Parameters["@PayDateTime"].SqlDbType=SqlDbType.DateTime;
       if(St!="")
       {
        St=St + ",PayDateTime=@PayDateTime";
       }
       else
       {
        St=St + "PayDateTime=@PayDateTime";
       }
     }
     // Nothing here catches exceptions, so a failed update throws to the caller; otherwise the
     // method returns what sqlUpdate returns.
     cmd.CommandText="Update OrderPay_Log Set " + St + " Where " + W;
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      return sqlconn.sqlUpdate(cmd);
   }

   /// <summary>
   /// update member by OBJECT,return Int32
   /// </summary>
   /// <param name="orderpay_log_obj"></param>
   /// <param name="isRowlock">是否开启行锁</param>
   public static Int32 Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPay_Log orderpay_log_obj,Boolean isRowlock)
   {
     
     // Builds exactly the same SET and WHERE as the one-argument Update; only the table hint,
     // chosen at the end, differs.
     string St="";
     string W="";
     SqlCommand cmd=new SqlCommand();
     cmd.Parameters.AddWithValue("@ID",orderpay_log_obj.ID);
				cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;
     if(W!="")
     {
      W=W + " and ID=@ID";
     }
     else
     {
      W=W + "ID=@ID";
     }
     cmd.Parameters.AddWithValue("@OrderCode",orderpay_log_obj.OrderCode);
				cmd.Parameters["@OrderCode"].SqlDbType=SqlDbType.BigInt;
     if(St!="")
     {
      St=St + ",OrderCode=@OrderCode";
     }
     else
     {
      St=St + "OrderCode=@OrderCode";
     }
     cmd.Parameters.AddWithValue("@PayMoney",orderpay_log_obj.PayMoney);
				cmd.Parameters["@PayMoney"].SqlDbType=SqlDbType.Decimal;
     if(St!="")
     {
      St=St + ",PayMoney=@PayMoney";
     }
     else
     {
      St=St + "PayMoney=@PayMoney";
     }
     cmd.Parameters.AddWithValue("@IsPay",orderpay_log_obj.IsPay);
				cmd.Parameters["@IsPay"].SqlDbType=SqlDbType.Bit;
     if(St!="")
     {
      St=St + ",IsPay=@IsPay";
     }
     else
     {
      St=St + "IsPay=@IsPay";
     }
     if(orderpay_log_obj.PayDateTime > new DateTime(1753, 1, 2))
     {
       cmd.Parameters.AddWithValue("@PayDateTime",orderpay_log_obj.PayDateTime);
				cmd.Parameters["@PayDateTime"].SqlDbType=SqlDbType.DateTime;
       if(St!="")
       {
        St=St + ",PayDateTime=@PayDateTime";
       }
       else
       {
        St=St + "PayDateTime=@PayDateTime";
       }
     }
     // With(rowlock) asks SQL Server to take row-level locks for this statement rather than
     // choosing page or table locks itself.
     if (isRowlock)
     {
         cmd.CommandText = "Update OrderPay_Log With(rowlock) Set " + St + " Where " + W;
     }
     else
     {
         cmd.CommandText="Update OrderPay_Log Set " + St + " Where " + W;
     }
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      return sqlconn.sqlUpdate(cmd);
   }
   
   
   
 
   /// <summary>
   /// update member by FIELD and WHERE clause,return Int32

   /// Example:Update ("password='123456'","username = 'user1'")

   /// </summary>
   /// <param name="sqlSet"></param>
   /// <param name="sqlWhere"></param>
   public static Int32 Update(string sqlSet,string sqlWhere)
   {
      // sqlSet and sqlWhere are spliced in as raw text with no parameters, so literals must arrive
      // already quoted, as in the summary example; an empty sqlWhere leaves a bare WHERE and
      // yields invalid SQL.
      string sql="Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      return sqlconn.sqlUpdate(sql);
   }



   /// <summary>
   /// update member by FIELD and WHERE clause,return Int32
   /// Example:Update ("password=@password,id=@id","username = 'user1'")
   /// </summary>
   /// <param name="sqlSet"></param>
   /// <param name="sqlWhere"></param>
   /// <param name="setParameters">[Parameters的名字，类型和长度][Value参数的值']=CmdParameters:@ParametersName@Value@SqlDbType</param>
   public static Int32 Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
   {
      // setParameters only carries parameters; its CommandText and connection are ignored. A
      // SqlParameter cannot belong to two collections at once, so each is recreated with the same
      // name, SqlDbType and Size and then given the same value, e.g. @IsPay Bit true for sqlSet
      // "IsPay=@IsPay".
      string sql="Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;
      SqlCommand cmd=new SqlCommand(sql); 
      for (int i=0;i<setParameters.Parameters.Count;i++)
      {
        cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
        cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
      }
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      return sqlconn.sqlUpdate(cmd);
   }

   /// <summary>
   /// update member by FIELD and WHERE clause,return Int32
   /// </summary>
   /// <param name="sqlSet"></param>
   /// <param name="sqlWhere"></param>
   /// <param name="isRowlock">是否开启行锁</param>
   public static Int32 Update_Row(string sqlSet, string sqlWhere, Boolean isRowlock)
   {
       // The ROWLOCK hint goes between the table name and SET; otherwise this matches
       // Update(sqlSet, sqlWhere).
       string sql = "";
       if (isRowlock)
       {
           sql = "Update OrderPay_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
       }
       else
       {
           sql = "Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;
       }
       Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
       return sqlconn.sqlUpdate(sql);
   }



   /// <summary>
   /// update member by FIELD and WHERE clause,return Int32
   /// Example:Update ("password=@password,id=@id","username = 'user1'")
   /// </summary>
   /// <param name="sqlSet"></param>
   /// <param name="sqlWhere"></param>
   /// <param name="setParameters">[Parameters的名字，类型和长度][Value参数的值']=CmdParameters:@ParametersName@Value@SqlDbType</param>
   /// <param name="isRowlock">是否开启行锁</param>
   public static Int32 Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, Boolean isRowlock)
    {
        // Combines the row-lock choice of the method above with the parameter copying of
        // Update(sqlSet, setParameters, sqlWhere).
        string sql = "";

        if (isRowlock)
        {
            sql = "Update OrderPay_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
        }
        else
        {
            sql = "Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;
        }
        SqlCommand cmd = new SqlCommand(sql);
        for (int i = 0; i < setParameters.Parameters.Count; i++)
        {
            cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
            cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
        }
        Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
        return sqlconn.sqlUpdate(cmd);
    }
   
   /// <summary>
   /// Delete member by WHERE clause,return Int32
   /// </summary>
   /// <param name="sqlWhere"></param>
   public static Int32 Delete(string sqlWhere)
   {
      // Removes every row that matches the raw sqlWhere text and returns what sqlUpdate returns;
      // an empty sqlWhere gives "Delete OrderPay_Log Where ", which is not valid SQL.
      string sql="Delete OrderPay_Log Where " + sqlWhere;
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      return sqlconn.sqlUpdate(sql);
   }
   /// <summary>
   /// 参数扩展
   /// </summary>
   /// <param name="cmd"></param>
   /// <param name="orderpay_log_obj"></param>
   /// <returns></returns>
   public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPay_Log orderpay_log_obj)
   {
     // Adds the values named in Insert's Values clause, pinning their types to BigInt, Decimal and
     // Bit after AddWithValue infers them; the returned command is the same instance that was
     // passed in.
     cmd.Parameters.AddWithValue("@OrderCode",orderpay_log_obj.OrderCode);
				cmd.Parameters["@OrderCode"].SqlDbType=SqlDbType.BigInt;
     cmd.Parameters.AddWithValue("@PayMoney",orderpay_log_obj.PayMoney);
				cmd.Parameters["@PayMoney"].SqlDbType=SqlDbType.Decimal;
     cmd.Parameters.AddWithValue("@IsPay",orderpay_log_obj.IsPay);
				cmd.Parameters["@IsPay"].SqlDbType=SqlDbType.Bit;
     if(orderpay_log_obj.PayDateTime!=null)
     {
      cmd.Parameters.AddWithValue("@PayDateTime",orderpay_log_obj.PayDateTime);
				cmd.Parameters["@PayDateTime"].SqlDbType=SqlDbType.DateTime;
     }
     return cmd;
   }
 }
}
