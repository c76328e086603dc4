/*
 * Builds and runs SQL text against the UserDetail table, returning DataTables or the result of an
 * update call. Paged reads go through a shared paging call: the caller's record count goes in and
 * is read back by ref. Plain reads are SELECTs assembled from caller-supplied WHERE and ORDER BY
 * fragments. Object-based inserts and updates include only the optional fields that pass a date
 * cutoff or a null check. ParameterElse adds parameters under the same tests, so the column list
 * and the parameter set must change together. String-based updates and deletes splice the caller's
 * SET and WHERE text directly into the statement.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 表UserDetail(用户详细信息表)的数据库操作类。
    /// </summary>
public class UserDetail
{
	/// <summary>
	/// 读出数据-表UserDetail(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string TableName, string PKName, string Fields,string sqlWhere,string sqlSort, int IndexPage, int PageSize, ref int RecordCount )
    {
        // Fills a paging parameter object straight from the arguments; the table, key and field
        // names are used as given, with no check here.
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
        // Copies the count the paging call left in p back into the ref argument; without this step
        // the caller would still hold the value it passed in.
        RecordCount = p.RecordCount;
        return dt;
    }
	/// <summary>
	/// 读出数据-表UserDetail(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string PKName, string Fields,string sqlWhere,string sqlSort, int IndexPage, int PageSize, ref int RecordCount )
	{
        // Same as the overload above, but the table name is fixed to UserDetail, so callers supply
        // only the key, field list, filter and sort.
        SqlProc.Parameter.Pagination_Currency p = new SqlProc.Parameter.Pagination_Currency();
        p.TableName = "UserDetail";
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
	/// 读出数据-表UserDetail(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_(string sqlWhere,string sqlSort, int IndexPage, int PageSize, ref int RecordCount )
	{
		// Defaults the key column to UserID and the field list to *, so every column is returned
		// for each row of the page.
		return Select_("UserID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
	}
	/// <summary>
	/// 读出数据-表UserDetail(前台自定义相关Sql语句)
	/// </summary>
	/// <param name="IndexPage">指定页(从1开始，如果此值为0则不分页)</param>
	/// <param name="PageSize">页大小，即取出多少条记录</param>
	/// <param name="RecordCount">记录总数(如果为空则自动读取)</param>
	/// <returns>DataTable</returns>
	public static DataTable Select_( int IndexPage, int PageSize, ref int RecordCount )
	{
		// Forwards empty filter and sort strings with the UserID key and the * field list, so the
		// page is drawn from the whole table.
		return Select_("UserID","*","","",IndexPage,PageSize,ref RecordCount);
	}

    /// <summary>
    /// 读出数据--表UserDetail(前台自定义sqlWhere参数)
    /// </summary>
    /// <param name="sqlWhere">SQL语句-条件(Sql where)</param>
    /// <param name="Sort">--排序</param>
    /// <returns>DataTable</returns>
    public static DataTable Select(string sqlWhere, string Sort) { 
	    // Starts from an unfiltered SELECT and appends each clause only when its argument is not
	    // the empty string. A null argument is not equal to "" and so still appends the keyword.
	    // The fragments are spliced in as raw SQL text.
	    DataTable dt =new DataTable();
	    string queryStr =  "SELECT * FROM UserDetail";
	    if (sqlWhere !="")
	    {
		    queryStr += " WHERE " + sqlWhere;
	    }
	    // Example: Select("UserID=5", "Birthday desc") produces SELECT * FROM UserDetail WHERE
	    // UserID=5 Order by Birthday desc.
	    if (Sort !="")
	    {
		    queryStr += " Order by " + Sort; 
	    }
	    // The DataTable created at declaration is replaced by the one sqlExecute returns.
	    dt = new SqlConn().sqlExecute (queryStr);
	    return dt;
    }
    /// <summary>
    /// 读出数据--表UserDetail(前台自定义sqlWhere参数)
    /// </summary>
    /// <param name="sqlWhere">SQL语句-条件(Sql where)</param>
    /// <returns>DataTable</returns>
    public static DataTable Select(string sqlWhere)  
    {
	    // Reuses the two-argument Select with an empty sort, so no ORDER BY is added and row order
	    // is left to the database.
	    return Select(sqlWhere,"");
    }
    /// <summary>
    /// 读出所有数据--表UserDetail(常用方法3-获得表内所有数据)
    /// </summary>
    /// <returns>DataTable</returns>
    public static DataTable Select() 
    {
	    // Both arguments are empty, so neither WHERE nor ORDER BY is appended and every row of the
	    // table is read.
	    return Select("","");
    }

    /// <summary>
    /// 插入数据--表UserDetail(常用方法4-传入数据对象插入数据)
    /// </summary>
    /// <param name="userdetail_obj">数据对象类new userdetail_obj();</param>
    /// <returns>bool</returns>
    public static bool Insert(DataClasses.UserDetail userdetail_obj)
    {
	    // isSuccess starts true and only the catch below turns it false, so the return value
	    // reports whether sqlUpdate threw, not how many rows it touched.
	    bool isSuccess = true;
	    string queryStr = "Insert Into UserDetail ";
	    string FieldsStr="";
	    string FieldsSaveStr = "";
	    // FieldsStr is still empty here, so the else branch runs and UserID becomes the first
	    // column and placeholder; it is included whatever its value.
	    if (FieldsStr != "") {FieldsStr += ",UserID"; FieldsSaveStr += ",@UserID"; } else {FieldsStr = "UserID"; FieldsSaveStr = "@UserID"; }
	    // Birthday is left out of the insert when it falls on or before 1753-01-02, and this
	    // includes an unset DateTime, whose default is 0001-01-01. SQL Server's datetime type
	    // starts at 1753-01-01, and an omitted column takes whatever the table supplies for it.
	    if (userdetail_obj.Birthday > DateTime.Parse("1753-01-02"))  {if (FieldsStr != "") {FieldsStr += ",Birthday"; FieldsSaveStr += ",@Birthday";} else {FieldsStr = "Birthday"; FieldsSaveStr = "@Birthday";} }
	    // A null Interest or SelfIntro leaves that column out; an empty string is not null and is
	    // inserted as an empty value.
	    if (userdetail_obj.Interest != null) {if (FieldsStr != "") {FieldsStr += ",Interest"; FieldsSaveStr += ",@Interest";} else {FieldsStr = "Interest"; FieldsSaveStr = "@Interest";}}
	    if (userdetail_obj.SelfIntro != null) {if (FieldsStr != "") {FieldsStr += ",SelfIntro"; FieldsSaveStr += ",@SelfIntro";} else {FieldsStr = "SelfIntro"; FieldsSaveStr = "@SelfIntro";}}
	    // Example: Birthday set, Interest null and SelfIntro set give Insert Into UserDetail
	    // (UserID,Birthday,SelfIntro) Values (@UserID,@Birthday,@SelfIntro).
	    queryStr = queryStr + " (" + FieldsStr + ")";
	    queryStr = queryStr + " Values (" + FieldsSaveStr + ")";
	    SqlCommand cmd = new SqlCommand(queryStr);
	    // ParameterElse applies the same date and null tests, so each placeholder written above
	    // gets a matching parameter. Changing one test without the other leaves either a
	    // placeholder with no value or an extra parameter.
	    cmd = ParameterElse(cmd,userdetail_obj);
	    // Any exception from sqlUpdate is caught and discarded, so callers learn of a failure only
	    // through the false return.
	    try{
		    new SqlConn().sqlUpdate(cmd);
	    }
	    catch{
		    isSuccess=false;
	    }
	    return isSuccess;		
    }

    /// <summary>
    /// 插入数据--表UserDetail(常用方法5-传入数据对象插入数据)
    /// </summary>
    /// <param name="userdetail_obj">数据对象类new userdetail_obj();</param>
    /// <param name="isRowlock">是否锁定行</param>
    /// <returns>bool</returns>
    public static bool Insert(DataClasses.UserDetail userdetail_obj, bool isRowlock)
    {
	    // Same as the one-argument Insert except for the optional table hint; the column and
	    // placeholder rules are identical.
	    bool isSuccess = true;
	    string queryStr = "Insert Into UserDetail ";
	    // The hint sits between the table name and the column list. For example, when every
	    // optional field is skipped the text is Insert Into UserDetail  WITH (ROWLOCK) (UserID)
	    // Values (@UserID).
	    if (isRowlock) {queryStr += " WITH (ROWLOCK)"; }
	    string FieldsStr="";
	    string FieldsSaveStr = "";
	    // UserID comes first, then each optional field that passes its test, exactly as in the
	    // plain Insert.
	    if (FieldsStr != "") {FieldsStr += ",UserID"; FieldsSaveStr += ",@UserID"; } else {FieldsStr = "UserID"; FieldsSaveStr = "@UserID"; }
	    if (userdetail_obj.Birthday > DateTime.Parse("1753-01-02"))  {if (FieldsStr != "") {FieldsStr += ",Birthday"; FieldsSaveStr += ",@Birthday";} else {FieldsStr = "Birthday"; FieldsSaveStr = "@Birthday";} }
	    if (userdetail_obj.Interest != null) {if (FieldsStr != "") {FieldsStr += ",Interest"; FieldsSaveStr += ",@Interest";} else {FieldsStr = "Interest"; FieldsSaveStr = "@Interest";}}
	    if (userdetail_obj.SelfIntro != null) {if (FieldsStr != "") {FieldsStr += ",SelfIntro"; FieldsSaveStr += ",@SelfIntro";} else {FieldsStr = "SelfIntro"; FieldsSaveStr = "@SelfIntro";}}
	    queryStr = queryStr + " (" + FieldsStr + ")";
	    queryStr = queryStr + " Values (" + FieldsSaveStr + ")";
	    SqlCommand cmd = new SqlCommand(queryStr);
	    // Parameters come from ParameterElse under the same tests used for the columns above.
	    cmd = ParameterElse(cmd,userdetail_obj);
	    try{
		    new SqlConn().sqlUpdate(cmd);
	    }
	    catch{
		    isSuccess=false;
	    }
	    return isSuccess;		
    }


    /// <summary>
    /// 更新数据--表UserDetail(常用方法6-传入数据对象更新数据)
    /// </summary>
    /// <param name="userdetail_obj">数据对象类new userdetail_obj();</param>
    /// <returns>int rows</returns>
    public static int Update(DataClasses.UserDetail userdetail_obj) 
    {
	    // queryStr collects the SET assignments and queryStrWhere the condition; the command text
	    // is assigned only once both are built.
	    string queryStr = "";
	    string queryStrWhere = "";
	    SqlCommand cmd = new SqlCommand ();
	    // UserID is bound as an int and used only in the WHERE clause, so it selects the row and
	    // is never changed by this update.
	    cmd.Parameters.AddWithValue("@UserID", userdetail_obj.UserID);
	    cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
	    if (queryStrWhere != "") {queryStrWhere += " and UserID=@UserID";} else {queryStrWhere += "UserID=@UserID";}
        // Each optional field is added to both the parameter list and the SET list under the same
        // test, with a comma before every item after the first.
        if (userdetail_obj.Birthday > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@Birthday", userdetail_obj.Birthday);
		    cmd.Parameters["@Birthday"].SqlDbType = SqlDbType.DateTime;
		    if (queryStr != ""){queryStr +=",Birthday=@Birthday";}
		    else{queryStr +="Birthday=@Birthday";}
	    }
        if (userdetail_obj.Interest != null)
	    {
		    cmd.Parameters.AddWithValue("@Interest", userdetail_obj.Interest);
		    cmd.Parameters["@Interest"].SqlDbType = SqlDbType.NVarChar;
		    if (queryStr != ""){queryStr +=",Interest=@Interest";}
		    else{queryStr +="Interest=@Interest";}
	    }
        if (userdetail_obj.SelfIntro != null)
	    {
		    cmd.Parameters.AddWithValue("@SelfIntro", userdetail_obj.SelfIntro);
		    cmd.Parameters["@SelfIntro"].SqlDbType = SqlDbType.NVarChar;
		    if (queryStr != ""){queryStr +=",SelfIntro=@SelfIntro";}
		    else{queryStr +="SelfIntro=@SelfIntro";}
	    }
	    // Example: only SelfIntro set gives Update UserDetail Set SelfIntro=@SelfIntro Where
	    // UserID=@UserID. If Birthday fails the date test and both strings are null, the SET list
	    // stays empty and the text has nothing between Set and Where.
	    cmd.CommandText = "Update UserDetail Set "+queryStr+" Where " +queryStrWhere; 
	    // There is no try/catch here, so any exception from sqlUpdate reaches the caller; the
	    // returned int is whatever sqlUpdate reports.
	    return new SqlConn().sqlUpdate (cmd);
    }
    /// <summary>
    /// 更新数据--表UserDetail(常用方法7-传入数据对象更新数据)
    /// </summary>
    /// <param name="userdetail_obj">数据对象类new userdetail_obj();</param>
    /// <param name="isRowlock">是否锁定行</param>
    /// <returns>int rows</returns>
    public static int Update(DataClasses.UserDetail userdetail_obj, bool isRowlock) 
    {
	    // Builds the same SET list and UserID condition as the overload above; only the final
	    // command text depends on the flag.
	    string queryStr = "";
	    string queryStrWhere = "";
	    SqlCommand cmd = new SqlCommand ();
	    cmd.Parameters.AddWithValue("@UserID", userdetail_obj.UserID);
	    cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
	    if (queryStrWhere != "") {queryStrWhere += " and UserID=@UserID";} else {queryStrWhere += "UserID=@UserID";}
        if (userdetail_obj.Birthday > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@Birthday", userdetail_obj.Birthday);
		    cmd.Parameters["@Birthday"].SqlDbType = SqlDbType.DateTime;
		    if (queryStr != ""){queryStr +=",Birthday=@Birthday";}
		    else{queryStr +="Birthday=@Birthday";}
	    }
        if (userdetail_obj.Interest != null)
	    {
		    cmd.Parameters.AddWithValue("@Interest", userdetail_obj.Interest);
		    cmd.Parameters["@Interest"].SqlDbType = SqlDbType.NVarChar;
		    if (queryStr != ""){queryStr +=",Interest=@Interest";}
		    else{queryStr +="Interest=@Interest";}
	    }
        if (userdetail_obj.SelfIntro != null)
	    {
		    cmd.Parameters.AddWithValue("@SelfIntro", userdetail_obj.SelfIntro);
		    cmd.Parameters["@SelfIntro"].SqlDbType = SqlDbType.NVarChar;
		    if (queryStr != ""){queryStr +=",SelfIntro=@SelfIntro";}
		    else{queryStr +="SelfIntro=@SelfIntro";}
	    }
	    // With the flag set, With(rowlock) follows the table name, e.g. Update UserDetail
	    // With(rowlock) Set Interest=@Interest Where UserID=@UserID.
	    if (isRowlock)
	    {
		    cmd.CommandText = "Update UserDetail With(rowlock) Set "+queryStr+" Where " +queryStrWhere ;
	    }
	    else
	    {
		    cmd.CommandText = "Update UserDetail Set "+queryStr+" Where " +queryStrWhere ;
	    }
	    return new SqlConn().sqlUpdate (cmd);
    }

    /// <summary>
    /// 更新数据--表UserDetail(常用方法8-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=0,DownRow=0</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param> 
    /// <returns>int rows</returns>
    public static int Update(string sqlSet,string sqlWhere)
    {
	    // sqlSet and sqlWhere are inserted verbatim, so they must be complete SQL fragments; the
	    // statement runs through the string overload of sqlUpdate with no parameters.
	    string queryStr  = "Update UserDetail Set "+sqlSet + " Where "+ sqlWhere; 
	    return new SqlConn().sqlUpdate(queryStr);
    }
    /// <summary>
    /// 更新数据--表UserDetail(常用方法9-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=@State,DownRow=@DownRow</param>
    /// <param name="setParameters">setParameters语句,例如: new SqlCommand();</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param> 
    /// <returns>int rows</returns>
    public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
    {
	    // Uses caller-written SET text whose @names are bound from the parameters carried by
	    // setParameters; that command serves only as a parameter holder and is not executed.
	    string queryStr  = "Update UserDetail Set "+sqlSet + " Where "+ sqlWhere; 
        SqlCommand cmd = new SqlCommand(queryStr);
        // Each parameter is recreated on the new command from its name, SqlDbType, Size and Value,
        // since an ADO.NET SqlParameter can belong to only one command's collection. Other
        // settings such as Direction are not carried over.
        for (int i = 0; i < setParameters.Parameters.Count; i++)
        {
            cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
            cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
        }
	    return new SqlConn().sqlUpdate(cmd);
    }

    /// <summary>
    /// 更新数据--表UserDetail(常用方法10-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=0,DownRow=0</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param>
    /// <param name="isRowlock">是否锁定行</param> 
    /// <returns>int rows</returns>
    public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
    {
	    // Picks one of two statement texts by the flag; the SET and WHERE fragments are spliced in
	    // unchanged in both.
	    string queryStr ="";
	    if (isRowlock){ 
		    queryStr  = "Update UserDetail WITH (ROWLOCK) Set "+sqlSet + " Where "+ sqlWhere ; 
	    }else{
		    queryStr  = "Update UserDetail Set "+sqlSet + " Where "+ sqlWhere ; 
	    }
	    return new SqlConn().sqlUpdate(queryStr);
    }
    /// <summary>
    /// 更新数据--表UserDetail(常用方法11-sqlSet前台传入的更新语句)
    /// </summary>
    /// <param name="sqlSet">sqlset语句,例如: State=@State,DownRow=@DownRow</param>
    /// <param name="setParameters">setParameters语句,例如: new SqlCommand();</param>
    /// <param name="sqlWhere">条件,例如: ID='oo'</param>
    /// <param name="isRowlock">是否锁定行</param> 
    /// <returns>int rows</returns>
    public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
    {
	    // Combines the rowlock choice of the method above with the parameter copying of the
	    // SqlCommand overload of Update.
	    string queryStr ="";
	    if (isRowlock){ 
		    queryStr  = "Update UserDetail WITH (ROWLOCK) Set "+sqlSet + " Where "+ sqlWhere ; 
	    }else{
		    queryStr  = "Update UserDetail Set "+sqlSet + " Where "+ sqlWhere ; 
	    }
        // Only the copies added below are bound to this command; setParameters itself is never
        // executed.
        SqlCommand cmd = new SqlCommand(queryStr);
        for (int i = 0; i < setParameters.Parameters.Count; i++)
        {
            cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
            cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
        }
	    return new SqlConn().sqlUpdate(cmd);
    }
    /// <summary>
    /// 删除数据--表UserDetail(常用方法12-按条件删除数据)
    /// </summary>
    /// <param name="sqlWhere">SQL语句-条件(Sql where)</param>
    /// <returns>int rows</returns>
    public static int Delete(string sqlWhere)
    {
	    // Every row matched by sqlWhere is removed; an empty sqlWhere leaves nothing after Where.
	    string queryStr = "Delete UserDetail Where " + sqlWhere;
	    return new SqlConn().sqlUpdate(queryStr);
    }


    /// <summary>
    /// 插入更新数据-Sql参数处理表(UserDetail)
    /// </summary>
    /// <param name="cmd">数据库操作对单元</param>
    /// <param name="userdetail_obj">插入更新数据对象类</param>
    /// <returns>SqlCommand cmd</returns>
    public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.UserDetail userdetail_obj)
    {
	    // UserID is bound on every call. The three optional parameters are added only under the
	    // tests Insert uses when it writes their placeholders, so both places must change
	    // together.
	    cmd.Parameters.AddWithValue("@UserID", userdetail_obj.UserID);
	    cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
	    // Uses the same cutoff as the column list: a Birthday on or before 1753-01-02 gets no
	    // parameter.
	    if (userdetail_obj.Birthday > DateTime.Parse("1753-01-02"))
	    {
		    cmd.Parameters.AddWithValue("@Birthday", userdetail_obj.Birthday);
		    cmd.Parameters["@Birthday"].SqlDbType = SqlDbType.DateTime;
	    }
	    if (userdetail_obj.Interest != null)
	    {
		    cmd.Parameters.AddWithValue("@Interest", userdetail_obj.Interest);
		    cmd.Parameters["@Interest"].SqlDbType = SqlDbType.NVarChar;
	    }
	    if (userdetail_obj.SelfIntro != null)
	    {
		    cmd.Parameters.AddWithValue("@SelfIntro", userdetail_obj.SelfIntro);
		    cmd.Parameters["@SelfIntro"].SqlDbType = SqlDbType.NVarChar;
	    }
	    // The command passed in is returned after its parameters are added, so the caller may
	    // ignore the return value or reassign it as Insert does.
	    return cmd;
    }
}
}
