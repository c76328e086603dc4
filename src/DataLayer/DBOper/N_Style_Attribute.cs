/*
 * Builds and runs SQL against the N_Style_Attribute table, mostly through the SqlConn helper, with
 * paging going through Exec.Pagination_Currencys. Unlike a null-tested column list, StyleID and
 * CPVID are always written. AddTime is written only when it is later than 2 January 1753, and that
 * single test is repeated in both Insert overloads, both object-based updates and ParameterElse.
 * The object-based updates locate the row by SAAID. The string-based Update, Update_Row and Delete
 * overloads splice caller fragments into the statement, and the rowlock variants add only a table
 * hint. Each call builds a fresh SqlConn and SqlCommand, so nothing is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;

//<Class>
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// 数据访问类:N_Style_Attribute
	/// </summary>
	public class N_Style_Attribute
	{
		#region           =====分页查询，基于存储过程=====

		/// <summary>
		/// 任意对象，分页查询
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="Fields">显示列</param>
		/// <param name="PKName">唯一编号</param>
		/// <param name="sqlWhere">查询条件（不带Where关键字）</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">下标（为0是，显示全部）</param>
		/// <param name="PageSize">分页大小</param>
		/// <returns>DataTable</returns>
		public static DataTable Select_(string TableName, string PKName, string Fields,string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Packs every argument, including the caller's current RecordCount, into the single
			// object that the paging call receives.
			Parameter.Pagination_Currency parameter = new Parameter.Pagination_Currency();

			parameter.TableName = TableName;
			parameter.Fields = Fields;
			parameter.PKName = PKName;
			parameter.sqlWhere = sqlWhere;
			parameter.sqlSort = sqlSort;
			parameter.IndexPage = IndexPage;
			parameter.PageSize = PageSize;
			parameter.RecordCount = RecordCount;


			// The paging call works on the parameter object itself, which is why the count is read
			// back from it afterwards.
			DataTable dt_return = Exec.Pagination_Currencys(parameter);

			// Returns through the ref argument the count the paging call left in the parameter
			// object. If the call does not change it, the value passed in comes back.
			RecordCount = parameter.RecordCount;

			return dt_return;
		}


		/// <summary>
		/// N_Style_Attribute，分页查询
		/// </summary>
		/// <param name="PKName">唯一编号</param>
		/// <param name="Fields">显示列</param>
		/// <param name="sqlWhere">查询条件（不带Where关键字）</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">下标（为0是，显示全部）</param>
		/// <param name="PageSize">分页大小</param>
		/// <returns>DataTable</returns>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Same path as the general overload, but the table name is fixed to N_Style_Attribute.
			Parameter.Pagination_Currency parameter = new Parameter.Pagination_Currency();

			parameter.TableName = "N_Style_Attribute";
			parameter.Fields = Fields;
			parameter.PKName = PKName;
			parameter.sqlWhere = sqlWhere;
			parameter.sqlSort = sqlSort;
			parameter.IndexPage = IndexPage;
			parameter.PageSize = PageSize;
			parameter.RecordCount = RecordCount;


			DataTable dt_return = Exec.Pagination_Currencys(parameter);

			RecordCount = parameter.RecordCount;

			return dt_return;
		}

		/// <summary>
		/// N_Style_Attribute，分页查询
		/// </summary>
		/// <param name="sqlWhere">查询条件（不带Where关键字）</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">下标（为0是，显示全部）</param>
		/// <param name="PageSize">分页大小</param>
		/// <returns>DataTable</returns>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Sets the key column to SAAID and the column list to *, so only the filter, sort and
			// paging values remain for the caller.
			return Select_("SAAID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}

		/// <summary>
		/// N_Style_Attribute，分页查询
		/// </summary>
		/// <param name="IndexPage">下标（为0是，显示全部）</param>
		/// <param name="PageSize">分页大小</param>
		/// <returns>DataTable</returns>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			// Asks for a page with no filter and no sort, using the same SAAID and * values.
			return Select_("SAAID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		#endregion

		/// <summary>
		/// 获得单个N_Style_Attribute对象实体列表
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			// This empty table is replaced by the result of sqlExecute before the method returns.
			DataTable sqlDT = new DataTable();
			string sqlText = "SELECT * FROM N_Style_Attribute";
			// A clause is added only when its argument is not the empty string. For example,
			// Select("StyleID=5", "AddTime desc") gives SELECT * FROM N_Style_Attribute WHERE
			// StyleID=5 Order by AddTime desc.
			if(sqlWhere!="")
			{
				sqlText += " WHERE " + sqlWhere;
			}
			if(Sort!="")
			{
				sqlText += " Order by " + Sort;
			}
			SqlConn sqlHelper = new SqlConn();
			sqlDT = sqlHelper.sqlExecute(sqlText);
			return sqlDT;
			}
		public static DataTable Select(string sqlWhere)
		{
			// These shorter overloads pass the empty string for the missing parts, which drops the
			// matching clause.
			return Select(sqlWhere,"");
		}
        public static DataTable Select()
		{
			return Select("","");
		}
		public  static bool Insert(DataClasses.N_Style_Attribute n_style_attribute_obj)
		{
			// Stays true unless the helper throws; the affected-row count is not checked.
			bool return_value=true;
			string sqlText = "Insert Into N_Style_Attribute ";
			// Column names and @placeholders are collected in parallel, so the nth column always
			// lines up with the nth value.
			string sqlValue = "";
			string sqlString = "";
				// StyleID and CPVID go in with no condition. With AddTime at its default the
				// statement is Insert Into N_Style_Attribute  (StyleID,CPVID) Values
				// (@StyleID,@CPVID); with a later AddTime it gains ,AddTime and ,@AddTime.
				if(sqlValue != "")
				{
					sqlValue += ",StyleID";
					sqlString += ",@StyleID";
				}
				else
				{
					sqlValue = "StyleID";
					sqlString = "@StyleID";
				}
				if(sqlValue != "")
				{
					sqlValue += ",CPVID";
					sqlString += ",@CPVID";
				}
				else
				{
					sqlValue = "CPVID";
					sqlString = "@CPVID";
				}
				// AddTime counts only when it is later than 2 January 1753, a day past the
				// earliest value SQL Server's datetime type accepts. A DateTime left at its
				// default of 1 January 0001 therefore drops out of the column list here and out of
				// the parameters in ParameterElse.
				if(n_style_attribute_obj.AddTime>new DateTime(1753, 1, 2))
				{
					if(sqlValue != "")
					{
						sqlValue += ",AddTime";
						sqlString += ",@AddTime";
					}
					else
					{
						sqlValue = "AddTime";
						sqlString = "@AddTime";
					}
				}

			sqlText = sqlText + " (" + sqlValue + ")" ;
			sqlText = sqlText + " Values (" + sqlString + ")" ;

			SqlCommand cmd=new SqlCommand(sqlText);
			// ParameterElse repeats the AddTime test, so a placeholder is never left without a
			// parameter, and no parameter is added without a placeholder.
			cmd=ParameterElse(cmd,n_style_attribute_obj);
			// Any exception from creating the helper or running the command is caught and becomes
			// a false return.
			try
			{
				SqlConn sqlHelper = new SqlConn();
				sqlHelper.sqlUpdate(cmd);
			}
			catch
			{
				return_value=false;
			}
			return return_value;
		}

		/// <summary>
		/// 添加DataClasses.N_Style_Attribute对象数据模板
		/// <param name="n_style_attribute_obj"></param>
		/// <param name="isRowLock">WITH (ROWLOCK)</param>
		/// </summary>
		public  static bool Insert(DataClasses.N_Style_Attribute n_style_attribute_obj, bool isRowlock)
		{

			bool return_value=true;
			string sqlText = "Insert Into N_Style_Attribute ";
			// The hint goes right after the table name, giving Insert Into N_Style_Attribute  WITH
			// (ROWLOCK) (StyleID,CPVID) Values (@StyleID,@CPVID) when AddTime is left at its
			// default.
			if(isRowlock)
			{
			 sqlText += " WITH (ROWLOCK)";
			}

			string sqlValue = "";
			string sqlString = "";
				// The column choice matches the one-argument Insert exactly; only the hint
				// differs.
				if(sqlValue != "")
				{
					sqlValue += ",StyleID";
					sqlString += ",@StyleID";
				}
				else
				{
					sqlValue = "StyleID";
					sqlString = "@StyleID";
				}
				if(sqlValue != "")
				{
					sqlValue += ",CPVID";
					sqlString += ",@CPVID";
				}
				else
				{
					sqlValue = "CPVID";
					sqlString = "@CPVID";
				}
				if(n_style_attribute_obj.AddTime>new DateTime(1753, 1, 2))
				{
					if(sqlValue != "")
					{
						sqlValue += ",AddTime";
						sqlString += ",@AddTime";
					}
					else
					{
						sqlValue = "AddTime";
						sqlString = "@AddTime";
					}
				}

			sqlText = sqlText + " (" + sqlValue + ")" ;
			sqlText = sqlText + " Values (" + sqlString + ")" ;
			SqlCommand cmd=new SqlCommand(sqlText);
			cmd=ParameterElse(cmd,n_style_attribute_obj);

			try
			{
				SqlConn sqlHelper = new SqlConn();
				sqlHelper.sqlUpdate(cmd);
			}
			catch
			{
				return_value=false;
			}
			return return_value;
		}


		/// <summary>
		/// 修改N_Style_Attribute对象数据模板
		/// </summary>
		/// <param name="n_style_attribute_obj"></param>
		public static int Update(DataClasses.N_Style_Attribute n_style_attribute_obj)
		{
			string sqlSet = "";
			string sqlWhere = "";
			// The parameters are attached first, and CommandText is assigned once the SET and
			// WHERE strings are complete.
			SqlCommand cmd=new SqlCommand();

			// SAAID is the only WHERE term and is always bound as Int, so the statement targets
			// the row whose SAAID equals the object's value.
			cmd.Parameters.AddWithValue("@SAAID",n_style_attribute_obj.SAAID);
			cmd.Parameters["@SAAID"].SqlDbType=SqlDbType.Int;
			if(sqlWhere != "")
			{
				sqlWhere += " and SAAID=@SAAID";
			}
			else
			{
				sqlWhere += "SAAID=@SAAID";
			}
			// StyleID and CPVID are always assigned. With AddTime at its default the text is
			// Update N_Style_Attribute Set StyleID=@StyleID,CPVID=@CPVID Where SAAID=@SAAID.
			cmd.Parameters.AddWithValue("@StyleID",n_style_attribute_obj.StyleID);
			cmd.Parameters["@StyleID"].SqlDbType=SqlDbType.Int;
			if(sqlSet != "")
			{
				sqlSet += ",StyleID=@StyleID";
			}
			else
			{
				sqlSet += "StyleID=@StyleID";
			}
			cmd.Parameters.AddWithValue("@CPVID",n_style_attribute_obj.CPVID);
			cmd.Parameters["@CPVID"].SqlDbType=SqlDbType.Int;
			if(sqlSet != "")
			{
				sqlSet += ",CPVID=@CPVID";
			}
			else
			{
				sqlSet += "CPVID=@CPVID";
			}
			// AddTime joins the SET list only when it is past the 1753 threshold, so a default
			// AddTime leaves the stored value unchanged.
			if(n_style_attribute_obj.AddTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime",n_style_attribute_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
				if(sqlSet != "")
				{
					sqlSet += ",AddTime=@AddTime";
				}
				else
				{
					sqlSet += "AddTime=@AddTime";
				}
			}
			
			// Returns the helper's count of affected rows.
			cmd.CommandText = "Update N_Style_Attribute Set " + sqlSet + " Where " + sqlWhere;
			SqlConn sqlHelper = new SqlConn();
			return sqlHelper.sqlUpdate(cmd);
		}
		
		/// <summary>
		/// 修改N_Style_Attribute对象数据模板
		/// </summary>
		/// <param name="n_style_attribute_obj"></param>
		/// <param name="isRowLock">isRowLock</param>
		public static int Update(DataClasses.N_Style_Attribute n_style_attribute_obj, bool isRowlock)
		{
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand cmd=new SqlCommand();

			cmd.Parameters.AddWithValue("@SAAID",n_style_attribute_obj.SAAID);
			cmd.Parameters["@SAAID"].SqlDbType=SqlDbType.Int;
			if(sqlWhere != "")
			{
				sqlWhere += " and SAAID=@SAAID";
			}
			else
			{
				sqlWhere += "SAAID=@SAAID";
			}
			cmd.Parameters.AddWithValue("@StyleID",n_style_attribute_obj.StyleID);
			cmd.Parameters["@StyleID"].SqlDbType=SqlDbType.Int;
			if(sqlSet != "")
			{
				sqlSet += ",StyleID=@StyleID";
			}
			else
			{
				sqlSet += "StyleID=@StyleID";
			}
			cmd.Parameters.AddWithValue("@CPVID",n_style_attribute_obj.CPVID);
			cmd.Parameters["@CPVID"].SqlDbType=SqlDbType.Int;
			if(sqlSet != "")
			{
				sqlSet += ",CPVID=@CPVID";
			}
			else
			{
				sqlSet += "CPVID=@CPVID";
			}
			if(n_style_attribute_obj.AddTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime",n_style_attribute_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
				if(sqlSet != "")
				{
					sqlSet += ",AddTime=@AddTime";
				}
				else
				{
					sqlSet += "AddTime=@AddTime";
				}
			}

			// The only difference from Update(obj) is the With(rowlock) hint after the table name.
			if(isRowlock)
			{
				cmd.CommandText = "Update N_Style_Attribute With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				cmd.CommandText = "Update N_Style_Attribute Set " + sqlSet + " Where " + sqlWhere;
			}
			SqlConn sqlHelper = new SqlConn();
			return sqlHelper.sqlUpdate(cmd);
		}

		/// <summary>
		/// 数据修改,返回受数据影响行数
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are inserted as written: sqlSet must be a full assignment list and
			// sqlWhere a condition without WHERE.
			string strSQL = "Update N_Style_Attribute Set " + sqlSet + " Where " + sqlWhere;
			SqlConn sqlHelper = new SqlConn();
			return sqlHelper.sqlUpdate(strSQL);
		}

        /// <summary>
        ///  数据修改,返回受数据影响行数
        /// </summary>
        /// <param name="sqlSet">Update [表名] Set [{sqlSet}] Where [{sqlWhere}]</param>
        /// <param name="setParameters">修改条件</param>
        /// <param name="sqlWhere">查询条件@参数名</param>
        /// <returns>受数据影响行数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string strSQL = "Update N_Style_Attribute Set " + sqlSet + " Where " + sqlWhere;

            // Each parameter is rebuilt on this new command from its name, SqlDbType, Size and
            // Value, because an SqlParameter already owned by the caller's collection cannot be
            // added to a second one.
            SqlCommand cmd = new SqlCommand(strSQL);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Size is copied with the type so that variable-length parameters keep the length
                // the caller declared.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqlHelper = new SqlConn();
            return sqlHelper.sqlUpdate(cmd);
        }   

        
        #region 锁数据行

        /// <summary>
        /// 用ROWLOCK提示锁，数据修改,返回受数据影响行数
        /// </summary>
        /// <param name="sqlSet">修改条件</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="isRowlock">是否使用ROWLOCK</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSQL = "";
            // isRowlock only chooses the statement text; the fragments are used the same way in
            // both branches.
            if (isRowlock)
            {
                strSQL = "Update N_Style_Attribute WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere; ;
            }
            else
            {
                strSQL = "Update N_Style_Attribute Set " + sqlSet + " Where " + sqlWhere; ;
            }
            SqlConn sqlHelper = new SqlConn();
            return sqlHelper.sqlUpdate(strSQL);
        }


        /// <summary>
        /// 用ROWLOCK提示锁，数据修改,返回受数据影响行数
        /// </summary>
        /// <param name="sqlSet">Update [表名] Set [{sqlSet}] Where [{sqlWhere}]</param>
        /// <param name="setParameters">修改条件</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="isRowlock">是否使用ROWLOCK</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSQL = "";
            if (isRowlock)
            {
                strSQL = "Update N_Style_Attribute WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSQL = "Update N_Style_Attribute Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(strSQL);
            // The parameters are recreated here for the same reason as in Update(string,
            // SqlCommand, string).
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqlHelper = new SqlConn();
            return sqlHelper.sqlUpdate(cmd);
        }     
        #endregion

        /// <summary>
		/// 数据删除，返回的受数据影响行数
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Delete(string sqlWhere)
		{
			// Removes every row that matches sqlWhere and returns the affected-row count.
			string sqlText = "Delete N_Style_Attribute Where " + sqlWhere;
			SqlConn sqlHelper = new SqlConn();
			return sqlHelper.sqlUpdate(sqlText);
		}
		/// <summary>
		/// Binds the parameters that the Insert statements refer to: StyleID and CPVID always as
		/// Int, and AddTime as DateTime only under the same 1753 test. SAAID is never added here,
		/// because the Insert column lists do not use it.
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.N_Style_Attribute n_style_attribute_obj)
		{
				cmd.Parameters.AddWithValue("@StyleID",n_style_attribute_obj.StyleID);
				cmd.Parameters["@StyleID"].SqlDbType=SqlDbType.Int;

				cmd.Parameters.AddWithValue("@CPVID",n_style_attribute_obj.CPVID);
				cmd.Parameters["@CPVID"].SqlDbType=SqlDbType.Int;
				if(n_style_attribute_obj.AddTime>new DateTime(1753, 1, 2))
				{
					cmd.Parameters.AddWithValue("@AddTime",n_style_attribute_obj.AddTime);
					cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
				}
			return cmd;
		}
	} //Class_over
}
//</Class>
