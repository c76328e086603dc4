/*
 * Reads and writes rows of the w_ProductComment_Re table through static methods that build SQL
 * text and pass it to SqlConn or, for paging, to Exec.Pagination_Currencys. Paged reads fill a
 * Pagination_Currency object and copy its RecordCount back to the caller. Plain reads build SELECT
 * text from optional WHERE and ORDER BY fragments. Inserts and the object-based updates choose
 * columns from a DataClasses.w_ProductComment_Re instance, skipping null values and dates not
 * later than a fixed threshold, and the insert column list must stay in step with the parameters
 * ParameterElse adds. The string-based updates and Delete place caller text directly after SET and
 * WHERE, and each call creates its own SqlConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 操作表 w_ProductComment_Re
    /// </summary>
    public class w_ProductComment_Re
    { 


        //**************  分页SP执行
        /// <summary>
        /// 分页存储过程
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">需要的列</param>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <param name="sqlSort">排序(不用加"Order by")</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数(传入传出)</param>
        /// <returns>返回结果集(DataTable)</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every paging argument is copied onto the Pagination_Currency object, which is the
            // only thing passed to Exec.Pagination_Currencys; TableName, PKName and Fields go in
            // unchanged.
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;

            DataTable _dt = Exec.Pagination_Currencys(p);
            // RecordCount is sent in and then read back from p after the call, so any total the
            // paging call stores on the object reaches the caller through the ref argument. The
            // returned DataTable holds only the rows Exec.Pagination_Currencys gives back.
            RecordCount = p.RecordCount;
            return _dt;
        }

        /// <summary>
        /// 分页存储过程
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">需要的列</param>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <param name="sqlSort">排序(不用加"Order by")</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数(传入传出)</param>
        /// <returns>返回结果集(DataTable)</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency p = new Pagination_Currency();
            // Same steps as the first overload, but with the table name fixed, so callers choose
            // only the key, columns, filter and sort.
            p.TableName = "w_ProductComment_Re";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;

            DataTable _dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return _dt;
        }
           
        /// <summary>
        /// 分页存储过程(主键为ID)
        /// </summary>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <param name="sqlSort">排序(不用加"Order by")</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数传入传出)</param>
        /// <returns>返回结果集(DataTable)</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key column to ID and the column list to "*", then defers to the
            // seven-argument overload.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页存储过程(主键为ID)
        /// </summary>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">记录总数(传入传出)</param>
        /// <returns>返回结果集(DataTable)</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings, so the paging call gets no caller condition or
            // ordering text.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }  

        /// <summary>
        /// 查询(返回查询)
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序</param>
        /// <returns>返回DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // The text is built by appending clauses. For example, Select("ReIsCheck=1", "ReTime
            // desc") yields "SELECT * FROM w_ProductComment_Re WHERE ReIsCheck=1 Order by ReTime
            // desc".
            string strSQL="SELECT * FROM w_ProductComment_Re";
            // Only an empty string skips a clause; any other fragment is inserted as written, so
            // it must be valid SQL for this table.
            if (sqlWhere!="") 
            {
                strSQL=strSQL+" WHERE "+sqlWhere;
            }
            if (Sort!="") 
            {
                strSQL=strSQL+" Order by "+Sort;      
            }
            // A new SqlConn is created for each query, and the DataTable returned by sqlExecute
            // replaces the empty one created above.
            SqlConn _c=new SqlConn();
            dt = _c.sqlExecute(strSQL);
            return dt;
        }

        /// <summary>
        /// 查询(返回数据集)
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <returns>返回DataTable</returns>
        public static DataTable Select(string sqlWhere){
            // Passing "" as the sort leaves out the Order by clause.
            return w_ProductComment_Re.Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询数据集
        /// </summary>
        /// <returns>返回DataTable</returns>
        public static DataTable Select()
        {
            // With both strings empty the query is a plain SELECT * over every row.
            return w_ProductComment_Re.Select("", "");
        }
        
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="w_productcomment_re_obj">记录对象</param>
        /// <returns>返回bool值，true：成功，false：失败</returns> 
        public static bool Insert(DataClasses.w_ProductComment_Re w_productcomment_re_obj)
        {
            // Flag stays true unless execution throws; this bool is the only way the method
            // reports failure.
            bool Flag=true;
			
	        string strSQL="Insert Into w_ProductComment_Re ";
	        string sFields="";
            string sValues="";

			// sFields is still empty at this point, so ID always opens the column list and @ID
			// opens the values list. UserID, ReIsCheck and ReCheckUser are also added with no
			// condition.
			if (sFields=="")
			{
				sFields="ID";
				sValues="@ID";
			}
			else
			{
				sFields=sFields + ",ID";
				sValues=sValues + ",@ID";
			}
			if (sFields=="")
			{
				sFields="UserID";
				sValues="@UserID";
			}
			else
			{
				sFields=sFields + ",UserID";
				sValues=sValues + ",@UserID";
			}
			// A null ReContent leaves the column out of the statement, so the database supplies
			// its default or NULL for it.
			if (w_productcomment_re_obj.ReContent != null)
			{
				if (sFields=="")
				{
					sFields="ReContent";
					sValues="@ReContent";
				}
				else
				{
					sFields=sFields + ",ReContent";
					sValues=sValues + ",@ReContent";
				}
			}
			// A DateTime left at its default value is not later than the threshold, so the column
			// is left out; any later value is inserted. The same test applies to ReCheckTime
			// below.
			if (w_productcomment_re_obj.ReTime > new DateTime(1753,1,2))
			{
				if (sFields=="")
				{
					sFields="ReTime";
					sValues="@ReTime";
				}
				else
				{
					sFields=sFields + ",ReTime";
					sValues=sValues + ",@ReTime";
				}
			}
			if (w_productcomment_re_obj.ReCheckTime > new DateTime(1753,1,2))
			{
				if (sFields=="")
				{
					sFields="ReCheckTime";
					sValues="@ReCheckTime";
				}
				else
				{
					sFields=sFields + ",ReCheckTime";
					sValues=sValues + ",@ReCheckTime";
				}
			}
			// ReIsCheck and ReCheckUser are always listed, so ParameterElse must always add their
			// parameters.
			if (sFields=="")
			{
				sFields="ReIsCheck";
				sValues="@ReIsCheck";
			}
			else
			{
				sFields=sFields + ",ReIsCheck";
				sValues=sValues + ",@ReIsCheck";
			}
			if (sFields=="")
			{
				sFields="ReCheckUser";
				sValues="@ReCheckUser";
			}
			else
			{
				sFields=sFields + ",ReCheckUser";
				sValues=sValues + ",@ReCheckUser";
			}


	        // When every optional field is present, the statement is "Insert Into
	        // w_ProductComment_Re  (ID,UserID,ReContent,ReTime,ReCheckTime,ReIsCheck,ReCheckUser)
	        // Values (@ID,@UserID,@ReContent,@ReTime,@ReCheckTime,@ReIsCheck,@ReCheckUser)". An
	        // omitted optional column drops out of both lists together.
	        strSQL=strSQL + " (" + sFields + ")";
            strSQL=strSQL + " Values (" + sValues + ")";
	
	        SqlCommand cmd=new SqlCommand(strSQL);
	        // ParameterElse applies the same null and date tests as the lists above, so each @name
	        // placeholder gets a matching parameter. If the conditions change on one side, they
	        // must change on the other, or the command will name a parameter that was never
	        // supplied.
	        cmd=ParameterElse(cmd, w_productcomment_re_obj);     
           
	       
            // Any exception from creating SqlConn or running the insert is caught and turned into
            // a false result, so callers get no error detail.
            try
			{
                SqlConn _c=new SqlConn();
                _c.sqlUpdate(cmd);
			}
			catch
			{
				Flag=false;
			}		
	        return Flag;
        }

        /// <summary>
        /// 插入记录（支持添加Rowlock参数）
        /// </summary>
        /// <param name="w_productcomment_re_obj">记录对象</param>
        /// <param name="isRowlock">是否使用Rowlock</param>
        /// <returns>其他相同，只是sql语句加rowlock</returns> 
        public static bool Insert(DataClasses.w_ProductComment_Re w_productcomment_re_obj,bool isRowlock)
        {
            bool Flag=true;
			// Differs from the first Insert only by the optional WITH (ROWLOCK) table hint after
			// the table name; column choice and parameters are identical.
			string strSQL="Insert Into w_ProductComment_Re ";
	        if(isRowlock)
                strSQL +=" WITH (ROWLOCK)";

            string sFields="";
            string sValues="";

			if (sFields=="")
			{
				sFields="ID";
				sValues="@ID";
			}
			else
			{
				sFields=sFields + ",ID";
				sValues=sValues + ",@ID";
			}
			if (sFields=="")
			{
				sFields="UserID";
				sValues="@UserID";
			}
			else
			{
				sFields=sFields + ",UserID";
				sValues=sValues + ",@UserID";
			}
			if (w_productcomment_re_obj.ReContent != null)
			{
				if (sFields=="")
				{
					sFields="ReContent";
					sValues="@ReContent";
				}
				else
				{
					sFields=sFields + ",ReContent";
					sValues=sValues + ",@ReContent";
				}
			}
			if (w_productcomment_re_obj.ReTime > new DateTime(1753,1,2))
			{
				if (sFields=="")
				{
					sFields="ReTime";
					sValues="@ReTime";
				}
				else
				{
					sFields=sFields + ",ReTime";
					sValues=sValues + ",@ReTime";
				}
			}
			if (w_productcomment_re_obj.ReCheckTime > new DateTime(1753,1,2))
			{
				if (sFields=="")
				{
					sFields="ReCheckTime";
					sValues="@ReCheckTime";
				}
				else
				{
					sFields=sFields + ",ReCheckTime";
					sValues=sValues + ",@ReCheckTime";
				}
			}
			if (sFields=="")
			{
				sFields="ReIsCheck";
				sValues="@ReIsCheck";
			}
			else
			{
				sFields=sFields + ",ReIsCheck";
				sValues=sValues + ",@ReIsCheck";
			}
			if (sFields=="")
			{
				sFields="ReCheckUser";
				sValues="@ReCheckUser";
			}
			else
			{
				sFields=sFields + ",ReCheckUser";
				sValues=sValues + ",@ReCheckUser";
			}

	        // The hint sits between the table name and the column list, giving for example "Insert
	        // Into w_ProductComment_Re  WITH (ROWLOCK) (ID,UserID,...) Values (@ID,@UserID,...)".
	        strSQL=strSQL + " (" + sFields + ")";
            strSQL=strSQL + " Values (" + sValues + ")";
	
	        SqlCommand cmd=new SqlCommand(strSQL);
	        cmd=ParameterElse(cmd, w_productcomment_re_obj);     
           
	       
            // As in the first overload, a failure is reported only by returning false.
            try
			{
                SqlConn _c=new SqlConn();
                _c.sqlUpdate(cmd);
			}
			catch
			{
				Flag=false;
			}		
	        return Flag;
        }

        /// <summary>
        /// 更新记录（返回影响行数）
        /// </summary>
        /// <param name="w_productcomment_re_obj">记录对象</param>
        /// <returns>返回信息</returns> 
        public static int Update(DataClasses.w_ProductComment_Re w_productcomment_re_obj)
        {
	        // strSQL collects the SET assignments and strWhere collects the WHERE condition; the
	        // two are joined only when the command text is set.
	        string strSQL="";
	        string strWhere="";  
            // Each parameter is added to this command at the moment its field is accepted, so the
            // SET text and the parameter collection always grow together.
            SqlCommand cmd = new SqlCommand();
			
			// ReCommentID is the only field used in the WHERE clause, and it is never assigned. It
			// must be set for the statement to target a row, because strWhere is the whole
			// condition after " Where ".
			if (w_productcomment_re_obj.ReCommentID!=null)
			{
				cmd.Parameters.AddWithValue("@ReCommentID", w_productcomment_re_obj.ReCommentID);
				cmd.Parameters["@ReCommentID"].SqlDbType=SqlDbType.Int;
				if (strWhere!="")
				{
					strWhere=strWhere + " and ReCommentID=@ReCommentID";
				}
				else
				{
					strWhere=strWhere + "ReCommentID=@ReCommentID";
				}
			}
			// Each remaining non-null field adds one "Column=@Column" item to the SET list, with a
			// comma before every item after the first.
			if (w_productcomment_re_obj.ID!=null)
			{
				cmd.Parameters.AddWithValue("@ID", w_productcomment_re_obj.ID);
				cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ID=@ID";
				}
				else
				{
					strSQL=strSQL + "ID=@ID";
				}
			}
			if (w_productcomment_re_obj.UserID!=null)
			{
				cmd.Parameters.AddWithValue("@UserID", w_productcomment_re_obj.UserID);
				cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
				if (strSQL!="")
				{
					strSQL=strSQL + ",UserID=@UserID";
				}
				else
				{
					strSQL=strSQL + "UserID=@UserID";
				}
			}
			if (w_productcomment_re_obj.ReContent!=null)
			{
				cmd.Parameters.AddWithValue("@ReContent", w_productcomment_re_obj.ReContent);
				cmd.Parameters["@ReContent"].SqlDbType=SqlDbType.NVarChar;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReContent=@ReContent";
				}
				else
				{
					strSQL=strSQL + "ReContent=@ReContent";
				}
			}
			// Dates use the same threshold as Insert, so a default DateTime leaves that column
			// unchanged in the row.
			if (w_productcomment_re_obj.ReTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@ReTime", w_productcomment_re_obj.ReTime);
				cmd.Parameters["@ReTime"].SqlDbType=SqlDbType.DateTime;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReTime=@ReTime";
				}
				else
				{
					strSQL=strSQL + "ReTime=@ReTime";
				}
			}
			if (w_productcomment_re_obj.ReCheckTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@ReCheckTime", w_productcomment_re_obj.ReCheckTime);
				cmd.Parameters["@ReCheckTime"].SqlDbType=SqlDbType.DateTime;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReCheckTime=@ReCheckTime";
				}
				else
				{
					strSQL=strSQL + "ReCheckTime=@ReCheckTime";
				}
			}
			if (w_productcomment_re_obj.ReIsCheck!=null)
			{
				cmd.Parameters.AddWithValue("@ReIsCheck", w_productcomment_re_obj.ReIsCheck);
				cmd.Parameters["@ReIsCheck"].SqlDbType=SqlDbType.Bit;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReIsCheck=@ReIsCheck";
				}
				else
				{
					strSQL=strSQL + "ReIsCheck=@ReIsCheck";
				}
			}
			if (w_productcomment_re_obj.ReCheckUser!=null)
			{
				cmd.Parameters.AddWithValue("@ReCheckUser", w_productcomment_re_obj.ReCheckUser);
				cmd.Parameters["@ReCheckUser"].SqlDbType=SqlDbType.Int;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReCheckUser=@ReCheckUser";
				}
				else
				{
					strSQL=strSQL + "ReCheckUser=@ReCheckUser";
				}
			}

            // For example, if only ReCommentID and ReIsCheck are non-null and both dates are
            // default, the text becomes "Update w_ProductComment_Re Set ReIsCheck=@ReIsCheck Where
            // ReCommentID=@ReCommentID".
            cmd.CommandText = "Update w_ProductComment_Re Set " + strSQL + " Where " + strWhere;
	        SqlConn _c = new SqlConn();
            // Returns the integer from sqlUpdate, which the summary describes as the affected row
            // count. Unlike Insert there is no try/catch, so database errors propagate to the
            // caller.
            return _c.sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新记录（返回影响行数,支持添加Rowlock参数）
        /// </summary>
        /// <param name="w_productcomment_re_obj">记录对象</param>
        /// <param name="isRowlock">是否加WITH (ROWLOCK)</param>
        /// <returns>返回信息</returns> 
        public static int Update(DataClasses.w_ProductComment_Re w_productcomment_re_obj, bool isRowlock)
        {
	        string strSQL="";
	        string strWhere="";  
            SqlCommand cmd = new SqlCommand();
			
			// Builds the same SET and WHERE text and parameters as the one-argument Update; only
			// the table hint in the final statement differs.
			if (w_productcomment_re_obj.ReCommentID!=null)
			{
				cmd.Parameters.AddWithValue("@ReCommentID", w_productcomment_re_obj.ReCommentID);
				cmd.Parameters["@ReCommentID"].SqlDbType=SqlDbType.Int;
				if (strWhere!="")
				{
					strWhere=strWhere + " and ReCommentID=@ReCommentID";
				}
				else
				{
					strWhere=strWhere + "ReCommentID=@ReCommentID";
				}
			}
			if (w_productcomment_re_obj.ID!=null)
			{
				cmd.Parameters.AddWithValue("@ID", w_productcomment_re_obj.ID);
				cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ID=@ID";
				}
				else
				{
					strSQL=strSQL + "ID=@ID";
				}
			}
			if (w_productcomment_re_obj.UserID!=null)
			{
				cmd.Parameters.AddWithValue("@UserID", w_productcomment_re_obj.UserID);
				cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
				if (strSQL!="")
				{
					strSQL=strSQL + ",UserID=@UserID";
				}
				else
				{
					strSQL=strSQL + "UserID=@UserID";
				}
			}
			if (w_productcomment_re_obj.ReContent!=null)
			{
				cmd.Parameters.AddWithValue("@ReContent", w_productcomment_re_obj.ReContent);
				cmd.Parameters["@ReContent"].SqlDbType=SqlDbType.NVarChar;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReContent=@ReContent";
				}
				else
				{
					strSQL=strSQL + "ReContent=@ReContent";
				}
			}
			if (w_productcomment_re_obj.ReTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@ReTime", w_productcomment_re_obj.ReTime);
				cmd.Parameters["@ReTime"].SqlDbType=SqlDbType.DateTime;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReTime=@ReTime";
				}
				else
				{
					strSQL=strSQL + "ReTime=@ReTime";
				}
			}
			if (w_productcomment_re_obj.ReCheckTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@ReCheckTime", w_productcomment_re_obj.ReCheckTime);
				cmd.Parameters["@ReCheckTime"].SqlDbType=SqlDbType.DateTime;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReCheckTime=@ReCheckTime";
				}
				else
				{
					strSQL=strSQL + "ReCheckTime=@ReCheckTime";
				}
			}
			if (w_productcomment_re_obj.ReIsCheck!=null)
			{
				cmd.Parameters.AddWithValue("@ReIsCheck", w_productcomment_re_obj.ReIsCheck);
				cmd.Parameters["@ReIsCheck"].SqlDbType=SqlDbType.Bit;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReIsCheck=@ReIsCheck";
				}
				else
				{
					strSQL=strSQL + "ReIsCheck=@ReIsCheck";
				}
			}
			if (w_productcomment_re_obj.ReCheckUser!=null)
			{
				cmd.Parameters.AddWithValue("@ReCheckUser", w_productcomment_re_obj.ReCheckUser);
				cmd.Parameters["@ReCheckUser"].SqlDbType=SqlDbType.Int;
				if (strSQL!="")
				{
					strSQL=strSQL + ",ReCheckUser=@ReCheckUser";
				}
				else
				{
					strSQL=strSQL + "ReCheckUser=@ReCheckUser";
				}
			}


	        // With isRowlock the hint follows the table name, as in "Update w_ProductComment_Re
	        // With(rowlock) Set ReIsCheck=@ReIsCheck Where ReCommentID=@ReCommentID".
	        if (isRowlock)
                cmd.CommandText = "Update w_ProductComment_Re With(rowlock) Set " + strSQL + " Where " + strWhere;
            else
                cmd.CommandText = "Update w_ProductComment_Re Set " + strSQL + " Where " + strWhere;
	
	            // Errors are not caught here either, so they reach the caller.
	            SqlConn _c = new SqlConn();
                return _c.sqlUpdate(cmd);
        }
		
		/// <summary>
        /// 更新记录（返回影响行数）
        /// </summary>
        /// <param name="sqlSet">Set后的语句</param>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <returns>返回信息</returns> 
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are placed in verbatim, so each must be a complete fragment. The
            // string overload of sqlUpdate is used, so no parameters accompany the text.
            string strSQL="Update w_ProductComment_Re Set " + sqlSet + " Where " + sqlWhere;
            SqlConn _c = new SqlConn();
            return _c.sqlUpdate(strSQL);
        }

		/// <summary>
        /// 更新记录（返回影响行数）
        /// </summary>
        /// <param name="sqlSet">Set后的语句</param>
        /// <param name="setParameters">带参数的SqlCommand对象</param>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <returns>返回信息</returns> 
        public static int Update(string sqlSet,SqlCommand setParameters, string sqlWhere)
        {
            // The caller's SET and WHERE text may refer to @ names whose values come from
            // setParameters.
            string strSQL="Update w_ProductComment_Re Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd=new SqlCommand(strSQL);
            // Each parameter is rebuilt on the new command from its name, SqlDbType, Size and
            // Value rather than moved, because ADO.NET lets a SqlParameter belong to only one
            // collection at a time. Other properties, such as Direction, are not copied.
            for (int i=0;i<setParameters.Parameters.Count;i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
            }
            SqlConn _c = new SqlConn();
            return _c.sqlUpdate(cmd);
        }
		
		/// <summary>
        /// 更新记录（返回影响行数,支持添加Rowlock参数）
        /// </summary>
        /// <param name="sqlSet">Set后的语句</param>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <param name="isRowlock">是否加WITH (ROWLOCK)</param>
        /// <returns>返回信息</returns> 
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
			// Uses the same verbatim placement as Update(sqlSet, sqlWhere), with WITH (ROWLOCK)
			// after the table name when isRowlock is true.
			string strSQL="";
			if (isRowlock)		
                strSQL = "Update w_ProductComment_Re WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                strSQL = "Update w_ProductComment_Re Set " + sqlSet + " Where " + sqlWhere;
            
            SqlConn _c = new SqlConn();
            return _c.sqlUpdate(strSQL);
        }

		/// <summary>
        /// 更新记录（返回影响行数,支持添加Rowlock参数）
        /// </summary>
        /// <param name="sqlSet">Set后的语句</param>
        /// <param name="setParameters">带参数的SqlCommand对象</param>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <param name="isRowlock">是否加WITH (ROWLOCK)</param>
        /// <returns>返回信息</returns> 
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
			// Combines the parameter copying of Update(sqlSet, setParameters, sqlWhere) with the
			// optional ROWLOCK hint.
			string strSQL="";
			if (isRowlock)		
                strSQL = "Update w_ProductComment_Re WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                strSQL = "Update w_ProductComment_Re Set " + sqlSet + " Where " + sqlWhere;
            
            SqlCommand cmd=new SqlCommand(strSQL);
            for (int i=0;i<setParameters.Parameters.Count;i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
            }
            SqlConn _c = new SqlConn();
            return _c.sqlUpdate(cmd);
        }
        
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sqlWhere">条件(Where后的)</param>
        /// <returns>返回信息</returns>
        public static int Delete(string sqlWhere)
        {
            // T-SQL accepts DELETE without FROM, so the text reads "Delete w_ProductComment_Re
            // Where " followed by sqlWhere; the integer result comes from sqlUpdate.
            string strSQL = "Delete w_ProductComment_Re Where " + sqlWhere;
            SqlConn _c = new SqlConn();
            return _c.sqlUpdate(strSQL);
        }

        /// <summary>
        /// 增加参数(公用)
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>		
        /// <param name="w_productcomment_re_obj">记录对象</param>
        /// <returns>返回cmd</returns>
         public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ProductComment_Re w_productcomment_re_obj)
        {
			
			// Changes the command passed in and returns the same instance. ID and UserID are
			// always added, and their SqlDbType is set to Int after AddWithValue has inferred a
			// type.
			cmd.Parameters.AddWithValue("@ID", w_productcomment_re_obj.ID);
            cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;
			cmd.Parameters.AddWithValue("@UserID", w_productcomment_re_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType=SqlDbType.Int;
			// These conditions mirror the column choice in both Insert overloads, so no parameter
			// is added for a column those lists leave out.
			if (w_productcomment_re_obj.ReContent != null)
			{
				cmd.Parameters.AddWithValue("@ReContent", w_productcomment_re_obj.ReContent);
				cmd.Parameters["@ReContent"].SqlDbType=SqlDbType.NVarChar;
			}
			if (w_productcomment_re_obj.ReTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@ReTime", w_productcomment_re_obj.ReTime);
				cmd.Parameters["@ReTime"].SqlDbType=SqlDbType.DateTime;
			}
			if (w_productcomment_re_obj.ReCheckTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@ReCheckTime", w_productcomment_re_obj.ReCheckTime);
				cmd.Parameters["@ReCheckTime"].SqlDbType=SqlDbType.DateTime;
			}
			// ReIsCheck (Bit) and ReCheckUser (Int) are added unconditionally, matching their
			// unconditional place in the insert lists.
			cmd.Parameters.AddWithValue("@ReIsCheck", w_productcomment_re_obj.ReIsCheck);
            cmd.Parameters["@ReIsCheck"].SqlDbType=SqlDbType.Bit;
			cmd.Parameters.AddWithValue("@ReCheckUser", w_productcomment_re_obj.ReCheckUser);
            cmd.Parameters["@ReCheckUser"].SqlDbType=SqlDbType.Int;

	        // The returned reference is the same cmd that was passed in, so callers may use either
	        // the argument or the result.
	        return cmd;
        }
     }
}
