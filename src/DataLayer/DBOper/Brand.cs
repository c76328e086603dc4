/*
 * Reads and writes the Brand table. Paged reads go through Exec.Pagination_Currencys, and plain
 * reads and writes go through a new SqlConn created in each call. Filter, sort, SET and delete
 * arguments given as strings are pasted into the SQL text unchanged. The DataClasses.Brand
 * overloads instead build their column lists from the object's fields and bind the values as typed
 * parameters. Inserts build the column and placeholder lists first and then call ParameterElse,
 * whose checks match those lists so that each placeholder has a parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	///Brand 选择类
	/// </summary>
	public class Brand
	{
		/// <summary>
		/// Copies every argument onto a Pagination_Currency, runs it through
		/// Exec.Pagination_Currencys, then reads pm.RecordCount back into the ref argument, so the
		/// caller gets whatever count the pager leaves there after the call, not the value passed
		/// in.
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
		/// Same steps as the general overload with the table fixed to Brand; the two bodies are
		/// separate, so a change to one has to be repeated in the other.
		/// </summary>
		public static DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			Pagination_Currency pm = new Pagination_Currency();
			pm.TableName = "Brand";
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
		/// Defaults the key column to BrandID and the field list to *, leaving the filter and the
		/// order to the caller.
		/// </summary>
		public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			return Select_("BrandID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
		}

		/// <summary>
		/// Pages the whole table, passing empty filter and sort strings and BrandID as the key.
		/// </summary>
		public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
		{
			return Select_("BrandID","*","","",IndexPage,PageSize,ref RecordCount);
		}

		/// <summary>
		/// Each clause is added only when its string is not empty. For example, Select("", "") runs
		/// SELECT * FROM Brand, while Select("BrandID&gt;5", "Brand") runs SELECT * FROM Brand
		/// WHERE BrandID&gt;5 Order by Brand.
		/// </summary>
		public static DataTable Select(string sqlWhere,string Sort)
		{
			DataTable ResDt = new DataTable();

			string sqlCmd = "SELECT * FROM Brand";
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
		/// Returns true unless running the command throws; any exception from sqlUpdate is caught
		/// and turned into false, and the error itself is dropped.
		/// </summary>
		public static bool Insert(DataClasses.Brand brand_obj)
		{
			bool insertFlag = true;

			string sqlCmd = "Insert Into Brand ";

			string sqlFieldsName = "";
			string sqlFieldsValue = "";

			// A comma is added only when a column is already listed, so neither list starts with
			// one. With Brand_ set they end as Brand,InputTime and @Brand,@InputTime; with Brand_
			// null they hold only InputTime and @InputTime.
			if (brand_obj.Brand_ != null)
			{
				if (sqlFieldsName != "")
				{
					sqlFieldsName += ",Brand"; sqlFieldsValue += ",@Brand";
				}
				else
				{
					sqlFieldsName = "Brand";
					sqlFieldsValue = "@Brand";
				}
			}

			// InputTime is listed in every case because ParameterElse binds @InputTime in every
			// case.
			if (sqlFieldsName != "")
			{
				sqlFieldsName += ",InputTime";
				sqlFieldsValue += ",@InputTime";
			}
			else
			{
				sqlFieldsName = "InputTime";
				sqlFieldsValue = "@InputTime";
			}

			sqlCmd += " (" + sqlFieldsName + ")";
			sqlCmd += " Values (" + sqlFieldsValue + ")";

			SqlCommand cmd = new SqlCommand(sqlCmd);

			// Has to come after the text is built; ParameterElse adds @Brand under the same null
			// check as above, so the placeholders and parameters match.
			cmd = Brand.ParameterElse(cmd, brand_obj);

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
		/// Same as Insert, but when isRowlock is true it puts the SQL Server ROWLOCK table hint
		/// right after the table name, ahead of the column list.
		/// </summary>
		public static bool Insert(DataClasses.Brand brand_obj,bool isRowlock)
		{
			bool insertFlag = true;

			string sqlCmd = "Insert Into Brand ";
			if(isRowlock)
			{
				sqlCmd += " WITH (ROWLOCK)";
			}

			string sqlFieldsName = "";
			string sqlFieldsValue = "";

			if (brand_obj.Brand_ != null)
			{
				if (sqlFieldsName != "")
				{
					sqlFieldsName += ",Brand"; sqlFieldsValue += ",@Brand";
				}
				else
				{
					sqlFieldsName = "Brand";
					sqlFieldsValue = "@Brand";
				}
			}

			if (sqlFieldsName != "")
			{
				sqlFieldsName += ",InputTime";
				sqlFieldsValue += ",@InputTime";
			}
			else
			{
				sqlFieldsName = "InputTime";
				sqlFieldsValue = "@InputTime";
			}

			sqlCmd += " (" + sqlFieldsName + ")";
			sqlCmd += " Values (" + sqlFieldsValue + ")";

			SqlCommand cmd = new SqlCommand(sqlCmd);

			cmd = Brand.ParameterElse(cmd, brand_obj);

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
		/// Changes the row whose BrandID equals brand_obj.BrandID and returns the sqlUpdate result;
		/// only fields that pass their checks join the SET list.
		/// </summary>
		public static int Update(DataClasses.Brand brand_obj)
		{
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand setpara = new SqlCommand();

			// BrandID is always bound as an int and is used only in the WHERE clause, never in
			// SET.
			setpara.Parameters.AddWithValue("@BrandID", brand_obj.BrandID);
			setpara.Parameters["@BrandID"].SqlDbType = SqlDbType.Int;

			if (sqlWhere != "")
			{
				sqlWhere += " and BrandID=@BrandID";
			}
			else
			{
				sqlWhere += "BrandID=@BrandID";
			}

			// A null Brand_ leaves the column as it is rather than writing NULL.
			if (brand_obj.Brand_ != null)
			{
				setpara.Parameters.AddWithValue("@Brand", brand_obj.Brand_);
				setpara.Parameters["@Brand"].SqlDbType = SqlDbType.VarChar;

				if (sqlSet != "")
				{
					sqlSet += ",Brand=@Brand";
				}
				else
				{
					sqlSet += "Brand=@Brand";
				}
			}

			// SQL Server's datetime range starts in 1753, and an unset DateTime holds the minimum
			// value in year 1; such a value fails this test, so InputTime is written only when it
			// lies after the cutoff.
			if (brand_obj.InputTime > new DateTime(1753, 1, 2))
			{
				setpara.Parameters.AddWithValue("@InputTime", brand_obj.InputTime);
				setpara.Parameters["@InputTime"].SqlDbType = SqlDbType.DateTime;

				if (sqlSet != "")
				{
					sqlSet += ",InputTime=@InputTime";
				}
				else
				{
					sqlSet += "InputTime=@InputTime";
				}
			}

			setpara.CommandText = "Update Brand Set " + sqlSet + " Where " + sqlWhere;

			return new SqlConn().sqlUpdate(setpara);
		}

		/// <summary>
		/// Same as the Update above, with With(rowlock) placed after the table name when isRowlock
		/// is true.
		/// </summary>
		public static int Update(DataClasses.Brand brand_obj,bool isRowlock)
		{
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand setpara = new SqlCommand();

			setpara.Parameters.AddWithValue("@BrandID", brand_obj.BrandID);
			setpara.Parameters["@BrandID"].SqlDbType = SqlDbType.Int;

			if (sqlWhere != "")
			{
				sqlWhere += " and BrandID=@BrandID";
			}
			else
			{
				sqlWhere += "BrandID=@BrandID";
			}

			if (brand_obj.Brand_ != null)
			{
				setpara.Parameters.AddWithValue("@Brand", brand_obj.Brand_);
				setpara.Parameters["@Brand"].SqlDbType = SqlDbType.VarChar;

				if (sqlSet != "")
				{
					sqlSet += ",Brand=@Brand";
				}
				else
				{
					sqlSet += "Brand=@Brand";
				}
			}

			if (brand_obj.InputTime > new DateTime(1753, 1, 2))
			{
				setpara.Parameters.AddWithValue("@InputTime", brand_obj.InputTime);
				setpara.Parameters["@InputTime"].SqlDbType = SqlDbType.DateTime;

				if (sqlSet != "")
				{
					sqlSet += ",InputTime=@InputTime";
				}
				else
				{
					sqlSet += "InputTime=@InputTime";
				}
			}

			
			if(isRowlock)
			{
				setpara.CommandText = "Update Brand With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				setpara.CommandText = "Update Brand Set " + sqlSet + " Where " + sqlWhere;
			}

			return new SqlConn().sqlUpdate(setpara);
		}

		/// <summary>
		/// sqlSet and sqlWhere are pasted after Set and Where as they stand, so each must be a
		/// complete SQL fragment; the sqlUpdate result is returned unchanged.
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{
			string sqlString = "Update Brand Set " + sqlSet + " Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlString);
		}

		/// <summary>
		/// Takes the SQL text from sqlSet and sqlWhere and only the parameters from setParameters;
		/// the command text held by setParameters is not used.
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{
			string sqlString = "Update Brand Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmd = new SqlCommand(sqlString);
			for(int paraindex=0;paraindex<setParameters.Parameters.Count;paraindex++)
			{
				// Each parameter is recreated on the new command from its name, SqlDbType and
				// Size, then looked up by name to have its Value assigned.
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
				sqlString = "Update Brand WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlString = "Update Brand Set " + sqlSet + " Where " + sqlWhere;
			}
			
			return new SqlConn().sqlUpdate(sqlString);
		}

		/// <summary>
		/// Parameter-copying form of Update_Row; the loop below works the same way as the one in
		/// the three-argument Update.
		/// </summary>
		public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
		{
			string sqlString = "";
			
			if(isRowlock)
			{
				sqlString = "Update Brand WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlString = "Update Brand Set " + sqlSet + " Where " + sqlWhere;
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
		/// Removes every row matching sqlWhere, which follows Where unchanged and has to be a full
		/// condition; returns the sqlUpdate result.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string sqlString = "Delete Brand Where " + sqlWhere;

			return new SqlConn().sqlUpdate(sqlString);
		}

		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.Brand brand_obj)
		{
			if (brand_obj.Brand_ != null)
			{
				cmd.Parameters.AddWithValue("@Brand", brand_obj.Brand_);
				cmd.Parameters["@Brand"].SqlDbType = SqlDbType.VarChar;
			}


			// Unlike Update, there is no 1753 check here, so InputTime is bound as it stands.
			cmd.Parameters.AddWithValue("@InputTime", brand_obj.InputTime);
			cmd.Parameters["@InputTime"].SqlDbType = SqlDbType.DateTime;


			return cmd;
		}
	}
}
