/*
 * Reads and writes the Province table. Paged reads go through Exec.Pagination_Currencys, and plain
 * reads and writes go through a new SqlConn in each call. Filter, sort and SET arguments given as
 * strings are pasted into the SQL unchanged. The DataClasses.Province overloads list only those of
 * provinceID and province that are not null, and ParameterElse binds those same two fields under
 * the same checks, always as NVarChar. Update finds the row by provinceID and changes only
 * province.
 */
using System.Data;
using System.Data.SqlClient;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	///Province 选择类
	/// </summary>
	public class Province
	{
		/// <summary>
		/// Copies the arguments onto a Pagination_Currency, runs Exec.Pagination_Currencys, and
		/// passes pm.RecordCount back through the ref argument, so the caller sees the value left
		/// there after the call.
		/// </summary>
		public static DataTable Select_(string TableName,string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			Pagination_Currency pm = new Pagination_Currency();
            pm.TableName = TableName;
            pm.Fields = Fields;
            pm.PKName = PKName;
            pm.sqlWhere = sqlWhere;
            pm.sqlSort = sqlSort;
            pm.IndexPage = IndexPage;
            pm.PageSize = PageSize;
			pm.RecordCount = RecordCount;

            DataTable dd = Exec.Pagination_Currencys(pm);
            
			RecordCount = pm.RecordCount;
			return dd;
		}

		/// <summary>
		/// Same as the general overload with the table fixed to Province; the two bodies are
		/// separate, so edits have to be made in both.
		/// </summary>
		public static DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			Pagination_Currency pm = new Pagination_Currency();
			pm.TableName = "Province";
			pm.Fields = Fields;
			pm.PKName = PKName;
			pm.sqlWhere = sqlWhere;
			pm.sqlSort = sqlSort;
			pm.IndexPage = IndexPage;
			pm.PageSize = PageSize;
			pm.RecordCount = RecordCount;

			DataTable dd = Exec.Pagination_Currencys(pm);
            
			RecordCount = pm.RecordCount;
			return dd;
		}

		/// <summary>
		/// Uses provinceID as the key column and * as the field list, leaving the filter and the
		/// order to the caller.
		/// </summary>
		public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			return Select_("provinceID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
		}

		/// <summary>
		/// Pages the whole table with empty filter and sort strings and provinceID as the key.
		/// </summary>
		public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
		{
			return Select_("provinceID","*","","",IndexPage,PageSize,ref RecordCount);
		}

		/// <summary>
		/// WHERE and Order by are added only for non-empty strings, so Select() runs SELECT * FROM
		/// Province and Select("provinceID='x'") adds just the WHERE clause.
		/// </summary>
		public static DataTable Select(string sqlWhere,string Sort)
		{
			DataTable ResDt = new DataTable();

			string sqlCmd = "SELECT * FROM Province";
			if(sqlWhere!="")
			{
				sqlCmd += " WHERE " + sqlWhere;
			}
			if(Sort!="")
			{
				sqlCmd += " Order by " + Sort;
			}

			ResDt = new SqlConn().sqlExecute(sqlCmd);

			return ResDt;
		}

		public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere,"");
		}

		public static DataTable Select()
		{
			return Select("","");
		}

		/// <summary>
		/// Returns false instead of throwing when sqlUpdate raises any exception; the exception is
		/// discarded.
		/// </summary>
		public static bool Insert(DataClasses.Province province_obj)
		{
			bool insertFlag = true;

			string sqlCmd = "Insert Into Province ";

			string sqlFieldsName = "";
			string sqlFieldsValue = "";

			// Each non-null field is appended, with a leading comma only if a column is already
			// listed. With both fields set the lists are provinceID,province and
			// @provinceID,@province; with only province set they are province and @province.
			if (province_obj.provinceID != null)
			{
				if (sqlFieldsName != "")
				{
					sqlFieldsName += ",provinceID"; sqlFieldsValue += ",@provinceID";
				}
				else
				{
					sqlFieldsName = "provinceID";
					sqlFieldsValue = "@provinceID";
				}
			}

			if (province_obj.province != null)
			{
				if (sqlFieldsName != "")
				{
					sqlFieldsName += ",province";
					sqlFieldsValue += ",@province";
				}
				else
				{
					sqlFieldsName = "province";
					sqlFieldsValue = "@province";
				}
			}

			sqlCmd += " (" + sqlFieldsName + ")";
			sqlCmd += " Values (" + sqlFieldsValue + ")";

			SqlCommand cmd = new SqlCommand(sqlCmd);

			// Has to run after the text is built; ParameterElse repeats the same null checks, so
			// each placeholder gets a parameter.
			cmd = Province.ParameterElse(cmd, province_obj);

			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				insertFlag = false;
			}

			return insertFlag;
		}

		/// <summary>
		/// Same as Insert, adding the SQL Server ROWLOCK table hint after the table name when
		/// isRowlock is true.
		/// </summary>
		public static bool Insert(DataClasses.Province province_obj,bool isRowlock)
		{
			bool insertFlag = true;

			string sqlCmd = "Insert Into Province ";
			if(isRowlock)
			{
				sqlCmd += " WITH (ROWLOCK)";
			}

			string sqlFieldsName = "";
			string sqlFieldsValue = "";

			if (province_obj.provinceID != null)
			{
				if (sqlFieldsName != "")
				{
					sqlFieldsName += ",provinceID"; sqlFieldsValue += ",@provinceID";
				}
				else
				{
					sqlFieldsName = "provinceID";
					sqlFieldsValue = "@provinceID";
				}
			}

			if (province_obj.province != null)
			{
				if (sqlFieldsName != "")
				{
					sqlFieldsName += ",province";
					sqlFieldsValue += ",@province";
				}
				else
				{
					sqlFieldsName = "province";
					sqlFieldsValue = "@province";
				}
			}

			sqlCmd += " (" + sqlFieldsName + ")";
			sqlCmd += " Values (" + sqlFieldsValue + ")";

			SqlCommand cmd = new SqlCommand(sqlCmd);

			cmd = Province.ParameterElse(cmd, province_obj);

			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				insertFlag = false;
			}

			return insertFlag;
		}

		/// <summary>
		/// Uses provinceID only to pick the row in WHERE and province only in SET, so this can
		/// rename a province but never change its ID; returns the sqlUpdate result.
		/// </summary>
		public static int Update(DataClasses.Province province_obj)
		{
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand setpara = new SqlCommand();

			if (province_obj.provinceID != null)
			{
				setpara.Parameters.AddWithValue("@provinceID", province_obj.provinceID);
				setpara.Parameters["@provinceID"].SqlDbType = SqlDbType.NVarChar;

				if (sqlWhere != "")
				{
					sqlWhere += " and provinceID=@provinceID";
				}
				else
				{
					sqlWhere += "provinceID=@provinceID";
				}
			}

			// A null province leaves the column unchanged instead of writing NULL.
			if (province_obj.province != null)
			{
				setpara.Parameters.AddWithValue("@province", province_obj.province);
				setpara.Parameters["@province"].SqlDbType = SqlDbType.NVarChar;

				if (sqlSet != "")
				{
					sqlSet += ",province=@province";
				}
				else
				{
					sqlSet += "province=@province";
				}
			}

			setpara.CommandText = "Update Province Set " + sqlSet + " Where " + sqlWhere;

			return new SqlConn().sqlUpdate(setpara);
		}

		/// <summary>
		/// Same as the Update above, with With(rowlock) after the table name when isRowlock is
		/// true.
		/// </summary>
		public static int Update(DataClasses.Province province_obj,bool isRowlock)
		{
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand setpara = new SqlCommand();

			if (province_obj.provinceID != null)
			{
				setpara.Parameters.AddWithValue("@provinceID", province_obj.provinceID);
				setpara.Parameters["@provinceID"].SqlDbType = SqlDbType.NVarChar;

				if (sqlWhere != "")
				{
					sqlWhere += " and provinceID=@provinceID";
				}
				else
				{
					sqlWhere += "provinceID=@provinceID";
				}
			}

			if (province_obj.province != null)
			{
				setpara.Parameters.AddWithValue("@province", province_obj.province);
				setpara.Parameters["@province"].SqlDbType = SqlDbType.NVarChar;

				if (sqlSet != "")
				{
					sqlSet += ",province=@province";
				}
				else
				{
					sqlSet += "province=@province";
				}
			}

			
			if(isRowlock)
			{
				setpara.CommandText = "Update Province With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				setpara.CommandText = "Update Province Set " + sqlSet + " Where " + sqlWhere;
			}

			return new SqlConn().sqlUpdate(setpara);
		}

		/// <summary>
		/// sqlSet and sqlWhere are pasted after Set and Where as they stand and must be complete
		/// SQL fragments.
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{
			string sqlString = "Update Province Set " + sqlSet + " Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlString);
		}

		/// <summary>
		/// Builds the SQL from the two strings and copies only the parameters from setParameters;
		/// its command text plays no part.
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{
			string sqlString = "Update Province Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmd = new SqlCommand(sqlString);
			for(int paraindex=0;paraindex<setParameters.Parameters.Count;paraindex++)
			{
				// Each parameter is recreated by name, SqlDbType and Size, then looked up by name
				// on the new command to get its Value.
				cmd.Parameters.Add(
					setParameters.Parameters[paraindex].ParameterName,
					setParameters.Parameters[paraindex].SqlDbType,
					setParameters.Parameters[paraindex].Size);

				cmd.Parameters[setParameters.Parameters[paraindex].ParameterName].Value =
					setParameters.Parameters[paraindex].Value;
			}

			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// Like Update(sqlSet, sqlWhere), with WITH (ROWLOCK) after the table name when isRowlock
		/// is true.
		/// </summary>
		public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
		{
			string sqlString = "";
			
			if(isRowlock)
			{
				sqlString = "Update Province WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlString = "Update Province Set " + sqlSet + " Where " + sqlWhere;
			}
			
			return new SqlConn().sqlUpdate(sqlString);
		}

		/// <summary>
		/// Parameter-copying form of Update_Row, with the same copy loop as the three-argument
		/// Update.
		/// </summary>
		public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
		{
			string sqlString = "";
			
			if(isRowlock)
			{
				sqlString = "Update Province WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlString = "Update Province Set " + sqlSet + " Where " + sqlWhere;
			}
			
			

			SqlCommand cmd = new SqlCommand(sqlString);
			for(int paraindex=0;paraindex<setParameters.Parameters.Count;paraindex++)
			{
				cmd.Parameters.Add(
					setParameters.Parameters[paraindex].ParameterName,
					setParameters.Parameters[paraindex].SqlDbType,
					setParameters.Parameters[paraindex].Size);

				cmd.Parameters[setParameters.Parameters[paraindex].ParameterName].Value =
					setParameters.Parameters[paraindex].Value;
			}

			return new SqlConn().sqlUpdate(cmd);
		}


		/// <summary>
		/// Removes every row matching sqlWhere, which follows Where unchanged; returns the
		/// sqlUpdate result.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string sqlString = "Delete Province Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlString);
		}

		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.Province province_obj)
		{
			if (province_obj.provinceID != null)
			{
				cmd.Parameters.AddWithValue("@provinceID", province_obj.provinceID);
				cmd.Parameters["@provinceID"].SqlDbType = SqlDbType.NVarChar;
			}


			if (province_obj.province != null)
			{
				cmd.Parameters.AddWithValue("@province", province_obj.province);
				cmd.Parameters["@province"].SqlDbType = SqlDbType.NVarChar;
			}


			return cmd;
		}
	}
}
