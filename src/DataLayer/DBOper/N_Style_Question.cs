/*
 * Reads, inserts, updates and deletes rows of the N_Style_Question table, each row keyed by
 * StyleID, ProductCode and QID. Reads go either through the shared pagination procedure in
 * Selnotec.SqlProc or through a plain SELECT built from caller text. Writes for a whole record
 * build their column or condition lists from the same three fields. ParameterElse supplies the
 * matching parameters, so the placeholders and the parameters always agree. Every call opens its
 * own SqlConn, so no state is kept between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using N_Style_Question_Struct = Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Question;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Static data-access class whose name matches the data struct imported under the
	/// N_Style_Question_Struct alias.
	/// </summary>
	public class N_Style_Question
	{

		/// <summary>
		/// General paging entry point that can target any table. RecordCount is copied into the
		/// parameter object before the call and read back after it, so the caller gets the total
		/// that Pagination_Currencys left there.
		/// </summary>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency Cp_para = new Selnotec.SqlProc.Parameter.Pagination_Currency();

			Cp_para.TableName = TableName;
			Cp_para.Fields = Fields;
			Cp_para.PKName = PKName;
			Cp_para.sqlWhere = sqlWhere;
			Cp_para.sqlSort = sqlSort;
			Cp_para.IndexPage = IndexPage;
			Cp_para.PageSize = PageSize;
			Cp_para.RecordCount = RecordCount;

			// RecordCount must be read from Cp_para after this call and not before, because that
			// object is how the procedure hands the total back.
			DataTable Return_dtb = Selnotec.SqlProc.Exec.Pagination_Currencys(Cp_para);
			RecordCount = Cp_para.RecordCount;
			return Return_dtb;
		}

		/// <summary>
		/// Same as the general version, but TableName is fixed to N_Style_Question.
		/// </summary>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency Cp_para = new Selnotec.SqlProc.Parameter.Pagination_Currency();

			Cp_para.TableName = "N_Style_Question";
			Cp_para.Fields = Fields;
			Cp_para.PKName = PKName;
			Cp_para.sqlWhere = sqlWhere;
			Cp_para.sqlSort = sqlSort;
			Cp_para.IndexPage = IndexPage;
			Cp_para.PageSize = PageSize;
			Cp_para.RecordCount = RecordCount;

			DataTable Return_dtb = Selnotec.SqlProc.Exec.Pagination_Currencys(Cp_para);
			RecordCount = Cp_para.RecordCount;
			return Return_dtb;
		}

		/// <summary>
		/// Pages the whole row ("*") using "ID" as the key column. For example, IndexPage 2 and
		/// PageSize 20 pass straight through to the procedure with those defaults.
		/// </summary>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}

		/// <summary>
		/// Unfiltered and unsorted paging: the condition and the sort are passed as empty strings.
		/// </summary>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}

		/// <summary>
		/// sqlWhere and Sort are appended verbatim. An empty string leaves out its clause. For
		/// example, ("QID=5", "") gives "SELECT * FROM N_Style_Question WHERE QID=5".
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dataQuestion_dtb = new DataTable();

			string n_style_question_sql = "SELECT * FROM N_Style_Question";

			if (sqlWhere != "")
			{
				n_style_question_sql += " WHERE " + sqlWhere;
			}

			if (Sort != "")
			{
				n_style_question_sql += " Order by " + Sort;
			}

			// The DataTable made above is replaced by whatever sqlExecute returns.
			dataQuestion_dtb = new SqlConn().sqlExecute(n_style_question_sql);

			return dataQuestion_dtb;
		}

		public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere, "");
		}

		public static DataTable Select()
		{
			return Select("", "");
		}

		/// <summary>
		/// Builds the column and placeholder lists in step, runs the insert, and reports any
		/// exception from sqlUpdate as false instead of throwing.
		/// </summary>
		public static bool Insert(N_Style_Question_Struct n_style_question_obj)
		{
			bool result = true;

			string n_style_question_insert_sql = "Insert Into N_Style_Question ";

			string insert_col_sql = "";
			string insert_val_sql = "";

			// Both lists are still empty here, so StyleID always lands in the else branch and
			// becomes the first column.
			if (insert_col_sql != "")
			{
				insert_col_sql += ",StyleID";
				insert_val_sql += ",@StyleID";
			}
			else
			{
				insert_col_sql = "StyleID";
				insert_val_sql = "@StyleID";
			}
			// ProductCode is included only when non-null. ParameterElse uses the same test, so a
			// null code leaves out both the column and its @ProductCode parameter.
			if (n_style_question_obj.ProductCode != null)
			{
				if (insert_col_sql != "")
				{
					insert_col_sql += ",ProductCode";
					insert_val_sql += ",@ProductCode";
				}
				else
				{
					insert_col_sql = "ProductCode";
					insert_val_sql = "@ProductCode";
				}
			}
			if (insert_col_sql != "")
			{
				insert_col_sql += ",QID";
				insert_val_sql += ",@QID";
			}
			else
			{
				insert_col_sql = "QID";
				insert_val_sql = "@QID";
			}


			// Result when ProductCode is set: "Insert Into N_Style_Question
			// (StyleID,ProductCode,QID) Values (@StyleID,@ProductCode,@QID)".
			n_style_question_insert_sql += " (" + insert_col_sql + ")";
			n_style_question_insert_sql += " Values (" + insert_val_sql + ")";
			SqlCommand cmd = new SqlCommand(n_style_question_insert_sql);
			cmd = ParameterElse(cmd, n_style_question_obj);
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
		/// Same as Insert, with an optional ROWLOCK hint placed between the table name and the
		/// column list.
		/// </summary>
		public static bool Insert(N_Style_Question_Struct n_style_question_obj, bool isRowlock)
		{
			bool result = true;

			string n_style_question_insert_sql = "Insert Into N_Style_Question ";
			if ( isRowlock )
			{
				n_style_question_insert_sql += " WITH (ROWLOCK)";
			}

			string insert_col_sql = "";
			string insert_val_sql = "";

			if (insert_col_sql != "")
			{
				insert_col_sql += ",StyleID";
				insert_val_sql += ",@StyleID";
			}
			else
			{
				insert_col_sql = "StyleID";
				insert_val_sql = "@StyleID";
			}
			if (n_style_question_obj.ProductCode != null)
			{
				if (insert_col_sql != "")
				{
					insert_col_sql += ",ProductCode";
					insert_val_sql += ",@ProductCode";
				}
				else
				{
					insert_col_sql = "ProductCode";
					insert_val_sql = "@ProductCode";
				}
			}
			if (insert_col_sql != "")
			{
				insert_col_sql += ",QID";
				insert_val_sql += ",@QID";
			}
			else
			{
				insert_col_sql = "QID";
				insert_val_sql = "@QID";
			}


			n_style_question_insert_sql += " (" + insert_col_sql + ")";
			n_style_question_insert_sql += " Values (" + insert_val_sql + ")";
			SqlCommand cmd = new SqlCommand(n_style_question_insert_sql);
			cmd = ParameterElse(cmd, n_style_question_obj);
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
		/// The WHERE clause is built from the key fields with parameters typed Int, NVarChar and
		/// Int. Set_sql stays empty in this method. The return value is whatever sqlUpdate returns.
		/// </summary>
		public static int Update(N_Style_Question_Struct n_style_question_obj)
		{
			string Set_sql = "";
			string whereSql = "";

			SqlCommand cmd = new SqlCommand();

			cmd.Parameters.AddWithValue("@StyleID", n_style_question_obj.StyleID);
			cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			if ( whereSql != "" )
			{
				whereSql += " and StyleID=@StyleID";
			}
			else
			{
				whereSql += "StyleID=@StyleID";
			}
			
			// A null ProductCode drops that condition. For example, StyleID 3, a null code and QID
			// 7 give "StyleID=@StyleID and QID=@QID".
			if (n_style_question_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode", n_style_question_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if ( whereSql != "" )
				{
					whereSql += " and ProductCode=@ProductCode";
				}
				else
				{
					whereSql += "ProductCode=@ProductCode";
				}
				
			}
			
			cmd.Parameters.AddWithValue("@QID", n_style_question_obj.QID);
			cmd.Parameters["@QID"].SqlDbType = SqlDbType.Int;
			if ( whereSql != "" )
			{
				whereSql += " and QID=@QID";
			}
			else
			{
				whereSql += "QID=@QID";
			}
			
            
			cmd.CommandText = "Update N_Style_Question Set " + Set_sql + " Where " + whereSql;
			SqlConn test = new SqlConn();
			return test.sqlUpdate(cmd);
		}

		/// <summary>
		/// Same as the key-based Update, but with an optional With(rowlock) hint after the table
		/// name.
		/// </summary>
		public static int Update(N_Style_Question_Struct n_style_question_obj, bool isRowlock)
		{
			string Set_sql = "";
			string whereSql = "";

			SqlCommand cmd = new SqlCommand();

			cmd.Parameters.AddWithValue("@StyleID", n_style_question_obj.StyleID);
			cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			if ( whereSql != "" )
			{
				whereSql += " and StyleID=@StyleID";
			}
			else
			{
				whereSql += "StyleID=@StyleID";
			}
			
			if (n_style_question_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode", n_style_question_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
				if ( whereSql != "" )
				{
					whereSql += " and ProductCode=@ProductCode";
				}
				else
				{
					whereSql += "ProductCode=@ProductCode";
				}
				
			}
			
			cmd.Parameters.AddWithValue("@QID", n_style_question_obj.QID);
			cmd.Parameters["@QID"].SqlDbType = SqlDbType.Int;
			if ( whereSql != "" )
			{
				whereSql += " and QID=@QID";
			}
			else
			{
				whereSql += "QID=@QID";
			}
			
			
			if (isRowlock)
			{
				cmd.CommandText = "Update N_Style_Question With(rowlock) Set " + Set_sql + " Where " + whereSql;
			}
			else
			{
				cmd.CommandText = "Update N_Style_Question Set " + Set_sql + " Where " + whereSql;
			}
			SqlConn test = new SqlConn();
			return test.sqlUpdate(cmd);
		}

		/// <summary>
		/// sqlSet and sqlWhere are put into the statement as given. The Where keyword is always
		/// emitted, so the caller must supply a condition.
		/// </summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			string n_style_question_update_sql = "Update N_Style_Question Set " + sqlSet + " Where " + sqlWhere;
			SqlConn test = new SqlConn();
			return test.sqlUpdate(n_style_question_update_sql);
		}

		/// <summary>
		/// setParameters only carries parameters; its name, type, size and value are copied one by
		/// one onto a new command. The command passed in is never executed itself.
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string n_style_question_update_sql = "Update N_Style_Question Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(n_style_question_update_sql);
			for (int i = 0; i < setParameters.Parameters.Count; i++ )
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			SqlConn test = new SqlConn();
			return test.sqlUpdate(cmd);
		}

		/// <summary>
		/// Raw SET/WHERE update with an optional WITH (ROWLOCK) hint.
		/// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string n_style_question_update_sql = "";
			if (isRowlock)
			{
				n_style_question_update_sql = "Update N_Style_Question WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				n_style_question_update_sql = "Update N_Style_Question Set " + sqlSet + " Where " + sqlWhere;
			}

			SqlConn test = new SqlConn();
			return test.sqlUpdate(n_style_question_update_sql);
		}

		/// <summary>
		/// Combines the optional ROWLOCK hint with the same copying of parameters by name, type,
		/// size and value used by the parameterised Update.
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string n_style_question_update_sql = "";
			if (isRowlock)
			{
				n_style_question_update_sql = "Update N_Style_Question WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				n_style_question_update_sql="Update N_Style_Question Set " + sqlSet + " Where " + sqlWhere;
			}
			SqlCommand cmd = new SqlCommand(n_style_question_update_sql);
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			SqlConn test = new SqlConn();
			return test.sqlUpdate(cmd);
		}

		/// <summary>
		/// The Where keyword is always present, so sqlWhere must hold a condition.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string n_style_question_delete_sql = "Delete N_Style_Question Where " + sqlWhere;
			return new SqlConn().sqlUpdate(n_style_question_delete_sql);
		}

		public static SqlCommand ParameterElse(SqlCommand cmd, N_Style_Question_Struct n_style_question_obj)
		{
			cmd.Parameters.AddWithValue("@StyleID", n_style_question_obj.StyleID);
			cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
			if (n_style_question_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode", n_style_question_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			}
			cmd.Parameters.AddWithValue("@QID", n_style_question_obj.QID);
			cmd.Parameters["@QID"].SqlDbType = SqlDbType.Int;
			
			return cmd;
		}

	}
}
