/*
 * Reads and writes rows of the w_UserLogin table with the same static pattern as the other table
 * classes. Paged reads go through Pagination_Currency and Exec.Pagination_Currencys with UserGUID
 * as the key, while plain queries and free-form updates and deletes pass SQL text to SqlConn.
 * Insert always includes UserID, and adds UserGUID, UserIP and the two DateTime columns only when
 * they are set. ParameterElse binds parameters under the same tests, so every placeholder has a
 * value. The entity Update writes UserID into the SET list and uses UserGUID as its WHERE
 * condition, so it finds a login row by its GUID.
 */
using System;
using System.Data; 
using System.Data.SqlClient; 
using Selnotec.PMethod.Sql; 
using Selnotec.SqlProc; 

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    
	/// <summary>
	/// w_UserLogin数据库操作类
	/// </summary>
	public class w_UserLogin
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
            // executor runs. The ref argument therefore holds whatever value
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
            // Same steps as the overload above, with the table fixed to w_UserLogin.
            p.TableName = "w_UserLogin";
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
            // UserGUID is passed as the paging key, not UserID, and * as the field list.
            return Select_("UserGUID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页显示</param>
        /// <param name="RecordCount">总数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings are passed to the paging executor unchanged.
            return Select_("UserGUID", "*", "", "", IndexPage, PageSize, ref RecordCount);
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
            // An empty sqlWhere or Sort leaves out that clause. For example, Select("UserID=7",
            // "LoginTime desc") runs SELECT * FROM w_UserLogin WHERE UserID=7 Order by LoginTime
            // desc.
            string sqlStr = "SELECT * FROM w_UserLogin";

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
		public static bool Insert(DataClasses.w_UserLogin w_userlogin_obj)
		{
        	    // Returns false only when executing the command throws. The exception is swallowed
        	    // and the value from sqlUpdate is not used.
        	    bool flag = true;

			string sqlstr = "Insert Into w_UserLogin ";

			//实现变量声明
			string strKeys="";
			string strValues="";

			// strKeys is still empty at this point, so UserID always becomes the first column,
			// with no test on its value. Every later column is appended with a leading comma.
			if(strKeys!="")
			{
				strKeys+=",UserID";
				strValues+=",@UserID";
			}
			else
			{
				strKeys="UserID";
				strValues="@UserID";
			}
			// UserGUID and UserIP are added only when they are not null. Otherwise the table
			// supplies their values.
			if (w_userlogin_obj.UserGUID != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",UserGUID";
				    strValues+=",@UserGUID";
			    }
			    else
			    {
				    strKeys="UserGUID";
				    strValues="@UserGUID";
			    }
			}
			// A DateTime left at its default (0001-01-01) fails this test, so the column is
			// omitted and the table supplies its value. The cutoff sits just above 1753-01-01, the
			// lowest value SQL Server's datetime type holds, so any date that passes fits the
			// SqlDbType.DateTime parameter.
			if (w_userlogin_obj.LoginTime > new DateTime(1753, 1, 2))
			{
			    if(strKeys!="")
			    {
				    strKeys+=",LoginTime";
				    strValues+=",@LoginTime";
			    }
			    else
			    {
				    strKeys="LoginTime";
				    strValues="@LoginTime";
			    }
			}
			if (w_userlogin_obj.LastAccessTime > new DateTime(1753, 1, 2))
			{
			    if(strKeys!="")
			    {
				    strKeys+=",LastAccessTime";
				    strValues+=",@LastAccessTime";
			    }
			    else
			    {
				    strKeys="LastAccessTime";
				    strValues="@LastAccessTime";
			    }
			}
			if (w_userlogin_obj.UserIP != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",UserIP";
				    strValues+=",@UserIP";
			    }
			    else
			    {
				    strKeys="UserIP";
				    strValues="@UserIP";
			    }
			}

			// Example: UserID 7, a GUID, LoginTime set, LastAccessTime at its default and UserIP
			// null give Insert Into w_UserLogin  (UserID,UserGUID,LoginTime) Values
			// (@UserID,@UserGUID,@LoginTime).
			sqlstr+=" ("+strKeys+")";
			sqlstr+=" Values ("+strValues+")";

			SqlCommand cmd=new SqlCommand(sqlstr);
			// ParameterElse applies the same tests, including the unconditional UserID, so its
			// parameters match these placeholders one for one.
			cmd = ParameterElse(cmd, w_userlogin_obj);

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
		public static bool Insert(DataClasses.w_UserLogin w_userlogin_obj,bool isRowlock)
		{
        	    bool flag = true;

			string sqlstr = "Insert Into w_UserLogin ";
			
			if(isRowlock)
			{
				// The hint goes before the column list, giving Insert Into w_UserLogin  WITH
				// (ROWLOCK) (UserID,...) Values (@UserID,...).
				sqlstr += " WITH (ROWLOCK)";
			}

			//实现变量声明
			string strKeys="";
			string strValues="";

			if(strKeys!="")
			{
				strKeys+=",UserID";
				strValues+=",@UserID";
			}
			else
			{
				strKeys="UserID";
				strValues="@UserID";
			}
			if (w_userlogin_obj.UserGUID != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",UserGUID";
				    strValues+=",@UserGUID";
			    }
			    else
			    {
				    strKeys="UserGUID";
				    strValues="@UserGUID";
			    }
			}
			if (w_userlogin_obj.LoginTime > new DateTime(1753, 1, 2))
			{
			    if(strKeys!="")
			    {
				    strKeys+=",LoginTime";
				    strValues+=",@LoginTime";
			    }
			    else
			    {
				    strKeys="LoginTime";
				    strValues="@LoginTime";
			    }
			}
			if (w_userlogin_obj.LastAccessTime > new DateTime(1753, 1, 2))
			{
			    if(strKeys!="")
			    {
				    strKeys+=",LastAccessTime";
				    strValues+=",@LastAccessTime";
			    }
			    else
			    {
				    strKeys="LastAccessTime";
				    strValues="@LastAccessTime";
			    }
			}
			if (w_userlogin_obj.UserIP != null)
			{
			    if(strKeys!="")
			    {
				    strKeys+=",UserIP";
				    strValues+=",@UserIP";
			    }
			    else
			    {
				    strKeys="UserIP";
				    strValues="@UserIP";
			    }
			}

			sqlstr+=" ("+strKeys+")";
			sqlstr+=" Values ("+strValues+")";

			SqlCommand cmd=new SqlCommand(sqlstr);
			cmd = ParameterElse(cmd, w_userlogin_obj);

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
		public static int Update(DataClasses.w_UserLogin w_userlogin_obj)
		{
        	            //实现变量声明
			string strSet="";
			string strWhere="";

			SqlCommand cmd = new SqlCommand();

			// UserID is always bound and written into SET, so every call overwrites the stored
			// UserID with the object's value. strSet is empty here, so UserID opens the list.
			cmd.Parameters.AddWithValue("@UserID",w_userlogin_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType= SqlDbType.Int;
			if(strSet!="")
			{
				strSet+=",UserID=@UserID";
			}
			else
			{
				strSet+="UserID=@UserID";
			}
			// UserGUID is the only WHERE condition, bound as UniqueIdentifier. The row is
			// therefore matched by GUID, not by UserID.
			if (w_userlogin_obj.UserGUID != null)
			{
                cmd.Parameters.AddWithValue("@UserGUID",w_userlogin_obj.UserGUID);
                cmd.Parameters["@UserGUID"].SqlDbType= SqlDbType.UniqueIdentifier;
			if(strWhere!="")
			{
				strWhere+=" and UserGUID=@UserGUID";
			}
			else
			{
				strWhere+="UserGUID=@UserGUID";
			}
			}
			// Dates at or below 1753-01-02 are skipped as in Insert, so an unset time keeps the
			// stored value. Example: only LastAccessTime set gives Update w_UserLogin Set
			// UserID=@UserID,LastAccessTime=@LastAccessTime Where UserGUID=@UserGUID.
			if (w_userlogin_obj.LoginTime > new DateTime(1753, 1, 2))
			{
                cmd.Parameters.AddWithValue("@LoginTime",w_userlogin_obj.LoginTime);
                cmd.Parameters["@LoginTime"].SqlDbType= SqlDbType.DateTime;
			if(strSet!="")
			{
				strSet+=",LoginTime=@LoginTime";
			}
			else
			{
				strSet+="LoginTime=@LoginTime";
			}
			}
			if (w_userlogin_obj.LastAccessTime > new DateTime(1753, 1, 2))
			{
                cmd.Parameters.AddWithValue("@LastAccessTime",w_userlogin_obj.LastAccessTime);
                cmd.Parameters["@LastAccessTime"].SqlDbType= SqlDbType.DateTime;
			if(strSet!="")
			{
				strSet+=",LastAccessTime=@LastAccessTime";
			}
			else
			{
				strSet+="LastAccessTime=@LastAccessTime";
			}
			}
			if (w_userlogin_obj.UserIP != null)
			{
                cmd.Parameters.AddWithValue("@UserIP",w_userlogin_obj.UserIP);
                cmd.Parameters["@UserIP"].SqlDbType= SqlDbType.NVarChar;
			if(strSet!="")
			{
				strSet+=",UserIP=@UserIP";
			}
			else
			{
				strSet+="UserIP=@UserIP";
			}
			}

			// Returns whatever SqlConn.sqlUpdate returns. Exceptions are not caught here and reach
			// the caller.
			cmd.CommandText = "Update w_UserLogin Set "+strSet+" Where "+strWhere;

			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 修改
		/// </summary>
		public static int Update(DataClasses.w_UserLogin w_userlogin_obj,bool isRowlock)
		{
        	            //实现变量声明
			string strSet="";
			string strWhere="";

			SqlCommand cmd = new SqlCommand();

			// Builds the same parameters, SET list and WHERE clause as the overload above; only
			// the command text changes when isRowlock is true.
			cmd.Parameters.AddWithValue("@UserID",w_userlogin_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType= SqlDbType.Int;
			if(strSet!="")
			{
				strSet+=",UserID=@UserID";
			}
			else
			{
				strSet+="UserID=@UserID";
			}
			if (w_userlogin_obj.UserGUID != null)
			{
                cmd.Parameters.AddWithValue("@UserGUID",w_userlogin_obj.UserGUID);
                cmd.Parameters["@UserGUID"].SqlDbType= SqlDbType.UniqueIdentifier;
			if(strWhere!="")
			{
				strWhere+=" and UserGUID=@UserGUID";
			}
			else
			{
				strWhere+="UserGUID=@UserGUID";
			}
			}
			if (w_userlogin_obj.LoginTime > new DateTime(1753, 1, 2))
			{
                cmd.Parameters.AddWithValue("@LoginTime",w_userlogin_obj.LoginTime);
                cmd.Parameters["@LoginTime"].SqlDbType= SqlDbType.DateTime;
			if(strSet!="")
			{
				strSet+=",LoginTime=@LoginTime";
			}
			else
			{
				strSet+="LoginTime=@LoginTime";
			}
			}
			if (w_userlogin_obj.LastAccessTime > new DateTime(1753, 1, 2))
			{
                cmd.Parameters.AddWithValue("@LastAccessTime",w_userlogin_obj.LastAccessTime);
                cmd.Parameters["@LastAccessTime"].SqlDbType= SqlDbType.DateTime;
			if(strSet!="")
			{
				strSet+=",LastAccessTime=@LastAccessTime";
			}
			else
			{
				strSet+="LastAccessTime=@LastAccessTime";
			}
			}
			if (w_userlogin_obj.UserIP != null)
			{
                cmd.Parameters.AddWithValue("@UserIP",w_userlogin_obj.UserIP);
                cmd.Parameters["@UserIP"].SqlDbType= SqlDbType.NVarChar;
			if(strSet!="")
			{
				strSet+=",UserIP=@UserIP";
			}
			else
			{
				strSet+="UserIP=@UserIP";
			}
			}

			if(isRowlock)
			{
				// With(rowlock) is placed right after the table name as a table hint. The SET and
				// WHERE text is unchanged.
				cmd.CommandText = "Update w_UserLogin With(rowlock) Set "+strSet+" Where "+strWhere;
			}
			else
			{
				cmd.CommandText = "Update w_UserLogin Set "+strSet+" Where "+strWhere;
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
			// sqlSet and sqlWhere are appended verbatim. For example, Update("UserIP=@ip",
			// "UserID=7") runs Update w_UserLogin Set UserIP=@ip Where UserID=7, and an @ip
			// placeholder like that needs the overload that takes setParameters.
			sqlstr = "Update w_UserLogin Set "+sqlSet+" Where "+sqlWhere;

			return new SqlConn().sqlUpdate(sqlstr);
		}


		/// <summary>
		/// 自自定义修改
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sqlstr;
			sqlstr = "Update w_UserLogin Set "+sqlSet+" Where "+sqlWhere;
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
				sqlstr = "Update w_UserLogin WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sqlstr = "Update w_UserLogin Set "+sqlSet+" Where "+sqlWhere;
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
				sqlstr = "Update w_UserLogin WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sqlstr = "Update w_UserLogin Set "+sqlSet+" Where "+sqlWhere;
			}
			SqlCommand cmd = new SqlCommand(sqlstr);
            // Parameters are copied as in Update(sqlSet, setParameters, sqlWhere).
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
			string sqlstr="Delete w_UserLogin Where "+sqlWhere;

			return new SqlConn().sqlUpdate(sqlstr);
		}
		#endregion
		#endregion

		#region<公共方法：存储过程>
        #region 公共方法
        /// <summary>
        /// 公共方法
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_UserLogin w_userlogin_obj)
        {
			// @UserID is bound with no test because Insert always lists the UserID column. The
			// parameters below follow the same conditions Insert uses for its columns, so the two
			// methods must change together.
			cmd.Parameters.AddWithValue("@UserID",w_userlogin_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType= SqlDbType.Int;
			if (w_userlogin_obj.UserGUID != null)
			{
			    cmd.Parameters.AddWithValue("@UserGUID",w_userlogin_obj.UserGUID);
			    cmd.Parameters["@UserGUID"].SqlDbType= SqlDbType.UniqueIdentifier;
			}
			// Uses the same cutoff as Insert, so a default DateTime gets no parameter and has no
			// placeholder.
			if (w_userlogin_obj.LoginTime > new DateTime(1753, 1, 2))
			{
			    cmd.Parameters.AddWithValue("@LoginTime",w_userlogin_obj.LoginTime);
			    cmd.Parameters["@LoginTime"].SqlDbType= SqlDbType.DateTime;
			}
			if (w_userlogin_obj.LastAccessTime > new DateTime(1753, 1, 2))
			{
			    cmd.Parameters.AddWithValue("@LastAccessTime",w_userlogin_obj.LastAccessTime);
			    cmd.Parameters["@LastAccessTime"].SqlDbType= SqlDbType.DateTime;
			}
			if (w_userlogin_obj.UserIP != null)
			{
			    cmd.Parameters.AddWithValue("@UserIP",w_userlogin_obj.UserIP);
			    cmd.Parameters["@UserIP"].SqlDbType= SqlDbType.NVarChar;
			}
            // Returns the command it received, with the parameters added, so Insert can reassign
            // cmd without creating a new object.
            return cmd;
        }
        #endregion 
        #endregion
	}
}
