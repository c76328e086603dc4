/*
 * Static data-access methods for the UnionCardSource table, laid out like SuitProduct. Paged reads
 * go through Exec.Pagination_Currencys, and plain reads, inserts, updates and deletes go through a
 * new SqlConn. Insert names only the non-null ones of its two properties, CardID and Source, and
 * ParameterElse adds parameters under the same null tests so placeholders and parameters match.
 * The object-based Update uses CardID as the WHERE key and Source as the value to set, while the
 * string overloads take caller-written SET and WHERE fragments.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using UnionCardSource_source = Selnotec.www.DatasInfo.DataLayer.DataClasses.UnionCardSource;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	public class UnionCardSource
	{
		#region 分页查询  当表改变时，请修改此方法
		/// <summary>
		/// RecordCount is copied into the pagination object and read back after
		/// Exec.Pagination_Currencys returns, which is how the caller's ref variable gets the value
		/// Exec leaves there.
		/// </summary>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency curr_pagination = new Selnotec.SqlProc.Parameter.Pagination_Currency();
			curr_pagination.TableName = TableName;
			curr_pagination.Fields = Fields;
			curr_pagination.PKName = PKName;
			curr_pagination.sqlWhere = sqlWhere;
			curr_pagination.sqlSort = sqlSort;
			curr_pagination.IndexPage = IndexPage;
			curr_pagination.PageSize = PageSize;
			curr_pagination.RecordCount = RecordCount;
            DataTable dataTable = Exec.Pagination_Currencys(curr_pagination);
			RecordCount = curr_pagination.RecordCount;
			return dataTable;
		}
		/// <summary>
		/// Same as the previous overload, with the table name fixed to UnionCardSource.
		/// </summary>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency curr_pagination = new Selnotec.SqlProc.Parameter.Pagination_Currency();
			curr_pagination.TableName = "UnionCardSource";
			curr_pagination.Fields = Fields;
			curr_pagination.PKName = PKName;
			curr_pagination.sqlWhere = sqlWhere;
			curr_pagination.sqlSort = sqlSort;
			curr_pagination.IndexPage = IndexPage;
			curr_pagination.PageSize = PageSize;
			curr_pagination.RecordCount = RecordCount;
            DataTable dataTable = Exec.Pagination_Currencys(curr_pagination);
			RecordCount = curr_pagination.RecordCount;
			return dataTable;
		}
		/// <summary>
		/// Defaults to ID as the key column and * as the field list; filter, sort and paging pass
		/// through unchanged.
		/// </summary>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		#endregion

		#region 查询列表方法  当表改变时，请修改此方法
		/// <summary>
		/// WHERE and Order by are appended only for non-empty arguments, and both go into the SQL
		/// as written. For example, ("CardID='C1'", "Source") gives SELECT * FROM UnionCardSource
		/// WHERE CardID='C1' Order by Source.
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dataTable = new DataTable();
			
			string sql = "SELECT * FROM UnionCardSource";
			//Where
			if(sqlWhere != "")
			{sql += " WHERE " + sqlWhere;}
			//Sort
			if(Sort != "")
			{sql += " Order by " + Sort;}
			
			dataTable = new SqlConn().sqlExecute(sql);
			
			return dataTable;
		}
		public static DataTable Select(string sqlWhere)
		{
			return UnionCardSource.Select(sqlWhere,"");
		}
		public static DataTable Select()
		{
			return UnionCardSource.Select("","");
		}
		#endregion

		#region 插入一条记录
		/// <summary>
		/// 对象的值必须是可用值
		/// </summary>
		/// <param name="unioncardsource_obj">unioncardsource对象</param>
		/// <returns>bool</returns>
		public static bool Insert(UnionCardSource_source unioncardsource_obj)
		{
			// Becomes false only when sqlUpdate throws; its return value is ignored.
			bool result = true;
			
			string sqlStr = "Insert Into UnionCardSource ";
			string sqlFields = "";
			string sqlValues = "";

			#region 添加条件
			// A column joins the list only when its property is non-null, so CardID "C1" with
			// Source null gives Insert Into UnionCardSource  (CardID) Values (@CardID). At least
			// one of the two must be non-null for the column list to have content.
			if(unioncardsource_obj.CardID != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",CardID";
					sqlValues += ",@CardID";
				}
				else
				{
					sqlFields = "CardID";
					sqlValues = "@CardID";
				}
			}
			if(unioncardsource_obj.Source != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",Source";
					sqlValues += ",@Source";
				}
				else
				{
					sqlFields = "Source";
					sqlValues = "@Source";
				}
			}
			#endregion

			//合并
			sqlStr += " (" + sqlFields + ")";
			sqlStr += " Values (" + sqlValues + ")";

			SqlCommand cmd = new SqlCommand(sqlStr);
			// ParameterElse adds @CardID and @Source under the same null tests, so every
			// placeholder written above gets a parameter.
			cmd = ParameterElse(cmd,unioncardsource_obj);
			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				result = false;
			}

			return result;
		}
		/// <summary>
		/// 对象的值必须是可用值
		/// </summary>
		/// <param name="unioncardsource_obj">unioncardsource对象</param>
		/// <param name="isRowlock">是否锁行(true:锁行,false:不锁行)</param>
		/// <returns>bool</returns>
		public static bool Insert(UnionCardSource_source unioncardsource_obj, bool isRowlock)
		{
			bool result = true;
			
			string sqlStr = "Insert Into UnionCardSource ";
			if(isRowlock)
			{
				// Puts the table hint before the column list, giving Insert Into UnionCardSource
				// WITH (ROWLOCK) (CardID,Source) Values (@CardID,@Source) when both are set.
				sqlStr += " WITH (ROWLOCK)";
			}
			string sqlFields = "";
			string sqlValues = "";

			#region 添加条件
			if(unioncardsource_obj.CardID != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",CardID";
					sqlValues += ",@CardID";
				}
				else
				{
					sqlFields = "CardID";
					sqlValues = "@CardID";
				}
			}
			if(unioncardsource_obj.Source != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",Source";
					sqlValues += ",@Source";
				}
				else
				{
					sqlFields = "Source";
					sqlValues = "@Source";
				}
			}
			#endregion

			//合并
			sqlStr += " (" + sqlFields + ")";
			sqlStr += " Values (" + sqlValues + ")";

			SqlCommand cmd = new SqlCommand(sqlStr);
			cmd = ParameterElse(cmd,unioncardsource_obj);
			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				result = false;
			}
			
			return result;
		}
		#endregion
		
		#region 修改一个对应实体中值不为null的字段 当表改变时，请修改此方法
		public static int Update(UnionCardSource_source unioncardsource_obj)
		{
			string sqlSets = "";
			string sqlWheres = "";

			SqlCommand comm = new SqlCommand();

			#region 添加条件
			if(unioncardsource_obj.CardID != null)
			{
				comm.Parameters.AddWithValue("@CardID", unioncardsource_obj.CardID);
				comm.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWheres != "")
				{
					sqlWheres += " and CardID=@CardID";
				}
				else
				{
					sqlWheres += "CardID=@CardID";
				}
			}
			if(unioncardsource_obj.Source != null)
			{
				comm.Parameters.AddWithValue("@Source", unioncardsource_obj.Source);
				comm.Parameters["@Source"].SqlDbType = SqlDbType.NVarChar;
				if(sqlSets != "")
				{
					sqlSets += ",Source=@Source";
				}
				else
				{
					sqlSets += "Source=@Source";
				}
			}
			#endregion

			comm.CommandText = "Update UnionCardSource Set " + sqlSets + " Where " + sqlWheres;

			// Exceptions are not caught here, and sqlUpdate's return value goes straight back to
			// the caller.
			return new SqlConn().sqlUpdate(comm);
		}
		public static int Update(UnionCardSource_source unioncardsource_obj,bool isRowlock)
		{
			string sqlSets = "";
			string sqlWheres = "";

			SqlCommand comm = new SqlCommand();

			#region 添加条件
			if(unioncardsource_obj.CardID != null)
			{
				comm.Parameters.AddWithValue("@CardID", unioncardsource_obj.CardID);
				comm.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWheres != "")
				{
					sqlWheres += " and CardID=@CardID";
				}
				else
				{
					sqlWheres += "CardID=@CardID";
				}
			}
			if(unioncardsource_obj.Source != null)
			{
				comm.Parameters.AddWithValue("@Source", unioncardsource_obj.Source);
				comm.Parameters["@Source"].SqlDbType = SqlDbType.NVarChar;
				if(sqlSets != "")
				{
					sqlSets += ",Source=@Source";
				}
				else
				{
					sqlSets += "Source=@Source";
				}
			}
			#endregion

			// Only the With(rowlock) hint differs from the one-argument Update.
			if(isRowlock)
			{
				comm.CommandText = "Update UnionCardSource With(rowlock) Set " + sqlSets + " Where " + sqlWheres;
			}
			else
			{
				comm.CommandText = "Update UnionCardSource Set " + sqlSets + " Where " + sqlWheres;
			}
			

			return new SqlConn().sqlUpdate(comm);
		}
		#endregion

		#region 修改数据的个数不确定所以用字符串方法
		/// <summary>
		/// sqlSet and sqlWhere are spliced in as raw SQL text, so both must be non-empty fragments.
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{			
			string sqlStr = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlStr);
		}
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sqlStr = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmdExec = new SqlCommand(sqlStr);

			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				// Source parameters are rebuilt from name, SqlDbType, Size and Value rather than
				// moved, since a SqlParameter cannot sit in two collections. Other settings are
				// not carried over.
				cmdExec.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmdExec.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			return new SqlConn().sqlUpdate(cmdExec);
		}
		/// <summary>
		/// Adds WITH (ROWLOCK) after the table name when isRowlock is true; otherwise this matches
		/// Update(string, string).
		/// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string sqlStr = "";
			if(isRowlock)
			{
				sqlStr = "Update UnionCardSource WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
			}

			return new SqlConn().sqlUpdate(sqlStr);
		}
		/// <summary>
		/// Combines the parameter copying of the three-argument Update with the optional ROWLOCK
		/// hint.
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sqlStr = "";
			if(isRowlock)
			{
				sqlStr = "Update UnionCardSource WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update UnionCardSource Set " + sqlSet + " Where " + sqlWhere;
			}

			SqlCommand cmdExec = new SqlCommand(sqlStr);

			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmdExec.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmdExec.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			return new SqlConn().sqlUpdate(cmdExec);
		}
		#endregion

		#region 删除方法
		/// <summary>
		/// Removes the rows matched by sqlWhere. Where is always written, so the argument has to
		/// hold a condition.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string sqlStr = "Delete UnionCardSource Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlStr);
		}	
		#endregion

		#region 共用方法
		/// <summary>
		/// Adds NVarChar parameters for the non-null properties, mirroring Insert's column choice,
		/// and returns the same cmd instance.
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd, UnionCardSource_source unioncardsource_obj)
		{
			if(unioncardsource_obj.CardID != null)
			{
				cmd.Parameters.AddWithValue("@CardID", unioncardsource_obj.CardID);
				cmd.Parameters["@CardID"].SqlDbType = SqlDbType.NVarChar;
			}
			if(unioncardsource_obj.Source != null)
			{
				cmd.Parameters.AddWithValue("@Source", unioncardsource_obj.Source);
				cmd.Parameters["@Source"].SqlDbType = SqlDbType.NVarChar;
			}
			return cmd;
		}
		#endregion
	}
}
