/*
 * Reads and writes rows of the w_ProductStyles table, using the matching data class as the row
 * shape. Reads go through one of two routes. One is a shared paging routine that returns one page
 * and hands a row count back through a ref argument. The other is a SELECT string built from
 * caller-supplied WHERE and ORDER BY text. Insert and the object-based Update build their column
 * lists field by field, skipping null strings and an AddTime at or before 1753-01-02, and
 * ParameterElse must bind parameters under exactly the same tests Insert uses for its columns. The
 * string-based Update, Update_Row and Delete place caller text directly into the statement and
 * return the count from SqlConn.sqlUpdate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
/// <summary>
/// Holds no fields; every method is static and builds its own command and its own SqlConn per call.
/// </summary>
public class w_ProductStyles
{
	/// <summary>
	/// Fills a paging parameter set from the arguments and runs the shared paging routine. The
	/// caller's incoming RecordCount is passed along with it. IndexPage and PageSize are forwarded
	/// unchanged, with no range check here.
	/// </summary>
	public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
	{
		Selnotec.SqlProc.Parameter.Pagination_Currency stuPagination = new Selnotec.SqlProc.Parameter.Pagination_Currency();
		stuPagination.TableName = TableName;
		stuPagination.Fields = Fields;
		stuPagination.PKName = PKName;
		stuPagination.sqlWhere = sqlWhere;
		stuPagination.sqlSort = sqlSort;
		stuPagination.IndexPage = IndexPage;
		stuPagination.PageSize = PageSize;
		stuPagination.RecordCount = RecordCount;
		DataTable PageData = Selnotec.SqlProc.Exec.Pagination_Currencys(stuPagination);
		// The count is read back from stuPagination after the call and copied into the ref
		// argument, which is how the row count reaches the caller.
		RecordCount = stuPagination.RecordCount;
		return PageData;
	}

	/// <summary>
	/// Same as the previous overload with the table fixed to w_ProductStyles.
	/// </summary>
	public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
	{
		Selnotec.SqlProc.Parameter.Pagination_Currency stuPagination = new Selnotec.SqlProc.Parameter.Pagination_Currency();
		stuPagination.TableName = "w_ProductStyles";
		stuPagination.Fields = Fields;
		stuPagination.PKName = PKName;
		stuPagination.sqlWhere = sqlWhere;
		stuPagination.sqlSort = sqlSort;
		stuPagination.IndexPage = IndexPage;
		stuPagination.PageSize = PageSize;
		stuPagination.RecordCount = RecordCount;
		DataTable PageData = Selnotec.SqlProc.Exec.Pagination_Currencys(stuPagination);
		RecordCount = stuPagination.RecordCount;
		return PageData;
	}

	/// <summary>
	/// Uses StyleID as the paging key and selects every column.
	/// </summary>
	public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
	{
		return Select_("StyleID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
	}

	/// <summary>
	/// Passes empty filter and sort text together with the StyleID key and all columns.
	/// </summary>
	public static DataTable Select_( int IndexPage, int PageSize, ref int RecordCount)
	{
		return Select_("StyleID", "*", "", "", IndexPage, PageSize, ref RecordCount);
	}


	/// <summary>
	/// Builds a plain SELECT, and an empty sqlWhere or Sort leaves out its clause entirely, so
	/// Select("", "") reads the whole table. The text is inserted as given and must already be
	/// valid SQL. For example, sqlWhere "IsShow=1" with Sort "SortVal" gives SELECT * FROM
	/// w_ProductStyles WHERE IsShow=1 Order by SortVal.
	/// </summary>
	public static DataTable Select(string sqlWhere, string Sort)
	{
		DataTable dtbl = new DataTable();
		string strSql = "SELECT * FROM w_ProductStyles";
		if (sqlWhere != "")
		{
			strSql += " WHERE " + sqlWhere;
		}
		if (Sort != "")
		{
			strSql += " Order by " + Sort;
		}
		SqlConn dbconn = new SqlConn();
		dtbl = dbconn.sqlExecute(strSql);
		return dtbl;
	}

	public static DataTable Select( string sqlWhere )
	{
		// Empty sort text means no ORDER BY clause is added.
		return Select( sqlWhere, "" );
	}

		public static DataTable Select()
	{
		// Empty filter and sort, so every row is returned in whatever order the server produces.
		return Select( "", "" );
	}

	public static bool Insert( Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductStyles w_productstyles_obj )
	{
		bool flag = true;
		string strSql = "Insert Into w_ProductStyles ";
		string insertSql = "";
		string insertSqlVal = "";
		// insertSql is still empty here, so StyleID always becomes the first column. Every later
		// block prepends a comma once the list is non-empty.
		if (insertSql != "")
		{
			insertSql += ",StyleID";
			insertSqlVal += ",@StyleID";
		}
		else
		{
			insertSql = "StyleID";
			insertSqlVal = "@StyleID";
		}
		// A null StyleName leaves the column out of the statement. PCID, SortVal, IsShow and
		// BakCol1 are always listed.
		if (w_productstyles_obj.StyleName != null)
		{
		if (insertSql != "")
		{
			insertSql += ",StyleName";
			insertSqlVal += ",@StyleName";
		}
		else
		{
			insertSql = "StyleName";
			insertSqlVal = "@StyleName";
		}
		}
		if (insertSql != "")
		{
			insertSql += ",PCID";
			insertSqlVal += ",@PCID";
		}
		else
		{
			insertSql = "PCID";
			insertSqlVal = "@PCID";
		}
		if (insertSql != "")
		{
			insertSql += ",SortVal";
			insertSqlVal += ",@SortVal";
		}
		else
		{
			insertSql = "SortVal";
			insertSqlVal = "@SortVal";
		}
		if (w_productstyles_obj.DefaultProduct != null)
		{
		if (insertSql != "")
		{
			insertSql += ",DefaultProduct";
			insertSqlVal += ",@DefaultProduct";
		}
		else
		{
			insertSql = "DefaultProduct";
			insertSqlVal = "@DefaultProduct";
		}
		}
		if (insertSql != "")
		{
			insertSql += ",IsShow";
			insertSqlVal += ",@IsShow";
		}
		else
		{
			insertSql = "IsShow";
			insertSqlVal = "@IsShow";
		}
		// 1753-01-01 is the earliest value a SQL Server datetime column accepts. An unset DateTime
		// (0001-01-01) fails this test, so AddTime is left out instead of being sent out of range.
		// The comparison is strict, so 1753-01-02 itself is also left out.
		if ( w_productstyles_obj.AddTime > new System.DateTime( 1753, 1, 2 ) )
		{
		if (insertSql != "")
		{
			insertSql += ",AddTime";
			insertSqlVal += ",@AddTime";
		}
		else
		{
			insertSql = "AddTime";
			insertSqlVal = "@AddTime";
		}
		}
		if (insertSql != "")
		{
			insertSql += ",BakCol1";
			insertSqlVal += ",@BakCol1";
		}
		else
		{
			insertSql = "BakCol1";
			insertSqlVal = "@BakCol1";
		}
		if (w_productstyles_obj.BakCol2 != null)
		{
		if (insertSql != "")
		{
			insertSql += ",BakCol2";
			insertSqlVal += ",@BakCol2";
		}
		else
		{
			insertSql = "BakCol2";
			insertSqlVal = "@BakCol2";
		}
		}
	    // For example, with StyleName and BakCol2 null, DefaultProduct set and AddTime unset, this
	    // yields (StyleID,PCID,SortVal,DefaultProduct,IsShow,BakCol1).
	    strSql += " ("+insertSql+")";
	    strSql += " Values ("+insertSqlVal+")";
	    SqlCommand cmd = new SqlCommand(strSql);
		// ParameterElse must apply the same null and date tests as above. A placeholder named here
		// without a bound parameter makes the command fail, and Insert then returns false.
		cmd=ParameterElse(cmd,w_productstyles_obj);
	    SqlConn sqlconn = new SqlConn();
		try
		{
		    sqlconn.sqlUpdate(cmd);
		}
		catch
		{
			flag = false;
		}
	    return flag;
	}

	/// <summary>
	/// Behaves like the single-argument Insert apart from the optional table hint.
	/// </summary>
	public static bool Insert( Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductStyles w_productstyles_obj, bool isRowlock )
	{
		bool flag = true;
		string strSql = "Insert Into w_ProductStyles ";
		if (isRowlock)
		{
			// The hint goes between the table name and the column list, ahead of the parenthesised
			// columns appended below.
			strSql += " WITH (ROWLOCK)";
		}
		string insertSql = "";
		string insertSqlVal = "";
		if (insertSql != "")
		{
			insertSql += ",StyleID";
			insertSqlVal += ",@StyleID";
		}
		else
		{
			insertSql = "StyleID";
			insertSqlVal = "@StyleID";
		}
		if (w_productstyles_obj.StyleName != null)
		{
		if (insertSql != "")
		{
			insertSql += ",StyleName";
			insertSqlVal += ",@StyleName";
		}
		else
		{
			insertSql = "StyleName";
			insertSqlVal = "@StyleName";
		}
		}
		if (insertSql != "")
		{
			insertSql += ",PCID";
			insertSqlVal += ",@PCID";
		}
		else
		{
			insertSql = "PCID";
			insertSqlVal = "@PCID";
		}
		if (insertSql != "")
		{
			insertSql += ",SortVal";
			insertSqlVal += ",@SortVal";
		}
		else
		{
			insertSql = "SortVal";
			insertSqlVal = "@SortVal";
		}
		if (w_productstyles_obj.DefaultProduct != null)
		{
		if (insertSql != "")
		{
			insertSql += ",DefaultProduct";
			insertSqlVal += ",@DefaultProduct";
		}
		else
		{
			insertSql = "DefaultProduct";
			insertSqlVal = "@DefaultProduct";
		}
		}
		if (insertSql != "")
		{
			insertSql += ",IsShow";
			insertSqlVal += ",@IsShow";
		}
		else
		{
			insertSql = "IsShow";
			insertSqlVal = "@IsShow";
		}
		if ( w_productstyles_obj.AddTime > new System.DateTime( 1753, 1, 2 ) )
		{
		if (insertSql != "")
		{
			insertSql += ",AddTime";
			insertSqlVal += ",@AddTime";
		}
		else
		{
			insertSql = "AddTime";
			insertSqlVal = "@AddTime";
		}
		}
		if (insertSql != "")
		{
			insertSql += ",BakCol1";
			insertSqlVal += ",@BakCol1";
		}
		else
		{
			insertSql = "BakCol1";
			insertSqlVal = "@BakCol1";
		}
		if (w_productstyles_obj.BakCol2 != null)
		{
		if (insertSql != "")
		{
			insertSql += ",BakCol2";
			insertSqlVal += ",@BakCol2";
		}
		else
		{
			insertSql = "BakCol2";
			insertSqlVal = "@BakCol2";
		}
		}
	    strSql += " ("+insertSql+")";
	    strSql += " Values ("+insertSqlVal+")";
	    SqlCommand cmd = new SqlCommand(strSql);
		cmd=ParameterElse(cmd,w_productstyles_obj);
	    SqlConn sqlconn = new SqlConn();
		try
		{
		    sqlconn.sqlUpdate(cmd);
		}
		catch
		{
			flag = false;
		}
	    return flag;
	}

	/// <summary>
	/// Updates the row identified by StyleID, which appears only in the WHERE clause and is never
	/// changed. Parameters are added inline instead of through ParameterElse, but under the same
	/// tests, so null strings and an early AddTime leave those stored columns untouched. Exceptions
	/// from sqlUpdate are not caught here.
	/// </summary>
	public static int Update( Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductStyles w_productstyles_obj )
	{
		string updateSql = "";
		string whereSQl = "";
		SqlCommand cmd = new SqlCommand();
		cmd.Parameters.AddWithValue( "@StyleID", w_productstyles_obj.StyleID );
		cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
		// whereSQl is always empty at this point, so the clause is exactly StyleID=@StyleID.
		if (whereSQl != "")
		{
			whereSQl += " and StyleID=@StyleID";
		}
		else
		{
			whereSQl += "StyleID=@StyleID";
		}
		if (w_productstyles_obj.StyleName != null)
		{
		cmd.Parameters.AddWithValue( "@StyleName", w_productstyles_obj.StyleName );
		cmd.Parameters["@StyleName"].SqlDbType = SqlDbType.NVarChar;
		if (updateSql != "")
		{
			updateSql += ",StyleName=@StyleName";
		}
		else
		{
			updateSql += "StyleName=@StyleName";
		}
		}
		// PCID is always added, so updateSql is never empty and the SET clause stays well-formed
		// even when every optional field is null.
		cmd.Parameters.AddWithValue( "@PCID", w_productstyles_obj.PCID );
		cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",PCID=@PCID";
		}
		else
		{
			updateSql += "PCID=@PCID";
		}
		cmd.Parameters.AddWithValue( "@SortVal", w_productstyles_obj.SortVal );
		cmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",SortVal=@SortVal";
		}
		else
		{
			updateSql += "SortVal=@SortVal";
		}
		if (w_productstyles_obj.DefaultProduct != null)
		{
		cmd.Parameters.AddWithValue( "@DefaultProduct", w_productstyles_obj.DefaultProduct );
		cmd.Parameters["@DefaultProduct"].SqlDbType = SqlDbType.NVarChar;
		if (updateSql != "")
		{
			updateSql += ",DefaultProduct=@DefaultProduct";
		}
		else
		{
			updateSql += "DefaultProduct=@DefaultProduct";
		}
		}
		cmd.Parameters.AddWithValue( "@IsShow", w_productstyles_obj.IsShow );
		cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",IsShow=@IsShow";
		}
		else
		{
			updateSql += "IsShow=@IsShow";
		}
		// Uses the same cut-off as Insert, so an unset AddTime keeps the stored value instead of
		// overwriting it.
		if ( w_productstyles_obj.AddTime > new System.DateTime( 1753, 1, 2 ) )
		{
		cmd.Parameters.AddWithValue( "@AddTime", w_productstyles_obj.AddTime );
		cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
		if (updateSql != "")
		{
			updateSql += ",AddTime=@AddTime";
		}
		else
		{
			updateSql += "AddTime=@AddTime";
		}
		}
		cmd.Parameters.AddWithValue( "@BakCol1", w_productstyles_obj.BakCol1 );
		cmd.Parameters["@BakCol1"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",BakCol1=@BakCol1";
		}
		else
		{
			updateSql += "BakCol1=@BakCol1";
		}
		if (w_productstyles_obj.BakCol2 != null)
		{
		cmd.Parameters.AddWithValue( "@BakCol2", w_productstyles_obj.BakCol2 );
		cmd.Parameters["@BakCol2"].SqlDbType = SqlDbType.NVarChar;
		if (updateSql != "")
		{
			updateSql += ",BakCol2=@BakCol2";
		}
		else
		{
			updateSql += "BakCol2=@BakCol2";
		}
		}
		// For example, with StyleName null, DefaultProduct and BakCol2 set and AddTime unset, this
		// gives Update w_ProductStyles Set
		// PCID=@PCID,SortVal=@SortVal,DefaultProduct=@DefaultProduct,IsShow=@IsShow,BakCol1=@BakCol1,BakCol2=@BakCol2
		// Where StyleID=@StyleID.
		cmd.CommandText = "Update w_ProductStyles Set " + updateSql + " Where " + whereSQl ;
		SqlConn conn = new SqlConn();
		int res = conn.sqlUpdate( cmd );
		return res;
	}


	/// <summary>
	/// Follows the same field rules as Update; only the statement text differs when isRowlock is
	/// true.
	/// </summary>
	public static int Update( Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductStyles w_productstyles_obj, bool isRowlock )
	{
		string updateSql = "";
		string whereSQl = "";
		SqlCommand cmd = new SqlCommand();
		cmd.Parameters.AddWithValue( "@StyleID", w_productstyles_obj.StyleID );
		cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
		if (whereSQl != "")
		{
			whereSQl += " and StyleID=@StyleID";
		}
		else
		{
			whereSQl += "StyleID=@StyleID";
		}
		if (w_productstyles_obj.StyleName != null)
		{
		cmd.Parameters.AddWithValue( "@StyleName", w_productstyles_obj.StyleName );
		cmd.Parameters["@StyleName"].SqlDbType = SqlDbType.NVarChar;
		if (updateSql != "")
		{
			updateSql += ",StyleName=@StyleName";
		}
		else
		{
			updateSql += "StyleName=@StyleName";
		}
		}
		cmd.Parameters.AddWithValue( "@PCID", w_productstyles_obj.PCID );
		cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",PCID=@PCID";
		}
		else
		{
			updateSql += "PCID=@PCID";
		}
		cmd.Parameters.AddWithValue( "@SortVal", w_productstyles_obj.SortVal );
		cmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",SortVal=@SortVal";
		}
		else
		{
			updateSql += "SortVal=@SortVal";
		}
		if (w_productstyles_obj.DefaultProduct != null)
		{
		cmd.Parameters.AddWithValue( "@DefaultProduct", w_productstyles_obj.DefaultProduct );
		cmd.Parameters["@DefaultProduct"].SqlDbType = SqlDbType.NVarChar;
		if (updateSql != "")
		{
			updateSql += ",DefaultProduct=@DefaultProduct";
		}
		else
		{
			updateSql += "DefaultProduct=@DefaultProduct";
		}
		}
		cmd.Parameters.AddWithValue( "@IsShow", w_productstyles_obj.IsShow );
		cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",IsShow=@IsShow";
		}
		else
		{
			updateSql += "IsShow=@IsShow";
		}
		if ( w_productstyles_obj.AddTime > new System.DateTime( 1753, 1, 2 ) )
		{
		cmd.Parameters.AddWithValue( "@AddTime", w_productstyles_obj.AddTime );
		cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
		if (updateSql != "")
		{
			updateSql += ",AddTime=@AddTime";
		}
		else
		{
			updateSql += "AddTime=@AddTime";
		}
		}
		cmd.Parameters.AddWithValue( "@BakCol1", w_productstyles_obj.BakCol1 );
		cmd.Parameters["@BakCol1"].SqlDbType = SqlDbType.Int;
		if (updateSql != "")
		{
			updateSql += ",BakCol1=@BakCol1";
		}
		else
		{
			updateSql += "BakCol1=@BakCol1";
		}
		if (w_productstyles_obj.BakCol2 != null)
		{
		cmd.Parameters.AddWithValue( "@BakCol2", w_productstyles_obj.BakCol2 );
		cmd.Parameters["@BakCol2"].SqlDbType = SqlDbType.NVarChar;
		if (updateSql != "")
		{
			updateSql += ",BakCol2=@BakCol2";
		}
		else
		{
			updateSql += "BakCol2=@BakCol2";
		}
		}
		// The rowlock table hint asks SQL Server to take row-level locks for this update rather
		// than choose coarser ones itself.
		if (isRowlock)
		{
	    	cmd.CommandText  = "Update w_ProductStyles With(rowlock) Set " + updateSql + " Where " + whereSQl ;
		}
		else
		{
	    	cmd.CommandText  = "Update w_ProductStyles Set " + updateSql + " Where " + whereSQl ;
		}
		SqlConn conn = new SqlConn();
		int res = conn.sqlUpdate( cmd );
		return res;
	}

	/// <summary>
	/// sqlSet and sqlWhere are inserted verbatim, so both must be non-empty SQL. An empty sqlWhere
	/// leaves a bare Where and the statement fails.
	/// </summary>
	public static int Update(string sqlSet,string sqlWhere)
	{
		string strSql = "Update w_ProductStyles Set " + sqlSet + " Where " + sqlWhere;
		return new SqlConn().sqlUpdate(strSql);
	}

	/// <summary>
	/// Lets the caller write a parameterised SET or WHERE clause. setParameters only carries the
	/// parameters: they are copied into a new command, so the carrier itself is not changed.
	/// </summary>
	public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
	{
		string strSql = "Update w_ProductStyles Set " + sqlSet + " Where " + sqlWhere;
		SqlCommand cmd = new SqlCommand( strSql );

		// Each copy keeps only the name, SqlDbType, Size and Value. Other settings such as
		// Direction or Precision are not carried over.
		for ( int i=0; i < setParameters.Parameters.Count; i ++ )
		{
			cmd.Parameters.Add( setParameters.Parameters[ i ].ParameterName,
				setParameters.Parameters[ i ].SqlDbType, setParameters.Parameters[ i ].Size );
			cmd.Parameters[ setParameters.Parameters[ i ].ParameterName ].Value
				= setParameters.Parameters[ i ].Value;
		}
		SqlConn conn = new SqlConn();
		int res = conn.sqlUpdate( cmd );
		return res;
	}

/// <summary>
/// Same as Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) hint on the table.
/// </summary>
public static int Update_Row( string sqlSet, string sqlWhere, bool isRowlock)
	{
		string strSql = "";
		if (isRowlock)
		{
		    	strSql = "Update w_ProductStyles WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
		}
		else
		{
		    	strSql = "Update w_ProductStyles Set " + sqlSet + " Where " + sqlWhere;
		}
		return new SqlConn().sqlUpdate(strSql);
	}

/// <summary>
/// Combines the row-lock hint with the parameter copying of Update(sqlSet, setParameters,
/// sqlWhere).
/// </summary>
public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
	 {
		string strSql = "";
		if (isRowlock)
		{
		    	strSql = "Update w_ProductStyles WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
		}
		else
		{
		    	strSql = "Update w_ProductStyles Set " + sqlSet + " Where " + sqlWhere;
		}
		SqlCommand cmd = new SqlCommand( strSql );

		for ( int i=0; i < setParameters.Parameters.Count; i ++ )
		{
			cmd.Parameters.Add( setParameters.Parameters[ i ].ParameterName,
				setParameters.Parameters[ i ].SqlDbType, setParameters.Parameters[ i ].Size );
			cmd.Parameters[ setParameters.Parameters[ i ].ParameterName ].Value
				= setParameters.Parameters[ i ].Value;
		}
		SqlConn conn = new SqlConn();
		int res = conn.sqlUpdate( cmd );
		return res;
	}

	/// <summary>
	/// Deletes every row matching sqlWhere and returns the count from sqlUpdate. The condition text
	/// is required, since the statement always ends with Where.
	/// </summary>
	public static int Delete( string sqlWhere )
	{
		string strSql = "Delete w_ProductStyles Where "+ sqlWhere;
		return new SqlConn().sqlUpdate(strSql);
	}

	/// <summary>
	/// Binds a typed parameter for each column that Insert names, using the same null and date
	/// tests so that placeholders and parameters line up. It adds to the command passed in and
	/// returns that same object. SqlDbType is set explicitly after each AddWithValue, so the type
	/// does not depend on inference from the .NET value.
	/// </summary>
	public static SqlCommand ParameterElse(SqlCommand cmd,  Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductStyles w_productstyles_obj)
	{
		cmd.Parameters.AddWithValue("@StyleID", w_productstyles_obj.StyleID);
		cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
		if (w_productstyles_obj.StyleName != null)
		{
		    cmd.Parameters.AddWithValue("@StyleName", w_productstyles_obj.StyleName);
		    cmd.Parameters["@StyleName"].SqlDbType = SqlDbType.NVarChar;
		}
		cmd.Parameters.AddWithValue("@PCID", w_productstyles_obj.PCID);
		cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
		cmd.Parameters.AddWithValue("@SortVal", w_productstyles_obj.SortVal);
		cmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
		if (w_productstyles_obj.DefaultProduct != null)
		{
		    cmd.Parameters.AddWithValue("@DefaultProduct", w_productstyles_obj.DefaultProduct);
		    cmd.Parameters["@DefaultProduct"].SqlDbType = SqlDbType.NVarChar;
		}
		cmd.Parameters.AddWithValue("@IsShow", w_productstyles_obj.IsShow);
		cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Int;
		// Binds @AddTime only when Insert also lists the AddTime column.
		if ( w_productstyles_obj.AddTime > new System.DateTime( 1753, 1, 2 ) )
		{
		    cmd.Parameters.AddWithValue("@AddTime", w_productstyles_obj.AddTime);
		    cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
		}
		cmd.Parameters.AddWithValue("@BakCol1", w_productstyles_obj.BakCol1);
		cmd.Parameters["@BakCol1"].SqlDbType = SqlDbType.Int;
		if (w_productstyles_obj.BakCol2 != null)
		{
		    cmd.Parameters.AddWithValue("@BakCol2", w_productstyles_obj.BakCol2);
		    cmd.Parameters["@BakCol2"].SqlDbType = SqlDbType.NVarChar;
		}
		return cmd;
	}


}
}
