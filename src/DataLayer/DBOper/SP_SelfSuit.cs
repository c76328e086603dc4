/*
 * Reads and writes rows of the SP_SelfSuit table in SQL Server through static methods that build
 * SQL text and hand it, as a string or a SqlCommand, to SqlConn for execution. Paged reads fill a
 * Pagination_Currency object, pass it to Exec.Pagination_Currencys and carry the record count back
 * through a ref argument. Insert and Update turn a DataClasses.SP_SelfSuit object into
 * parameterized statements, skipping null strings and dates at or before 1753-01-02. Insert builds
 * only the column list itself and relies on ParameterElse to add parameters under the same
 * conditions. The string-based Select, Update, Update_Row and Delete overloads splice caller text
 * directly into the statement.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// SP_SelfSuit 的摘要说明。
	/// </summary>
	public class SP_SelfSuit
	{
        /// <summary>
        /// Copies every paging argument into a Pagination_Currency object, runs it through
        /// Exec.Pagination_Currencys and returns that table. The incoming RecordCount is passed
        /// along, then replaced by whatever value the object holds after the call, which is how the
        /// count reaches the caller.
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
            RecordCount = pc.RecordCount;
            return dt;
        }
        /// <summary>
        /// Works like the overload above but fixes the table name to SP_SelfSuit, so callers supply
        /// only key, fields, filter and sort.
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = "SP_SelfSuit";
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
            // Uses SelfCode as the key column and * for all columns; sqlWhere and sqlSort pass
            // through unchanged.
            return Select_("SelfCode", "*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
        }
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both filter and sort, on top of the SelfCode key and *
            // fields.
            return Select_("SelfCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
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
			string sql = "SELECT * FROM SP_SelfSuit";
			// Only an exact empty string omits a clause; any other text, even a lone space, is
			// appended verbatim after WHERE or Order by. For example,
			// Select("IsTrue=1","SelfCode") runs SELECT * FROM SP_SelfSuit WHERE IsTrue=1 Order by
			// SelfCode.
			if(sqlWhere != "")
				sql +=" WHERE " + sqlWhere;
			if(Sort != "")
				sql +=" Order by " + Sort;
			// A new SqlConn is created per call; every method here does the same rather than
			// sharing one.
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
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
			return Select(sqlWhere,"");
		}
		/// <summary>
		/// 不带 where 条件的查询
		/// </summary>
		/// <returns></returns>
		public static System.Data.DataTable Select()
		{
			// Two empty strings mean no WHERE and no ORDER BY, so the whole table is read.
			return Select("","");
		}
 
		/// <summary>
		/// 插入
		/// </summary>
		/// <param name="sp_selfsuit_obj"></param>
		/// <returns></returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.SP_SelfSuit sp_selfsuit_obj)
		{
			// result stays true unless executing the statement throws; any exception is swallowed
			// and reported only as false.
			bool result=true;
			string sql="Insert Into SP_SelfSuit ";
			// values collects the column list and parameters the matching @ names; both grow in
			// lockstep, so the nth column lines up with the nth placeholder.
			string values = "";
			string parameters = "";
			// Each column block adds a leading comma only when something is already listed, so
			// whichever column is included first starts the list without one.
			if(sp_selfsuit_obj.SelfCode != null)
			{
				if( values != "")
				{
					values += ",SelfCode";
					parameters +=",@SelfCode";
				}
				else
				{
					values = "SelfCode";
					parameters ="@SelfCode";
				}
			}
			if(sp_selfsuit_obj.SelfName != null)
			{
				if( values != "")
				{
					values += ",SelfName";
					parameters +=",@SelfName";
				}
				else
				{
					values = "SelfName";
					parameters ="@SelfName";
				}
			}
			// Amount, Discount and IsTrue have no guard and are always written, so the statement
			// always has at least these three columns.
			if( values != "")
			{
				values += ",Amount";
				parameters +=",@Amount";
			}
			else
			{
				values = "Amount";
				parameters ="@Amount";
			}
			if( values != "")
			{
				values += ",Discount";
				parameters +=",@Discount";
			}
			else
			{
				values = "Discount";
				parameters ="@Discount";
			}
			if(sp_selfsuit_obj.BeginTime.ToString() != "")
			{
				// Dates at or before 1753-01-02 are left out. This drops an unset DateTime
				// (0001-01-01), which lies below the range of SQL Server's datetime type, which
				// starts in 1753.
				if(sp_selfsuit_obj.BeginTime>(new DateTime(1753,1,2)))
				{
					if( values != "")
					{
						values += ",BeginTime";
						parameters +=",@BeginTime";
					}
					else
					{
						values = "BeginTime";
						parameters ="@BeginTime";
					}
				}
			}
			if(sp_selfsuit_obj.EndTime.ToString() != "")
			{
				if(sp_selfsuit_obj.EndTime>(new DateTime(1753,1,2)))
				{
					if( values != "")
					{
						values += ",EndTime";
						parameters +=",@EndTime";
					}
					else
					{
						values = "EndTime";
						parameters ="@EndTime";
					}
				}
			}
			if( values != "")
			{
				values += ",IsTrue";
				parameters +=",@IsTrue";
			}
			else
			{
				values = "IsTrue";
				parameters ="@IsTrue";
			}
			if(sp_selfsuit_obj.CreateTime.ToString() != "")
			{
				if(sp_selfsuit_obj.CreateTime>(new DateTime(1753,1,2)))
				{
					if( values != "")
					{
						values += ",CreateTime";
						parameters +=",@CreateTime";
					}
					else
					{
						values = "CreateTime";
						parameters ="@CreateTime";
					}
				}
			}
			
			// Example: with SelfCode set, SelfName null and all three dates unset, this gives
			// (SelfCode,Amount,Discount,IsTrue) Values (@SelfCode,@Amount,@Discount,@IsTrue).
			sql = sql +" ("+ values +")";
			sql = sql +" Values ("+ parameters +")";

			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
			// ParameterElse must add parameters under exactly the same conditions as the column
			// list above. A listed @ name with no matching parameter would make execution fail.
			cmd=ParameterElse(cmd,sp_selfsuit_obj);
				
			try
			{
				Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
				// sqlUpdate's return value is ignored here; success is judged only by the absence
				// of an exception.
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
		/// <param name="sp_selfsuit_obj"></param>
		/// <param name="isRowlock"></param>
		/// <returns></returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.SP_SelfSuit sp_selfsuit_obj, bool isRowlock)
		{
			bool result=true;
			string sql="Insert Into SP_SelfSuit ";
			// The ROWLOCK table hint goes between the table name and the column list. Apart from
			// this, the statement is built exactly as in the one-argument Insert.
			if(isRowlock)
				sql += " WITH (ROWLOCK)";//行锁
			
			string values = "";
			string parameters = "";
			if(sp_selfsuit_obj.SelfCode != null)
			{
				if( values != "")
				{
					values += ",SelfCode";
					parameters +=",@SelfCode";
				}
				else
				{
					values = "SelfCode";
					parameters ="@SelfCode";
				}
			}
			if(sp_selfsuit_obj.SelfName != null)
			{
				if( values != "")
				{
					values += ",SelfName";
					parameters +=",@SelfName";
				}
				else
				{
					values = "SelfName";
					parameters ="@SelfName";
				}
			}
			if( values != "")
			{
				values += ",Amount";
				parameters +=",@Amount";
			}
			else
			{
				values = "Amount";
				parameters ="@Amount";
			}
			if( values != "")
			{
				values += ",Discount";
				parameters +=",@Discount";
			}
			else
			{
				values = "Discount";
				parameters ="@Discount";
			}
			if(sp_selfsuit_obj.BeginTime.ToString() != "")
			{
				if(sp_selfsuit_obj.BeginTime>(new DateTime(1753,1,2)))
				{
					if( values != "")
					{
						values += ",BeginTime";
						parameters +=",@BeginTime";
					}
					else
					{
						values = "BeginTime";
						parameters ="@BeginTime";
					}
				}
			}
			if(sp_selfsuit_obj.EndTime.ToString() != "")
			{
				if(sp_selfsuit_obj.EndTime>(new DateTime(1753,1,2)))
				{
					if( values != "")
					{
						values += ",EndTime";
						parameters +=",@EndTime";
					}
					else
					{
						values = "EndTime";
						parameters ="@EndTime";
					}
				}
			}
			if( values != "")
			{
				values += ",IsTrue";
				parameters +=",@IsTrue";
			}
			else
			{
				values = "IsTrue";
				parameters ="@IsTrue";
			}
			if(sp_selfsuit_obj.CreateTime.ToString() != "")
			{
				if(sp_selfsuit_obj.CreateTime>(new DateTime(1753,1,2)))
				{
					if( values != "")
					{
						values += ",CreateTime";
						parameters +=",@CreateTime";
					}
					else
					{
						values = "CreateTime";
						parameters ="@CreateTime";
					}
				}
			}
			
			sql = sql +" ("+ values +")";
			sql = sql +" Values ("+ parameters +")";

			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
            cmd = ParameterElse(cmd, sp_selfsuit_obj);
				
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
		/// <param name="sp_selfsuit_obj"></param>
		/// <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.SP_SelfSuit sp_selfsuit_obj)
		{
			// sqlSet and sqlWhere are built separately. SelfCode goes only into WHERE as an
			// equality match and every other column goes into SET, so SelfCode picks the row and
			// is never changed.
			string sqlSet="";
			string sqlWhere ="";
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

			if(sp_selfsuit_obj.SelfCode != null)
			{
				// AddWithValue infers a type from the value, and the next line overrides it with
				// the explicit SqlDbType. Parameters are added in the same pass that writes their
				// placeholders, so the two can't drift apart.
				cmd.Parameters.AddWithValue("@SelfCode",sp_selfsuit_obj.SelfCode);
				cmd.Parameters["@SelfCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if( sqlWhere != "")
				{
					sqlWhere += " and SelfCode=@SelfCode";
				}
				else
				{
					sqlWhere += "SelfCode=@SelfCode";
				}
			}
			if(sp_selfsuit_obj.SelfName != null)
			{
				cmd.Parameters.AddWithValue("@SelfName",sp_selfsuit_obj.SelfName);
				cmd.Parameters["@SelfName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if( sqlSet != "")
				{
					sqlSet += ",SelfName=@SelfName";
				}
				else
				{
					sqlSet += "SelfName=@SelfName";
				}
			}
			// Amount, Discount and IsTrue are always set, so a default value on the object
			// overwrites the stored one. SelfName and the dates are skipped when null or not after
			// 1753-01-02, and the stored values remain.
			cmd.Parameters.AddWithValue("@Amount",sp_selfsuit_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType = System.Data.SqlDbType.Int;
			if( sqlSet != "")
			{
				sqlSet += ",Amount=@Amount";
			}
			else
			{
				sqlSet += "Amount=@Amount";
			}
			cmd.Parameters.AddWithValue("@Discount",sp_selfsuit_obj.Discount);
			cmd.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
			if( sqlSet != "")
			{
				sqlSet += ",Discount=@Discount";
			}
			else
			{
				sqlSet += "Discount=@Discount";
			}
			if(sp_selfsuit_obj.BeginTime>(new DateTime(1753,1,2)))
			{
				cmd.Parameters.AddWithValue("@BeginTime",sp_selfsuit_obj.BeginTime);
				cmd.Parameters["@BeginTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if( sqlSet != "")
				{
					sqlSet += ",BeginTime=@BeginTime";
				}
				else
				{
					sqlSet += "BeginTime=@BeginTime";
				}
			}
			if(sp_selfsuit_obj.EndTime>(new DateTime(1753,1,2)))
			{
				cmd.Parameters.AddWithValue("@EndTime",sp_selfsuit_obj.EndTime);
				cmd.Parameters["@EndTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if( sqlSet != "")
				{
					sqlSet += ",EndTime=@EndTime";
				}
				else
				{
					sqlSet += "EndTime=@EndTime";
				}
			}
			cmd.Parameters.AddWithValue("@IsTrue",sp_selfsuit_obj.IsTrue);
			cmd.Parameters["@IsTrue"].SqlDbType = System.Data.SqlDbType.Bit;
			if( sqlSet != "")
			{
				sqlSet += ",IsTrue=@IsTrue";
			}
			else
			{
				sqlSet += "IsTrue=@IsTrue";
			}
			if(sp_selfsuit_obj.CreateTime>(new DateTime(1753,1,2)))
			{
				cmd.Parameters.AddWithValue("@CreateTime",sp_selfsuit_obj.CreateTime);
				cmd.Parameters["@CreateTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if( sqlSet != "")
				{
					sqlSet += ",CreateTime=@CreateTime";
				}
				else
				{
					sqlSet += "CreateTime=@CreateTime";
				}
			}

			// Example: SelfCode "A", SelfName null and only BeginTime set gives Update SP_SelfSuit
			// Set Amount=@Amount,Discount=@Discount,BeginTime=@BeginTime,IsTrue=@IsTrue Where
			// SelfCode=@SelfCode.
			cmd.CommandText ="Update SP_SelfSuit Set "+sqlSet+" Where "+sqlWhere;
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			// Returns whatever integer sqlUpdate reports; no exception is caught here, unlike
			// Insert.
			return sqlconn.sqlUpdate(cmd);
		}

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="sp_selfsuit_obj"></param>
		/// <param name="isRowlock"></param>
		/// <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.SP_SelfSuit sp_selfsuit_obj, bool isRowlock)
		{
			// Builds the same SET text, WHERE text and parameters as the one-argument Update; only
			// the final statement differs.
			string sqlSet="";
			string sqlWhere ="";
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

			if(sp_selfsuit_obj.SelfCode != null)
			{
				cmd.Parameters.AddWithValue("@SelfCode",sp_selfsuit_obj.SelfCode);
				cmd.Parameters["@SelfCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if( sqlWhere != "")
				{
					sqlWhere += " and SelfCode=@SelfCode";
				}
				else
				{
					sqlWhere += "SelfCode=@SelfCode";
				}
			}
			if(sp_selfsuit_obj.SelfName != null)
			{
				cmd.Parameters.AddWithValue("@SelfName",sp_selfsuit_obj.SelfName);
				cmd.Parameters["@SelfName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if( sqlSet != "")
				{
					sqlSet += ",SelfName=@SelfName";
				}
				else
				{
					sqlSet += "SelfName=@SelfName";
				}
			}
			cmd.Parameters.AddWithValue("@Amount",sp_selfsuit_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType = System.Data.SqlDbType.Int;
			if( sqlSet != "")
			{
				sqlSet += ",Amount=@Amount";
			}
			else
			{
				sqlSet += "Amount=@Amount";
			}
			cmd.Parameters.AddWithValue("@Discount",sp_selfsuit_obj.Discount);
			cmd.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
			if( sqlSet != "")
			{
				sqlSet += ",Discount=@Discount";
			}
			else
			{
				sqlSet += "Discount=@Discount";
			}
			if(sp_selfsuit_obj.BeginTime>(new DateTime(1753,1,2)))
			{
				cmd.Parameters.AddWithValue("@BeginTime",sp_selfsuit_obj.BeginTime);
				cmd.Parameters["@BeginTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if( sqlSet != "")
				{
					sqlSet += ",BeginTime=@BeginTime";
				}
				else
				{
					sqlSet += "BeginTime=@BeginTime";
				}
			}
			if(sp_selfsuit_obj.EndTime>(new DateTime(1753,1,2)))
			{
				cmd.Parameters.AddWithValue("@EndTime",sp_selfsuit_obj.EndTime);
				cmd.Parameters["@EndTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if( sqlSet != "")
				{
					sqlSet += ",EndTime=@EndTime";
				}
				else
				{
					sqlSet += "EndTime=@EndTime";
				}
			}
			cmd.Parameters.AddWithValue("@IsTrue",sp_selfsuit_obj.IsTrue);
			cmd.Parameters["@IsTrue"].SqlDbType = System.Data.SqlDbType.Bit;
			if( sqlSet != "")
			{
				sqlSet += ",IsTrue=@IsTrue";
			}
			else
			{
				sqlSet += "IsTrue=@IsTrue";
			}
			if(sp_selfsuit_obj.CreateTime>(new DateTime(1753,1,2)))
			{
				cmd.Parameters.AddWithValue("@CreateTime",sp_selfsuit_obj.CreateTime);
				cmd.Parameters["@CreateTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if( sqlSet != "")
				{
					sqlSet += ",CreateTime=@CreateTime";
				}
				else
				{
					sqlSet += "CreateTime=@CreateTime";
				}
			}
			// With(rowlock) sits between the table name and Set; both branches share the same
			// sqlSet and sqlWhere.
			if(isRowlock)
				cmd.CommandText ="Update SP_SelfSuit With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
			else
				cmd.CommandText ="Update SP_SelfSuit Set "+sqlSet+" Where "+sqlWhere;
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
			// Both strings are spliced in as raw SQL, so the caller must already have quoted and
			// escaped any values. For example, ("Amount=5","SelfCode='A'") gives Update
			// SP_SelfSuit Set Amount=5 Where SelfCode='A'.
			string sql = "Update SP_SelfSuit Set " + sqlSet +" Where "+ sqlWhere;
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
			// The clause text is spliced in raw while values travel as parameters. sqlSet and
			// sqlWhere refer to them by the @ names carried on setParameters, whose own
			// CommandText is ignored.
			string sql = "Update SP_SelfSuit Set " + sqlSet +" Where "+ sqlWhere;
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
			// A fresh parameter is built from each one's name, SqlDbType, Size and Value, since a
			// SqlParameter already in the caller's collection can't be added to a second command.
			// Other settings such as Direction, Precision and Scale do not carry over.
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
			// isRowlock only decides whether WITH (ROWLOCK) follows the table name; both forms
			// splice sqlSet and sqlWhere in raw, like Update(string, string).
			string sql = "";
			if(isRowlock)
				sql = "Update SP_SelfSuit WITH (ROWLOCK) Set " + sqlSet +" Where "+ sqlWhere;
			else
				sql = "Update SP_SelfSuit Set " + sqlSet +" Where "+ sqlWhere;//没有经过参数化的，请不要随意使用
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
			// Combines the row-lock choice of the overload above with the parameter copying of
			// Update(string, SqlCommand, string).
			string sql = "";
			if(isRowlock)
				sql = "Update SP_SelfSuit WITH (ROWLOCK) Set " + sqlSet +" Where "+ sqlWhere;
			else
				sql = "Update SP_SelfSuit Set " + sqlSet +" Where "+ sqlWhere;//没有经过参数化的，请不要随意使用
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
			// Copies each parameter the same way as above: name, type, size and value only.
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
			// T-SQL accepts DELETE without FROM, so this removes every row that matches the raw
			// sqlWhere text. For example, "IsTrue=0" deletes all rows whose IsTrue is 0.
			string sql = "Delete SP_SelfSuit Where "+ sqlWhere;//没有经过参数化的，请不要随意使用
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			// Returns the integer sqlUpdate reports, with no exception handling.
			return sqlconn.sqlUpdate(sql);			
		}

		/// <summary>
		/// Adds to cmd one parameter for each column that Insert writes, under the same conditions:
		/// SelfCode and SelfName when not null, each date only when after 1753-01-02, and Amount,
		/// Discount and IsTrue always. The same command object comes back, so the assignment in
		/// Insert just keeps the reference.
		/// </summary>
		public static System.Data.SqlClient.SqlCommand ParameterElse(System.Data.SqlClient.SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.SP_SelfSuit sp_selfsuit_obj)
		{
			if(sp_selfsuit_obj.SelfCode != null)
			{
				cmd.Parameters.AddWithValue("@SelfCode",sp_selfsuit_obj.SelfCode);
				cmd.Parameters["@SelfCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			if(sp_selfsuit_obj.SelfName != null)
			{
				cmd.Parameters.AddWithValue("@SelfName",sp_selfsuit_obj.SelfName);
				cmd.Parameters["@SelfName"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			// Types are fixed explicitly, replacing whatever AddWithValue inferred: Amount as Int,
			// Discount as Decimal, IsTrue as Bit and the dates as DateTime.
			cmd.Parameters.AddWithValue("@Amount",sp_selfsuit_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType = System.Data.SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Discount",sp_selfsuit_obj.Discount);
			cmd.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
			// This cutoff must match Insert's own date check, or the column list and the
			// parameters would disagree.
			if(sp_selfsuit_obj.BeginTime>(new DateTime(1753,1,2)))
			{
                cmd.Parameters.AddWithValue("@BeginTime", sp_selfsuit_obj.BeginTime);
				cmd.Parameters["@BeginTime"].SqlDbType = System.Data.SqlDbType.DateTime;
			}
			if(sp_selfsuit_obj.EndTime>(new DateTime(1753,1,2)))
			{
                cmd.Parameters.AddWithValue("@EndTime", sp_selfsuit_obj.EndTime);
				cmd.Parameters["@EndTime"].SqlDbType = System.Data.SqlDbType.DateTime;
			}
			cmd.Parameters.AddWithValue("@IsTrue",sp_selfsuit_obj.IsTrue);
			cmd.Parameters["@IsTrue"].SqlDbType = System.Data.SqlDbType.Bit;
			if(sp_selfsuit_obj.CreateTime>(new DateTime(1753,1,2)))
			{
                cmd.Parameters.AddWithValue("@CreateTime", sp_selfsuit_obj.CreateTime);
				cmd.Parameters["@CreateTime"].SqlDbType = System.Data.SqlDbType.DateTime;
			}
			return cmd;
		}
 	}
}
