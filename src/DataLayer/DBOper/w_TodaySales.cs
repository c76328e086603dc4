/*
 * Reads and writes rows of the w_TodaySales table through a set of static helpers. The Select_
 * overloads page results through Exec.Pagination_Currencys, and the Select overloads run a plain
 * SELECT through SqlConn.sqlExecute. Insert and the object-based Update overloads build their
 * column lists from whichever fields of a DataClasses.w_TodaySales object are set. Insert then
 * calls ParameterElse, which binds a parameter for each listed column under the same conditions,
 * so the two must stay in step. The string-based Update, Update_Row and Delete overloads join
 * caller-supplied SET and WHERE text straight into the statement.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 数据层w_TodaySales
    /// </summary>
    public class w_TodaySales
    {
		/// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">表ID，注意表ID必须唯一且无重复行</param>
        /// <param name="Fields">字段列表</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <param name="sqlSort">排序字段：多表联合查询是,必须注意在Fields和sqlSort要加上表别名。如：TableName是A, B， PKName是: A.xx, B.xx</param>
        /// <param name="IndexPage">当前页索引</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回记录总数</param>
        /// <returns>DataTable</returns>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The paging settings go into a Pagination_Currency object, and
            // Exec.Pagination_Currencys reads them from there.
            Parameter.Pagination_Currency p = new Parameter.Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            // RecordCount is passed in and also read back afterwards, so the caller's ref value is
            // both input and output.
            p.RecordCount = RecordCount;
            // All filtering, sorting and page slicing happen inside Pagination_Currencys; this
            // method only forwards the arguments.
            DataTable dt = Exec.Pagination_Currencys(p);
            // The total row count is copied back from the parameter object after the call, so it
            // is only current once Pagination_Currencys has returned.
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="PKName">表ID，注意表ID必须唯一且无重复行</param>
        /// <param name="Fields">字段列表</param>
        /// <param name="sqlWhere">Where条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页索引</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">返回记录总数</param>
        /// <returns>DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Parameter.Pagination_Currency p = new Parameter.Pagination_Currency();
            // Same as the overload above, except that the table name is fixed to w_TodaySales.
            p.TableName = "w_TodaySales";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// Pages w_TodaySales with TSID as the key column and every column selected, passing the
        /// filter and sort through unchanged.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // TSID and "*" are the fixed key and field list, so the caller cannot choose columns
            // through this overload.
            return Select_("TSID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Pages the whole table with no filter and no sort clause, using the same TSID key and "*"
        /// field list.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // The empty strings stand for "no WHERE" and "no sort" and are passed on to the paging
            // call as they are.
            return Select_("TSID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// 获取w_TodaySales
        /// </summary>
        /// <param name="sqlWhere">过滤条件</param>
        /// <param name="Sort">排序</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable table = new System.Data.DataTable();
            // The statement starts as an unfiltered select of every column, and clauses are added
            // only for non-empty arguments.
            string sqlText = "SELECT * FROM w_TodaySales";
            // Only the empty string leaves the WHERE clause out. For example, sqlWhere "PCID=3"
            // with Sort "" gives "SELECT * FROM w_TodaySales WHERE PCID=3".
            if (sqlWhere != "")
            {
                sqlText = sqlText + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlText = sqlText + " Order by " + Sort;
            }
            // The finished text runs as it is through SqlConn.sqlExecute, which returns the table.
            // The empty DataTable created above is replaced by that result.
            table = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlText);
            return table;
        }
		
		/// <summary>
		/// Filtered select with no ORDER BY, because an empty sort string skips that clause.
		/// </summary>
		public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere,"");
        }
		
        /// <summary>
        /// Returns every row of w_TodaySales in no set order.
        /// </summary>
        public static System.Data.DataTable Select()
        {
            return Select("","");
        }

        /// <summary>
        /// 添加w_TodaySales
        /// </summary>
        /// <param name="w_todaysales_obj">对象</param>
        /// <returns>bool</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_TodaySales w_todaysales_obj)
        {
            // Returns true unless running the statement throws; in that case the exception is
            // swallowed and false comes back.
            bool blnInsert = true;
            string sqlInsert = "Insert Into w_TodaySales ";
            string sqlInsert_field = "";
            string sqlInsert_param = "";

            // The field list is still empty at this point, so the else branch runs and PCID always
            // heads the column list. TSID is never listed, so its value comes from the database.
            if (sqlInsert_field != "")
            {
                sqlInsert_field = sqlInsert_field + ",PCID";
                sqlInsert_param = sqlInsert_param + ",@PCID";
            }
            else
            {
                sqlInsert_field = "PCID";
                sqlInsert_param = "@PCID";
            }

            // A null string property leaves its column out of the insert, so the database default
            // or NULL applies to that column.
            if (w_todaysales_obj.SalesName != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesName";
                    sqlInsert_param = sqlInsert_param + ",@SalesName";
                }
                else
                {
                    sqlInsert_field = "SalesName";
                    sqlInsert_param = "@SalesName";
                }
            }
            if (w_todaysales_obj.SalesText != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesText";
                    sqlInsert_param = sqlInsert_param + ",@SalesText";
                }
                else
                {
                    sqlInsert_field = "SalesText";
                    sqlInsert_param = "@SalesText";
                }
            }
            if (w_todaysales_obj.SalesImg != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesImg";
                    sqlInsert_param = sqlInsert_param + ",@SalesImg";
                }
                else
                {
                    sqlInsert_field = "SalesImg";
                    sqlInsert_param = "@SalesImg";
                }
            }
            // A date is inserted only if it is later than 1753-01-02. A DateTime left at its
            // default value (0001-01-01) fails this test, and its column is omitted.
            if (w_todaysales_obj.StartDate > DateTime.Parse("1753-1-2"))
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",StartDate";
                    sqlInsert_param = sqlInsert_param + ",@StartDate";
                }
                else
                {
                    sqlInsert_field = "StartDate";
                    sqlInsert_param = "@StartDate";
                }
            }
            if (w_todaysales_obj.EndDate > DateTime.Parse("1753-1-2"))
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",EndDate";
                    sqlInsert_param = sqlInsert_param + ",@EndDate";
                }
                else
                {
                    sqlInsert_field = "EndDate";
                    sqlInsert_param = "@EndDate";
                }
            }
            if (w_todaysales_obj.SalesUrl != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesUrl";
                    sqlInsert_param = sqlInsert_param + ",@SalesUrl";
                }
                else
                {
                    sqlInsert_field = "SalesUrl";
                    sqlInsert_param = "@SalesUrl";
                }
            }

            // Worked example: SalesName "A", other strings null and both dates at default give
            // "Insert Into w_TodaySales  (PCID,SalesName) Values (@PCID,@SalesName)".
            sqlInsert = sqlInsert + " (" + sqlInsert_field + ")";
            sqlInsert = sqlInsert + " Values (" + sqlInsert_param + ")";

            // The command gets only its text here. The connection is left to SqlConn.sqlUpdate,
            // and the parameters are bound next.
            SqlCommand cmd = new SqlCommand(sqlInsert);
            // ParameterElse must add a parameter for every @name placed in the VALUES list above.
            // It tests the same null and date conditions in the same way, so a change to one
            // column rule has to be made in both places.
            cmd = ParameterElse(cmd, w_todaysales_obj);
            // Only the execution is guarded. An exception while building the command or binding
            // parameters, such as a null object, still propagates.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // The bare catch hides the cause of the failure, so callers learn only that the
                // insert did not succeed.
                blnInsert = false;
            }

            return blnInsert;
        }
        
        /// <summary>
        /// 添加w_TodaySales,Insert锁行
        /// </summary>
        /// <param name="w_todaysales_obj">对象</param>
        /// <param name="isRowlock">锁行:true有锁，false无锁</param>
        /// <returns>bool</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_TodaySales w_todaysales_obj, bool isRowlock)
        {
            bool blnInsert = true;
            string sqlInsert = "Insert Into w_TodaySales ";
            // With isRowlock set, the ROWLOCK table hint follows the table name. The statement
            // then reads, for example, "Insert Into w_TodaySales  WITH (ROWLOCK) (PCID,...) Values
            // (@PCID,...)".
            if (isRowlock)
            {
                sqlInsert = sqlInsert + " WITH (ROWLOCK)";
            }
            string sqlInsert_field = "";
            string sqlInsert_param = "";

            // From here on, the column list is built exactly as in the single-argument Insert,
            // with PCID always first and the other columns added by the same null and date tests.
            if (sqlInsert_field != "")
            {
                sqlInsert_field = sqlInsert_field + ",PCID";
                sqlInsert_param = sqlInsert_param + ",@PCID";
            }
            else
            {
                sqlInsert_field = "PCID";
                sqlInsert_param = "@PCID";
            }

            if (w_todaysales_obj.SalesName != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesName";
                    sqlInsert_param = sqlInsert_param + ",@SalesName";
                }
                else
                {
                    sqlInsert_field = "SalesName";
                    sqlInsert_param = "@SalesName";
                }
            }
            if (w_todaysales_obj.SalesText != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesText";
                    sqlInsert_param = sqlInsert_param + ",@SalesText";
                }
                else
                {
                    sqlInsert_field = "SalesText";
                    sqlInsert_param = "@SalesText";
                }
            }
            if (w_todaysales_obj.SalesImg != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesImg";
                    sqlInsert_param = sqlInsert_param + ",@SalesImg";
                }
                else
                {
                    sqlInsert_field = "SalesImg";
                    sqlInsert_param = "@SalesImg";
                }
            }
            if (w_todaysales_obj.StartDate > DateTime.Parse("1753-1-2"))
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",StartDate";
                    sqlInsert_param = sqlInsert_param + ",@StartDate";
                }
                else
                {
                    sqlInsert_field = "StartDate";
                    sqlInsert_param = "@StartDate";
                }
            }
            if (w_todaysales_obj.EndDate > DateTime.Parse("1753-1-2"))
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",EndDate";
                    sqlInsert_param = sqlInsert_param + ",@EndDate";
                }
                else
                {
                    sqlInsert_field = "EndDate";
                    sqlInsert_param = "@EndDate";
                }
            }
            if (w_todaysales_obj.SalesUrl != null)
            {
                if (sqlInsert_field != "")
                {
                    sqlInsert_field = sqlInsert_field + ",SalesUrl";
                    sqlInsert_param = sqlInsert_param + ",@SalesUrl";
                }
                else
                {
                    sqlInsert_field = "SalesUrl";
                    sqlInsert_param = "@SalesUrl";
                }
            }

            // The column and value lists are appended after the optional hint, so the hint sits
            // between the table name and the column list.
            sqlInsert = sqlInsert + " (" + sqlInsert_field + ")";
            sqlInsert = sqlInsert + " Values (" + sqlInsert_param + ")";

            SqlCommand cmd = new SqlCommand(sqlInsert);
            // Parameter binding is shared with the other Insert overload, so both depend on
            // ParameterElse matching the column rules above.
            cmd = ParameterElse(cmd, w_todaysales_obj);
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                blnInsert = false;
            }

            return blnInsert;
        }

        /// <summary>
        /// 更新w_TodaySales
        /// </summary>
        /// <param name="w_todaysales_obj">对象</param>
        /// <returns>int</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_TodaySales w_todaysales_obj)
        { 
			// sqlSet collects "column=@param" pairs and sqlWhere collects the key condition. Each
			// starts empty, so the first pair is added without a leading comma.
			string sqlSet = "";
			string sqlWhere = "";

			SqlCommand cmd = new SqlCommand();
			
			// PCID is always written, even when it holds its default value, because no condition
			// guards it.
			cmd.Parameters.AddWithValue("@PCID", w_todaysales_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet = sqlSet + ",PCID=@PCID";
			}
			else
			{
				sqlSet = "PCID=@PCID";
			}
			// TSID is the only key condition. With TSID and SalesName set, the text becomes
			// "Update w_TodaySales Set PCID=@PCID,SalesName=@SalesName Where TSID=@TSID".
			cmd.Parameters.AddWithValue("@TSID", w_todaysales_obj.TSID);
            cmd.Parameters["@TSID"].SqlDbType = SqlDbType.Int;
			if (sqlWhere != "")
			{
			   sqlWhere = sqlWhere + " and TSID=@TSID";
			}
			else
			{
			   sqlWhere = "TSID=@TSID";
			}
			// A null string keeps the stored column value. This method therefore cannot set a
			// string column to NULL; the string-based Update overloads can.
			if (w_todaysales_obj.SalesName != null)
			{
				cmd.Parameters.AddWithValue("@SalesName", w_todaysales_obj.SalesName);
				cmd.Parameters["@SalesName"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesName=@SalesName";
				}
				else
				{
					sqlSet = "SalesName=@SalesName";
				}
			}
			if (w_todaysales_obj.SalesText != null)
			{
				cmd.Parameters.AddWithValue("@SalesText", w_todaysales_obj.SalesText);
				cmd.Parameters["@SalesText"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesText=@SalesText";
				}
				else
				{
					sqlSet = "SalesText=@SalesText";
				}
			}
			if (w_todaysales_obj.SalesImg != null)
			{
				cmd.Parameters.AddWithValue("@SalesImg", w_todaysales_obj.SalesImg);
				cmd.Parameters["@SalesImg"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesImg=@SalesImg";
				}
				else
				{
					sqlSet = "SalesImg=@SalesImg";
				}
			}
           
			// A date that is not later than 1753-01-02, including a default DateTime, is left out
			// of SET, so the stored date stays unchanged.
			if (w_todaysales_obj.StartDate > DateTime.Parse("1753-1-2"))
			{
				cmd.Parameters.AddWithValue("@StartDate", w_todaysales_obj.StartDate);
				cmd.Parameters["@StartDate"].SqlDbType = SqlDbType.DateTime;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",StartDate=@StartDate";
				}
				else
				{
					sqlSet = "StartDate=@StartDate";
				}
			}
           
			if (w_todaysales_obj.EndDate > DateTime.Parse("1753-1-2"))
			{
				cmd.Parameters.AddWithValue("@EndDate", w_todaysales_obj.EndDate);
				cmd.Parameters["@EndDate"].SqlDbType = SqlDbType.DateTime;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",EndDate=@EndDate";
				}
				else
				{
					sqlSet = "EndDate=@EndDate";
				}
			}
			if (w_todaysales_obj.SalesUrl != null)
			{
				cmd.Parameters.AddWithValue("@SalesUrl", w_todaysales_obj.SalesUrl);
				cmd.Parameters["@SalesUrl"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesUrl=@SalesUrl";
				}
				else
				{
					sqlSet = "SalesUrl=@SalesUrl";
				}
			}

			// The command text is set only after every parameter has been added. Parameters and
			// SET pairs are added together in each branch, so each @name in the text has a
			// matching parameter.
			cmd.CommandText = "Update w_TodaySales Set " + sqlSet + " Where " + sqlWhere; 
            // The int result is whatever SqlConn.sqlUpdate returns for the command. No try block
            // surrounds the call here, so database errors reach the caller, unlike Insert.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
		
		/// <summary>
        /// 更新w_TodaySales,Update锁行
        /// </summary>
        /// <param name="w_todaysales_obj">对象</param>
        /// <returns>int</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_TodaySales w_todaysales_obj, bool isRowlock)
        {
			string sqlSet = "";
			string sqlWhere = "";

			SqlCommand cmd = new SqlCommand();
			
			cmd.Parameters.AddWithValue("@PCID", w_todaysales_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet = sqlSet + ",PCID=@PCID";
			}
			else
			{
				sqlSet = "PCID=@PCID";
			}
			cmd.Parameters.AddWithValue("@TSID", w_todaysales_obj.TSID);
            cmd.Parameters["@TSID"].SqlDbType = SqlDbType.Int;
			if (sqlWhere != "")
			{
			   sqlWhere = sqlWhere + " and TSID=@TSID";
			}
			else
			{
			   sqlWhere = "TSID=@TSID";
			}
			if (w_todaysales_obj.SalesName != null)
			{
				cmd.Parameters.AddWithValue("@SalesName", w_todaysales_obj.SalesName);
				cmd.Parameters["@SalesName"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesName=@SalesName";
				}
				else
				{
					sqlSet = "SalesName=@SalesName";
				}
			}
			if (w_todaysales_obj.SalesText != null)
			{
				cmd.Parameters.AddWithValue("@SalesText", w_todaysales_obj.SalesText);
				cmd.Parameters["@SalesText"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesText=@SalesText";
				}
				else
				{
					sqlSet = "SalesText=@SalesText";
				}
			}
			if (w_todaysales_obj.SalesImg != null)
			{
				cmd.Parameters.AddWithValue("@SalesImg", w_todaysales_obj.SalesImg);
				cmd.Parameters["@SalesImg"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesImg=@SalesImg";
				}
				else
				{
					sqlSet = "SalesImg=@SalesImg";
				}
			}
           
			if (w_todaysales_obj.StartDate > DateTime.Parse("1753-1-2"))
			{
				cmd.Parameters.AddWithValue("@StartDate", w_todaysales_obj.StartDate);
				cmd.Parameters["@StartDate"].SqlDbType = SqlDbType.DateTime;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",StartDate=@StartDate";
				}
				else
				{
					sqlSet = "StartDate=@StartDate";
				}
			}
           
			if (w_todaysales_obj.EndDate > DateTime.Parse("1753-1-2"))
			{
				cmd.Parameters.AddWithValue("@EndDate", w_todaysales_obj.EndDate);
				cmd.Parameters["@EndDate"].SqlDbType = SqlDbType.DateTime;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",EndDate=@EndDate";
				}
				else
				{
					sqlSet = "EndDate=@EndDate";
				}
			}
			if (w_todaysales_obj.SalesUrl != null)
			{
				cmd.Parameters.AddWithValue("@SalesUrl", w_todaysales_obj.SalesUrl);
				cmd.Parameters["@SalesUrl"].SqlDbType = SqlDbType.NVarChar;
				
				if (sqlSet != "")
				{
					sqlSet = sqlSet + ",SalesUrl=@SalesUrl";
				}
				else
				{
					sqlSet = "SalesUrl=@SalesUrl";
				}
			}

			// Only the final text differs from the one-argument Update: "With(rowlock)" goes right
			// after the table name when isRowlock is true.
			if (isRowlock)
			{
				cmd.CommandText = "Update w_TodaySales With(rowlock) Set " + sqlSet + " Where " + sqlWhere; 
			}
			else
			{
				cmd.CommandText = "Update w_TodaySales Set " + sqlSet + " Where " + sqlWhere; 
			}
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="sqlSet">setting</param>
        /// <param name="sqlWhere">where</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet, string sqlWhere)
        { 
            // The caller's SET and WHERE text is joined into the statement as it is. For example,
            // sqlSet "SalesName='x'" with sqlWhere "TSID=5" runs "Update w_TodaySales Set
            // SalesName='x' Where TSID=5".
            string sqlUpdate = "Update w_TodaySales Set " + sqlSet + " Where " + sqlWhere; 
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlUpdate);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="sqlSet">setting</param>
        /// <param name="setParameters">set 参数对象</param>
        /// <param name="sqlWhere">where</param>
        /// <returns>int</returns>
        public static int Update(string sqlSet,SqlCommand setParameters, string sqlWhere)
        { 
            // The caller writes @names into sqlSet or sqlWhere and supplies their values through
            // setParameters. Only the parameter collection of that command is used here.
            string sqlUpdate = "Update w_TodaySales Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlUpdate);
            // Each parameter is rebuilt on the new command rather than moved across. Only its
            // name, SqlDbType, Size and Value are copied, and any other parameter settings are not
            // carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is looked up by name on the new command, so it lands on the parameter
                // that was just added under that name.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新数据,锁行
        /// </summary>
        /// <param name="sqlSet">setting</param>
        /// <param name="sqlWhere">where</param>
        /// <param name="isRowlock">是否锁行:true有锁， false无锁</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlUpdate = "";
            // The ROWLOCK hint is placed between the table name and Set. Apart from the hint, the
            // text matches Update(sqlSet, sqlWhere).
            if (isRowlock)
            { 
               sqlUpdate = "Update w_TodaySales WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
               sqlUpdate = "Update w_TodaySales Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlUpdate);
        }
        /// <summary>
        /// 更新数据,锁行
        /// </summary>
        /// <param name="sqlSet">setting</param>
        /// <param name="setParameters">set 参数对象</param>
        /// <param name="sqlWhere">where</param>
        /// <param name="isRowlock">是否锁行:true有锁， false无锁</param>
        /// <returns>int</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlUpdate = "";
            if (isRowlock)
            {
                sqlUpdate = "Update w_TodaySales WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlUpdate = "Update w_TodaySales Set " + sqlSet + " Where " + sqlWhere;
            }
            // Parameters are copied in the same way as in Update(sqlSet, setParameters, sqlWhere),
            // with the same four properties carried over.
            SqlCommand cmd = new SqlCommand(sqlUpdate);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 从数据库中去除一个w_TodaySales
        /// </summary>
        /// <param name="sqlWhere">过滤条件为 " TSID = myTSID"</param>
        /// <returns>int</returns>
        public static int Delete(string sqlWhere)
        { 
            // The WHERE text is used as supplied, as the summary's example " TSID = myTSID" shows.
            // The method returns whatever SqlConn.sqlUpdate reports.
            string sqlUpdate = "Delete w_TodaySales Where " + sqlWhere; 
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlUpdate);
        }
        
		/// <summary>
		///  通过SqlCommand参数对象给更新语句赋值;
		/// </summary>
        /// <param name="cmd">SqlCommand</param>
		/// <param name="w_todaysales_obj">w_todaysales_obj</param>
		/// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_TodaySales w_todaysales_obj)
        {
            {
                // PCID is bound every time, which matches Insert always listing PCID first.
                cmd.Parameters.AddWithValue("@PCID", w_todaysales_obj.PCID);
                cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            }
            if (w_todaysales_obj.SalesName != null)
            {
                cmd.Parameters.AddWithValue("@SalesName", w_todaysales_obj.SalesName);
                cmd.Parameters["@SalesName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_todaysales_obj.SalesText != null)
            {
                cmd.Parameters.AddWithValue("@SalesText", w_todaysales_obj.SalesText);
                cmd.Parameters["@SalesText"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_todaysales_obj.SalesImg != null)
            {
                cmd.Parameters.AddWithValue("@SalesImg", w_todaysales_obj.SalesImg);
                cmd.Parameters["@SalesImg"].SqlDbType = SqlDbType.NVarChar;
            }
            // Uses the same 1753-01-02 cut-off as Insert, so a date column appears in the
            // statement exactly when its parameter is bound here.
            if (w_todaysales_obj.StartDate > DateTime.Parse("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@StartDate", w_todaysales_obj.StartDate);
                cmd.Parameters["@StartDate"].SqlDbType = SqlDbType.DateTime;
            }
            if (w_todaysales_obj.EndDate > DateTime.Parse("1753-1-2"))
            {
                cmd.Parameters.AddWithValue("@EndDate", w_todaysales_obj.EndDate);
                cmd.Parameters["@EndDate"].SqlDbType = SqlDbType.DateTime;
            }
            if (w_todaysales_obj.SalesUrl != null)
            {
                cmd.Parameters.AddWithValue("@SalesUrl", w_todaysales_obj.SalesUrl);
                cmd.Parameters["@SalesUrl"].SqlDbType = SqlDbType.NVarChar;
            }

            // Parameters are added to the command that was passed in, and that same command is
            // returned, so the return value and the argument are one object.
            return cmd;
        }
	}
}
