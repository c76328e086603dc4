/*
 * Reads, pages, inserts, updates and deletes rows of the w_CategoryProperty table, and reads one
 * joined view of categories, properties and their values. Plain reads go through
 * SqlConn.sqlExecute and come back as a DataTable, and writes go through SqlConn.sqlUpdate. Paged
 * reads fill a Pagination_Currency object, hand it to SqlProc.Exec.Pagination_Currencys, and read
 * the total row count back from it. Insert and Update build their column lists from a
 * DataClasses.w_CategoryProperty object and leave out string fields that are null; Insert relies
 * on ParameterElse to bind the matching parameters, so the two must skip the same fields. No state
 * is shared between calls.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Holds only static methods and no fields, and every method creates its own SqlConn and
	/// SqlCommand, so calls do not depend on each other or on call order.
	/// </summary>
	public class w_CategoryProperty
	{
	#region 展示分类属性
	/// <summary>
	/// Inner-joins properties to their values on CPID and to their category on PCID. A property
	/// with no row in w_cateprovalue, or whose PCID matches no category, does not appear. A
	/// property with several values appears once per value. Columns come back under the aliases CN,
	/// CName, CID and PID, ordered by CPID.
	/// </summary>
	public static DataTable GetViews()
	{
		SqlConn sqlconn=new SqlConn();
		string sql = @"select c.CategoryName CN,b.CPVName CName,a.CPID CID,b.CPVID PID from w_categoryproperty a,w_cateprovalue b,w_ProductCategorys c where a.CPID=b.CPID and a.PCID=c.PCID order by a.CPID";
		return sqlconn.sqlExecute(sql);
	}
	#endregion

	#region Pagination 查询操作(多张表联合查询，分页)
	/// <summary>
	/// Pages over any table or join given in TableName. PKName, Fields, sqlWhere and sqlSort are
	/// passed to the paging routine as they are. The caller's RecordCount goes in with the request
	/// and the routine's total comes back out through the same ref argument.
	/// </summary>
	public static DataTable Select_(string TableName,string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
	{
		Pagination_Currency para = new Pagination_Currency();
		para.TableName=TableName;
		para.Fields=Fields;
		para.PKName=PKName;
		para.sqlWhere=sqlWhere;
		para.sqlSort=sqlSort;
		para.IndexPage=IndexPage;
		para.PageSize=PageSize;
		para.RecordCount=RecordCount;
		
		DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
		// The total is read from para after the call, so the caller's variable only changes once
		// Pagination_Currencys has run without throwing.
		RecordCount = para.RecordCount;
		return dt;
	}
	#endregion

	#region Pagination 查询操作（单表联合查询，分页）
	/// <summary>
	/// Same as the overload above, but the table is fixed to w_CategoryProperty, so callers give
	/// only the key, the columns, the filter and the sort.
	/// </summary>
	public static DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
	{
		Pagination_Currency para = new Pagination_Currency();
		para.TableName="w_CategoryProperty";
		para.Fields=Fields;
		para.PKName=PKName;
		para.sqlWhere=sqlWhere;
		para.sqlSort=sqlSort;
		para.IndexPage=IndexPage;
		para.PageSize=PageSize;
		para.RecordCount=RecordCount;
		
		DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
		RecordCount = para.RecordCount;
		return dt;
	}
	#endregion

	#region 分页查询 带条件和排序
	/// <summary>
	/// Uses CPID as the paging key and selects every column. For example,
	/// Select_("CPIsValid=1","CPOrder",2,10,ref n) asks for the second page of ten valid properties
	/// sorted by CPOrder.
	/// </summary>
	public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
	{
		return Select_("CPID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
	}
	#endregion

	#region 分页查询 不带条件和排序
	/// <summary>
	/// Passes empty filter and sort strings. How empty strings are treated is left to
	/// Pagination_Currencys.
	/// </summary>
	public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
	{
		return Select_("CPID","*","","",IndexPage,PageSize,ref RecordCount);
	}
	#endregion


	#region 一般查询

	/// <summary>
	/// Builds a SELECT over the whole table and adds a WHERE or ORDER BY clause only when the
	/// matching argument is non-empty. For example, Select("PCID=3","CPOrder") runs "SELECT * FROM
	/// w_CategoryProperty WHERE PCID=3 Order by CPOrder".
	/// </summary>
	public static DataTable Select(string sqlWhere,string Sort)
	{
		DataTable dt=new DataTable();
		string sql="SELECT * FROM w_CategoryProperty";
		// Only the empty string skips a clause. Null is not equal to "", so callers should pass ""
		// to mean "no filter" or "no sort".
		if (sqlWhere!="")
			sql+=" WHERE "+sqlWhere;
		if (Sort!="")
			sql+=" Order by "+Sort;
		dt=new SqlConn().sqlExecute(sql);
		return dt;
	}

	/// <summary>
	/// Unsorted variant; Select() below returns every row in the order the server gives them.
	/// </summary>
	public static DataTable Select(string sqlWhere)
	{
		return Select(sqlWhere,"");
	}

	public static DataTable Select()
	{
		return Select("","");
	}

	#endregion


		#region 新增
		/// <summary>
		/// Inserts one row built from the object's fields and returns whether the insert ran
		/// without an exception. The column list and the placeholder list are built side by side,
		/// so position n in one always matches position n in the other.
		/// </summary>
		public static bool Insert(DataClasses.w_CategoryProperty w_categoryproperty_obj)
		{
			bool IsSuccess = true;
			string sql="Insert Into w_CategoryProperty ";
			string fields="";
			string parameters="";
			
			// fields is still empty at this point, so PCID always opens the list. Every later
			// block therefore takes its append branch.
			if(fields !="")
			{
				fields+=",PCID";
				parameters+=",@PCID";
			}
			else
			{
				fields="PCID";			
				parameters="@PCID";
			}

			// String fields are added only when they are non-null. A null field is left out of the
			// INSERT, so the column gets whatever the table supplies for it.
			if(w_categoryproperty_obj.CPNameCN!=null)
			{
				if(fields !="")
				{
					fields+=",CPNameCN";
					parameters+=",@CPNameCN";
				}
				else
				{
					fields="CPNameCN";			
					parameters="@CPNameCN";
				}
			}

			if(w_categoryproperty_obj.CPNameEN!=null)
			{
				if(fields !="")
				{
					fields+=",CPNameEN";
					parameters+=",@CPNameEN";
				}
				else
				{
					fields="CPNameEN";			
					parameters="@CPNameEN";
				}
			}

			if(w_categoryproperty_obj.CPDataType!=null)
			{
				if(fields !="")
				{
					fields+=",CPDataType";
					parameters+=",@CPDataType";
				}
				else
				{
					fields="CPDataType";			
					parameters="@CPDataType";
				}
			}

			// CPLength is not null-checked and is always inserted, as are PCID, CPShowWeight,
			// CPShowHeight, CPShowType, CPIsValid, CPOrder and CPIsQuery.
			if(fields !="")
			{
				fields+=",CPLength";
				parameters+=",@CPLength";
			}
			else
			{
				fields="CPLength";			
				parameters="@CPLength";
			}

			if(w_categoryproperty_obj.CPUnit!=null)
			{
				if(fields !="")
				{
					fields+=",CPUnit";
					parameters+=",@CPUnit";
				}
				else
				{
					fields="CPUnit";			
					parameters="@CPUnit";
				}
			}

			if(fields !="")
			{
				fields+=",CPShowWeight";
				parameters+=",@CPShowWeight";
			}
			else
			{
				fields="CPShowWeight";			
				parameters="@CPShowWeight";
			}

			if(fields !="")
			{
				fields+=",CPShowHeight";
				parameters+=",@CPShowHeight";
			}
			else
			{
				fields="CPShowHeight";			
				parameters="@CPShowHeight";
			}

			if(fields !="")
			{
				fields+=",CPShowType";
				parameters+=",@CPShowType";
			}
			else
			{
				fields="CPShowType";			
				parameters="@CPShowType";
			}

			if(w_categoryproperty_obj.CPDefaultValue!=null)
			{
				if(fields !="")
				{
					fields+=",CPDefaultValue";
					parameters+=",@CPDefaultValue";
				}
				else
				{
					fields="CPDefaultValue";			
					parameters="@CPDefaultValue";
				}
			}

			if(fields !="")
			{
				fields+=",CPIsValid";
				parameters+=",@CPIsValid";
			}
			else
			{
				fields="CPIsValid";			
				parameters="@CPIsValid";
			}

			if(fields !="")
			{
				fields+=",CPOrder";
				parameters+=",@CPOrder";
			}
			else
			{
				fields="CPOrder";			
				parameters="@CPOrder";
			}

			if(w_categoryproperty_obj.CPInfo!=null)
			{
				if(fields !="")
				{
					fields+=",CPInfo";
					parameters+=",@CPInfo";
				}
				else
				{
					fields="CPInfo";			
					parameters="@CPInfo";
				}
			}

			if(fields !="")
			{
				fields+=",CPIsQuery";
				parameters+=",@CPIsQuery";
			}
			else
			{
				fields="CPIsQuery";			
				parameters="@CPIsQuery";
			}

			// With only CPNameCN set among the strings, the statement becomes "Insert Into
			// w_CategoryProperty
			// (PCID,CPNameCN,CPLength,CPShowWeight,CPShowHeight,CPShowType,CPIsValid,CPOrder,CPIsQuery)
			// Values (@PCID,@CPNameCN,...,@CPIsQuery)".
			sql=sql+" ("+fields+")";
			sql=sql+" Values ("+parameters+")";
			SqlCommand sqlcomm=new SqlCommand(sql);
			// ParameterElse applies the same null checks, so each placeholder in the statement
			// gets a parameter. A field added here but not there, or the reverse, makes the
			// statement fail when it runs.
			sqlcomm = ParameterElse(sqlcomm, w_categoryproperty_obj);
			// Any exception from sqlUpdate is turned into a false result. The count sqlUpdate
			// returns is not checked, so true only means that no exception was thrown.
			try
			{
				new SqlConn().sqlUpdate(sqlcomm);
			}
			catch
			{
				IsSuccess = false;
			}
			return IsSuccess;
		}

		/// <summary>
		/// Same as Insert above, with an optional ROWLOCK table hint. Both overloads must be kept
		/// in step whenever a column is added or changed.
		/// </summary>
		public static bool Insert(DataClasses.w_CategoryProperty w_categoryproperty_obj,bool isRowlock)
		{
			bool IsSuccess = true;
			string sql="Insert Into w_CategoryProperty ";
			if(isRowlock)
			{
				// The hint goes between the table name and the column list, giving "Insert Into
				// w_CategoryProperty  WITH (ROWLOCK) (...)".
				sql+=" WITH (ROWLOCK)";
			}
			string fields="";
			string parameters="";
			
			if(fields !="")
			{
				fields+=",PCID";
				parameters+=",@PCID";
			}
			else
			{
				fields="PCID";			
				parameters="@PCID";
			}

			if(w_categoryproperty_obj.CPNameCN!=null)
			{
				if(fields !="")
				{
					fields+=",CPNameCN";
					parameters+=",@CPNameCN";
				}
				else
				{
					fields="CPNameCN";			
					parameters="@CPNameCN";
				}
			}

			if(w_categoryproperty_obj.CPNameEN!=null)
			{
				if(fields !="")
				{
					fields+=",CPNameEN";
					parameters+=",@CPNameEN";
				}
				else
				{
					fields="CPNameEN";			
					parameters="@CPNameEN";
				}
			}

			if(w_categoryproperty_obj.CPDataType!=null)
			{
				if(fields !="")
				{
					fields+=",CPDataType";
					parameters+=",@CPDataType";
				}
				else
				{
					fields="CPDataType";			
					parameters="@CPDataType";
				}
			}

			if(fields !="")
			{
				fields+=",CPLength";
				parameters+=",@CPLength";
			}
			else
			{
				fields="CPLength";			
				parameters="@CPLength";
			}

			if(w_categoryproperty_obj.CPUnit!=null)
			{
				if(fields !="")
				{
					fields+=",CPUnit";
					parameters+=",@CPUnit";
				}
				else
				{
					fields="CPUnit";			
					parameters="@CPUnit";
				}
			}

			if(fields !="")
			{
				fields+=",CPShowWeight";
				parameters+=",@CPShowWeight";
			}
			else
			{
				fields="CPShowWeight";			
				parameters="@CPShowWeight";
			}

			if(fields !="")
			{
				fields+=",CPShowHeight";
				parameters+=",@CPShowHeight";
			}
			else
			{
				fields="CPShowHeight";			
				parameters="@CPShowHeight";
			}

			if(fields !="")
			{
				fields+=",CPShowType";
				parameters+=",@CPShowType";
			}
			else
			{
				fields="CPShowType";			
				parameters="@CPShowType";
			}

			if(w_categoryproperty_obj.CPDefaultValue!=null)
			{
				if(fields !="")
				{
					fields+=",CPDefaultValue";
					parameters+=",@CPDefaultValue";
				}
				else
				{
					fields="CPDefaultValue";			
					parameters="@CPDefaultValue";
				}
			}

			if(fields !="")
			{
				fields+=",CPIsValid";
				parameters+=",@CPIsValid";
			}
			else
			{
				fields="CPIsValid";			
				parameters="@CPIsValid";
			}

			if(fields !="")
			{
				fields+=",CPOrder";
				parameters+=",@CPOrder";
			}
			else
			{
				fields="CPOrder";			
				parameters="@CPOrder";
			}

			if(w_categoryproperty_obj.CPInfo!=null)
			{
				if(fields !="")
				{
					fields+=",CPInfo";
					parameters+=",@CPInfo";
				}
				else
				{
					fields="CPInfo";			
					parameters="@CPInfo";
				}
			}

			if(fields !="")
			{
				fields+=",CPIsQuery";
				parameters+=",@CPIsQuery";
			}
			else
			{
				fields="CPIsQuery";			
				parameters="@CPIsQuery";
			}

			sql=sql+" ("+fields+")";
			sql=sql+" Values ("+parameters+")";
			SqlCommand sqlcomm=new SqlCommand(sql);
			sqlcomm = ParameterElse(sqlcomm, w_categoryproperty_obj);
			try
			{
				new SqlConn().sqlUpdate(sqlcomm);
			}
			catch
			{
				IsSuccess = false;
			}
			return IsSuccess;
		}
		#endregion

		#region 修改

		/// <summary>
		/// Updates the row whose CPID equals the object's CPID and returns the number that
		/// SqlConn.sqlUpdate gives back. This method binds its own parameters as it builds the SET
		/// list, so it does not use ParameterElse.
		/// </summary>
		public static int Update(DataClasses.w_CategoryProperty w_categoryproperty_obj)
		{
			string sqlSet="";
			string sqlWhere="";
			SqlCommand scpara=new SqlCommand();

			// CPID is used only in the WHERE clause and never in SET, so this method cannot change
			// a row's key. sqlWhere is always empty here, so the result is always "CPID=@CPID".
			scpara.Parameters.AddWithValue("@CPID",w_categoryproperty_obj.CPID);
			// AddWithValue guesses a type from the value. Setting SqlDbType right after it fixes
			// the type sent to the server to Int.
			scpara.Parameters["@CPID"].SqlDbType=SqlDbType.Int;
			if(sqlWhere!="")
				sqlWhere+=" and CPID=@CPID";
			else
				sqlWhere+="CPID=@CPID";

			scpara.Parameters.AddWithValue("@PCID",w_categoryproperty_obj.PCID);
			scpara.Parameters["@PCID"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",PCID=@PCID";
			}
			else
			{
				sqlSet="PCID=@PCID";	
			}

			// A null string leaves that column's stored value untouched. An empty string is still
			// written and overwrites it.
			if(w_categoryproperty_obj.CPNameCN!=null)
			{
				scpara.Parameters.AddWithValue("@CPNameCN",w_categoryproperty_obj.CPNameCN);
				scpara.Parameters["@CPNameCN"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPNameCN=@CPNameCN";
				}
				else
				{
					sqlSet="CPNameCN=@CPNameCN";	
				}
			}

			if(w_categoryproperty_obj.CPNameEN!=null)
			{
				scpara.Parameters.AddWithValue("@CPNameEN",w_categoryproperty_obj.CPNameEN);
				scpara.Parameters["@CPNameEN"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPNameEN=@CPNameEN";
				}
				else
				{
					sqlSet="CPNameEN=@CPNameEN";	
				}
			}

			if(w_categoryproperty_obj.CPDataType!=null)
			{
				scpara.Parameters.AddWithValue("@CPDataType",w_categoryproperty_obj.CPDataType);
				scpara.Parameters["@CPDataType"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPDataType=@CPDataType";
				}
				else
				{
					sqlSet="CPDataType=@CPDataType";	
				}
			}

			// Non-string fields have no null check and are always written. Whatever value the
			// object holds replaces the stored one.
			scpara.Parameters.AddWithValue("@CPLength",w_categoryproperty_obj.CPLength);
			scpara.Parameters["@CPLength"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPLength=@CPLength";
			}
			else
			{
				sqlSet="CPLength=@CPLength";	
			}

			if(w_categoryproperty_obj.CPUnit!=null)
			{
				scpara.Parameters.AddWithValue("@CPUnit",w_categoryproperty_obj.CPUnit);
				scpara.Parameters["@CPUnit"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPUnit=@CPUnit";
				}
				else
				{
					sqlSet="CPUnit=@CPUnit";	
				}
			}

			scpara.Parameters.AddWithValue("@CPShowWeight",w_categoryproperty_obj.CPShowWeight);
			scpara.Parameters["@CPShowWeight"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPShowWeight=@CPShowWeight";
			}
			else
			{
				sqlSet="CPShowWeight=@CPShowWeight";	
			}

			scpara.Parameters.AddWithValue("@CPShowHeight",w_categoryproperty_obj.CPShowHeight);
			scpara.Parameters["@CPShowHeight"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPShowHeight=@CPShowHeight";
			}
			else
			{
				sqlSet="CPShowHeight=@CPShowHeight";	
			}

			scpara.Parameters.AddWithValue("@CPShowType",w_categoryproperty_obj.CPShowType);
			scpara.Parameters["@CPShowType"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPShowType=@CPShowType";
			}
			else
			{
				sqlSet="CPShowType=@CPShowType";	
			}

			if(w_categoryproperty_obj.CPDefaultValue!=null)
			{
				scpara.Parameters.AddWithValue("@CPDefaultValue",w_categoryproperty_obj.CPDefaultValue);
				scpara.Parameters["@CPDefaultValue"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPDefaultValue=@CPDefaultValue";
				}
				else
				{
					sqlSet="CPDefaultValue=@CPDefaultValue";	
				}
			}

			scpara.Parameters.AddWithValue("@CPIsValid",w_categoryproperty_obj.CPIsValid);
			scpara.Parameters["@CPIsValid"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPIsValid=@CPIsValid";
			}
			else
			{
				sqlSet="CPIsValid=@CPIsValid";	
			}

			scpara.Parameters.AddWithValue("@CPOrder",w_categoryproperty_obj.CPOrder);
			scpara.Parameters["@CPOrder"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPOrder=@CPOrder";
			}
			else
			{
				sqlSet="CPOrder=@CPOrder";	
			}

			if(w_categoryproperty_obj.CPInfo!=null)
			{
				scpara.Parameters.AddWithValue("@CPInfo",w_categoryproperty_obj.CPInfo);
				scpara.Parameters["@CPInfo"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPInfo=@CPInfo";
				}
				else
				{
					sqlSet="CPInfo=@CPInfo";	
				}
			}

			scpara.Parameters.AddWithValue("@CPIsQuery",w_categoryproperty_obj.CPIsQuery);
			scpara.Parameters["@CPIsQuery"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPIsQuery=@CPIsQuery";
			}
			else
			{
				sqlSet="CPIsQuery=@CPIsQuery";	
			}
			// With every string null, this becomes "Update w_CategoryProperty Set
			// PCID=@PCID,CPLength=@CPLength,CPShowWeight=@CPShowWeight,...,CPIsQuery=@CPIsQuery
			// Where CPID=@CPID". PCID always comes first, so the SET list is never empty.
			scpara.CommandText = "Update w_CategoryProperty Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(scpara);
		}

		/// <summary>
		/// Same as the Update above, but it can add a rowlock table hint. The column handling is
		/// repeated here and must be kept identical.
		/// </summary>
		public static int Update(DataClasses.w_CategoryProperty w_categoryproperty_obj,bool isRowlock)
		{
			string sqlSet="";
			string sqlWhere="";
			SqlCommand scpara=new SqlCommand();

			scpara.Parameters.AddWithValue("@CPID",w_categoryproperty_obj.CPID);
			scpara.Parameters["@CPID"].SqlDbType=SqlDbType.Int;
			if(sqlWhere!="")
				sqlWhere+=" and CPID=@CPID";
			else
				sqlWhere+="CPID=@CPID";

			scpara.Parameters.AddWithValue("@PCID",w_categoryproperty_obj.PCID);
			scpara.Parameters["@PCID"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",PCID=@PCID";
			}
			else
			{
				sqlSet="PCID=@PCID";	
			}

			if(w_categoryproperty_obj.CPNameCN!=null)
			{
				scpara.Parameters.AddWithValue("@CPNameCN",w_categoryproperty_obj.CPNameCN);
				scpara.Parameters["@CPNameCN"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPNameCN=@CPNameCN";
				}
				else
				{
					sqlSet="CPNameCN=@CPNameCN";	
				}
			}

			if(w_categoryproperty_obj.CPNameEN!=null)
			{
				scpara.Parameters.AddWithValue("@CPNameEN",w_categoryproperty_obj.CPNameEN);
				scpara.Parameters["@CPNameEN"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPNameEN=@CPNameEN";
				}
				else
				{
					sqlSet="CPNameEN=@CPNameEN";	
				}
			}

			if(w_categoryproperty_obj.CPDataType!=null)
			{
				scpara.Parameters.AddWithValue("@CPDataType",w_categoryproperty_obj.CPDataType);
				scpara.Parameters["@CPDataType"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPDataType=@CPDataType";
				}
				else
				{
					sqlSet="CPDataType=@CPDataType";	
				}
			}

			scpara.Parameters.AddWithValue("@CPLength",w_categoryproperty_obj.CPLength);
			scpara.Parameters["@CPLength"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPLength=@CPLength";
			}
			else
			{
				sqlSet="CPLength=@CPLength";	
			}

			if(w_categoryproperty_obj.CPUnit!=null)
			{
				scpara.Parameters.AddWithValue("@CPUnit",w_categoryproperty_obj.CPUnit);
				scpara.Parameters["@CPUnit"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPUnit=@CPUnit";
				}
				else
				{
					sqlSet="CPUnit=@CPUnit";	
				}
			}

			scpara.Parameters.AddWithValue("@CPShowWeight",w_categoryproperty_obj.CPShowWeight);
			scpara.Parameters["@CPShowWeight"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPShowWeight=@CPShowWeight";
			}
			else
			{
				sqlSet="CPShowWeight=@CPShowWeight";	
			}

			scpara.Parameters.AddWithValue("@CPShowHeight",w_categoryproperty_obj.CPShowHeight);
			scpara.Parameters["@CPShowHeight"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPShowHeight=@CPShowHeight";
			}
			else
			{
				sqlSet="CPShowHeight=@CPShowHeight";	
			}

			scpara.Parameters.AddWithValue("@CPShowType",w_categoryproperty_obj.CPShowType);
			scpara.Parameters["@CPShowType"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPShowType=@CPShowType";
			}
			else
			{
				sqlSet="CPShowType=@CPShowType";	
			}

			if(w_categoryproperty_obj.CPDefaultValue!=null)
			{
				scpara.Parameters.AddWithValue("@CPDefaultValue",w_categoryproperty_obj.CPDefaultValue);
				scpara.Parameters["@CPDefaultValue"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPDefaultValue=@CPDefaultValue";
				}
				else
				{
					sqlSet="CPDefaultValue=@CPDefaultValue";	
				}
			}

			scpara.Parameters.AddWithValue("@CPIsValid",w_categoryproperty_obj.CPIsValid);
			scpara.Parameters["@CPIsValid"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPIsValid=@CPIsValid";
			}
			else
			{
				sqlSet="CPIsValid=@CPIsValid";	
			}

			scpara.Parameters.AddWithValue("@CPOrder",w_categoryproperty_obj.CPOrder);
			scpara.Parameters["@CPOrder"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPOrder=@CPOrder";
			}
			else
			{
				sqlSet="CPOrder=@CPOrder";	
			}

			if(w_categoryproperty_obj.CPInfo!=null)
			{
				scpara.Parameters.AddWithValue("@CPInfo",w_categoryproperty_obj.CPInfo);
				scpara.Parameters["@CPInfo"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet !="")
				{
					sqlSet+=",CPInfo=@CPInfo";
				}
				else
				{
					sqlSet="CPInfo=@CPInfo";	
				}
			}

			scpara.Parameters.AddWithValue("@CPIsQuery",w_categoryproperty_obj.CPIsQuery);
			scpara.Parameters["@CPIsQuery"].SqlDbType=SqlDbType.Int;
			if(sqlSet !="")
			{
				sqlSet+=",CPIsQuery=@CPIsQuery";
			}
			else
			{
				sqlSet="CPIsQuery=@CPIsQuery";	
			}
			// The hint goes right after the table name and before SET, which is where T-SQL
			// expects table hints in an UPDATE.
			if(isRowlock)
			scpara.CommandText = "Update w_CategoryProperty With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
			else
			scpara.CommandText = "Update w_CategoryProperty Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(scpara);
		}

		/// <summary>
		/// Both fragments are placed into the statement exactly as given. sqlSet must be a complete
		/// assignment list and sqlWhere a non-empty condition, because "Where" is always written.
		/// </summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			string sql="Update w_CategoryProperty Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sql);
		}

		/// <summary>
		/// setParameters only carries parameters; its CommandText and connection are not used. Its
		/// parameters are copied into a new command whose text uses the caller's sqlSet and
		/// sqlWhere.
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sql="Update w_CategoryProperty Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand scpara=new SqlCommand(sql);
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				// Only the name, SqlDbType, Size and Value are carried over. Other settings, such
				// as Direction or Precision, keep the defaults of a new parameter.
				scpara.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				scpara.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(scpara);
		}

		/// <summary>
		/// Raw-text update with an optional WITH (ROWLOCK) hint. The same rules for sqlSet and
		/// sqlWhere apply as in Update(string, string).
		/// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string sql="";
			if(isRowlock)
				sql="Update w_CategoryProperty WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			else
				sql="Update w_CategoryProperty Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sql);
		}

		/// <summary>
		/// Combines the parameter copying of Update(string, SqlCommand, string) with the optional
		/// rowlock hint.
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sql="";
			if(isRowlock)
				sql="Update w_CategoryProperty WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			else
				sql="Update w_CategoryProperty Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand scpara=new SqlCommand(sql);
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				scpara.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				scpara.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(scpara);
		}

		#endregion

		#region 删除
		/// <summary>
		/// Deletes the rows matching sqlWhere, which is spliced in as given. T-SQL accepts DELETE
		/// without FROM, and "Where" is always written, so the condition must not be empty.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string sql="Delete w_CategoryProperty Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sql);
		}
		#endregion

		#region 必要参数
		/// <summary>
		/// Adds to cmd the parameters that Insert's column list refers to. It adds the non-string
		/// fields every time and each string field only when it is non-null, and it sets each
		/// SqlDbType to match the one used in Update.
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_CategoryProperty w_categoryproperty_obj)
		{	
				// No @CPID parameter is added, because the INSERT column list never includes CPID.
				cmd.Parameters.AddWithValue("@PCID",w_categoryproperty_obj.PCID);
				cmd.Parameters["@PCID"].SqlDbType=SqlDbType.Int;	

				if(w_categoryproperty_obj.CPNameCN!=null)
				{
					cmd.Parameters.AddWithValue("@CPNameCN",w_categoryproperty_obj.CPNameCN);
					cmd.Parameters["@CPNameCN"].SqlDbType=SqlDbType.NVarChar;	
				}
				if(w_categoryproperty_obj.CPNameEN!=null)
				{
					cmd.Parameters.AddWithValue("@CPNameEN",w_categoryproperty_obj.CPNameEN);
					cmd.Parameters["@CPNameEN"].SqlDbType=SqlDbType.NVarChar;	
				}
				if(w_categoryproperty_obj.CPDataType!=null)
				{
					cmd.Parameters.AddWithValue("@CPDataType",w_categoryproperty_obj.CPDataType);
					cmd.Parameters["@CPDataType"].SqlDbType=SqlDbType.NVarChar;	
				}
				cmd.Parameters.AddWithValue("@CPLength",w_categoryproperty_obj.CPLength);
				cmd.Parameters["@CPLength"].SqlDbType=SqlDbType.Int;	

				if(w_categoryproperty_obj.CPUnit!=null)
				{
					cmd.Parameters.AddWithValue("@CPUnit",w_categoryproperty_obj.CPUnit);
					cmd.Parameters["@CPUnit"].SqlDbType=SqlDbType.NVarChar;	
				}
				cmd.Parameters.AddWithValue("@CPShowWeight",w_categoryproperty_obj.CPShowWeight);
				cmd.Parameters["@CPShowWeight"].SqlDbType=SqlDbType.Int;	
				cmd.Parameters.AddWithValue("@CPShowHeight",w_categoryproperty_obj.CPShowHeight);
				cmd.Parameters["@CPShowHeight"].SqlDbType=SqlDbType.Int;	
				cmd.Parameters.AddWithValue("@CPShowType",w_categoryproperty_obj.CPShowType);
				cmd.Parameters["@CPShowType"].SqlDbType=SqlDbType.Int;	

				if(w_categoryproperty_obj.CPDefaultValue!=null)
				{
					cmd.Parameters.AddWithValue("@CPDefaultValue",w_categoryproperty_obj.CPDefaultValue);
					cmd.Parameters["@CPDefaultValue"].SqlDbType=SqlDbType.NVarChar;	
				}
				cmd.Parameters.AddWithValue("@CPIsValid",w_categoryproperty_obj.CPIsValid);
				cmd.Parameters["@CPIsValid"].SqlDbType=SqlDbType.Int;	
				cmd.Parameters.AddWithValue("@CPOrder",w_categoryproperty_obj.CPOrder);
				cmd.Parameters["@CPOrder"].SqlDbType=SqlDbType.Int;	

				if(w_categoryproperty_obj.CPInfo!=null)
				{
					cmd.Parameters.AddWithValue("@CPInfo",w_categoryproperty_obj.CPInfo);
					cmd.Parameters["@CPInfo"].SqlDbType=SqlDbType.NVarChar;	
				}
				cmd.Parameters.AddWithValue("@CPIsQuery",w_categoryproperty_obj.CPIsQuery);
				cmd.Parameters["@CPIsQuery"].SqlDbType=SqlDbType.Int;	
			// The same command object that came in is returned with its parameters added; no new
			// command is created.
			return cmd;
		}
		#endregion
	}
}
