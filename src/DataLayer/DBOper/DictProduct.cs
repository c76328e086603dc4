/*
 * Reads and writes the DictProduct table through its RootCode and RootName columns. Paged reads
 * fill a Pagination_Currency object and hand it to Selnotec.SqlProc.Exec. Plain reads and all
 * writes build SQL text and run it through a new SqlConn on each call. The object-based Insert and
 * Update overloads use only the non-null fields of the DictProduct data class and bind them as
 * typed parameters, while the string overloads splice caller text into the statement. No state is
 * kept between calls, and every method is static.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// DictProduct 的摘要说明。
	/// </summary>
	public class DictProduct
	{
        /// <summary>
        /// Full paged read: every argument is copied into a Pagination_Currency, which is then run
        /// through Pagination_Currencys.
        /// </summary>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            // The ref argument changes only here. pc.RecordCount is read after
            // Pagination_Currencys, so whatever value that call left on pc reaches the caller.
            RecordCount = pc.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same as the first overload, but the table is fixed to DictProduct while the caller still
        /// picks the key column and the field list.
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = "DictProduct";
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to RootCode and the field list to *, so Select_(w, s, 2, 10,
            // ref n) becomes Select_("RootCode", "*", w, s, 2, 10, ref n).
            return Select_("RootCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same defaults as above, with empty where and sort strings passed through unchanged.
            return Select_("RootCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
		/// <summary>
		/// 没有经过参数化的，请不要随意使用
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		public static System.Data.DataTable Select(string sqlWhere,string Sort)
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			string sql = "SELECT * FROM DictProduct";
			// Each clause is appended only for a non-empty string. Select("", "") runs SELECT *
			// FROM DictProduct, while Select("RootCode='A'", "RootName") adds both WHERE and Order
			// by.
			if(sqlWhere != "")
				sql +=" WHERE " + sqlWhere;
			if(Sort != "")
				sql +=" Order by " + Sort;
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			// The finished text is run as-is by sqlExecute with no bound parameters, and its
			// result replaces the empty table created above.
			dt = sqlconn.sqlExecute(sql);
			return dt;
		}
		/// <summary>
		/// 带 where 条件的查询
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static System.Data.DataTable Select(string sqlWhere)
		{
			// Delegates with an empty sort, so no Order by is appended.
			return Select(sqlWhere,"");
		}
		/// <summary>
		/// 不带 where 条件的查询
		/// </summary>
		/// <returns></returns>
		public static System.Data.DataTable Select()
		{
			// Both arguments are empty, so the statement is the bare SELECT over the whole table.
			return Select("","");
		}
 
		/// <summary>
		/// 插入
		/// </summary>
		/// <param name="dictproduct_obj"></param>
		/// <returns></returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProduct dictproduct_obj)
		{
			// Starts true and turns false only if creating the connection or running the command
			// throws; the exception itself is swallowed.
			bool result=true;
			string sql="Insert Into DictProduct ";
			string values = "";
			string parameters = "";
			// Despite its name, values collects column names, while parameters collects the
			// matching @ placeholders in the same order. The values != "" test only decides
			// whether a leading comma is needed. With both fields set, values becomes
			// RootCode,RootName and parameters becomes @RootCode,@RootName.
			if(dictproduct_obj.RootCode != null)
			{
				if( values != "")
				{
					values += ",RootCode";
					parameters +=",@RootCode";
				}
				else
				{
					values = "RootCode";
					parameters ="@RootCode";
				}
			}
			if(dictproduct_obj.RootName != null)
			{
				if( values != "")
				{
					values += ",RootName";
					parameters +=",@RootName";
				}
				else
				{
					values = "RootName";
					parameters ="@RootName";
				}
			}
			
			// With both fields set this gives Insert Into DictProduct  (RootCode,RootName) Values
			// (@RootCode,@RootName); with only RootName set, each list holds just that one entry.
			sql = sql +" ("+ values +")";
			sql = sql +" Values ("+ parameters +")";

			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
			// ParameterElse binds the same non-null fields that chose the placeholders above, so
			// every @ name in the text gets a parameter. Both sets of null checks must change
			// together when a column is added.
			cmd=ParameterElse(cmd,dictproduct_obj);
				
			try
			{
				Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
				sqlconn.sqlUpdate(cmd);
			}
			catch
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// 插入
		/// </summary>
		/// <param name="dictproduct_obj"></param>
		/// <param name="isRowlock"></param>
		/// <returns></returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProduct dictproduct_obj, bool isRowlock)
		{
			bool result=true;
			string sql="Insert Into DictProduct ";
			// The table hint goes between the table name and the column list, giving Insert Into
			// DictProduct  WITH (ROWLOCK) (...) Values (...).
			if(isRowlock)
				sql += " WITH (ROWLOCK)";//行锁
			
			string values = "";
			string parameters = "";
			// Column and placeholder lists are built exactly as in the single-argument Insert.
			if(dictproduct_obj.RootCode != null)
			{
				if( values != "")
				{
					values += ",RootCode";
					parameters +=",@RootCode";
				}
				else
				{
					values = "RootCode";
					parameters ="@RootCode";
				}
			}
			if(dictproduct_obj.RootName != null)
			{
				if( values != "")
				{
					values += ",RootName";
					parameters +=",@RootName";
				}
				else
				{
					values = "RootName";
					parameters ="@RootName";
				}
			}
			
			sql = sql +" ("+ values +")";
			sql = sql +" Values ("+ parameters +")";

			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
			cmd=ParameterElse(cmd,dictproduct_obj);
				
			// Same failure handling as the other Insert: any exception becomes a false result.
			try
			{
				Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
				sqlconn.sqlUpdate(cmd);
			}
			catch
			{
				result = false;
			}
			return result;
		}

	
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="dictproduct_obj"></param>
		/// <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProduct dictproduct_obj)
		{
			// RootCode goes only into the WHERE clause and RootName only into SET, so RootCode
			// acts as the row key and this method cannot change it.
			string sqlSet="";
			string sqlWhere ="";
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

			if(dictproduct_obj.RootCode != null)
			{
				cmd.Parameters.AddWithValue("@RootCode",dictproduct_obj.RootCode);
				// AddWithValue infers NVarChar for a string, so this line overrides the type with
				// Char.
				cmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;
				if( sqlWhere != "")
				{
					sqlWhere += " and RootCode=@RootCode";
				}
				else
				{
					sqlWhere += "RootCode=@RootCode";
				}
			}
			if(dictproduct_obj.RootName != null)
			{
				cmd.Parameters.AddWithValue("@RootName",dictproduct_obj.RootName);
				cmd.Parameters["@RootName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if( sqlSet != "")
				{
					sqlSet += ",RootName=@RootName";
				}
				else
				{
					sqlSet += "RootName=@RootName";
				}
			}

			// With both fields set the text is Update DictProduct Set RootName=@RootName Where
			// RootCode=@RootCode, and the values travel as bound parameters.
			cmd.CommandText ="Update DictProduct Set "+sqlSet+" Where "+sqlWhere;
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			// Unlike Insert there is no try/catch, so exceptions from SqlConn reach the caller.
			// The int returned is whatever sqlUpdate reports.
			return sqlconn.sqlUpdate(cmd);
		}

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="dictproduct_obj"></param>
		/// <param name="isRowlock"></param>
		/// <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProduct dictproduct_obj, bool isRowlock)
		{
			// Builds SET, WHERE and typed parameters the same way as the single-argument Update.
			string sqlSet="";
			string sqlWhere ="";
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

			if(dictproduct_obj.RootCode != null)
			{
				cmd.Parameters.AddWithValue("@RootCode",dictproduct_obj.RootCode);
				cmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;
				if( sqlWhere != "")
				{
					sqlWhere += " and RootCode=@RootCode";
				}
				else
				{
					sqlWhere += "RootCode=@RootCode";
				}
			}
			if(dictproduct_obj.RootName != null)
			{
				cmd.Parameters.AddWithValue("@RootName",dictproduct_obj.RootName);
				cmd.Parameters["@RootName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if( sqlSet != "")
				{
					sqlSet += ",RootName=@RootName";
				}
				else
				{
					sqlSet += "RootName=@RootName";
				}
			}
			// Only the table hint differs: With(rowlock) follows the table name, before Set.
			if(isRowlock)
				cmd.CommandText ="Update DictProduct With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
			else
				cmd.CommandText ="Update DictProduct Set "+sqlSet+" Where "+sqlWhere;
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			return sqlconn.sqlUpdate(cmd);
		}
		

		/// <summary>
		/// 没有经过参数化的，请不要随意使用
		/// </summary>
		/// <param name="sqlSet"></param>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Plain concatenation, so Update("RootName='X'", "RootCode='A01'") runs Update
			// DictProduct Set RootName='X' Where RootCode='A01' through the string overload of
			// sqlUpdate.
			string sql = "Update DictProduct Set " + sqlSet +" Where "+ sqlWhere;
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			return sqlconn.sqlUpdate(sql);	
		}

		/// <summary>
		/// 没有经过参数化的，请不要随意使用
		/// </summary>
		/// <param name="sqlSet"></param>
		/// <param name="setParameters"></param>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Update(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
		{
			// The SET and WHERE text still come from the caller. Only the values that this text
			// names as @ parameters come from setParameters.
			string sql = "Update DictProduct Set " + sqlSet +" Where "+ sqlWhere;
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
			// Each parameter is recreated by name, type and size, and its value is copied, because
			// a SqlParameter already held by setParameters' collection cannot be added to a second
			// command. If setParameters has no parameters, cmd stays unbound.
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			return sqlconn.sqlUpdate(cmd);	
		}

		/// <summary>
		/// 以行锁的模式修改
		/// </summary>
		/// <param name="sqlSet"></param>
		/// <param name="sqlWhere"></param>
		/// <param name="isRowlock"></param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			// When isRowlock is false this is the same statement as Update(sqlSet, sqlWhere); when
			// true, WITH (ROWLOCK) follows the table name.
			string sql = "";
			if(isRowlock)
				sql = "Update DictProduct WITH (ROWLOCK) Set " + sqlSet +" Where "+ sqlWhere;
			else
				sql = "Update DictProduct Set " + sqlSet +" Where "+ sqlWhere;//没有经过参数化的，请不要随意使用
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			return sqlconn.sqlUpdate(sql);			
		}

		/// <summary>
		/// 以行锁的模式修改
		/// </summary>
		/// <param name="sqlSet"></param>
		/// <param name="setParameters"></param>
		/// <param name="sqlWhere"></param>
		/// <param name="isRowlock"></param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			// Combines the row-lock choice of the string Update_Row with the parameter copying of
			// Update(sqlSet, setParameters, sqlWhere).
			string sql = "";
			if(isRowlock)
				sql = "Update DictProduct WITH (ROWLOCK) Set " + sqlSet +" Where "+ sqlWhere;
			else
				sql = "Update DictProduct Set " + sqlSet +" Where "+ sqlWhere;//没有经过参数化的，请不要随意使用
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
			// Only the name, SqlDbType, Size and Value are carried over; any other setting on the
			// source parameters, such as Direction, is left at the new parameter's default.
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			return sqlconn.sqlUpdate(cmd);	
		}

		/// <summary>
		/// 没有经过参数化的，请不要随意使用
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Delete(string sqlWhere)
		{			
			// The Where keyword is always present, so Delete("RootCode='A01'") runs Delete
			// DictProduct Where RootCode='A01'.
			string sql = "Delete DictProduct Where "+ sqlWhere;//没有经过参数化的，请不要随意使用
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			// Returns whatever the string overload of sqlUpdate reports, and no exception is
			// caught here.
			return sqlconn.sqlUpdate(sql);			
		}

		/// <summary>
		/// Adds typed parameters for the non-null fields of dictproduct_obj to cmd and returns that
		/// same command object, which is why Insert can reassign cmd from the call. RootCode is
		/// typed Char and RootName NVarChar, matching the typing in both Update overloads.
		/// </summary>
		public static System.Data.SqlClient.SqlCommand ParameterElse(System.Data.SqlClient.SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProduct dictproduct_obj)
		{
			if(dictproduct_obj.RootCode != null)
			{
				cmd.Parameters.AddWithValue("@RootCode",dictproduct_obj.RootCode);
				cmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;
			}
			if(dictproduct_obj.RootName != null)
			{
				cmd.Parameters.AddWithValue("@RootName",dictproduct_obj.RootName);
				cmd.Parameters["@RootName"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			return cmd;
		}
 	}
}
