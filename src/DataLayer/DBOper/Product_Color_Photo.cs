/*
 * Builds and runs SQL statements against the Product_Color_Photo table. Paged and unpaged reads
 * return DataTables, while inserts, updates and deletes go through SqlConn.sqlUpdate. The
 * entity-based Insert and Update build their column lists from whichever entity properties are
 * non-null, and ParaNo is always included. Insert then passes the command to ParameterElse, which
 * adds a parameter for each placeholder just written. The string-based Select, Update and Delete
 * overloads place caller-supplied clause text straight into the statement, and each database call
 * creates its own SqlConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// 数据库Vanclbasedata Dbo.Product_Color_Photo的数据库操作层
	/// </summary>
	public class Product_Color_Photo
	{
		#region 添加@names返回table表

		#region 添加@names返回table表分页

		/// <summary>
		/// 通用分页(返回总条数)
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="PKName">表主键</param>
		/// <param name="Fields">显示字段</param>
		/// <param name="sqlWhere">查询条件</param>
		/// <param name="sqlSort">排序规则</param>
		/// <param name="IndexPage">显示第几页</param>
		/// <param name="PageSize">每页的记录数</param>
		/// <param name="RecordCount">返回总条数</param>
		/// <returns></returns>
		public static DataTable Select_(string TableName,string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize ,ref int RecordCount)
		{
			// Packs every argument into one parameter object for Exec.Pagination_Currencys,
			// including the caller's current RecordCount. The total is read back from this same
			// object once the call returns.
			Parameter.Pagination_Currency parameter_Pagination_Currency =new Parameter.Pagination_Currency();
			parameter_Pagination_Currency.TableName = TableName;
			parameter_Pagination_Currency.Fields=Fields;
			parameter_Pagination_Currency.PKName = PKName;
			parameter_Pagination_Currency.sqlWhere = sqlWhere;
			parameter_Pagination_Currency.sqlSort = sqlSort;
			parameter_Pagination_Currency.IndexPage = IndexPage;
			parameter_Pagination_Currency.PageSize = PageSize;
			parameter_Pagination_Currency.RecordCount=RecordCount;
			DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(parameter_Pagination_Currency);
			// The ref argument itself is never handed to the pagination routine, so the total must
			// be copied back from the object. For example, if Pagination_Currencys stores 57 in
			// the object's RecordCount, the caller's variable becomes 57 whatever IndexPage and
			// PageSize were.
			RecordCount=parameter_Pagination_Currency.RecordCount;
			return dt;
		}

		/// <summary>
		/// 本表通用分页(返回总条数)
		/// </summary>
		/// <param name="PKName">表主键</param>
		/// <param name="Fields">显示字段</param>
		/// <param name="sqlWhere">查询条件</param>
		/// <param name="sqlSort">排序规则</param>
		/// <param name="IndexPage">显示第几页</param>
		/// <param name="PageSize">每页的记录数</param>
		/// <param name="RecordCount">返回总条数</param>
		/// <returns></returns>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize ,ref int RecordCount)
		{
			// Same flow as the general overload, but the table name is fixed to
			// Product_Color_Photo.
			Parameter.Pagination_Currency parameter_Pagination_Currency =new Parameter.Pagination_Currency();
			parameter_Pagination_Currency.TableName = "Product_Color_Photo";
			parameter_Pagination_Currency.Fields=Fields;
			parameter_Pagination_Currency.PKName = PKName;
			parameter_Pagination_Currency.sqlWhere = sqlWhere;
			parameter_Pagination_Currency.sqlSort = sqlSort;
			parameter_Pagination_Currency.IndexPage = IndexPage;
			parameter_Pagination_Currency.PageSize = PageSize;
			parameter_Pagination_Currency.RecordCount=RecordCount;
			DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(parameter_Pagination_Currency);
			RecordCount=parameter_Pagination_Currency.RecordCount;
			return dt;
		}

		/// <summary>
		/// 本表通用分页(返回总条数)
		/// </summary>
		/// <param name="sqlWhere">查询条件</param>
		/// <param name="sqlSort">排序规则</param>
		/// <param name="IndexPage">显示第几页</param>
		/// <param name="PageSize">每页的记录数</param>
		/// <param name="RecordCount">返回总条数</param>
		/// <returns></returns>
		public static DataTable Select_( string sqlWhere, string sqlSort, int IndexPage, int PageSize ,ref int RecordCount)
		{
			// Uses "ID" as the key column and "*" as the field list, then delegates to the
			// fixed-table overload.
			return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize ,ref RecordCount);
		}

		/// <summary>
		/// 本表通用分页(返回总条数)
		/// </summary>
		/// <param name="IndexPage">显示第几页</param>
		/// <param name="PageSize">每页的记录数</param>
		/// <param name="RecordCount">返回总条数</param>
		/// <returns></returns>
		public static DataTable Select_( int IndexPage, int PageSize ,ref int RecordCount)
		{
			// Passes empty strings for both the filter and the sort. How an empty filter or sort
			// is treated is left to the pagination routine.
			return Select_("ID","*","","",IndexPage,PageSize ,ref RecordCount);
		}

		#endregion
		
		/// <summary>
		/// 查询Product_Color_Photo表数据
		/// </summary>
		/// <param name="sqlWhere">Where条件</param>
		/// <param name="Sort">排序</param>
		/// <returns>查询到的表信息</returns>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			// This empty table is only a placeholder; the query result replaces it.
			DataTable dt = new DataTable();
			string sql = "SELECT * FROM Product_Color_Photo";
			// An empty string leaves out the matching clause, and any other text is appended
			// verbatim as SQL. For example, Select("ParaNo=3", "ID desc") runs "SELECT * FROM
			// Product_Color_Photo WHERE ParaNo=3 Order by ID desc".
			if (sqlWhere != "")
			{
				sql = sql + " WHERE " + sqlWhere;
			}
			if (Sort != "")
			{
				sql = sql + " Order by " + Sort;
			}
			dt = new SqlConn().sqlExecute(sql);
			return dt;
		}

		/// <summary>
		/// 查询Product_Color_Photo表数据
		/// </summary>
		/// <param name="sqlWhere">Where条件</param>
		/// <returns>查询到的表信息</returns>
		public static DataTable Select(string sqlWhere)
		{
			// Runs the query with no ORDER BY clause.
			return Select(sqlWhere, "");
		}
		public static DataTable Select()
		{
			// Returns every row of the table in the order the server chooses.
			return Select("", "");
		}
		#endregion
        #region 添加实体类
        /// <summary>
        /// 添加实体类
        /// </summary>
        /// <param name="product_color_photo_obj">Product_Color_Photo实例对象</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product_Color_Photo product_color_photo_obj)
		{
			// istrue is never changed in this overload. The method returns true whenever sqlUpdate
			// returns normally, and any exception reaches the caller.
			bool istrue = true;
			SqlCommand cmd = new SqlCommand();
			string str = "Insert Into Product_Color_Photo ";
			string str_field = "";
			string str_data = "";
			// Each block below appends a column name to str_field and the matching placeholder to
			// str_data in lockstep. A comma is added only when something is already in the list,
			// and a null property leaves its column out of the statement.
			if(product_color_photo_obj.RootCode!= null)
			{
				if(str_field != "")
				{
					str_field += ",RootCode";
					str_data += ",@RootCode";
				}
				else
				{
					str_field = "RootCode";
					str_data = "@RootCode";
				}
			}
			if(product_color_photo_obj.CategoryCode!= null)
			{
				if(str_field != "")
				{
					str_field += ",CategoryCode";
					str_data += ",@CategoryCode";
				}
				else
				{
					str_field = "CategoryCode";
					str_data = "@CategoryCode";
				}
			}
			// ParaNo is added with no null test, matching the unconditional @ParaNo in
			// ParameterElse. Every list from this point on is therefore non-empty.
			if(str_field != "")
			{
					str_field += ",ParaNo";
					str_data += ",@ParaNo";
			}
			else
			{
					str_field = "ParaNo";
					str_data = "@ParaNo";
			}
			if(product_color_photo_obj.Prodcutcode!= null)
			{
				if(str_field != "")
				{
					str_field += ",Prodcutcode";
					str_data += ",@Prodcutcode";
				}
				else
				{
					str_field = "Prodcutcode";
					str_data = "@Prodcutcode";
				}
			}
			if(product_color_photo_obj.PropCode!= null)
			{
				if(str_field != "")
				{
					str_field += ",PropCode";
					str_data += ",@PropCode";
				}
				else
				{
					str_field = "PropCode";
					str_data = "@PropCode";
				}
			}
			if(product_color_photo_obj.Url!= null)
			{
				if(str_field != "")
				{
					str_field += ",Url";
					str_data += ",@Url";
				}
				else
				{
					str_field = "Url";
					str_data = "@Url";
				}
			}
			// For example, with only RootCode set, the statement becomes "Insert Into
			// Product_Color_Photo  (RootCode,ParaNo) Values (@RootCode,@ParaNo)".
			str = str + " (" + str_field + ")";
			str = str + " Values (" + str_data + ")";
			cmd = new SqlCommand(str);
			// ParameterElse repeats the same null tests, so each placeholder in the text gets
			// exactly one parameter. If a condition changes here, the same change is needed there,
			// or placeholders and parameters will no longer match.
			cmd = ParameterElse(cmd, product_color_photo_obj);
			new SqlConn().sqlUpdate(cmd);
			return istrue;
		}
		/// <summary>
		/// 添加实体类
		/// </summary>
		/// <param name="product_color_photo_obj">Product_Color_Photo实例对象</param>
		/// <param name="isRowlock">是否加行锁，在序列化中使用，普通设置为false</param>
		/// <returns></returns>  
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product_Color_Photo product_color_photo_obj,bool isRowlock)
		{
			bool istrue = true;
			SqlCommand cmd = new SqlCommand();
			string str = "Insert Into Product_Color_Photo ";
			// The hint is placed after the table name and before the column list.
			if(isRowlock == true)
			{
				str += " WITH (ROWLOCK)";
			}
			string str_field = "";
			string str_data = "";
			// The column list is built exactly as in the overload without the lock flag.
			if(product_color_photo_obj.RootCode!= null)
			{
				if(str_field != "")
				{
					str_field += ",RootCode";
					str_data += ",@RootCode";
				}
				else
				{
					str_field = "RootCode";
					str_data = "@RootCode";
				}
			}
			if(product_color_photo_obj.CategoryCode!= null)
			{
				if(str_field != "")
				{
					str_field += ",CategoryCode";
					str_data += ",@CategoryCode";
				}
				else
				{
					str_field = "CategoryCode";
					str_data = "@CategoryCode";
				}
			}
			if(str_field != "")
			{
					str_field += ",ParaNo";
					str_data += ",@ParaNo";
			}
			else
			{
					str_field = "ParaNo";
					str_data = "@ParaNo";
			}
			if(product_color_photo_obj.Prodcutcode!= null)
			{
				if(str_field != "")
				{
					str_field += ",Prodcutcode";
					str_data += ",@Prodcutcode";
				}
				else
				{
					str_field = "Prodcutcode";
					str_data = "@Prodcutcode";
				}
			}
			if(product_color_photo_obj.PropCode!= null)
			{
				if(str_field != "")
				{
					str_field += ",PropCode";
					str_data += ",@PropCode";
				}
				else
				{
					str_field = "PropCode";
					str_data = "@PropCode";
				}
			}
			if(product_color_photo_obj.Url!= null)
			{
				if(str_field != "")
				{
					str_field += ",Url";
					str_data += ",@Url";
				}
				else
				{
					str_field = "Url";
					str_data = "@Url";
				}
			}
			str = str + " (" + str_field + ")";
			str = str + " Values (" + str_data + ")";
			cmd = new SqlCommand(str);
			cmd = ParameterElse(cmd, product_color_photo_obj);
			// Unlike the overload without the lock flag, this one catches any exception from
			// sqlUpdate and reports it as false.
			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				istrue=false;
			}
			return istrue;
		}
		#endregion
		#region 修改实体类
		/// <summary>
		/// 修改实体类
		/// </summary>
		/// <param name="product_color_photo_obj">Product_Color_Photo实例对象</param>
		/// <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product_Color_Photo product_color_photo_obj)
		{
			// str_where collects an equality test for each non-null identifying property, while
			// str_field only ever receives Url. The entity's other values therefore select the
			// rows, and Url is the one column changed.
			string str_field = "";
			string str_where = "";
			SqlCommand cmd = new SqlCommand();
			if(product_color_photo_obj.RootCode != null)
			{
				cmd.Parameters.AddWithValue("@RootCode", product_color_photo_obj.RootCode);
				// Setting SqlDbType after AddWithValue replaces the type that AddWithValue
				// inferred from the .NET value.
				cmd.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
				// Conditions are joined with " and ", and the leading " and " is left off for the
				// first one.
				if(str_where != "")
				{
					str_where += " and RootCode=@RootCode";
				}
				else
				{
					str_where += "RootCode=@RootCode";
				}
			}
			if(product_color_photo_obj.CategoryCode != null)
			{
				cmd.Parameters.AddWithValue("@CategoryCode", product_color_photo_obj.CategoryCode);
				cmd.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
				if(str_where != "")
				{
					str_where += " and CategoryCode=@CategoryCode";
				}
				else
				{
					str_where += "CategoryCode=@CategoryCode";
				}
			}
			// ParaNo is bound and compared with no null test, so the WHERE clause always has at
			// least this condition.
			cmd.Parameters.AddWithValue("@ParaNo", product_color_photo_obj.ParaNo);
			cmd.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
			if(str_where != "")
			{
				str_where += " and ParaNo=@ParaNo";
			}
			else
			{
				str_where += "ParaNo=@ParaNo";
			}
			if(product_color_photo_obj.Prodcutcode != null)
			{
				cmd.Parameters.AddWithValue("@Prodcutcode", product_color_photo_obj.Prodcutcode);
				cmd.Parameters["@Prodcutcode"].SqlDbType = SqlDbType.NVarChar;
				if(str_where != "")
				{
					str_where += " and Prodcutcode=@Prodcutcode";
				}
				else
				{
					str_where += "Prodcutcode=@Prodcutcode";
				}
			}
			if(product_color_photo_obj.PropCode != null)
			{
				cmd.Parameters.AddWithValue("@PropCode", product_color_photo_obj.PropCode);
				cmd.Parameters["@PropCode"].SqlDbType = SqlDbType.VarChar;
				if(str_where != "")
				{
					str_where += " and PropCode=@PropCode";
				}
				else
				{
					str_where += "PropCode=@PropCode";
				}
			}
			// For example, with RootCode "R1", ParaNo 2, Url "x" and the rest null, the text
			// becomes "Update Product_Color_Photo Set Url=@Url Where RootCode=@RootCode and
			// ParaNo=@ParaNo".
			if(product_color_photo_obj.Url != null)
			{
				cmd.Parameters.AddWithValue("@Url", product_color_photo_obj.Url);
				cmd.Parameters["@Url"].SqlDbType = SqlDbType.VarChar;
				if(str_field != "")
				{
					str_field += ",Url=@Url";
				}
				else
				{
					str_field += "Url=@Url";
				}
			}
			cmd.CommandText = "Update Product_Color_Photo Set " + str_field + " Where " + str_where;
			// Returns sqlUpdate's integer result unchanged.
			return new SqlConn().sqlUpdate(cmd);
		}
		  /// <summary>
		  /// 修改实体类
		  /// </summary>
		  /// <param name="product_color_photo_obj">Product_Color_Photo实例对象</param>
		  /// <param name="isRowlock">加插须锁，在序列化中使用，普通设置为false</param>
		  /// <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Product_Color_Photo product_color_photo_obj,bool isRowlock)
		{
			// Builds its parameters and clauses exactly as the overload without the lock flag.
			// Only the table hint differs.
			string str_field = "";
			string str_where = "";
			SqlCommand cmd = new SqlCommand();
			if(product_color_photo_obj.RootCode != null)
			{
				cmd.Parameters.AddWithValue("@RootCode", product_color_photo_obj.RootCode);
				cmd.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
				if(str_where != "")
				{
					str_where += " and RootCode=@RootCode";
				}
				else
				{
					str_where += "RootCode=@RootCode";
				}
			}
			if(product_color_photo_obj.CategoryCode != null)
			{
				cmd.Parameters.AddWithValue("@CategoryCode", product_color_photo_obj.CategoryCode);
				cmd.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
				if(str_where != "")
				{
					str_where += " and CategoryCode=@CategoryCode";
				}
				else
				{
					str_where += "CategoryCode=@CategoryCode";
				}
			}
			cmd.Parameters.AddWithValue("@ParaNo", product_color_photo_obj.ParaNo);
			cmd.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
			if(str_where != "")
			{
				str_where += " and ParaNo=@ParaNo";
			}
			else
			{
				str_where += "ParaNo=@ParaNo";
			}
			if(product_color_photo_obj.Prodcutcode != null)
			{
				cmd.Parameters.AddWithValue("@Prodcutcode", product_color_photo_obj.Prodcutcode);
				cmd.Parameters["@Prodcutcode"].SqlDbType = SqlDbType.NVarChar;
				if(str_where != "")
				{
					str_where += " and Prodcutcode=@Prodcutcode";
				}
				else
				{
					str_where += "Prodcutcode=@Prodcutcode";
				}
			}
			if(product_color_photo_obj.PropCode != null)
			{
				cmd.Parameters.AddWithValue("@PropCode", product_color_photo_obj.PropCode);
				cmd.Parameters["@PropCode"].SqlDbType = SqlDbType.VarChar;
				if(str_where != "")
				{
					str_where += " and PropCode=@PropCode";
				}
				else
				{
					str_where += "PropCode=@PropCode";
				}
			}
			if(product_color_photo_obj.Url != null)
			{
				cmd.Parameters.AddWithValue("@Url", product_color_photo_obj.Url);
				cmd.Parameters["@Url"].SqlDbType = SqlDbType.VarChar;
				if(str_field != "")
				{
					str_field += ",Url=@Url";
				}
				else
				{
					str_field += "Url=@Url";
				}
			}
			// The hint goes between the table name and Set; the rest of the statement is the same
			// in both branches.
			if(isRowlock == true)
			{
				cmd.CommandText = "Update Product_Color_Photo With(rowlock) Set " + str_field + " Where " + str_where;
			}
			else
			{
				cmd.CommandText = "Update Product_Color_Photo Set " + str_field + " Where " + str_where;
			}
			return new SqlConn().sqlUpdate(cmd);
		}
		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="sqlSet">更改内容</param>
		/// <param name="sqlWhere">更改条件</param>
		/// <returns></returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are placed in the statement verbatim with no parameters. The caller
			// must therefore supply complete SQL, including any literal quoting.
			string strSql = "Update Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;
			return new SqlConn().sqlUpdate(strSql);
		}

		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="sqlSet">更改内容</param>
		/// <param name="setParameters">修改的参数实例</param>
		/// <param name="sqlWhere">更改条件</param>
		/// <returns></returns>
		public static int Update(string sqlSet,SqlCommand setParameters, string sqlWhere)
		{
			// setParameters only carries parameters; its own command text and connection are not
			// used.
			string strSql = "Update Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(strSql);
			for(int i = 0;i<setParameters.Parameters.Count;i++)
			{
				// Each parameter is rebuilt from its name, type, size and value rather than moved
				// across. A SqlParameter can belong to only one SqlParameterCollection at a time,
				// so reusing the object would fail.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}
		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="sqlSet">更改内容</param>
		/// <param name="sqlWhere">更改条件</param>
		/// <param name="isRowlock">加插须锁，在序列化中使用，普通设置为false</param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
		{
			// Same statement as Update(sqlSet, sqlWhere), with an optional ROWLOCK hint after the
			// table name.
			string strSql = "";
			if(isRowlock == true)
			{
				strSql = "Update Product_Color_Photo WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				strSql = "Update Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;
			}
			return new SqlConn().sqlUpdate(strSql);
		}

		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="sqlSet">更改内容</param>
		/// <param name="setParameters">修改的参数实例</param>
		/// <param name="sqlWhere">更改条件</param>
		/// <param name="isRowlock">加插须锁，在序列化中使用，普通设置为false</param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet,SqlCommand setParameters, string sqlWhere,bool isRowlock)
		{
			// Combines the optional ROWLOCK hint with the parameter copying used by Update(sqlSet,
			// setParameters, sqlWhere).
			string strSql = "";
			if(isRowlock == true)
			{
				strSql = "Update Product_Color_Photo WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				strSql = "Update Product_Color_Photo Set " + sqlSet + " Where " + sqlWhere;
			}
			SqlCommand cmd = new SqlCommand(strSql);
			for(int i = 0;i<setParameters.Parameters.Count;i++)
			{
				// Parameters are rebuilt rather than moved, because a SqlParameter cannot sit in
				// two collections at once.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}
    #endregion       
		#region 删除数据
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="sqlWhere">删除条件</param>
		/// <returns></returns>
		public static int Delete(string sqlWhere)
		{
			// The condition is used verbatim, and every row that matches it is deleted.
			string strSql = "Delete Product_Color_Photo Where " + sqlWhere;
			return new SqlConn().sqlUpdate(strSql);
		}
		#endregion
		#region 其中数字型为-1情况
		/// <summary>
		/// 处理添加时实体类中其他需为null情况
		/// </summary>
		/// <param name="cmd">参数集实例</param>
		/// <param name="product_color_photo_obj">Product_Color_Photo实例对象</param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Product_Color_Photo product_color_photo_obj)
		{
			// Adds a parameter only for each non-null property, plus ParaNo every time. This
			// mirrors the placeholders Insert writes, and the same command instance is returned
			// with the parameters added.
			if(product_color_photo_obj.RootCode != null)
			{
				cmd.Parameters.AddWithValue("@RootCode", product_color_photo_obj.RootCode);
				cmd.Parameters["@RootCode"].SqlDbType = SqlDbType.Char;
			}
			if(product_color_photo_obj.CategoryCode != null)
			{
				cmd.Parameters.AddWithValue("@CategoryCode", product_color_photo_obj.CategoryCode);
				cmd.Parameters["@CategoryCode"].SqlDbType = SqlDbType.Char;
			}
			// ParaNo is bound with no null test, just as Insert always lists the ParaNo column.
			cmd.Parameters.AddWithValue("@ParaNo", product_color_photo_obj.ParaNo);
			cmd.Parameters["@ParaNo"].SqlDbType = SqlDbType.Int;
			if(product_color_photo_obj.Prodcutcode != null)
			{
				cmd.Parameters.AddWithValue("@Prodcutcode", product_color_photo_obj.Prodcutcode);
				cmd.Parameters["@Prodcutcode"].SqlDbType = SqlDbType.NVarChar;
			}
			if(product_color_photo_obj.PropCode != null)
			{
				cmd.Parameters.AddWithValue("@PropCode", product_color_photo_obj.PropCode);
				cmd.Parameters["@PropCode"].SqlDbType = SqlDbType.VarChar;
			}
			if(product_color_photo_obj.Url != null)
			{
				cmd.Parameters.AddWithValue("@Url", product_color_photo_obj.Url);
				cmd.Parameters["@Url"].SqlDbType = SqlDbType.VarChar;
			}
			return cmd;
		}
    #endregion
    }
}
