/*
 * Reads and writes rows of the w_PublishType table through static methods that build SQL text and
 * pass it to SqlConn, or to Exec.Pagination_Currencys for paged reads. The paging overloads fill a
 * Pagination_Currency object and copy its RecordCount back to the caller. The shorter paging
 * overloads fix the table name, the key PublID and the field list *. Insert and Update build their
 * column lists only from non-null string properties, and Insert depends on ParameterElse adding
 * parameters under the same null tests so that every placeholder gets a value. The text-based
 * overloads append the caller's SET, WHERE and ORDER BY fragments verbatim.
 */
using System.Data; 
using System.Data.SqlClient; 
using Selnotec.PMethod.Sql; 
using Selnotec.SqlProc; 

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// w_PublishType数据库操作类
	/// </summary>
	public class w_PublishType
	{
		#region<公共方法，各种条件的、带参数的及带页面列表的数据集查詢>
		        #region 分页查询
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页显示</param>
        /// <param name="RecordCount">总数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The caller's RecordCount goes in through p and is read back from p after the
            // executor runs. The ref argument therefore ends up holding whatever value
            // Exec.Pagination_Currencys left in p.RecordCount.
            Selnotec.SqlProc.Parameter.Pagination_Currency p = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            p.TableName = TableName;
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
        /// 分页查询
        /// </summary>
        /// <param name="PKName">主键</param>
        /// <param name="Fields">查询字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页显示</param>
        /// <param name="RecordCount">总数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency p = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // Same steps as the overload above, with the table fixed to w_PublishType so callers
            // only choose the key, the fields, the filter and the paging.
            p.TableName = "w_PublishType";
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
        /// 分页查询
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页显示</param>
        /// <param name="RecordCount">总数</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // PublID is passed as the paging key and * as the field list, so all columns come
            // back.
            return Select_("PublID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页显示</param>
        /// <param name="RecordCount">总数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings are passed to the paging executor unchanged; this
            // overload adds no filter or ordering of its own.
            return Select_("PublID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 根据自定义条件查询
        /// <summary>
        /// 根据自定义条件查询
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序</param>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // An empty sqlWhere or Sort leaves out that clause. For example, Select("PublID=3",
            // "PubName") runs SELECT * FROM w_PublishType WHERE PublID=3 Order by PubName.
            string sqlStr = "SELECT * FROM w_PublishType";

            if (sqlWhere != "")
                sqlStr += " WHERE " + sqlWhere;
            if (Sort != "")
                sqlStr += " Order by " + Sort;

            dt = new SqlConn().sqlExecute(sqlStr);
            return dt;
        }

        /// <summary>
        /// 根据自定义条件查询
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 根据自定义条件查询
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion
		#endregion

		#region<公共方法：实体数据的增加修改及删除>
		#region 增加数据
		/// <summary>
		/// 作增加操作
		/// </summary>
		public static bool Insert(DataClasses.w_PublishType w_publishtype_obj)
		{
        	    // Returns false only when executing the command throws. The catch swallows the
        	    // exception, so the caller gets no detail about the failure.
        	    bool flag = true;

			string sqlstr = "Insert Into w_PublishType ";

			//实现变量声明
			string strKeys="";
			string strValues="";

			// Only non-null properties become columns, so the table supplies its own values for
			// the rest. The first column added starts the list without a leading comma, and later
			// ones are appended with one.
			if (w_publishtype_obj.PubName != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",PubName";
				    strValues+=",@PubName";
			    }
			    else
			    {
				    strKeys="PubName";
				    strValues="@PubName";
			    }
			}
			if (w_publishtype_obj.PubEnName != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",PubEnName";
				    strValues+=",@PubEnName";
			    }
			    else
			    {
				    strKeys="PubEnName";
				    strValues="@PubEnName";
			    }
			}

			// Example: PubName "News" with PubEnName null gives Insert Into w_PublishType
			// (PubName) Values (@PubName).
			sqlstr+=" ("+strKeys+")";
			sqlstr+=" Values ("+strValues+")";

			SqlCommand cmd=new SqlCommand(sqlstr);
			// ParameterElse repeats the same null tests, so each placeholder in the VALUES list
			// gets exactly one matching NVarChar parameter. Change the two together.
			cmd = ParameterElse(cmd, w_publishtype_obj);

			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				flag = false;
			}

			return flag;
		}

		/// <summary>
		/// 作增加操作
		/// </summary>
		public static bool Insert(DataClasses.w_PublishType w_publishtype_obj,bool isRowlock)
		{
        	    bool flag = true;

			string sqlstr = "Insert Into w_PublishType ";
			
			if(isRowlock)
			{
				// The table hint goes before the column list, giving Insert Into w_PublishType
				// WITH (ROWLOCK) (PubName) Values (@PubName).
				sqlstr += " WITH (ROWLOCK)";
			}

			//实现变量声明
			string strKeys="";
			string strValues="";

			if (w_publishtype_obj.PubName != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",PubName";
				    strValues+=",@PubName";
			    }
			    else
			    {
				    strKeys="PubName";
				    strValues="@PubName";
			    }
			}
			if (w_publishtype_obj.PubEnName != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",PubEnName";
				    strValues+=",@PubEnName";
			    }
			    else
			    {
				    strKeys="PubEnName";
				    strValues="@PubEnName";
			    }
			}

			sqlstr+=" ("+strKeys+")";
			sqlstr+=" Values ("+strValues+")";

			SqlCommand cmd=new SqlCommand(sqlstr);
			cmd = ParameterElse(cmd, w_publishtype_obj);

			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				flag = false;
			}

			return flag;
		}
		#endregion

		#region 修改数据
		/// <summary>
		/// 修改
		/// </summary>
		public static int Update(DataClasses.w_PublishType w_publishtype_obj)
		{
        	            //实现变量声明
			string strSet="";
			string strWhere="";

			SqlCommand cmd = new SqlCommand();

			// PublID is always bound as Int and is the only WHERE condition, so the row is chosen
			// by key alone. strWhere is still empty here, so the else branch runs.
			cmd.Parameters.AddWithValue("@PublID",w_publishtype_obj.PublID);
			cmd.Parameters["@PublID"].SqlDbType= SqlDbType.Int;
			if(strWhere!="")
			{
				strWhere+=" and PublID=@PublID";
			}
			else
			{
				strWhere+="PublID=@PublID";
			}
			// Null properties are left out of SET, so their stored values stay as they are. For
			// example, PubName "A" with PubEnName null gives Update w_PublishType Set
			// PubName=@PubName Where PublID=@PublID.
			if (w_publishtype_obj.PubName != null)
			{
                cmd.Parameters.AddWithValue("@PubName",w_publishtype_obj.PubName);
                cmd.Parameters["@PubName"].SqlDbType= SqlDbType.NVarChar;
			if(strSet!="")
			{
				strSet+=",PubName=@PubName";
			}
			else
			{
				strSet+="PubName=@PubName";
			}
			}
			if (w_publishtype_obj.PubEnName != null)
			{
                cmd.Parameters.AddWithValue("@PubEnName",w_publishtype_obj.PubEnName);
                cmd.Parameters["@PubEnName"].SqlDbType= SqlDbType.NVarChar;
			if(strSet!="")
			{
				strSet+=",PubEnName=@PubEnName";
			}
			else
			{
				strSet+="PubEnName=@PubEnName";
			}
			}

			cmd.CommandText = "Update w_PublishType Set "+strSet+" Where "+strWhere;

			// Returns the value reported by SqlConn.sqlUpdate. Unlike Insert, this method does not
			// catch exceptions.
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 修改
		/// </summary>
		public static int Update(DataClasses.w_PublishType w_publishtype_obj,bool isRowlock)
		{
        	            //实现变量声明
			string strSet="";
			string strWhere="";

			SqlCommand cmd = new SqlCommand();

			// Builds the same parameters, SET list and WHERE clause as the overload above; only
			// the command text differs when isRowlock is true.
			cmd.Parameters.AddWithValue("@PublID",w_publishtype_obj.PublID);
			cmd.Parameters["@PublID"].SqlDbType= SqlDbType.Int;
			if(strWhere!="")
			{
				strWhere+=" and PublID=@PublID";
			}
			else
			{
				strWhere+="PublID=@PublID";
			}
			if (w_publishtype_obj.PubName != null)
			{
                cmd.Parameters.AddWithValue("@PubName",w_publishtype_obj.PubName);
                cmd.Parameters["@PubName"].SqlDbType= SqlDbType.NVarChar;
			if(strSet!="")
			{
				strSet+=",PubName=@PubName";
			}
			else
			{
				strSet+="PubName=@PubName";
			}
			}
			if (w_publishtype_obj.PubEnName != null)
			{
                cmd.Parameters.AddWithValue("@PubEnName",w_publishtype_obj.PubEnName);
                cmd.Parameters["@PubEnName"].SqlDbType= SqlDbType.NVarChar;
			if(strSet!="")
			{
				strSet+=",PubEnName=@PubEnName";
			}
			else
			{
				strSet+="PubEnName=@PubEnName";
			}
			}

			if(isRowlock)
			{
				// With(rowlock) is placed right after the table name as a table hint. The SET and
				// WHERE text is the same as without it.
				cmd.CommandText = "Update w_PublishType With(rowlock) Set "+strSet+" Where "+strWhere;
			}
			else
			{
				cmd.CommandText = "Update w_PublishType Set "+strSet+" Where "+strWhere;
			}
			
			return new SqlConn().sqlUpdate(cmd);
		}
		#endregion
				

		#region 自自定义修改
		/// <summary>
		/// 自自定义修改
		/// </summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			string sqlstr;
			// sqlSet and sqlWhere are appended verbatim, so each must be a valid T-SQL fragment.
			// For example, Update("PubName='X'", "PublID=5") runs Update w_PublishType Set
			// PubName='X' Where PublID=5.
			sqlstr = "Update w_PublishType Set "+sqlSet+" Where "+sqlWhere;

			return new SqlConn().sqlUpdate(sqlstr);
		}


		/// <summary>
		/// 自自定义修改
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sqlstr;
			sqlstr = "Update w_PublishType Set "+sqlSet+" Where "+sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlstr);
            // Each parameter is rebuilt from its name, type, size and value rather than moved.
            // ADO.NET lets a SqlParameter belong to only one collection at a time, so
            // setParameters serves only as a carrier.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
			return new SqlConn().sqlUpdate(cmd);
		}


		/// <summary>
		/// 自自定义修改
		/// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
		{
			string sqlstr="";
			if(isRowlock)
			{
				// Same text as Update(sqlSet, sqlWhere), with the ROWLOCK hint inserted after the
				// table name when isRowlock is true.
				sqlstr = "Update w_PublishType WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sqlstr = "Update w_PublishType Set "+sqlSet+" Where "+sqlWhere;
			}
			
			return new SqlConn().sqlUpdate(sqlstr);
		}


		/// <summary>
		/// 自自定义修改
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere,bool isRowlock)
		{
			string sqlstr="";
			if(isRowlock)
			{
				sqlstr = "Update w_PublishType WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sqlstr = "Update w_PublishType Set "+sqlSet+" Where "+sqlWhere;
			}
			SqlCommand cmd = new SqlCommand(sqlstr);
            // Parameters are copied the same way as in Update(sqlSet, setParameters, sqlWhere).
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
			return new SqlConn().sqlUpdate(cmd);
		}
		#endregion

		#region 删除数据
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="sqlWhere">查询条件</param>
		public static int Delete(string sqlWhere)
		{
			// The Where keyword is always written, so sqlWhere must hold a condition for the
			// statement to be valid.
			string sqlstr="Delete w_PublishType Where "+sqlWhere;

			return new SqlConn().sqlUpdate(sqlstr);
		}
		#endregion
		#endregion

		#region<公共方法：存储过程>
        #region 公共方法
        /// <summary>
        /// 公共方法
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_PublishType w_publishtype_obj)
        {
			// Adds only the parameters for non-null properties, matching the column list that
			// Insert builds. It returns the same command it received, with the parameters added.
			if (w_publishtype_obj.PubName != null)
			{
			    cmd.Parameters.AddWithValue("@PubName",w_publishtype_obj.PubName);
			    cmd.Parameters["@PubName"].SqlDbType= SqlDbType.NVarChar;
			}
			if (w_publishtype_obj.PubEnName != null)
			{
			    cmd.Parameters.AddWithValue("@PubEnName",w_publishtype_obj.PubEnName);
			    cmd.Parameters["@PubEnName"].SqlDbType= SqlDbType.NVarChar;
			}
            return cmd;
        }

        public static DataTable V_Select()
        {
            // Lists each publish type that has at least one w_publishchannels row whose channel
            // matches a w_publishchannel_v row with a non-null WPVID. The IS NOT NULL filter drops
            // unmatched outer-join rows, and DISTINCT collapses types linked to several channels.
            // The nolock hints read without taking shared locks.
            string sqlstr = "select distinct a.* from w_PublishType a(nolock) "
                            + "inner join w_publishchannels b(nolock) on a.publid=b.publid "
                            + "left outer join w_publishchannel_v c(nolock) on b.channelid=c.channelid "
                            +"where c.WPVID is not null";
            return new SqlConn().sqlExecute(sqlstr);
        }
        #endregion 
        #endregion
	}
}
