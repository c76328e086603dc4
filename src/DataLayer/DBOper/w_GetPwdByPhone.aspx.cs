/*
 * Reads and writes rows of the w_GetPwdByPhone table in the same way as UserDetail: a shared
 * paging call for paged reads, SELECT text built from caller fragments for plain reads, and raw or
 * parameterized UPDATE and DELETE text. Object inserts always write UserID and IsUsed. They add
 * CheckNum, AddTime and ExpireTime only when the value is non-null or later than 1753-01-02, and
 * ParameterElse adds the matching parameters under those same tests. Object updates find the row
 * by ID and, besides the optional fields, always overwrite UserID and IsUsed.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 表w_GetPwdByPhone(用户手机找回密码表)的数据库操作类。
    /// </summary>
public class w_GetPwdByPhone
{
	/// <summary>
	/// 读出数据-表w_GetPwdByPhone(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string TableName, string PKName, string Fields,string sqlWhere,string sqlSort, int IndexPage, int PageSize, ref int RecordCount )
    {
        // The paging parameters are filled straight from the arguments; this general overload adds
        // nothing of its own.
        SqlProc.Parameter.Pagination_Currency p = new SqlProc.Parameter.Pagination_Currency();
        p.TableName = TableName;
        p.Fields = Fields;
        p.PKName = PKName;
        p.sqlWhere = sqlWhere;
        p.sqlSort = sqlSort;
        p.IndexPage = IndexPage;
        p.PageSize = PageSize;
        p.RecordCount = RecordCount;
        DataTable dt = SqlProc.Exec.Pagination_Currencys(p);
        // The record count stored in p by the paging call is written back to the ref argument, so
        // the caller sees the value as it stands after the call.
        RecordCount = p.RecordCount;
        return dt;
    }
	/// <summary>
	/// 读出数据-表w_GetPwdByPhone(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string PKName, string Fields,string sqlWhere,string sqlSort, int IndexPage, int PageSize, ref int RecordCount )
	{
        // Fixes the table to w_GetPwdByPhone; all other paging settings come from the caller.
        SqlProc.Parameter.Pagination_Currency p = new SqlProc.Parameter.Pagination_Currency();
        p.TableName = "w_GetPwdByPhone";
        p.Fields = Fields;
        p.PKName = PKName;
        p.sqlWhere = sqlWhere;
        p.sqlSort = sqlSort;
        p.IndexPage = IndexPage;
        p.PageSize = PageSize;
        p.RecordCount = RecordCount;
        DataTable dt = SqlProc.Exec.Pagination_Currencys(p);
        RecordCount = p.RecordCount;
        return dt;
	}
	/// <summary>
	/// 读出数据-表w_GetPwdByPhone(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string sqlWhere,string sqlSort, int IndexPage, int PageSize, ref int RecordCount )
	{
		// Defaults the key column to ID, not UserID, and returns all columns.
		return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
	}
	/// <summary>
	/// 读出数据-表w_GetPwdByPhone(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_( int IndexPage, int PageSize, ref int RecordCount )
	{
		// Empty filter and sort strings are forwarded with the ID key, so the page is drawn from
		// the whole table.
		return Select_("ID","*","","",IndexPage,PageSize,ref RecordCount);
	}

    /// <summary>
    /// 读出数据--表w_GetPwdByPhone(前台自定义sqlWhere参数)
    /// </summary>
    /// <param name="sqlWhere">SQL语句-条件(Sql where)</param>
    /// <param name="Sort">--排序</param>
    /// <returns>DataTable</returns>
    public static DataTable Select(string sqlWhere, string Sort) { 
	    // WHERE and ORDER BY are each added only when their argument differs from the empty
	    // string, and the fragment text is concatenated as is.
	    DataTable dt =new DataTable();
	    string queryStr =  "SELECT * FROM w_GetPwdByPhone";
	    if (sqlWhere !="")
	    {
		    queryStr += " WHERE " + sqlWhere;
	    }
	    // Example: Select("UserID=7 and IsUsed=0", "AddTime desc") yields SELECT * FROM
	    // w_GetPwdByPhone WHERE UserID=7 and IsUsed=0 Order by AddTime desc.
	    if (Sort !="")
	    {
		    queryStr += " Order by " + Sort; 
	    }
	    // The initial empty DataTable is discarded in favour of the table sqlExecute returns.
	    dt = new SqlConn().sqlExecute (queryStr);
	    return dt;
    }
    /// <summary>
    /// 读出数据--表w_GetPwdByPhone(前台自定义sqlWhere参数)
    /// </summary>
    /// <param name="sqlWhere">SQL语句-条件(Sql where)</param>
    /// <returns>DataTable</returns>
    public static DataTable Select(string sqlWhere)  
    {
	    // No sort is passed, so rows come back in whatever order the database chooses.
	    return Select(sqlWhere,"");
    }
    /// <summary>
    /// 读出所有数据--表w_GetPwdByPhone(常用方法3-获得表内所有数据)
    /// </summary>
    /// <returns>DataTable</returns>
    public static DataTable Select() 
    {
	    // Neither clause is appended, so every row of the table is read.
	    return Select("","");
    }

    /// <summary>
    /// 插入数据--表w_GetPwdByPhone(常用方法4-传入数据对象插入数据)
    /// </summary>
    /// <param name="w_getpwdbyphone_obj">数据对象类new w_getpwdbyphone_obj();</param>
    /// <returns>bool</returns>
    public static bool Insert(DataClasses.w_GetPwdByPhone w_getpwdbyphone_obj)
    {
	    // The result only tells whether sqlUpdate threw; it starts true and the catch is the one
	    // place that clears it.
	    bool isSuccess = true;
	    string queryStr = "Insert Into w_GetPwdByPhone ";
	    string FieldsStr="";
	    string FieldsSaveStr = "";
	    // FieldsStr is still empty, so the else branch makes UserID the first column; it is
	    // written on every insert, even when zero.
	    if (FieldsStr != "") {FieldsStr += ",UserID"; FieldsSaveStr += ",@UserID"; } else {FieldsStr = "UserID"; FieldsSaveStr = "@UserID"; }
	    // CheckNum is skipped only when null; an empty string is still inserted.
	    if (w_getpwdbyphone_obj.CheckNum != null) {if (FieldsStr != "") {FieldsStr += ",CheckNum"; FieldsSaveStr += ",@CheckNum";} else {FieldsStr = "CheckNum"; FieldsSaveStr = "@CheckNum";}}
	    // AddTime and ExpireTime are each written only when later than 1753-01-02. An unset
	    // DateTime (0001-01-01) is therefore left out, since SQL Server's datetime range begins at
	    // 1753-01-01, and the column takes whatever the table supplies for omitted columns.
	    if (w_getpwdbyphone_obj.AddTime > DateTime.Parse("1753-01-02"))  {if (FieldsStr != "") {FieldsStr += ",AddTime"; FieldsSaveStr += ",@AddTime";} else {FieldsStr = "AddTime"; FieldsSaveStr = "@AddTime";} }
	    if (w_getpwdbyphone_obj.ExpireTime > DateTime.Parse("1753-01-02"))  {if (FieldsStr != "") {FieldsStr += ",ExpireTime"; FieldsSaveStr += ",@ExpireTime";} else {FieldsStr = "ExpireTime"; FieldsSaveStr = "@ExpireTime";} }
	    // IsUsed has no test and is always the last column; the list never contains ID, and
	    // ParameterElse never binds @ID.
	    if (FieldsStr != "") {FieldsStr += ",IsUsed"; FieldsSaveStr += ",@IsUsed"; } else {FieldsStr = "IsUsed"; FieldsSaveStr = "@IsUsed"; }
	    // Example: CheckNum set, AddTime set and ExpireTime unset give Insert Into w_GetPwdByPhone
	    // (UserID,CheckNum,AddTime,IsUsed) Values (@UserID,@CheckNum,@AddTime,@IsUsed).
	    queryStr = queryStr + " (" + FieldsStr + ")";
	    queryStr = queryStr + " Values (" + FieldsSaveStr + ")";
	    SqlCommand cmd = new SqlCommand(queryStr);
	    // ParameterElse must add exactly the placeholders chosen above. It repeats the same null
	    // and date tests for the three optional fields and binds UserID and IsUsed
	    // unconditionally.
	    cmd = ParameterElse(cmd,w_getpwdbyphone_obj);
	    // Exceptions from sqlUpdate are swallowed here and surface only as a false result.
	    try{
		    new SqlConn().sqlUpdate(cmd);
	    }
	    catch{
		    isSuccess=false;
	    }
	    return isSuccess;		
    }

    /// <summary>
    /// 插入数据--表w_GetPwdByPhone(常用方法5-传入数据对象插入数据)
    /// </summary>
    /// <param name="w_getpwdbyphone_obj">数据对象类new w_getpwdbyphone_obj();</param>
    /// <param name="isRowlock">是否锁定行</param>
    /// <returns>bool</returns>
    public static bool Insert(DataClasses.w_GetPwdByPhone w_getpwdbyphone_obj, bool isRowlock)
    {
	    // Follows the same column rules as the Insert above, with an optional ROWLOCK table hint.
	    bool isSuccess = true;
	    string queryStr = "Insert Into w_GetPwdByPhone ";
	    // The hint follows the table name. For example, when every optional field is skipped the
	    // text is Insert Into w_GetPwdByPhone  WITH (ROWLOCK) (UserID,IsUsed) Values
	    // (@UserID,@IsUsed).
	    if (isRowlock) {queryStr += " WITH (ROWLOCK)"; }
	    string FieldsStr="";
	    string FieldsSaveStr = "";
	    if (FieldsStr != "") {FieldsStr += ",UserID"; FieldsSaveStr += ",@UserID"; } else {FieldsStr = "UserID"; FieldsSaveStr = "@UserID"; }
	    if (w_getpwdbyphone_obj.CheckNum != null) {if (FieldsStr != "") {FieldsStr += ",CheckNum"; FieldsSaveStr += ",@CheckNum";} else {FieldsStr = "CheckNum"; FieldsSaveStr = "@CheckNum";}}
	    if (w_getpwdbyphone_obj.AddTime > DateTime.Parse("1753-01-02"))  {if (FieldsStr != "") {FieldsStr += ",AddTime"; FieldsSaveStr += ",@AddTime";} else {FieldsStr = "AddTime"; FieldsSaveStr = "@AddTime";} }
	    if (w_getpwdbyphone_obj.ExpireTime > DateTime.Parse("1753-01-02"))  {if (FieldsStr != "") {FieldsStr += ",ExpireTime"; FieldsSaveStr += ",@ExpireTime";} else {FieldsStr = "ExpireTime"; FieldsSaveStr = "@ExpireTime";} }
	    if (FieldsStr != "") {FieldsStr += ",IsUsed"; FieldsSaveStr += ",@IsUsed"; } else {FieldsStr = "IsUsed"; FieldsSaveStr = "@IsUsed"; }
	    queryStr = queryStr + " (" + FieldsStr + ")";
	    queryStr = queryStr + " Values (" + FieldsSaveStr + ")";
	    SqlCommand cmd = new SqlCommand(queryStr);
	    // Parameter binding is shared with the other Insert through ParameterElse, so both
	    // overloads stay consistent only while the column tests above match it.
	    cmd = ParameterElse(cmd,w_getpwdbyphone_obj);
	    try{
		    new SqlConn().sqlUpdate(cmd);
	    }
	    catch{
		    isSuccess=false;
	    }
	    return isSuccess;		
    }


    /// <summary>
    /// 更新数据--表w_GetPwdByPhone(常用方法6-传入数据对象更新数据)
    /// </summary>
    /// <param name="w_getpwdbyphone_obj">数据对象类new w_getpwdbyphone_obj();</param>
    /// <returns>int rows</returns>
    public static int Update(DataClasses.w_GetPwdByPhone w_getpwdbyphone_obj) 
    {
	    // The SET list and the WHERE condition are built in separate strings and joined into the
	    // command text at the end.
	    string queryStr = "";
	    string queryStrWhere = "";
	    SqlCommand cmd = new SqlCommand ();
	    // ID is bound as an int and used only in the WHERE clause; it identifies the row and is
	    // not itself updated.
	    cmd.Parameters.AddWithValue("@ID", w_getpwdbyphone_obj.ID);
	    cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
	    if (queryStrWhere != "") {queryStrWhere += " and ID=@ID";} else {queryStrWhere += "ID=@ID";}
	    // UserID goes into the SET list without any test, so the stored value is replaced even
	    // when the object's UserID is zero.
	    cmd.Parameters.AddWithValue("@UserID", w_getpwdbyphone_obj.UserID);
	    cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
	    if (queryStr != "") {queryStr += ",UserID=@UserID";} else {queryStr += "UserID=@UserID";}
        // CheckNum is bound as VarChar rather than NVarChar and updated only when non-null, so a
        // null leaves the stored value as it is.
        if (w_getpwdbyphone_obj.CheckNum != null)
	    {
		    cmd.Parameters.AddWithValue("@CheckNum", w_getpwdbyphone_obj.CheckNum);
		    cmd.Parameters["@CheckNum"].SqlDbType = SqlDbType.VarChar;
		    if (queryStr != ""){queryStr +=",CheckNum=@CheckNum";}
		    else{queryStr +="CheckNum=@CheckNum";}
	    }
	    // Each date is updated only when later than 1753-01-02; an unset DateTime leaves the
	    // stored column unchanged.
	    if (w_getpwdbyphone_obj.AddTime > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@AddTime", w_getpwdbyphone_obj.AddTime);
		    cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
		    if (queryStr != ""){queryStr +=",AddTime=@AddTime";}
		    else{queryStr +="AddTime=@AddTime";}
	    }
	    if (w_getpwdbyphone_obj.ExpireTime > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@ExpireTime", w_getpwdbyphone_obj.ExpireTime);
		    cmd.Parameters["@ExpireTime"].SqlDbType = SqlDbType.DateTime;
		    if (queryStr != ""){queryStr +=",ExpireTime=@ExpireTime";}
		    else{queryStr +="ExpireTime=@ExpireTime";}
	    }
	    // IsUsed, bound as a bit, is written on every update, so the object must carry the
	    // intended flag even when only another field is being changed.
	    cmd.Parameters.AddWithValue("@IsUsed", w_getpwdbyphone_obj.IsUsed);
	    cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Bit;
	    if (queryStr != ""){queryStr +=",IsUsed=@IsUsed";}
	    else{queryStr +="IsUsed=@IsUsed";}
	    // Example: CheckNum null and both dates unset give Update w_GetPwdByPhone Set
	    // UserID=@UserID,IsUsed=@IsUsed Where ID=@ID. The SET list is never empty because UserID
	    // is always present.
	    cmd.CommandText = "Update w_GetPwdByPhone Set "+queryStr+" Where " +queryStrWhere; 
	    // Errors are not caught, so exceptions from sqlUpdate propagate to the caller.
	    return new SqlConn().sqlUpdate (cmd);
    }
    /// <summary>
    /// 更新数据--表w_GetPwdByPhone(常用方法7-传入数据对象更新数据)
    /// </summary>
    /// <param name="w_getpwdbyphone_obj">数据对象类new w_getpwdbyphone_obj();</param>
    /// <param name="isRowlock">是否锁定行</param>
    /// <returns>int rows</returns>
    public static int Update(DataClasses.w_GetPwdByPhone w_getpwdbyphone_obj, bool isRowlock) 
    {
	    // Repeats the SET and WHERE building of the method above; only the table hint in the final
	    // text depends on the flag.
	    string queryStr = "";
	    string queryStrWhere = "";
	    SqlCommand cmd = new SqlCommand ();
	    cmd.Parameters.AddWithValue("@ID", w_getpwdbyphone_obj.ID);
	    cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
	    if (queryStrWhere != "") {queryStrWhere += " and ID=@ID";} else {queryStrWhere += "ID=@ID";}
	    cmd.Parameters.AddWithValue("@UserID", w_getpwdbyphone_obj.UserID);
	    cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
	    if (queryStr != "") {queryStr += ",UserID=@UserID";} else {queryStr += "UserID=@UserID";}
        if (w_getpwdbyphone_obj.CheckNum != null)
	    {
		    cmd.Parameters.AddWithValue("@CheckNum", w_getpwdbyphone_obj.CheckNum);
		    cmd.Parameters["@CheckNum"].SqlDbType = SqlDbType.VarChar;
		    if (queryStr != ""){queryStr +=",CheckNum=@CheckNum";}
		    else{queryStr +="CheckNum=@CheckNum";}
	    }
	    if (w_getpwdbyphone_obj.AddTime > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@AddTime", w_getpwdbyphone_obj.AddTime);
		    cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
		    if (queryStr != ""){queryStr +=",AddTime=@AddTime";}
		    else{queryStr +="AddTime=@AddTime";}
	    }
	    if (w_getpwdbyphone_obj.ExpireTime > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@ExpireTime", w_getpwdbyphone_obj.ExpireTime);
		    cmd.Parameters["@ExpireTime"].SqlDbType = SqlDbType.DateTime;
		    if (queryStr != ""){queryStr +=",ExpireTime=@ExpireTime";}
		    else{queryStr +="ExpireTime=@ExpireTime";}
	    }
	    cmd.Parameters.AddWithValue("@IsUsed", w_getpwdbyphone_obj.IsUsed);
	    cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Bit;
	    if (queryStr != ""){queryStr +=",IsUsed=@IsUsed";}
	    else{queryStr +="IsUsed=@IsUsed";}
	    // Example with the flag set: Update w_GetPwdByPhone With(rowlock) Set
	    // UserID=@UserID,IsUsed=@IsUsed Where ID=@ID.
	    if (isRowlock)
	    {
		    cmd.CommandText = "Update w_GetPwdByPhone With(rowlock) Set "+queryStr+" Where " +queryStrWhere ;
	    }
	    else
	    {
		    cmd.CommandText = "Update w_GetPwdByPhone Set "+queryStr+" Where " +queryStrWhere ;
	    }
	    return new SqlConn().sqlUpdate (cmd);
    }

    /// <summary>
    /// 更新数据--表w_GetPwdByPhone(常用方法8-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=0,DownRow=0</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param> 
    /// <returns>int rows</returns>
    public static int Update(string sqlSet,string sqlWhere)
    {
	    // Both fragments go into the text verbatim, and the string overload of sqlUpdate runs it
	    // without parameters.
	    string queryStr  = "Update w_GetPwdByPhone Set "+sqlSet + " Where "+ sqlWhere; 
	    return new SqlConn().sqlUpdate(queryStr);
    }
    /// <summary>
    /// 更新数据--表w_GetPwdByPhone(常用方法9-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=@State,DownRow=@DownRow</param>
    /// <param name="setParameters">setParameters语句,例如: new SqlCommand();</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param> 
    /// <returns>int rows</returns>
    public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
    {
	    // The SET text may refer to @names whose values travel on setParameters; that command is
	    // used only as a container.
	    string queryStr  = "Update w_GetPwdByPhone Set "+sqlSet + " Where "+ sqlWhere; 
        SqlCommand cmd = new SqlCommand(queryStr);
        // Each source parameter is rebuilt with its name, SqlDbType and Size and then given its
        // Value; copies are needed because a SqlParameter cannot sit in two commands' collections
        // at once. Direction, precision and scale are not copied.
        for (int i = 0; i < setParameters.Parameters.Count; i++)
        {
            cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
            cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
        }
	    return new SqlConn().sqlUpdate(cmd);
    }

    /// <summary>
    /// 更新数据--表w_GetPwdByPhone(常用方法10-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=0,DownRow=0</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param>
    /// <param name="isRowlock">是否锁定行</param> 
    /// <returns>int rows</returns>
    public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
    {
	    // The flag only decides whether WITH (ROWLOCK) follows the table name; the rest of the
	    // text is identical.
	    string queryStr ="";
	    if (isRowlock){ 
		    queryStr  = "Update w_GetPwdByPhone WITH (ROWLOCK) Set "+sqlSet + " Where "+ sqlWhere ; 
	    }else{
		    queryStr  = "Update w_GetPwdByPhone Set "+sqlSet + " Where "+ sqlWhere ; 
	    }
	    return new SqlConn().sqlUpdate(queryStr);
    }
    /// <summary>
    /// 更新数据--表w_GetPwdByPhone(常用方法11-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=@State,DownRow=@DownRow</param>
    /// <param name="setParameters">setParameters语句,例如: new SqlCommand();</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param>
    /// <param name="isRowlock">是否锁定行</param> 
    /// <returns>int rows</returns>
    public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
    {
	    // Merges the rowlock choice with parameter copying from setParameters into a fresh
	    // command.
	    string queryStr ="";
	    if (isRowlock){ 
		    queryStr  = "Update w_GetPwdByPhone WITH (ROWLOCK) Set "+sqlSet + " Where "+ sqlWhere ; 
	    }else{
		    queryStr  = "Update w_GetPwdByPhone Set "+sqlSet + " Where "+ sqlWhere ; 
	    }
        SqlCommand cmd = new SqlCommand(queryStr);
        // Parameters are copied with name, type, size and value only, as in the non-rowlock
        // overload.
        for (int i = 0; i < setParameters.Parameters.Count; i++)
        {
            cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
            cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
        }
	    return new SqlConn().sqlUpdate(cmd);
    }
    /// <summary>
    /// 删除数据--表w_GetPwdByPhone(常用方法12-按条件删除数据)
    /// </summary>
    /// <param name="sqlWhere">SQL语句-条件(Sql where)</param>
    /// <returns>int rows</returns>
    public static int Delete(string sqlWhere)
    {
	    // Rows matching sqlWhere are removed; with an empty sqlWhere the text ends at Where and
	    // carries no condition.
	    string queryStr = "Delete w_GetPwdByPhone Where " + sqlWhere;
	    return new SqlConn().sqlUpdate(queryStr);
    }


    /// <summary>
    /// 插入更新数据-Sql参数处理表(w_GetPwdByPhone)
    /// </summary>
    /// <param name="cmd">数据库操作对单元</param>
    /// <param name="w_getpwdbyphone_obj">插入更新数据对象类</param>
    /// <returns>SqlCommand cmd</returns>
    public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_GetPwdByPhone w_getpwdbyphone_obj)
    {
	    // UserID and IsUsed are bound on every call to match the columns Insert always writes.
	    cmd.Parameters.AddWithValue("@UserID", w_getpwdbyphone_obj.UserID);
	    cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
	    // CheckNum, AddTime and ExpireTime are bound under the same null and date tests Insert
	    // uses for their placeholders.
	    if (w_getpwdbyphone_obj.CheckNum != null)
	    {
		    cmd.Parameters.AddWithValue("@CheckNum", w_getpwdbyphone_obj.CheckNum);
		    cmd.Parameters["@CheckNum"].SqlDbType = SqlDbType.VarChar;
	    }
	    if (w_getpwdbyphone_obj.AddTime > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@AddTime", w_getpwdbyphone_obj.AddTime);
		    cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
	    }
	    if (w_getpwdbyphone_obj.ExpireTime > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@ExpireTime", w_getpwdbyphone_obj.ExpireTime);
		    cmd.Parameters["@ExpireTime"].SqlDbType = SqlDbType.DateTime;
	    }
	    // IsUsed is sent as a SQL bit holding the object's flag as is.
	    cmd.Parameters.AddWithValue("@IsUsed", w_getpwdbyphone_obj.IsUsed);
	    cmd.Parameters["@IsUsed"].SqlDbType = SqlDbType.Bit;
	    // Returns the command it was given, now carrying the added parameters.
	    return cmd;
    }
}
}
