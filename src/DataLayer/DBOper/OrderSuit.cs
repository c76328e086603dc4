/*
 * Provides static data access for the OrderSuit table: paged reads through Pagination_Currency, a
 * SELECT assembled from caller text, object-driven inserts and updates, and raw-text updates and
 * deletes. Object-based updates match rows on FormCode and SuitRowNo, plus SuitCode when it is not
 * null, and write SuitName, VPrice and Price. Inserts list columns and @-names in the statement
 * text and rely on ParameterElse to add values under the same names and the same null tests. Each
 * call creates its own Selnotec.PMethod.Sql.SqlConn, and no state is kept between calls.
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
 public class OrderSuit
 {
   /// <summary>
   /// Pager for any table: the arguments, including the incoming RecordCount, go into a
   /// Pagination_Currency, Exec.Pagination_Currencys runs it, and pc.RecordCount is copied back to
   /// the ref argument afterwards.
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
   
   public static DataTable Select_(String PKName, String Fields, String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
   {
     Pagination_Currency pc = new Pagination_Currency();
     // The table name is fixed to OrderSuit; the other arguments pass through unchanged.
     pc.TableName = "OrderSuit";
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
   /// Passes ID as the key column and * as the field list, e.g. Select_("FormCode=5", "", 1, 10,
   /// ref n) pages all OrderSuit columns for that FormCode with page index 1 and size 10.
   /// </summary>
   public static DataTable Select_(String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
   {
     return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
   }
   
   /// <summary>
   /// Empty strings for filter and sort leave both clauses to the pager's handling of empty input.
   /// </summary>
   public static DataTable Select_(Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
   {
     return Select_("ID","*","","",IndexPage,PageSize,ref RecordCount);
   }
   
   /// <summary>
   /// Each clause is appended as raw SQL only when it is not the empty string. This read runs
   /// through SqlConn with no NOLOCK hint and no try/catch, so a failing query throws to the caller
   /// instead of returning an empty table.
   /// </summary>
   public static DataTable Select(string sqlWhere,string Sort)
   {
    
    DataTable dtResult=new DataTable();
    string sql="SELECT * FROM OrderSuit";

    if(sqlWhere!="") 
    {
      sql=sql + " WHERE " + sqlWhere;
    }
    if(Sort!="") 
    {
      sql=sql + " Order by " + Sort;
    }
    Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
    dtResult=sqlconn.sqlExecute(sql);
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
   /// <param name="ordersuit_obj"></param>
   public static Boolean Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderSuit ordersuit_obj)
   {
     // Stays true unless the try block throws; the number of inserted rows is not checked.
     Boolean returnValue=true;
     string sql="Insert Into OrderSuit ";
     string f="";
     string v="";
     // f and v start empty, so FormCode always takes the else branch and later columns get a
     // leading comma. With SuitCode null and SuitName set, f ends as
     // "FormCode,SuitRowNo,SuitName,VPrice,Price" and v as the same names with @.
     if(f!="")
     {
      f=f + ",FormCode";
      v=v + ",@FormCode";
     }
     else
     {
      f="FormCode";
      v="@FormCode";
     }
     if(f!="")
     {
      f=f + ",SuitRowNo";
      v=v + ",@SuitRowNo";
     }
     else
     {
      f="SuitRowNo";
      v="@SuitRowNo";
     }
     // SuitCode and SuitName are listed only when not null, mirroring ParameterElse; an omitted
     // column receives its database default or NULL, and the two tests must stay in step so every
     // listed @-name gets a value.
     if(ordersuit_obj.SuitCode!=null)
     {
       if(f!="")
       {
        f=f + ",SuitCode";
        v=v + ",@SuitCode";
       }
       else
       {
        f="SuitCode";
        v="@SuitCode";
       }
     }
     if(ordersuit_obj.SuitName!=null)
     {
       if(f!="")
       {
        f=f + ",SuitName";
        v=v + ",@SuitName";
       }
       else
       {
        f="SuitName";
        v="@SuitName";
       }
     }
     if(f!="")
     {
      f=f + ",VPrice";
      v=v + ",@VPrice";
     }
     else
     {
      f="VPrice";
      v="@VPrice";
     }
     if(f!="")
     {
      f=f + ",Price";
      v=v + ",@Price";
     }
     else
     {
      f="Price";
      v="@Price";
     }
     sql=sql + " (" + f + ")";
     sql=sql + " Values (" + v + ")";
     // The command is built without a connection; ParameterElse fills in the parameters before
     // sqlUpdate runs it.
     SqlCommand cmd=new SqlCommand(sql);
     //参数操作
     cmd=ParameterElse(cmd,ordersuit_obj);
     try
     {
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      sqlconn.sqlUpdate(cmd);
     }
     catch(Exception objExp)
     {
       returnValue=false;
      
       // Logging is guarded on its own: HttpContext.Current is null outside a web request, and the
       // resulting exception, or any logger failure, is dropped so the method still returns false.
       try
       {
        // Writes at Error level to the logger named "logger" via Common.Logging, with the request
        // URL and exception message in the text and the exception attached; the lambda form lets
        // the logger build the text only when it formats the entry.
        ILog logger=LogManager.GetLogger("logger");
        if(objExp!=null)
        {
         logger.Error(m => m("URL:{0}\r\nMessage:{1}", HttpContext.Current.Request.Url, objExp.Message), objExp);
        }
       }
       catch{}
     }
     return returnValue;
    }


    /// <summary>
    /// Insert members OBJECT into database,return "True" if successed or return "False" if failed
    /// </summary>
    /// <param name="ordersuit_obj"></param>
    /// <param name="isRowlock">是否开启行锁</param>
    public static Boolean Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderSuit ordersuit_obj,Boolean isRowlock)
    {
     Boolean returnValue=true;
     string sql="Insert Into OrderSuit ";
     // The hint sits after the table name and before the column list; failures here return false
     // without logging, unlike the one-argument Insert.
     if (isRowlock)
     {
       sql=sql + " WITH (ROWLOCK)";
     }
     string f="";
     string v="";
     if(f!="")
     {
      f=f + ",FormCode";
      v=v + ",@FormCode";
     }
     else
     {
      f="FormCode";
      v="@FormCode";
     }
     if(f!="")
     {
      f=f + ",SuitRowNo";
      v=v + ",@SuitRowNo";
     }
     else
     {
      f="SuitRowNo";
      v="@SuitRowNo";
     }
     if(ordersuit_obj.SuitCode!=null)
     {
       if(f!="")
       {
        f=f + ",SuitCode";
        v=v + ",@SuitCode";
       }
       else
       {
        f="SuitCode";
        v="@SuitCode";
       }
     }
     if(ordersuit_obj.SuitName!=null)
     {
       if(f!="")
       {
        f=f + ",SuitName";
        v=v + ",@SuitName";
       }
       else
       {
        f="SuitName";
        v="@SuitName";
       }
     }
     if(f!="")
     {
      f=f + ",VPrice";
      v=v + ",@VPrice";
     }
     else
     {
      f="VPrice";
      v="@VPrice";
     }
     if(f!="")
     {
      f=f + ",Price";
      v=v + ",@Price";
     }
     else
     {
      f="Price";
      v="@Price";
     }
     sql=sql + " (" + f + ")";
     sql=sql + " Values (" + v + ")";
     SqlCommand cmd=new SqlCommand(sql);
     //参数操作
     cmd=ParameterElse(cmd,ordersuit_obj);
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
   /// <param name="ordersuit_obj"></param>
   public static Int32 Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderSuit ordersuit_obj)
   {
     
     // St gathers SET assignments and W the WHERE conditions; FormCode and SuitRowNo always enter
     // W, so they select the row and are never changed by this method.
     string St="";
     string W="";
     SqlCommand cmd=new SqlCommand();
     cmd.Parameters.AddWithValue("@FormCode",ordersuit_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType=SqlDbType.BigInt;
     if(W!="")
     {
      W=W + " and FormCode=@FormCode";
     }
     else
     {
      W=W + "FormCode=@FormCode";
     }
     cmd.Parameters.AddWithValue("@SuitRowNo",ordersuit_obj.SuitRowNo);
				cmd.Parameters["@SuitRowNo"].SqlDbType=SqlDbType.Int;
     if(W!="")
     {
      W=W + " and SuitRowNo=@SuitRowNo";
     }
     else
     {
      W=W + "SuitRowNo=@SuitRowNo";
     }
     // A non-null SuitCode adds a WHERE condition rather than a SET, narrowing the match; when it
     // is null, every row with that FormCode and SuitRowNo is updated whatever its SuitCode.
     if(ordersuit_obj.SuitCode!=null)
     {
       cmd.Parameters.AddWithValue("@SuitCode",ordersuit_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType=SqlDbType.VarChar;
       if(W!="")
       {
        W=W + " and SuitCode=@SuitCode";
       }
       else
       {
        W=W + "SuitCode=@SuitCode";
       }
     }
     // SuitName is written only when not null, so a null name leaves the stored name untouched;
     // with SuitName null, St becomes "VPrice=@VPrice,Price=@Price".
     if(ordersuit_obj.SuitName!=null)
     {
       cmd.Parameters.AddWithValue("@SuitName",ordersuit_obj.SuitName);
				cmd.Parameters["@SuitName"].SqlDbType=SqlDbType.NVarChar;
       if(St!="")
       {
        St=St + ",SuitName=@SuitName";
       }
       else
       {
        St=St + "SuitName=@SuitName";
       }
     }
     // VPrice and Price are always added, so St is never empty by the time the statement is built
     // and both prices are always overwritten from the object.
     cmd.Parameters.AddWithValue("@VPrice",ordersuit_obj.VPrice);
				cmd.Parameters["@VPrice"].SqlDbType=SqlDbType.Decimal;
     if(St!="")
     {
      St=St + ",VPrice=@VPrice";
     }
     else
     {
      St=St + "VPrice=@VPrice";
     }
     cmd.Parameters.AddWithValue("@Price",ordersuit_obj.Price);
				cmd.Parameters["@Price"].SqlDbType=SqlDbType.Decimal;
     if(St!="")
     {
      St=St + ",Price=@Price";
     }
     else
     {
      St=St + "Price=@Price";
     }
     // No exception handling here: a failed update throws to the caller, otherwise sqlUpdate's
     // return value is passed back.
     cmd.CommandText="Update OrderSuit Set " + St + " Where " + W;
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      return sqlconn.sqlUpdate(cmd);
   }

   /// <summary>
   /// update member by OBJECT,return Int32
   /// </summary>
   /// <param name="ordersuit_obj"></param>
   /// <param name="isRowlock">是否开启行锁</param>
   public static Int32 Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderSuit ordersuit_obj,Boolean isRowlock)
   {
     
     // Builds the same SET and WHERE as the one-argument Update; only the table hint chosen at the
     // end differs.
     string St="";
     string W="";
     SqlCommand cmd=new SqlCommand();
     cmd.Parameters.AddWithValue("@FormCode",ordersuit_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType=SqlDbType.BigInt;
     if(W!="")
     {
      W=W + " and FormCode=@FormCode";
     }
     else
     {
      W=W + "FormCode=@FormCode";
     }
     cmd.Parameters.AddWithValue("@SuitRowNo",ordersuit_obj.SuitRowNo);
				cmd.Parameters["@SuitRowNo"].SqlDbType=SqlDbType.Int;
     if(W!="")
     {
      W=W + " and SuitRowNo=@SuitRowNo";
     }
     else
     {
      W=W + "SuitRowNo=@SuitRowNo";
     }
     if(ordersuit_obj.SuitCode!=null)
     {
       cmd.Parameters.AddWithValue("@SuitCode",ordersuit_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType=SqlDbType.VarChar;
       if(W!="")
       {
        W=W + " and SuitCode=@SuitCode";
       }
       else
       {
        W=W + "SuitCode=@SuitCode";
       }
     }
     if(ordersuit_obj.SuitName!=null)
     {
       cmd.Parameters.AddWithValue("@SuitName",ordersuit_obj.SuitName);
				cmd.Parameters["@SuitName"].SqlDbType=SqlDbType.NVarChar;
       if(St!="")
       {
        St=St + ",SuitName=@SuitName";
       }
       else
       {
        St=St + "SuitName=@SuitName";
       }
     }
     cmd.Parameters.AddWithValue("@VPrice",ordersuit_obj.VPrice);
				cmd.Parameters["@VPrice"].SqlDbType=SqlDbType.Decimal;
     if(St!="")
     {
      St=St + ",VPrice=@VPrice";
     }
     else
     {
      St=St + "VPrice=@VPrice";
     }
     cmd.Parameters.AddWithValue("@Price",ordersuit_obj.Price);
				cmd.Parameters["@Price"].SqlDbType=SqlDbType.Decimal;
     if(St!="")
     {
      St=St + ",Price=@Price";
     }
     else
     {
      St=St + "Price=@Price";
     }
     // With(rowlock) requests row-level locks for this update instead of letting SQL Server pick
     // page or table locks.
     if (isRowlock)
     {
         cmd.CommandText = "Update OrderSuit With(rowlock) Set " + St + " Where " + W;
     }
     else
     {
         cmd.CommandText="Update OrderSuit Set " + St + " Where " + W;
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
      // sqlSet and sqlWhere are inserted as raw text with no parameters, so string literals must
      // already be quoted; an empty sqlWhere leaves a bare WHERE and produces invalid SQL.
      string sql="Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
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
      // setParameters is only a carrier; its CommandText and connection are ignored. Because a
      // SqlParameter can belong to only one collection, each one is recreated with its name,
      // SqlDbType and Size and then given its value, e.g. @Price Decimal 99.5 for sqlSet
      // "Price=@Price".
      string sql="Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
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
       // Adds WITH (ROWLOCK) between the table name and SET when asked; otherwise this matches
       // Update(sqlSet, sqlWhere).
       string sql = "";
       if (isRowlock)
       {
           sql = "Update OrderSuit WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
       }
       else
       {
           sql = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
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
        // Joins the row-lock choice above with the parameter copying of Update(sqlSet,
        // setParameters, sqlWhere), so sqlSet may refer to the copied @-names.
        string sql = "";

        if (isRowlock)
        {
            sql = "Update OrderSuit WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
        }
        else
        {
            sql = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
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
      // Removes every OrderSuit row that matches the raw sqlWhere text; an empty sqlWhere yields
      // "Delete OrderSuit Where ", which is not valid SQL.
      string sql="Delete OrderSuit Where " + sqlWhere;
      Selnotec.PMethod.Sql.SqlConn sqlconn=new Selnotec.PMethod.Sql.SqlConn();
      return sqlconn.sqlUpdate(sql);
   }
   /// <summary>
   /// 参数扩展
   /// </summary>
   /// <param name="cmd"></param>
   /// <param name="ordersuit_obj"></param>
   /// <returns></returns>
   public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderSuit ordersuit_obj)
   {
     // Adds the parameters that Insert names in its Values clause: FormCode as BigInt, SuitRowNo
     // as Int and both prices as Decimal always, SuitCode as VarChar and SuitName as NVarChar only
     // when not null. SqlDbType is set after AddWithValue so the inferred type is overridden, and
     // the same command instance is returned.
     cmd.Parameters.AddWithValue("@FormCode",ordersuit_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType=SqlDbType.BigInt;
     cmd.Parameters.AddWithValue("@SuitRowNo",ordersuit_obj.SuitRowNo);
				cmd.Parameters["@SuitRowNo"].SqlDbType=SqlDbType.Int;
     if(ordersuit_obj.SuitCode!=null)
     {
      cmd.Parameters.AddWithValue("@SuitCode",ordersuit_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType=SqlDbType.VarChar;
     }
     if(ordersuit_obj.SuitName!=null)
     {
      cmd.Parameters.AddWithValue("@SuitName",ordersuit_obj.SuitName);
				cmd.Parameters["@SuitName"].SqlDbType=SqlDbType.NVarChar;
     }
     cmd.Parameters.AddWithValue("@VPrice",ordersuit_obj.VPrice);
				cmd.Parameters["@VPrice"].SqlDbType=SqlDbType.Decimal;
     cmd.Parameters.AddWithValue("@Price",ordersuit_obj.Price);
				cmd.Parameters["@Price"].SqlDbType=SqlDbType.Decimal;
     return cmd;
   }
 }
}
