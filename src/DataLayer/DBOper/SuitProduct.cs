/*
 * Static data-access methods for the SuitProduct table. Paged reads go through
 * Exec.Pagination_Currencys, and plain reads, inserts, updates and deletes go through a new
 * SqlConn. Insert and the object-based Update build their column lists from whichever string
 * properties of a SuitProduct_source are non-null. ParameterElse applies the same null tests when
 * it adds parameters, so statement text and parameters stay in step. The string-based Update,
 * Update_Row and Delete overloads splice caller-written SET and WHERE fragments into the
 * statement, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using SuitProduct_source = Selnotec.www.DatasInfo.DataLayer.DataClasses.SuitProduct;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Holds only static members, so callers never need an instance.
	/// </summary>
	public class SuitProduct
	{
		#region 分页查询  当表改变时，请修改此方法
		/// <summary>
		/// Fills a Pagination_Currency object for any table and hands it to
		/// Exec.Pagination_Currencys. RecordCount goes in as the object's starting value.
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
			// RecordCount is read back from the same object after the call, which is how the
			// caller's ref variable receives whatever Exec left there.
			RecordCount = curr_pagination.RecordCount;
			return dataTable;
		}
		/// <summary>
		/// Same as the previous overload, but the table name is fixed to SuitProduct.
		/// </summary>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency curr_pagination = new Selnotec.SqlProc.Parameter.Pagination_Currency();
			curr_pagination.TableName = "SuitProduct";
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
		/// Uses ID as the key column and * as the field list. The filter, sort and paging values
		/// pass through unchanged.
		/// </summary>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		/// Pages the whole table with empty filter and sort strings; how those empty strings are
		/// handled is up to Exec.Pagination_Currencys.
		/// </summary>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		#endregion

		#region 查询列表方法  当表改变时，请修改此方法
		/// <summary>
		/// Appends WHERE and Order by only when the matching argument is not the empty string, and
		/// both arguments go in as raw SQL text. For example, ("Amount &gt; 0", "ID desc") gives
		/// SELECT * FROM SuitProduct WHERE Amount &gt; 0 Order by ID desc.
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dataTable = new DataTable();
			
			string sql = "SELECT * FROM SuitProduct";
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
			return SuitProduct.Select(sqlWhere,"");
		}
		/// <summary>
		/// Empty strings make Select issue a plain SELECT * FROM SuitProduct.
		/// </summary>
		public static DataTable Select()
		{
			return SuitProduct.Select("","");
		}
		#endregion

		#region 插入一条记录
		/// <summary>
		/// 对象的值必须是可用值
		/// </summary>
		/// <param name="suitproduct_obj">suitproduct对象</param>
		/// <returns>bool</returns>
		public static bool Insert(SuitProduct_source suitproduct_obj)
		{
			// Starts true and turns false only if sqlUpdate throws; the value sqlUpdate returns is
			// not used.
			bool result = true;
			
			string sqlStr = "Insert Into SuitProduct ";
			string sqlFields = "";
			string sqlValues = "";

			#region 添加条件
			// Each string property joins the column list only when non-null, with a leading comma
			// once the list has an entry. The placeholder list grows in the same order, so
			// position n of both lists always names the same column.
			if(suitproduct_obj.SuitCode != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",SuitCode";
					sqlValues += ",@SuitCode";
				}
				else
				{
					sqlFields = "SuitCode";
					sqlValues = "@SuitCode";
				}
			}
			if(suitproduct_obj.ProductCode != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",ProductCode";
					sqlValues += ",@ProductCode";
				}
				else
				{
					sqlFields = "ProductCode";
					sqlValues = "@ProductCode";
				}
			}
			if(suitproduct_obj.ProductName != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",ProductName";
					sqlValues += ",@ProductName";
				}
				else
				{
					sqlFields = "ProductName";
					sqlValues = "@ProductName";
				}
			}
			if(suitproduct_obj.Unit != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",Unit";
					sqlValues += ",@Unit";
				}
				else
				{
					sqlFields = "Unit";
					sqlValues = "@Unit";
				}
			}
			// Amount, OrgPrice and NewPrice are added with no null test, so they are always in the
			// statement. Because the list is non-empty after Amount, the else branches for
			// OrgPrice and NewPrice never run.
			if(sqlFields != "")
			{
				sqlFields += ",Amount";
				sqlValues += ",@Amount";
			}
			else
			{
				sqlFields = "Amount";
				sqlValues = "@Amount";
			}
			if(sqlFields != "")
			{
				sqlFields += ",OrgPrice";
				sqlValues += ",@OrgPrice";
			}
			else
			{
				sqlFields = "OrgPrice";
				sqlValues = "@OrgPrice";
			}
			if(sqlFields != "")
			{
				sqlFields += ",NewPrice";
				sqlValues += ",@NewPrice";
			}
			else
			{
				sqlFields = "NewPrice";
				sqlValues = "@NewPrice";
			}
			#endregion

			//合并
			sqlStr += " (" + sqlFields + ")";
			// Example: with SuitCode "S1" and ProductName "Kit" set and the other strings null,
			// this gives Insert Into SuitProduct  (SuitCode,ProductName,Amount,OrgPrice,NewPrice)
			// Values (@SuitCode,@ProductName,@Amount,@OrgPrice,@NewPrice).
			sqlStr += " Values (" + sqlValues + ")";

			SqlCommand cmd = new SqlCommand(sqlStr);
			// ParameterElse repeats the null tests used above, so it adds exactly the parameters
			// whose placeholders were written; the two must be changed together.
			cmd = ParameterElse(cmd,suitproduct_obj);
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
		/// <param name="suitproduct_obj">suitproduct对象</param>
		/// <param name="isRowlock">是否锁行(true:锁行,false:不锁行)</param>
		/// <returns>bool</returns>
		public static bool Insert(SuitProduct_source suitproduct_obj, bool isRowlock)
		{
			bool result = true;
			
			string sqlStr = "Insert Into SuitProduct ";
			if(isRowlock)
			{
				// The table hint follows the table name, giving Insert Into SuitProduct  WITH
				// (ROWLOCK) (...) Values (...); everything else matches the one-argument Insert.
				sqlStr += " WITH (ROWLOCK)";
			}
			string sqlFields = "";
			string sqlValues = "";

			#region 添加条件
			if(suitproduct_obj.SuitCode != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",SuitCode";
					sqlValues += ",@SuitCode";
				}
				else
				{
					sqlFields = "SuitCode";
					sqlValues = "@SuitCode";
				}
			}
			if(suitproduct_obj.ProductCode != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",ProductCode";
					sqlValues += ",@ProductCode";
				}
				else
				{
					sqlFields = "ProductCode";
					sqlValues = "@ProductCode";
				}
			}
			if(suitproduct_obj.ProductName != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",ProductName";
					sqlValues += ",@ProductName";
				}
				else
				{
					sqlFields = "ProductName";
					sqlValues = "@ProductName";
				}
			}
			if(suitproduct_obj.Unit != null)
			{
				if(sqlFields != "")
				{
					sqlFields += ",Unit";
					sqlValues += ",@Unit";
				}
				else
				{
					sqlFields = "Unit";
					sqlValues = "@Unit";
				}
			}
			if(sqlFields != "")
			{
				sqlFields += ",Amount";
				sqlValues += ",@Amount";
			}
			else
			{
				sqlFields = "Amount";
				sqlValues = "@Amount";
			}
			if(sqlFields != "")
			{
				sqlFields += ",OrgPrice";
				sqlValues += ",@OrgPrice";
			}
			else
			{
				sqlFields = "OrgPrice";
				sqlValues = "@OrgPrice";
			}
			if(sqlFields != "")
			{
				sqlFields += ",NewPrice";
				sqlValues += ",@NewPrice";
			}
			else
			{
				sqlFields = "NewPrice";
				sqlValues = "@NewPrice";
			}
			#endregion

			//合并
			sqlStr += " (" + sqlFields + ")";
			sqlStr += " Values (" + sqlValues + ")";

			SqlCommand cmd = new SqlCommand(sqlStr);
			cmd = ParameterElse(cmd,suitproduct_obj);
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
		/// <summary>
		/// SuitCode and ProductCode, when non-null, form the WHERE clause joined with and.
		/// ProductName and Unit go into SET when non-null, and Amount, OrgPrice and NewPrice are
		/// always set. At least one key property must be filled for the statement to carry a
		/// condition.
		/// </summary>
		public static int Update(SuitProduct_source suitproduct_obj)
		{
			string sqlSets = "";
			string sqlWheres = "";

			SqlCommand comm = new SqlCommand();

			#region 添加条件
			if(suitproduct_obj.SuitCode != null)
			{
				comm.Parameters.AddWithValue("@SuitCode", suitproduct_obj.SuitCode);
				comm.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWheres != "")
				{
					sqlWheres += " and SuitCode=@SuitCode";
				}
				else
				{
					sqlWheres += "SuitCode=@SuitCode";
				}
			}
			if(suitproduct_obj.ProductCode != null)
			{
				comm.Parameters.AddWithValue("@ProductCode", suitproduct_obj.ProductCode);
				comm.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWheres != "")
				{
					sqlWheres += " and ProductCode=@ProductCode";
				}
				else
				{
					sqlWheres += "ProductCode=@ProductCode";
				}
			}
			if(suitproduct_obj.ProductName != null)
			{
				comm.Parameters.AddWithValue("@ProductName", suitproduct_obj.ProductName);
				comm.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlSets != "")
				{
					sqlSets += ",ProductName=@ProductName";
				}
				else
				{
					sqlSets += "ProductName=@ProductName";
				}
			}
			if(suitproduct_obj.Unit != null)
			{
				comm.Parameters.AddWithValue("@Unit", suitproduct_obj.Unit);
				// Unit is typed NChar, while the other text columns are NVarChar.
				comm.Parameters["@Unit"].SqlDbType = SqlDbType.NChar;
				if(sqlSets != "")
				{
					sqlSets += ",Unit=@Unit";
				}
				else
				{
					sqlSets += "Unit=@Unit";
				}
			}
			comm.Parameters.AddWithValue("@Amount", suitproduct_obj.Amount);
			comm.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
			if(sqlSets != "")
			{
				sqlSets += ",Amount=@Amount";
			}
			else
			{
				sqlSets += "Amount=@Amount";
			}
			comm.Parameters.AddWithValue("@OrgPrice", suitproduct_obj.OrgPrice);
			comm.Parameters["@OrgPrice"].SqlDbType = SqlDbType.Decimal;
			if(sqlSets != "")
			{
				sqlSets += ",OrgPrice=@OrgPrice";
			}
			else
			{
				sqlSets += "OrgPrice=@OrgPrice";
			}
			comm.Parameters.AddWithValue("@NewPrice", suitproduct_obj.NewPrice);
			comm.Parameters["@NewPrice"].SqlDbType = SqlDbType.Decimal;
			if(sqlSets != "")
			{
				sqlSets += ",NewPrice=@NewPrice";
			}
			else
			{
				sqlSets += "NewPrice=@NewPrice";
			}
			#endregion

			// Example: SuitCode "S1", ProductCode "P1", Unit "box" and ProductName null give
			// Update SuitProduct Set
			// Unit=@Unit,Amount=@Amount,OrgPrice=@OrgPrice,NewPrice=@NewPrice Where
			// SuitCode=@SuitCode and ProductCode=@ProductCode.
			comm.CommandText = "Update SuitProduct Set " + sqlSets + " Where " + sqlWheres;

			// Unlike Insert, exceptions are not caught here, and sqlUpdate's return value goes
			// straight to the caller.
			return new SqlConn().sqlUpdate(comm);
		}
		public static int Update(SuitProduct_source suitproduct_obj,bool isRowlock)
		{
			string sqlSets = "";
			string sqlWheres = "";

			SqlCommand comm = new SqlCommand();

			#region 添加条件
			if(suitproduct_obj.SuitCode != null)
			{
				comm.Parameters.AddWithValue("@SuitCode", suitproduct_obj.SuitCode);
				comm.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWheres != "")
				{
					sqlWheres += " and SuitCode=@SuitCode";
				}
				else
				{
					sqlWheres += "SuitCode=@SuitCode";
				}
			}
			if(suitproduct_obj.ProductCode != null)
			{
				comm.Parameters.AddWithValue("@ProductCode", suitproduct_obj.ProductCode);
				comm.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if(sqlWheres != "")
				{
					sqlWheres += " and ProductCode=@ProductCode";
				}
				else
				{
					sqlWheres += "ProductCode=@ProductCode";
				}
			}
			if(suitproduct_obj.ProductName != null)
			{
				comm.Parameters.AddWithValue("@ProductName", suitproduct_obj.ProductName);
				comm.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
				if(sqlSets != "")
				{
					sqlSets += ",ProductName=@ProductName";
				}
				else
				{
					sqlSets += "ProductName=@ProductName";
				}
			}
			if(suitproduct_obj.Unit != null)
			{
				comm.Parameters.AddWithValue("@Unit", suitproduct_obj.Unit);
				comm.Parameters["@Unit"].SqlDbType = SqlDbType.NChar;
				if(sqlSets != "")
				{
					sqlSets += ",Unit=@Unit";
				}
				else
				{
					sqlSets += "Unit=@Unit";
				}
			}
			comm.Parameters.AddWithValue("@Amount", suitproduct_obj.Amount);
			comm.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
			if(sqlSets != "")
			{
				sqlSets += ",Amount=@Amount";
			}
			else
			{
				sqlSets += "Amount=@Amount";
			}
			comm.Parameters.AddWithValue("@OrgPrice", suitproduct_obj.OrgPrice);
			comm.Parameters["@OrgPrice"].SqlDbType = SqlDbType.Decimal;
			if(sqlSets != "")
			{
				sqlSets += ",OrgPrice=@OrgPrice";
			}
			else
			{
				sqlSets += "OrgPrice=@OrgPrice";
			}
			comm.Parameters.AddWithValue("@NewPrice", suitproduct_obj.NewPrice);
			comm.Parameters["@NewPrice"].SqlDbType = SqlDbType.Decimal;
			if(sqlSets != "")
			{
				sqlSets += ",NewPrice=@NewPrice";
			}
			else
			{
				sqlSets += "NewPrice=@NewPrice";
			}
			#endregion

			// Only the table hint differs from the one-argument Update; With(rowlock) sits between
			// the table name and Set.
			if(isRowlock)
			{
				comm.CommandText = "Update SuitProduct With(rowlock) Set " + sqlSets + " Where " + sqlWheres;
			}
			else
			{
				comm.CommandText = "Update SuitProduct Set " + sqlSets + " Where " + sqlWheres;
			}
			

			return new SqlConn().sqlUpdate(comm);
		}
		#endregion

		#region 修改数据的个数不确定所以用字符串方法
		/// <summary>
		/// sqlSet and sqlWhere are placed as raw SQL text. For example, ("Amount=0",
		/// "SuitCode='S1'") gives Update SuitProduct Set Amount=0 Where SuitCode='S1'.
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{			
			string sqlStr = "Update SuitProduct Set " + sqlSet + " Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlStr);
		}
		/// <summary>
		/// setParameters serves only as a holder for parameters whose names appear in sqlSet or
		/// sqlWhere; its own CommandText is not used.
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sqlStr = "Update SuitProduct Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmdExec = new SqlCommand(sqlStr);

			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				// Each parameter is rebuilt on the new command from its name, SqlDbType, Size and
				// Value, because a SqlParameter cannot belong to two collections at once. Any
				// other setting on the source parameter does not carry over.
				cmdExec.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmdExec.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			return new SqlConn().sqlUpdate(cmdExec);
		}
		/// <summary>
		/// Same as Update(string, string), with an optional WITH (ROWLOCK) hint after the table
		/// name.
		/// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string sqlStr = "";
			if(isRowlock)
			{
				sqlStr = "Update SuitProduct WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update SuitProduct Set " + sqlSet + " Where " + sqlWhere;
			}

			return new SqlConn().sqlUpdate(sqlStr);
		}
		/// <summary>
		/// Combines the parameter copying of Update(string, SqlCommand, string) with the optional
		/// ROWLOCK hint.
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sqlStr = "";
			if(isRowlock)
			{
				sqlStr = "Update SuitProduct WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlStr = "Update SuitProduct Set " + sqlSet + " Where " + sqlWhere;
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
		/// Deletes the rows matched by sqlWhere. Where is always written, so the argument must hold
		/// a condition.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string sqlStr = "Delete SuitProduct Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlStr);
		}	
		#endregion

		#region 共用方法
		/// <summary>
		/// Adds a typed parameter for each column Insert would name, using the same null tests, and
		/// returns the same cmd instance. Each AddWithValue call infers a type from the value, and
		/// the line after it overrides that with the column's SqlDbType.
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd, SuitProduct_source suitproduct_obj)
		{
			if(suitproduct_obj.SuitCode != null)
			{
				cmd.Parameters.AddWithValue("@SuitCode", suitproduct_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
			}
			if(suitproduct_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode", suitproduct_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			}
			if(suitproduct_obj.ProductName != null)
			{
				cmd.Parameters.AddWithValue("@ProductName", suitproduct_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
			}
			if(suitproduct_obj.Unit != null)
			{
				cmd.Parameters.AddWithValue("@Unit", suitproduct_obj.Unit);
				cmd.Parameters["@Unit"].SqlDbType = SqlDbType.NChar;
			}
			cmd.Parameters.AddWithValue("@Amount", suitproduct_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@OrgPrice", suitproduct_obj.OrgPrice);
			cmd.Parameters["@OrgPrice"].SqlDbType = SqlDbType.Decimal;
			cmd.Parameters.AddWithValue("@NewPrice", suitproduct_obj.NewPrice);
			cmd.Parameters["@NewPrice"].SqlDbType = SqlDbType.Decimal;
			return cmd;
		}
		#endregion
	}
}
