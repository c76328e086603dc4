/*
 * Static data-access helpers for the N_Style_Washing table. Paged reads copy their arguments into
 * a Pagination_Currency object and pass it to Exec.Pagination_Currencys. The other reads, and all
 * inserts, updates and deletes, build SQL text and run it on a new SqlConn for each call, so no
 * state is shared between methods. The entity-based Insert builds its column list itself and
 * relies on ParameterElse to add the matching @-parameters, so the two must keep the same columns
 * and the same AddTime test. AddTime is written only when it is later than 1753-01-02; otherwise
 * the column is left out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Every member is static and the class holds no fields, so calls do not depend on each other
	/// or on call order.
	/// </summary>
	public class N_Style_Washing
	{
		/// <summary>
		/// 简单翻页
		/// </summary>
		/// <param name="TableName">表名称</param>
		/// <param name="PKName">主键ID</param>
		/// <param name="Fields">查询的字段列表</param>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前页面</param>
		/// <param name="PageSize">每页输出长度</param>
		/// <param name="RecordCount">记录总条数</param>
		/// <returns></returns>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// The arguments are copied one to one into the pagination object, including the
			// incoming RecordCount, because Exec.Pagination_Currencys receives only that object.
			Pagination_Currency currency_obj = new Pagination_Currency();
			currency_obj.TableName = TableName;
			currency_obj.Fields = Fields;
			currency_obj.PKName = PKName;
			currency_obj.sqlWhere = sqlWhere;
			currency_obj.sqlSort = sqlSort;
			currency_obj.IndexPage = IndexPage;
			currency_obj.PageSize = PageSize;
			currency_obj.RecordCount = RecordCount;
			
			DataTable dtResult = Exec.Pagination_Currencys(currency_obj);
			// The total comes back through the object and not through the return value, so
			// RecordCount is read from currency_obj after the call; this is how the ref parameter
			// carries the count out.
			RecordCount = currency_obj.RecordCount;
			return dtResult;
		}
		/// <summary>
		/// 简单翻页
		/// </summary>
		/// <param name="PKName">主键ID</param>
		/// <param name="Fields">查询的字段列表</param>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前页面</param>
		/// <param name="PageSize">每页输出长度</param>
		/// <param name="RecordCount">记录总条数</param>
		/// <returns></returns>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Pagination_Currency currency_obj = new Pagination_Currency();
			// Same as the overload above, but the table name is fixed to N_Style_Washing so
			// callers cannot point it at another table.
			currency_obj.TableName = "N_Style_Washing";
			currency_obj.Fields = Fields;
			currency_obj.PKName = PKName;
			currency_obj.sqlWhere = sqlWhere;
			currency_obj.sqlSort = sqlSort;
			currency_obj.IndexPage = IndexPage;
			currency_obj.PageSize = PageSize;
			currency_obj.RecordCount = RecordCount;
			
			DataTable dtResult = Exec.Pagination_Currencys(currency_obj);
			RecordCount = currency_obj.RecordCount;
			return dtResult;
		}
		/// <summary>
		/// 简单翻页
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前页面</param>
		/// <param name="PageSize">每页输出长度</param>
		/// <param name="RecordCount">记录总条数</param>
		/// <returns></returns>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{

			// Defaults the key column to SAWID and the field list to "*", so every column of
			// N_Style_Washing is paged by SAWID.
			return Select_("SAWID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		/// 简单翻页
		/// </summary>
		/// <param name="IndexPage">当前页面</param>
		/// <param name="PageSize">每页输出长度</param>
		/// <param name="RecordCount">记录总条数</param>
		/// <returns></returns>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{

			// Empty condition and sort strings are passed on, so the whole table is paged with no
			// WHERE or ORDER BY supplied by the caller.
			return Select_("SAWID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		/// 如果有锁表，请确认表明后面有没有带(WITH (ROWLOCK)等) 表应该为 N_Style_Washing
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt = new DataTable();
			string sqlString = "SELECT * FROM N_Style_Washing";
			// sqlWhere and Sort are raw SQL fragments appended as they are; an empty string drops
			// the clause. For example, Select("WID=3", "SAWID desc") runs "SELECT * FROM
			// N_Style_Washing WHERE WID=3 Order by SAWID desc".
			if(sqlWhere != "")
			{
				sqlString += " WHERE " + sqlWhere;
			}
			if (Sort != "")
			{
				sqlString += " Order by " + Sort;
			}
			SqlConn conn = new SqlConn();
			dt = conn.sqlExecute(sqlString);
			return dt;
		}

		/// <summary>
		/// 如果有锁表，请确认表明后面有没有带(WITH (ROWLOCK)等) 表应该为 N_Style_Washing
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static DataTable Select(string sqlWhere)
		{
			 // Passing "" as the sort makes Select omit the Order by clause.
			 return Select(sqlWhere, "");
		}

		/// <summary>
		/// 如果有锁表，请确认表明后面有没有带(WITH (ROWLOCK)等) 表应该为 N_Style_Washing
		/// </summary>
		/// <returns></returns>
		public static DataTable Select()
		{
			// Both arguments are "", so this reads every row of the table in no set order.
			return Select("", "");
		}



		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="n_style_washing_obj">实体类</param>
		/// <returns>成功返回真失败返回假</returns>
		public static bool  Insert(DataClasses.N_Style_Washing n_style_washing_obj)
		{
			// result stays true unless sqlUpdate throws; the catch below turns any exception into
			// false.
			bool result = true;
			string sqlString = "Insert Into N_Style_Washing ";
			string field = "";
			string Parm = "";
			
			// field is still empty at this point, so the else branch starts the list with StyleID
			// and no leading comma.
			if(field != "")
			{
				field += ",StyleID";
				Parm +=  ",@StyleID";
			}
			else
			{
				field =		"StyleID";
				Parm =		"@StyleID";
			}
			
			// Each later column is appended with a leading comma, and Parm gets the matching
			// @-name in the same position.
			if(field != "")
			{
				field += ",WID";
				Parm +=  ",@WID";
			}
			else
			{
				field =		"WID";
				Parm =		"@WID";
			}
			
			if(field != "")
			{
				field += ",IsEnable";
				Parm +=  ",@IsEnable";
			}
			else
			{
				field =		"IsEnable";
				Parm =		"@IsEnable";
			}
			
			// An unset DateTime is year 1, which is below the range of SQL Server's datetime type
			// (it starts in 1753). Only later values add AddTime; otherwise the column is left out
			// of the insert.
			if(n_style_washing_obj.AddTime > (new System.DateTime(1753, 1, 2)))
			{
				if(field != "")
				{
					field += ",AddTime";
					Parm +=  ",@AddTime";
				}
				else
				{
					field =		"AddTime";
					Parm =		"@AddTime";
				}
			}
			

			// With AddTime set, the text becomes "Insert Into N_Style_Washing
			// (StyleID,WID,IsEnable,AddTime) Values (@StyleID,@WID,@IsEnable,@AddTime)"; SAWID is
			// never listed.
			sqlString = sqlString + " (" + field + ")";
			sqlString = sqlString + " Values (" + Parm + ")";

			SqlCommand cmd = new SqlCommand(sqlString);
			// ParameterElse adds the same four names under the same AddTime test, so every
			// placeholder in Parm gets a value.
			cmd = ParameterElse(cmd, n_style_washing_obj);

			SqlConn conn =new SqlConn();
			try
			{
				conn.sqlUpdate(cmd);
			}
			catch
			{
				// The exception itself is discarded; callers only learn that the insert did not go
				// through.
				result = false;
			}
			return result;			
		}

		/// <summary>
		/// 插入记录(是否加锁表操作)
		/// </summary>
		/// <param name="n_style_washing_obj">实体类</param>
		/// <param name="isRowlock">加锁表操作</param>
		/// <returns>成功返回真失败返回假</returns>
		public static bool  Insert(DataClasses.N_Style_Washing n_style_washing_obj, bool isRowlock)
		{
			bool result = true;
			string sqlString = "Insert Into N_Style_Washing ";
			// The WITH (ROWLOCK) hint is placed right after the table name and before the column
			// list. Apart from this hint, the method builds the same statement as the Insert
			// above.
			if(isRowlock)
			{
				sqlString += " WITH (ROWLOCK)";
			}
			string field = "";
			string Parm = "";
			if(field != "")
			{
				field += ",StyleID";
				Parm +=  ",@StyleID";
			}
			else
			{
				field =		"StyleID";
				Parm =		"@StyleID";
			}
			
			if(field != "")
			{
				field += ",WID";
				Parm +=  ",@WID";
			}
			else
			{
				field =		"WID";
				Parm =		"@WID";
			}
			
			if(field != "")
			{
				field += ",IsEnable";
				Parm +=  ",@IsEnable";
			}
			else
			{
				field =		"IsEnable";
				Parm =		"@IsEnable";
			}
			
			if(n_style_washing_obj.AddTime > (new System.DateTime(1753, 1, 2)))
			{
				if(field != "")
				{
					field += ",AddTime";
					Parm +=  ",@AddTime";
				}
				else
				{
					field =		"AddTime";
					Parm =		"@AddTime";
				}
			}
			

			// The resulting statement is the same as the one-argument Insert, plus the optional
			// hint after the table name.
			sqlString = sqlString + " (" + field + ")";
			sqlString = sqlString + " Values (" + Parm + ")";

			SqlCommand cmd = new SqlCommand(sqlString);
			cmd = ParameterElse(cmd, n_style_washing_obj);

			SqlConn conn =new SqlConn();
			try
			{
				conn.sqlUpdate(cmd);
			}
			catch
			{
				result = false;
			}
			return result;			
		}

		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="n_style_washing_obj">实体类</param>
		/// <returns>成功返回真失败返回假</returns>
		public static int  Update(DataClasses.N_Style_Washing n_style_washing_obj)
		{
			// sqlWhere ends up as just SAWID=@SAWID. StyleID, WID and IsEnable are always
			// overwritten, and AddTime only when it passes the 1753 test.
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@SAWID", n_style_washing_obj.SAWID);
				// SqlDbType is set after AddWithValue so that the type sent to the server is the
				// one given here and not the one inferred from the .NET value.
				cmd.Parameters["@SAWID"].SqlDbType = SqlDbType.Int;
			if (sqlWhere != "") 
			{
				sqlWhere += " and SAWID=@SAWID";
			}
			else
			{
				sqlWhere +=  "SAWID=@SAWID";
			}

			cmd.Parameters.AddWithValue("@StyleID", n_style_washing_obj.StyleID);
				cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") 
			{
				sqlSet += ",StyleID=@StyleID";
			}
			else
			{
				sqlSet += "StyleID=@StyleID";
			}

			cmd.Parameters.AddWithValue("@WID", n_style_washing_obj.WID);
				cmd.Parameters["@WID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") 
			{
				sqlSet += ",WID=@WID";
			}
			else
			{
				sqlSet += "WID=@WID";
			}

			cmd.Parameters.AddWithValue("@IsEnable", n_style_washing_obj.IsEnable);
				cmd.Parameters["@IsEnable"].SqlDbType = SqlDbType.Bit;
			if (sqlSet != "") 
			{
				sqlSet += ",IsEnable=@IsEnable";
			}
			else
			{
				sqlSet += "IsEnable=@IsEnable";
			}

			//n_style_washing_obj.AddTime of type datetime
			if(n_style_washing_obj.AddTime > (new System.DateTime(1753, 1, 2)))
			{
				// When AddTime is not later than 1753-01-02, neither the parameter nor the SET
				// item is added, so the stored AddTime keeps its old value.
				cmd.Parameters.AddWithValue("@AddTime", n_style_washing_obj.AddTime);
					cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "") 
				{
					sqlSet += ",AddTime=@AddTime";
				}
				else
				{
					sqlSet += "AddTime=@AddTime";
				}
			}
			// With AddTime unset, this gives "Update N_Style_Washing Set
			// StyleID=@StyleID,WID=@WID,IsEnable=@IsEnable Where SAWID=@SAWID".
			cmd.CommandText = "Update N_Style_Washing Set " + sqlSet + " Where " + sqlWhere;

			
			SqlConn conn = new SqlConn();
			// Returns the int from sqlUpdate as it is, and does not catch exceptions the way
			// Insert does.
			return conn.sqlUpdate(cmd);			
		}

		/// <summary>
		/// 修改记录(是否加锁表操作)
		/// </summary>
		/// <param name="n_style_washing_obj">实体类</param>
		/// <param name="isRowlock">加锁表操作</param>
		/// <returns>成功返回真失败返回假</returns>
		public static int  Update(DataClasses.N_Style_Washing n_style_washing_obj, bool isRowlock)
		{
			// Builds the same parameters and SET list as the one-argument Update; only the table
			// hint depends on isRowlock.
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@SAWID", n_style_washing_obj.SAWID);
				cmd.Parameters["@SAWID"].SqlDbType = SqlDbType.Int;
			if (sqlWhere != "") 
			{
				sqlWhere += " and SAWID=@SAWID";
			}
			else
			{
				sqlWhere +=  "SAWID=@SAWID";
			}

			cmd.Parameters.AddWithValue("@StyleID", n_style_washing_obj.StyleID);
				cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") 
			{
				sqlSet += ",StyleID=@StyleID";
			}
			else
			{
				sqlSet += "StyleID=@StyleID";
			}

			cmd.Parameters.AddWithValue("@WID", n_style_washing_obj.WID);
				cmd.Parameters["@WID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "") 
			{
				sqlSet += ",WID=@WID";
			}
			else
			{
				sqlSet += "WID=@WID";
			}

			cmd.Parameters.AddWithValue("@IsEnable", n_style_washing_obj.IsEnable);
				cmd.Parameters["@IsEnable"].SqlDbType = SqlDbType.Bit;
			if (sqlSet != "") 
			{
				sqlSet += ",IsEnable=@IsEnable";
			}
			else
			{
				sqlSet += "IsEnable=@IsEnable";
			}

			//n_style_washing_obj.AddTime of type datetime
			if(n_style_washing_obj.AddTime > (new System.DateTime(1753, 1, 2)))
			{
				cmd.Parameters.AddWithValue("@AddTime", n_style_washing_obj.AddTime);
					cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "") 
				{
					sqlSet += ",AddTime=@AddTime";
				}
				else
				{
					sqlSet += "AddTime=@AddTime";
				}
			}
            if (isRowlock)
            {
                // With(rowlock) sits between the table name and Set, which is where SQL Server
                // accepts a table hint in an UPDATE.
                cmd.CommandText = "Update N_Style_Washing With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update N_Style_Washing Set " + sqlSet + " Where " + sqlWhere;
            }



            SqlConn conn = new SqlConn();
			return conn.sqlUpdate(cmd);			
		}
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="sqlSet">Set更新表达式 请勿包括Set，可带参数</param> 
		/// <param name="sqlWhere">条件 请勿包括Where，可带参数</param> 
		/// <returns>影响记录的条数</returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are pasted in as they are, and the string overload of sqlUpdate is
			// used, so any values must be written inline in sqlSet and sqlWhere.
			string sqlString = "Update N_Style_Washing Set " + sqlSet + " Where " + sqlWhere;

			SqlConn conn = new SqlConn();
			return conn.sqlUpdate(sqlString);	
		}
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="sqlSet">Set更新表达式 请勿包括Set，可带参数</param> 
		/// <param name="setParameters">表达式对应参数,可空</param> 
		/// <param name="sqlWhere">条件 请勿包括Where，可带参数</param> 
		/// <returns>影响记录的条数</returns>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sqlString = "Update N_Style_Washing Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmd = new SqlCommand(sqlString);
			// setParameters is used only as a container for parameters. A null value skips the
			// loop, and each parameter is copied into a new SqlParameter with only its name,
			// SqlDbType, Size and Value.
			for(int i=0; setParameters != null && i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				// The value is assigned in a second step, looked up by name, because the Add
				// overload used above takes no value.
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			SqlConn conn = new SqlConn();
			return conn.sqlUpdate(cmd);	
		}
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="sqlSet">Set更新表达式 请勿包括Set，可带参数</param> 
		/// <param name="sqlWhere">条件 请勿包括Where，可带参数</param> 
		/// <param name="isRowlock">是否加锁表操作　注意后面请不要有查询的</param> 
		/// <returns>影响记录的条数</returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string sqlString="";
			if(isRowlock)
			{
				// This builds the same statement as Update(sqlSet, sqlWhere), with WITH (ROWLOCK)
				// inserted after the table name when isRowlock is true.
				sqlString = "Update N_Style_Washing WITH (ROWLOCK) Set "+sqlSet+" Where " + sqlWhere;
			}
			else
			{
				sqlString = "Update N_Style_Washing Set " + sqlSet + " Where " + sqlWhere;
			}
			
			SqlConn conn = new SqlConn();
			return conn.sqlUpdate(sqlString);	
		}
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="sqlSet">Set更新表达式 请勿包括Set，可带参数</param> 
		/// <param name="setParameters">表达式对应参数,可空</param> 
		/// <param name="sqlWhere">条件 请勿包括Where，可带参数</param> 
		/// <param name="isRowlock">是否加锁表操作　注意后面请不要有查询的</param> 
		/// <returns>影响记录的条数</returns>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sqlString="";
			if(isRowlock)
			{
				sqlString = "Update N_Style_Washing WITH (ROWLOCK) Set "+sqlSet+" Where " + sqlWhere;
			}
			else
			{
				sqlString = "Update N_Style_Washing Set " + sqlSet + " Where " + sqlWhere;
			}
			// Once the text has been chosen, the parameters are copied field by field, the same
			// way as in Update(sqlSet, setParameters, sqlWhere).
			SqlCommand cmd = new SqlCommand(sqlString);
			for(int i=0; setParameters != null && i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			SqlConn conn = new SqlConn();
			return conn.sqlUpdate(cmd);	
		}

		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="sqlWhere">条件，请不要带上WHERE 比如要实现 delete from table where id = 1 只需给 id = 1 即可</param>
		/// <returns>影响记录的条数</returns>
		public static int Delete(string sqlWhere)
		{
			// The condition follows Where directly, so the caller supplies the whole condition:
			// "SAWID=5" gives "Delete N_Style_Washing Where SAWID=5".
			string sqlString = "Delete N_Style_Washing Where " + sqlWhere;
			SqlConn conn = new SqlConn();
			return conn.sqlUpdate(sqlString);
		}

		/// <summary>
		/// Adds StyleID, WID and IsEnable with explicit types, plus AddTime under the same 1753
		/// test that Insert uses for its column list. It changes cmd in place and returns that same
		/// command, and it adds no SAWID parameter.
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.N_Style_Washing n_style_washing_obj)
		{
			cmd.Parameters.AddWithValue("@StyleID", n_style_washing_obj.StyleID);
				cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;

			cmd.Parameters.AddWithValue("@WID", n_style_washing_obj.WID);
				cmd.Parameters["@WID"].SqlDbType = SqlDbType.Int;

			cmd.Parameters.AddWithValue("@IsEnable", n_style_washing_obj.IsEnable);
				cmd.Parameters["@IsEnable"].SqlDbType = SqlDbType.Bit;

			//n_style_washing_obj.AddTime of type datetime
			if(n_style_washing_obj.AddTime > (new System.DateTime(1753, 1, 2)))
			{

				cmd.Parameters.AddWithValue("@AddTime", n_style_washing_obj.AddTime);
					cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
			}

			return cmd;
		}
	}
}
