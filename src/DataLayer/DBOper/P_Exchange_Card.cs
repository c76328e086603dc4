/*
 * Gives static data access to the P_Exchange_Card table: paged reads through the shared pagination
 * wrapper, plain SELECTs, inserts and updates built from an entity object, updates from caller
 * text, and deletes. Insert builds its column list under the same null and date checks that
 * ParameterElse uses to add parameters, so the two must stay in step. The entity-based Update
 * instead builds its SET text and its parameters together in one pass. Each statement runs through
 * a fresh SqlConn instance, and no state is kept between calls; the row-lock variants differ from
 * the others only by a table hint.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	///<summary>
	/// 对P_Exchange_Card表的常用操作
	///</summary>
	public class P_Exchange_Card
	{

		#region 分页查询的方法
		/// <summary>
		/// 通用，分页、查询表P_Exchange_Card的方法
		/// </summary>
		/// <param name="TableName">表名(可多表查询)</param>
		/// <param name="PKName">主键（用于排序）</param>
		/// <param name="Fields">返回字段 例如：ID int,UserName varchar</param>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前索引页</param>
		/// <param name="PageSize">记录数</param>
		/// <param name="RecordCount">返回总记录数</param>
		/// <returns></returns>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Carrier object for the shared paging call. Every argument is copied into it, and
			// after the call its RecordCount holds the total that is handed back to the caller.
			Pagination_Currency para = new Pagination_Currency();

			para.TableName = TableName;
			para.Fields = Fields;
			para.PKName = PKName;
			para.sqlWhere = sqlWhere;
			para.sqlSort = sqlSort;
			para.IndexPage = IndexPage;
			para.PageSize = PageSize;
			para.RecordCount = RecordCount;

			// Returns only the rows of the requested page. TableName may name several joined
			// tables, because it is passed through unchanged.
			DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);

			// This write-back through the ref parameter is how callers learn the total row count
			// across all pages.
			RecordCount = para.RecordCount;

			return dt;
		}

		/// <summary>
		/// 查询表P_Exchange_Card的方法
		/// </summary>
		/// <param name="PKName">主键（用于排序）</param>
		/// <param name="Fields">返回字段 例如：ID int,UserName varchar</param>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前索引页</param>
		/// <param name="PageSize">记录数</param>
		/// <param name="RecordCount">返回总记录数</param>
		/// <returns></returns>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Pagination_Currency para = new Pagination_Currency();

			// Same steps as the overload above, but the table name is fixed, so callers pass only
			// fields, key, filter, sort and page.
			para.TableName = "P_Exchange_Card";
			para.Fields = Fields;
			para.PKName = PKName;
			para.sqlWhere = sqlWhere;
			para.sqlSort = sqlSort;
			para.IndexPage = IndexPage;
			para.PageSize = PageSize;
			para.RecordCount = RecordCount;

			DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);

			RecordCount = para.RecordCount;

			return dt;
		}

		/// <summary>
		/// 分页查询表P_Exchange_Card的方法
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前索引页</param>
		/// <param name="PageSize">记录数</param>
		/// <param name="RecordCount">返回总记录数</param>
		/// <returns></returns>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Defaults to PECID as the key used for ordering pages and "*" for all columns. The
			// filter and sort text are passed through unchanged.
			return Select_("PECID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}

		/// <summary>
		/// 查询表P_Exchange_Card的方法
		/// </summary>
		/// <param name="IndexPage">当前索引页</param>
		/// <param name="PageSize">记录数</param>
		/// <param name="RecordCount">返回总记录数</param>
		/// <returns></returns>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			// An empty filter and sort are passed as empty strings, not null, and every row is
			// paged by PECID.
			return Select_("PECID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		#endregion

		#region 非分页查询的方法

		/// <summary>
		/// 非分页查询表P_Exchange_Card的方法
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <param name="Sort">排序</param>
		/// <returns>DataTable</returns>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			// This empty table is replaced by the result of sqlExecute below, so the method
			// returns whatever SqlConn produces.
			DataTable dt = new DataTable();
			string sqlText = "SELECT * FROM P_Exchange_Card";
			// An empty string skips the clause, and any other text is inserted verbatim. For
			// example, Select("IsAvailable=1", "PECID desc") runs "SELECT * FROM P_Exchange_Card
			// WHERE IsAvailable=1 Order by PECID desc".
			if (sqlWhere != "")
			{
				sqlText += " WHERE " + sqlWhere;
			}

			if (Sort != "")
			{
				sqlText += " Order by " + Sort;
			}

			dt = new SqlConn().sqlExecute(sqlText);
			return dt;

		}

		/// <summary>
		/// 非分页查询表P_Exchange_Card的方法
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <returns>DataTable</returns>
		public static DataTable Select(string sqlWhere)
		{
			// Unsorted overload: passes "" so no Order by clause is added.
			return Select(sqlWhere, "");
		}

		/// <summary>
		/// 非分页查询表P_Exchange_Card的方法
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable Select()
		{
			// Unfiltered, unsorted overload returning every row of the table.
			return Select("", "");
		}

		#endregion

		#region 插入数据操作
		/// <summary>
		/// 向表P_Exchange_Card插入一条数据
		/// </summary>
		/// <param name="p_exchange_card_obj">表P_Exchange_Card的实体类</param>
		/// <returns></returns>
		public static bool Insert(DataClasses.P_Exchange_Card p_exchange_card_obj)
		{
			// Returned on success; the catch below returns false instead.
			const bool result = true;

			// Example trace: with Block null, CardNO set, Password null, StartTime set and EndTime
			// at its default, the statement becomes "Insert Into P_Exchange_Card
			// (PEIID,CardNO,IsAvailable,StartTime,IsExchanged) Values
			// (@PEIID,@CardNO,@IsAvailable,@StartTime,@IsExchanged)".
			string sqlText = "Insert Into P_Exchange_Card ";
			string sqlGroup = "";
			string sqlParma = "";

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.Block != null)
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",Block"; sqlParma += ",@Block";
				}
				else
				{
					sqlGroup = "Block"; sqlParma = "@Block";
				}
			}

			// PEIID is always written. From here on sqlGroup is non-empty, so the else branches of
			// the later checks are not reached.
			if (sqlGroup != "")
			{
				sqlGroup += ",PEIID"; sqlParma += ",@PEIID";
			}
			else
			{
				sqlGroup = "PEIID"; sqlParma = "@PEIID";
			}

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.CardNO != null)
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",CardNO"; sqlParma += ",@CardNO";
				}
				else
				{
					sqlGroup = "CardNO"; sqlParma = "@CardNO";
				}
			}

			if (sqlGroup != "")
			{
				sqlGroup += ",IsAvailable"; sqlParma += ",@IsAvailable";
			}
			else
			{
				sqlGroup = "IsAvailable"; sqlParma = "@IsAvailable";
			}

			// A DateTime at or before this threshold, such as an unset DateTime.MinValue that SQL
			// Server's datetime type cannot store, leaves the column out of the insert entirely.
			if (p_exchange_card_obj.StartTime > new DateTime(1753, 1, 2))
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",StartTime"; sqlParma += ",@StartTime";
				}
				else
				{
					sqlGroup = "StartTime"; sqlParma = "@StartTime";
				}
			}

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.Password != null)
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",Password"; sqlParma += ",@Password";
				}
				else
				{
					sqlGroup = "Password"; sqlParma = "@Password";
				}
			}

			if (sqlGroup != "")
			{
				sqlGroup += ",IsExchanged"; sqlParma += ",@IsExchanged";
			}
			else
			{
				sqlGroup = "IsExchanged"; sqlParma = "@IsExchanged";
			}

			if (p_exchange_card_obj.EndTime > new DateTime(1753, 1, 2))
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",EndTime"; sqlParma += ",@EndTime";
				}
				else
				{
					sqlGroup = "EndTime"; sqlParma = "@EndTime";
				}
			}

			// The column and value lists line up by position, because each column name and its
			// @name were appended in the same branch.
			sqlText += " (" + sqlGroup + ")";
			sqlText += " Values (" + sqlParma + ")";

			SqlCommand cmd = new SqlCommand(sqlText);

			// ParameterElse adds parameters under the same conditions used above. This keeps every
			// @name in the text matched by exactly one parameter; changing a condition in one
			// place without the other breaks the statement.
			cmd = ParameterElse(cmd, p_exchange_card_obj);

			// Any exception during execution is swallowed and reported only as false. The number
			// of rows affected is not checked.
			try
			{
				new SqlConn().sqlUpdate(cmd);

			}
			catch
			{
				return false;
			}
			return result;
		}

		/// <summary>
		/// 向表P_Exchange_Card插入一条数据
		/// </summary>
		/// <param name="p_exchange_card_obj">表P_Exchange_Card的实体类</param>
		/// <param name="isRowlock">true＝锁定插入的行</param>
		/// <returns></returns>
		public static bool Insert(DataClasses.P_Exchange_Card p_exchange_card_obj, bool isRowlock)
		{
			bool result = true;

			string sqlText = "Insert Into P_Exchange_Card ";

			//锁定插入的行，防止同时使用时锁太慢
			if (isRowlock == true)
			{
				// The hint is placed right after the table name and before the column list.
				sqlText += " WITH (ROWLOCK)";
			}

			string sqlGroup = "";
			string sqlParma = "";

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.Block != null)
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",Block"; sqlParma += ",@Block";
				}
				else
				{
					sqlGroup = "Block"; sqlParma = "@Block";
				}
			}

			if (sqlGroup != "")
			{
				sqlGroup += ",PEIID"; sqlParma += ",@PEIID";
			}
			else
			{
				sqlGroup = "PEIID"; sqlParma = "@PEIID";
			}

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.CardNO != null)
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",CardNO"; sqlParma += ",@CardNO";
				}
				else
				{
					sqlGroup = "CardNO"; sqlParma = "@CardNO";
				}
			}

			if (sqlGroup != "")
			{
				sqlGroup += ",IsAvailable"; sqlParma += ",@IsAvailable";
			}
			else
			{
				sqlGroup = "IsAvailable"; sqlParma = "@IsAvailable";
			}

			if (p_exchange_card_obj.StartTime > new DateTime(1753, 1, 2))
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",StartTime"; sqlParma += ",@StartTime";
				}
				else
				{
					sqlGroup = "StartTime"; sqlParma = "@StartTime";
				}
			}

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.Password != null)
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",Password"; sqlParma += ",@Password";
				}
				else
				{
					sqlGroup = "Password"; sqlParma = "@Password";
				}
			}

			if (sqlGroup != "")
			{
				sqlGroup += ",IsExchanged"; sqlParma += ",@IsExchanged";
			}
			else
			{
				sqlGroup = "IsExchanged"; sqlParma = "@IsExchanged";
			}

			if (p_exchange_card_obj.EndTime > new DateTime(1753, 1, 2))
			{
				if (sqlGroup != "")
				{
					sqlGroup += ",EndTime"; sqlParma += ",@EndTime";
				}
				else
				{
					sqlGroup = "EndTime"; sqlParma = "@EndTime";
				}
			}

			sqlText += " (" + sqlGroup + ")";
			sqlText += " Values (" + sqlParma + ")";

			SqlCommand cmd = new SqlCommand(sqlText);

			cmd = ParameterElse(cmd, p_exchange_card_obj);

			try
			{
				new SqlConn().sqlUpdate(cmd);


			}
			catch
			{
				// Failure is reported through result rather than by an early return; the outcome
				// is the same as in the overload without the hint.
				result = false;
			}
			return result;
		}
		#endregion

		#region 更新数据操作
		/// <summary>
		/// 更新表P_Exchange_Card中的一条数据
		/// </summary>
		/// <param name="p_exchange_card_obj">表P_Exchange_Card的实体类</param>
		/// <returns>int</returns>
		public static int Update(DataClasses.P_Exchange_Card p_exchange_card_obj)
		{
			// sqlSet collects "column=@param" assignments and sqlWhere holds the key condition.
			// Each parameter is added in the same branch that writes its assignment.
			string sqlSet = "";
			string sqlWhere = "";


			SqlCommand cmd = new SqlCommand();

			// A null string property leaves that column unchanged, so this method cannot set
			// Block, CardNO or Password to NULL.
			if ((object)p_exchange_card_obj.Block != null)
			{
				cmd.Parameters.AddWithValue("@Block", p_exchange_card_obj.Block);
				cmd.Parameters["@Block"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Block=@Block";
				}
				else
				{
					sqlSet += "Block=@Block";
				}
			}


			// PEIID is always assigned, which guarantees sqlSet is never empty and the SET clause
			// always has at least one assignment.
			cmd.Parameters.AddWithValue("@PEIID", p_exchange_card_obj.PEIID);
			cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",PEIID=@PEIID";
			}
			else
			{
				sqlSet += "PEIID=@PEIID";
			}


			// PECID goes only into WHERE and never into SET, so the row is found by the entity's
			// PECID. If no row matches, nothing is changed.
			cmd.Parameters.AddWithValue("@PECID", p_exchange_card_obj.PECID);
			cmd.Parameters["@PECID"].SqlDbType = SqlDbType.BigInt;
			if (sqlWhere != "")
			{
				sqlWhere += " and PECID=@PECID";
			}
			else
			{
				sqlWhere += "PECID=@PECID";
			}

			if ((object)p_exchange_card_obj.CardNO != null)
			{
				cmd.Parameters.AddWithValue("@CardNO", p_exchange_card_obj.CardNO);
				cmd.Parameters["@CardNO"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",CardNO=@CardNO";
				}
				else
				{
					sqlSet += "CardNO=@CardNO";
				}
			}


			// IsAvailable and IsExchanged are always written, so their current values on the
			// entity replace the stored ones.
			cmd.Parameters.AddWithValue("@IsAvailable", p_exchange_card_obj.IsAvailable);
			cmd.Parameters["@IsAvailable"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",IsAvailable=@IsAvailable";
			}
			else
			{
				sqlSet += "IsAvailable=@IsAvailable";
			}

			// Dates at or before the threshold are skipped, leaving the stored StartTime as it is.
			if (p_exchange_card_obj.StartTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@StartTime", p_exchange_card_obj.StartTime);
				cmd.Parameters["@StartTime"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",StartTime=@StartTime";
				}
				else
				{
					sqlSet += "StartTime=@StartTime";
				}
			}

			if ((object)p_exchange_card_obj.Password != null)
			{
				cmd.Parameters.AddWithValue("@Password", p_exchange_card_obj.Password);
				cmd.Parameters["@Password"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Password=@Password";
				}
				else
				{
					sqlSet += "Password=@Password";
				}
			}


			cmd.Parameters.AddWithValue("@IsExchanged", p_exchange_card_obj.IsExchanged);
			cmd.Parameters["@IsExchanged"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",IsExchanged=@IsExchanged";
			}
			else
			{
				sqlSet += "IsExchanged=@IsExchanged";
			}

			if (p_exchange_card_obj.EndTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@EndTime", p_exchange_card_obj.EndTime);
				cmd.Parameters["@EndTime"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",EndTime=@EndTime";
				}
				else
				{
					sqlSet += "EndTime=@EndTime";
				}
			}


			// Example: with all strings null and both dates at their default, the text becomes
			// "Update P_Exchange_Card Set
			// PEIID=@PEIID,IsAvailable=@IsAvailable,IsExchanged=@IsExchanged Where PECID=@PECID".
			cmd.CommandText = "Update P_Exchange_Card Set " + sqlSet + " Where " + sqlWhere;

			// Returns sqlUpdate's result unchanged. Unlike Insert, nothing is caught here, so
			// execution errors reach the caller.
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 更新表P_Exchange_Card中的一条数据
		/// </summary>
		/// <param name="p_exchange_card_obj">表P_Exchange_Card的实体类</param>
		/// <param name="isRowlock">true＝锁定修改的行</param>
		/// <returns>int</returns>
		public static int Update(DataClasses.P_Exchange_Card p_exchange_card_obj, bool isRowlock)
		{
			string sqlSet = "";
			string sqlWhere = "";


			SqlCommand cmd = new SqlCommand();

			// Same assignment building as the Update overload above. The only difference is the
			// table hint chosen at the end.
			if ((object)p_exchange_card_obj.Block != null)
			{
				cmd.Parameters.AddWithValue("@Block", p_exchange_card_obj.Block);
				cmd.Parameters["@Block"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Block=@Block";
				}
				else
				{
					sqlSet += "Block=@Block";
				}
			}


			cmd.Parameters.AddWithValue("@PEIID", p_exchange_card_obj.PEIID);
			cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",PEIID=@PEIID";
			}
			else
			{
				sqlSet += "PEIID=@PEIID";
			}


			// The key filter is again PECID only, so at most the rows with that PECID are updated.
			cmd.Parameters.AddWithValue("@PECID", p_exchange_card_obj.PECID);
			cmd.Parameters["@PECID"].SqlDbType = SqlDbType.BigInt;
			if (sqlWhere != "")
			{
				sqlWhere += " and PECID=@PECID";
			}
			else
			{
				sqlWhere += "PECID=@PECID";
			}

			if ((object)p_exchange_card_obj.CardNO != null)
			{
				cmd.Parameters.AddWithValue("@CardNO", p_exchange_card_obj.CardNO);
				cmd.Parameters["@CardNO"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",CardNO=@CardNO";
				}
				else
				{
					sqlSet += "CardNO=@CardNO";
				}
			}


			cmd.Parameters.AddWithValue("@IsAvailable", p_exchange_card_obj.IsAvailable);
			cmd.Parameters["@IsAvailable"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",IsAvailable=@IsAvailable";
			}
			else
			{
				sqlSet += "IsAvailable=@IsAvailable";
			}

			if (p_exchange_card_obj.StartTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@StartTime", p_exchange_card_obj.StartTime);
				cmd.Parameters["@StartTime"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",StartTime=@StartTime";
				}
				else
				{
					sqlSet += "StartTime=@StartTime";
				}
			}

			if ((object)p_exchange_card_obj.Password != null)
			{
				cmd.Parameters.AddWithValue("@Password", p_exchange_card_obj.Password);
				cmd.Parameters["@Password"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Password=@Password";
				}
				else
				{
					sqlSet += "Password=@Password";
				}
			}


			cmd.Parameters.AddWithValue("@IsExchanged", p_exchange_card_obj.IsExchanged);
			cmd.Parameters["@IsExchanged"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",IsExchanged=@IsExchanged";
			}
			else
			{
				sqlSet += "IsExchanged=@IsExchanged";
			}

			if (p_exchange_card_obj.EndTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@EndTime", p_exchange_card_obj.EndTime);
				cmd.Parameters["@EndTime"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",EndTime=@EndTime";
				}
				else
				{
					sqlSet += "EndTime=@EndTime";
				}
			}

            // With the hint the text becomes "Update P_Exchange_Card With(rowlock) Set ...";
            // otherwise it is identical to the plain Update.
            if (isRowlock == true)
            {
                cmd.CommandText = "Update P_Exchange_Card With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update P_Exchange_Card Set " + sqlSet + " Where " + sqlWhere;
            }


			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 更新表P_Exchange_Card中一条或多条数据
		/// </summary>
		/// <param name="sqlSet">更新的语句(必须是完整的语句,如：Set PECID='1',Name='2')</param>
		/// <param name="sqlWhere">限制条件( PECID='1' and Name='2')</param>
		/// <returns>int</returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Caller text is spliced in after "Set" and after "Where" with no parameters. For
			// example, Update("IsExchanged=1", "PECID=5") runs "Update P_Exchange_Card Set
			// IsExchanged=1 Where PECID=5".
			string sqlText = "Update P_Exchange_Card Set " + sqlSet + " Where " + sqlWhere;
			return new SqlConn().sqlUpdate(sqlText);
		}

		/// <summary>
		/// 更新表P_Exchange_Card中一条或多条数据
		/// </summary>
		/// <param name="sqlSet">更新的语句(必须是完整的语句,如：Set PECID='1',Name='2')</param>
		/// <param name="setParameters">sqlSet参数的集合</param>
		/// <param name="sqlWhere">限制条件(例：QGID='1' and Name='2')</param>
		/// <returns>int</returns>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sqlText = "Update P_Exchange_Card Set " + sqlSet + " Where " + sqlWhere;
			// A fresh command is filled with copies of the parameters, because a SqlParameter
			// already held by another command's collection cannot be added to a second one.
			SqlCommand cmd = new SqlCommand(sqlText);
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				// Only name, SqlDbType and Size are copied here, plus Value on the next line.
				// Other settings such as Direction keep their defaults.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				// The value is set by looking the new parameter up by name, so each name in
				// setParameters is expected to appear once.
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 更新表P_Exchange_Card中一条或多条数据
		/// </summary>
		/// <param name="sqlSet">更新的语句(必须是完整的语句,如：Set PECID='1',Name='2')</param>
		/// <param name="sqlWhere">限制条件( PECID='1' and Name='2')</param>
		/// <param name="isRowlock">true＝锁定修改的行</param>
		/// <returns>int</returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{

			string sqlText = "";

			// The same splicing as Update(sqlSet, sqlWhere), with "WITH (ROWLOCK)" after the table
			// name when isRowlock is true.
			if (isRowlock == true)
			{
				sqlText = "Update P_Exchange_Card WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlText = "Update P_Exchange_Card Set " + sqlSet + " Where " + sqlWhere;
			}



			// Runs the assembled text without parameters and returns sqlUpdate's result.
			return new SqlConn().sqlUpdate(sqlText);
		}

		/// <summary>
		/// 更新表P_Exchange_Card中一条或多条数据
		/// </summary>
		/// <param name="sqlSet">更新的语句(必须是完整的语句,如：Set PECID='1',Name='2')</param>
		/// <param name="setParameters">sqlSet参数的集合</param>
		/// <param name="sqlWhere">限制条件(例：QGID='1' and Name='2')</param>
		/// <param name="isRowlock">true＝锁定修改的行</param>
		/// <returns>int</returns>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sqlText = "";

			if (isRowlock == true)
			{
				// The hint position matches the other row-lock methods in this class.
				sqlText = "Update P_Exchange_Card WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlText = "Update P_Exchange_Card Set " + sqlSet + " Where " + sqlWhere;
			}


			SqlCommand cmd = new SqlCommand(sqlText);
			// Parameters are copied the same way as in Update(sqlSet, setParameters, sqlWhere),
			// and for the same reason.
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			return new SqlConn().sqlUpdate(cmd);
		}

		#endregion

		#region 删除数据操作
		/// <summary>
		/// 从表P_Exchange_Card中删除一条或多条数据
		/// </summary>
		/// <param name="sqlWhere">删除条件</param>
		/// <returns>int</returns>
		public static int Delete(string sqlWhere)
		{
			// T-SQL accepts DELETE without FROM. The caller's condition is spliced in verbatim,
			// and sqlUpdate's result is returned.
			string sqlText = "Delete P_Exchange_Card Where " + sqlWhere;
			return new SqlConn().sqlUpdate(sqlText);

		}
		#endregion

		#region 公共方法
		/// <summary>
		/// 公共方法：表P_Exchange_Card的参数集合
		/// </summary>
		/// <param name="cmd">命令</param>
		/// <param name="p_exchange_card_obj">表P_Exchange_Card的实体类</param>
		/// <returns>SqlCommand</returns>
		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.P_Exchange_Card p_exchange_card_obj)
		{
			// 非null的字符串类型
			if ((object)p_exchange_card_obj.Block != null)
			{
				// Each parameter's type is set explicitly after AddWithValue, which replaces the
				// type inferred from the .NET value, for example NVarChar for strings.
				cmd.Parameters.AddWithValue("@Block", p_exchange_card_obj.Block);
				cmd.Parameters["@Block"].SqlDbType = SqlDbType.NVarChar;
			}

			// Always added, matching the PEIID column that Insert always includes.
			cmd.Parameters.AddWithValue("@PEIID", p_exchange_card_obj.PEIID);
			cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.CardNO != null)
			{
				cmd.Parameters.AddWithValue("@CardNO", p_exchange_card_obj.CardNO);
				cmd.Parameters["@CardNO"].SqlDbType = SqlDbType.NVarChar;
			}


			// IsAvailable and IsExchanged have no condition, in line with the columns Insert
			// always lists.
			cmd.Parameters.AddWithValue("@IsAvailable", p_exchange_card_obj.IsAvailable);
			cmd.Parameters["@IsAvailable"].SqlDbType = SqlDbType.Int;

			//设置默认时间
			if (p_exchange_card_obj.StartTime > new DateTime(1753, 1, 2))
			{
				// Skipped under the same threshold test Insert uses; otherwise @StartTime would be
				// a parameter with no column in the text.
				cmd.Parameters.AddWithValue("@StartTime", p_exchange_card_obj.StartTime);
				cmd.Parameters["@StartTime"].SqlDbType = SqlDbType.DateTime;
			}

			// 非null的字符串类型
			if ((object)p_exchange_card_obj.Password != null)
			{
				cmd.Parameters.AddWithValue("@Password", p_exchange_card_obj.Password);
				cmd.Parameters["@Password"].SqlDbType = SqlDbType.NVarChar;
			}


			cmd.Parameters.AddWithValue("@IsExchanged", p_exchange_card_obj.IsExchanged);
			cmd.Parameters["@IsExchanged"].SqlDbType = SqlDbType.Int;

			//设置默认时间
			if (p_exchange_card_obj.EndTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@EndTime", p_exchange_card_obj.EndTime);
				cmd.Parameters["@EndTime"].SqlDbType = SqlDbType.DateTime;
			}

			// Returns the same command object it was given, now holding the added parameters.
			return cmd;
		}
		#endregion
	}
}
