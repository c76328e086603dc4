/*
 * Reads, inserts, updates and deletes rows of the w_UserUpFile table through static methods that
 * build SQL text and pass it to SqlConn. Paged reads go instead to
 * Selnotec.SqlProc.Exec.Pagination_Currencys: they pack their arguments into a Pagination_Currency
 * object and read the total record count back from it. Plain reads add an optional WHERE and ORDER
 * BY to a fixed SELECT. The entity-based Insert and Update list only the fields that are non-null
 * (and, for SendTime, later than a fixed cutoff), and they always write IsAudit and IsDel. Insert
 * relies on ParameterElse to add the matching parameters, so the two must apply the same inclusion
 * tests. The string-based Update, Update_Row and Delete overloads insert caller-supplied SET and
 * WHERE text directly into the statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using w_UserUpFile_Class = Selnotec.www.DatasInfo.DataLayer.DataClasses.w_UserUpFile;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
	/// w_UserUpFile数据操作
	/// </summary>
    public class w_UserUpFile
    {
        #region Select_
        /// <summary>
        /// 获取结果集（带分页） 
        /// </summary>
        /// <param name="TableName">物理数据表</param>
        /// <param name="PKName">主键字段</param>
        /// <param name="Fields">返回字段</param>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>数据结果集</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The pagination call takes a single parameter object, so each argument is copied onto
            // a new one, including the incoming RecordCount.
            Selnotec.SqlProc.Parameter.Pagination_Currency p = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            // The total is read back from the parameter object after the call, not from the
            // caller's variable. This is how the ref argument receives whatever count
            // Pagination_Currencys left there.
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// 获取结果集（带分页） 
        /// </summary>
        /// <param name="PKName">主键字段</param>
        /// <param name="Fields">返回字段</param>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>数据结果集</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency p = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // This matches the overload above, except the table is fixed to w_UserUpFile, so
            // callers choose only the key, fields, filter, sort and paging.
            p.TableName = "w_UserUpFile";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            // The paging itself happens inside Pagination_Currencys; this method only forwards the
            // object and copies the count back.
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// 获取结果集（带分页）
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>数据结果集</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The key defaults to ImgID and the field list to *, so the page carries every column.
            // sqlWhere and sqlSort pass through unchanged, and RecordCount is passed by reference
            // so the count set by the inner overload reaches the caller.
            return Select_("ImgID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 获取结果集（带分页）
        /// </summary>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>数据结果集</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings request an unfiltered, unsorted page. For example,
            // Select_(2, 20, ref n) becomes Select_("ImgID", "*", "", "", 2, 20, ref n) and leaves
            // the total row count in n.
            return Select_("ImgID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion
        #region Select
        /// <summary>
        /// 获取结果集（按条件查询）
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="Sort">排序字段</param>
        /// <returns>数据结果集</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSql = "SELECT * FROM w_UserUpFile";
            // Only an exact empty string skips the clause, so a null argument is not treated as
            // empty. sqlWhere is inserted as raw SQL text, so any quoting of values must already
            // be in it.
            if (sqlWhere != "")
            {
                strSql = strSql + " WHERE " + sqlWhere;
            }
            // The sort text follows the same rule. For example, Select("IsDel=0", "ImgID desc")
            // yields SELECT * FROM w_UserUpFile WHERE IsDel=0 Order by ImgID desc.
            if (Sort != "")
            {
                strSql = strSql + " Order by " + Sort;
            }
            // A new SqlConn is created for each call, and the table returned is exactly what
            // sqlExecute gives back.
            SqlConn SqlConn = new SqlConn();
            dt = SqlConn.sqlExecute(strSql);
            return dt;
        }

        /// <summary>
        /// 获取结果集（按条件查询）
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        /// <returns>数据结果集</returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty sort string leaves out the Order by clause.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 获取结果集（所有记录）
        /// </summary>
        /// <returns>数据结果集</returns>
        public static DataTable Select()
        {
            // Both clauses are empty, so the statement is SELECT * FROM w_UserUpFile and returns
            // every row.
            return Select("", "");
        }
        #endregion

        #region Insert

        /// <summary>
		/// 插入新记录
		/// </summary>
		/// <param name="w_userupfile_obj">w_UserUpFile实体类</param>
		/// <returns>bool</returns>
		public static bool Insert(w_UserUpFile_Class w_userupfile_obj)
		{
			// The result starts as success and turns false only if running the command throws.
			bool result=true;
			string strSql="Insert Into w_UserUpFile ";
			// strSql1 collects column names and strSql2 the matching @-placeholders in the same
			// order. Each block below adds a leading comma only when the list already has an
			// entry.
			string strSql1="";
			string strSql2="";
            // A null field is left out of the column list entirely, so the column gets the
            // database default or NULL instead of an explicit value.
            if (w_userupfile_obj.ProductCode != null)
			{
                if (strSql1 != "")
                {
                    strSql1 += ",ProductCode";
					strSql2 += ",@ProductCode";
				}
				else
				{
					strSql1="ProductCode";
					strSql2="@ProductCode";
				}
			}
			if (w_userupfile_obj.Title != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",Title";
					strSql2 += ",@Title";
				}
				else
				{
					strSql1="Title";
					strSql2="@Title";
				}
			}
			if (w_userupfile_obj.PetName != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",PetName";
					strSql2 += ",@PetName";
				}
				else
				{
					strSql1="PetName";
					strSql2="@PetName";
				}
			}
			if (w_userupfile_obj.City != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",City";
					strSql2 += ",@City";
				}
				else
				{
					strSql1="City";
					strSql2="@City";
				}
			}
			if (w_userupfile_obj.ImgName != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",ImgName";
					strSql2 += ",@ImgName";
				}
				else
				{
					strSql1="ImgName";
					strSql2="@ImgName";
				}
			}
			if (w_userupfile_obj.UserIP != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",UserIP";
					strSql2 += ",@UserIP";
				}
				else
				{
					strSql1="UserIP";
					strSql2="@UserIP";
				}
			}
			// SendTime is written only when it is later than the cutoff date in the literal, so an
			// unset DateTime.MinValue fails this test and the column is omitted. ParameterElse
			// uses the identical test, which keeps the placeholder and its parameter in step.
			if (w_userupfile_obj.SendTime != null && w_userupfile_obj.SendTime > Convert.ToDateTime("1753-01-02"))
			{
				if (strSql1 != "")
				{
					strSql1 += ",SendTime";
					strSql2 += ",@SendTime";
				}
				else
				{
					strSql1="SendTime";
					strSql2="@SendTime";
				}
			}
			// IsAudit and IsDel are added unconditionally, so the column list is never empty, even
			// when every optional field is null.
			if (strSql1 != "")
			{
				strSql1 += ",IsAudit";
				strSql2 += ",@IsAudit";
			}
			else
			{
				strSql1="IsAudit";
				strSql2="@IsAudit";
			}
			if (strSql1 != "")
			{
				strSql1 += ",IsDel";
				strSql2 += ",@IsDel";
			}
			else
			{
				strSql1="IsDel";
				strSql2="@IsDel";
			}			
			// For example, with only Title and ImgName set, the statement becomes Insert Into
			// w_UserUpFile  (Title,ImgName,IsAudit,IsDel) Values
			// (@Title,@ImgName,@IsAudit,@IsDel).
			strSql += " (" + strSql1 + ")";
			strSql += " Values (" + strSql2 + ")";
			SqlCommand cmd = new SqlCommand(strSql);
            // ParameterElse must add a parameter for each placeholder written above. If its tests
            // differed from these, a placeholder would have no parameter, execution would throw,
            // and Insert would report false.
            cmd = ParameterElse(cmd, w_userupfile_obj);
			// Any exception from opening the connection or running the insert is caught and
			// reported only as a false return; the exception itself is discarded.
			try
			{
                SqlConn SqlConn = new SqlConn();
                SqlConn.sqlUpdate(cmd);
			}
			catch(Exception)
			{
				result = false;
			}
			
			return result;			
		}

        /// <summary>
		/// 插入新记录
		/// </summary>
		/// <param name="w_userupfile_obj">w_UserUpFile实体类</param>
		/// <param name="isRowlock">是否行级锁定</param>
		/// <returns>bool</returns>
		public static bool Insert(w_UserUpFile_Class w_userupfile_obj,bool isRowlock)
		{
			// This uses the same construction as the overload above; the only difference is the
			// optional ROWLOCK table hint.
			bool result=true;
			string strSql="Insert Into w_UserUpFile ";
			// The hint goes right after the table name. With isRowlock true and only Title set,
			// the text is Insert Into w_UserUpFile  WITH (ROWLOCK) (Title,IsAudit,IsDel) Values
			// (@Title,@IsAudit,@IsDel).
			if(isRowlock)
			{
				strSql+=" WITH (ROWLOCK)";
			}
			string strSql1="";
			string strSql2="";
            if (w_userupfile_obj.ProductCode != null)
			{
                if (strSql1 != "")
                {
                    strSql1 += ",ProductCode";
					strSql2 += ",@ProductCode";
				}
				else
				{
					strSql1="ProductCode";
					strSql2="@ProductCode";
				}
			}
			if (w_userupfile_obj.Title != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",Title";
					strSql2 += ",@Title";
				}
				else
				{
					strSql1="Title";
					strSql2="@Title";
				}
			}
			if (w_userupfile_obj.PetName != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",PetName";
					strSql2 += ",@PetName";
				}
				else
				{
					strSql1="PetName";
					strSql2="@PetName";
				}
			}
			if (w_userupfile_obj.City != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",City";
					strSql2 += ",@City";
				}
				else
				{
					strSql1="City";
					strSql2="@City";
				}
			}
			if (w_userupfile_obj.ImgName != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",ImgName";
					strSql2 += ",@ImgName";
				}
				else
				{
					strSql1="ImgName";
					strSql2="@ImgName";
				}
			}
			if (w_userupfile_obj.UserIP != null)
			{
				if (strSql1 != "")
				{
					strSql1 += ",UserIP";
					strSql2 += ",@UserIP";
				}
				else
				{
					strSql1="UserIP";
					strSql2="@UserIP";
				}
			}
			if (w_userupfile_obj.SendTime != null && w_userupfile_obj.SendTime > Convert.ToDateTime("1753-01-02"))
			{
				if (strSql1 != "")
				{
					strSql1 += ",SendTime";
					strSql2 += ",@SendTime";
				}
				else
				{
					strSql1="SendTime";
					strSql2="@SendTime";
				}
			}
			// After the optional fields, the two flags always follow, so this insert also never
			// has an empty column list.
			if (strSql1 != "")
			{
				strSql1 += ",IsAudit";
				strSql2 += ",@IsAudit";
			}
			else
			{
				strSql1="IsAudit";
				strSql2="@IsAudit";
			}
			if (strSql1 != "")
			{
				strSql1 += ",IsDel";
				strSql2 += ",@IsDel";
			}
			else
			{
				strSql1="IsDel";
				strSql2="@IsDel";
			}			
			strSql += " (" + strSql1 + ")";
			strSql += " Values (" + strSql2 + ")";
			SqlCommand cmd = new SqlCommand(strSql);
            // Parameters come from ParameterElse, so the inclusion tests here and there must stay
            // identical.
            cmd = ParameterElse(cmd, w_userupfile_obj);
			try
			{
                SqlConn SqlConn = new SqlConn();
                SqlConn.sqlUpdate(cmd);
			}
			catch
			{
				// The bare catch swallows every exception and returns false with no detail about
				// the cause.
				result = false;
			}
			
			return result;			
		}
		#endregion

        #region Update

        /// <summary>
        /// 更新记录（更新满足条件表达式的所有记录）
        /// </summary>
        /// <param name="w_userupfile_obj">w_UserUpFile实体类</param>
        /// <returns>更新的条数</returns>
        public static int Update(w_UserUpFile_Class w_userupfile_obj)
        {
            // sqlSet gathers column=@parameter pairs. Each parameter is added to cmd at the same
            // moment as its pair, so the text and the parameter collection stay matched.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            // ImgID is always bound as BigInt and is the only key, so the statement touches only
            // rows whose ImgID equals the object's ImgID.
            cmd.Parameters.AddWithValue("@ImgID", w_userupfile_obj.ImgID);
            cmd.Parameters["@ImgID"].SqlDbType = System.Data.SqlDbType.BigInt;
            // sqlWhere is still empty here, so this test always takes the else branch and the
            // condition is exactly ImgID=@ImgID.
            if (sqlWhere != "")
            {
                sqlWhere += " and ImgID=@ImgID";
            }
            else
            {
                sqlWhere += "ImgID=@ImgID";
            }
            // Null string fields are skipped, which leaves those columns unchanged in the row
            // instead of setting them to NULL.
            if (w_userupfile_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_userupfile_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ProductCode=@ProductCode";
                }
                else
                {
                    sqlSet += "ProductCode=@ProductCode";
                }
            }
            if (w_userupfile_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@Title", w_userupfile_obj.Title);
                cmd.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Title=@Title";
                }
                else
                {
                    sqlSet += "Title=@Title";
                }
            }
            if (w_userupfile_obj.PetName != null)
            {
                cmd.Parameters.AddWithValue("@PetName", w_userupfile_obj.PetName);
                cmd.Parameters["@PetName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",PetName=@PetName";
                }
                else
                {
                    sqlSet += "PetName=@PetName";
                }
            }
            if (w_userupfile_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", w_userupfile_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",City=@City";
                }
                else
                {
                    sqlSet += "City=@City";
                }
            }
            if (w_userupfile_obj.ImgName != null)
            {
                cmd.Parameters.AddWithValue("@ImgName", w_userupfile_obj.ImgName);
                cmd.Parameters["@ImgName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ImgName=@ImgName";
                }
                else
                {
                    sqlSet += "ImgName=@ImgName";
                }
            }
            if (w_userupfile_obj.UserIP != null)
            {
                cmd.Parameters.AddWithValue("@UserIP", w_userupfile_obj.UserIP);
                cmd.Parameters["@UserIP"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",UserIP=@UserIP";
                }
                else
                {
                    sqlSet += "UserIP=@UserIP";
                }
            }
            // SendTime is updated only when it is later than the cutoff in the literal, so an
            // unset DateTime leaves the stored time as it is.
            if (w_userupfile_obj.SendTime != null && w_userupfile_obj.SendTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@SendTime", w_userupfile_obj.SendTime);
                cmd.Parameters["@SendTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",SendTime=@SendTime";
                }
                else
                {
                    sqlSet += "SendTime=@SendTime";
                }
            }
            // IsAudit and IsDel have no skip test, so the object's current values are always
            // written and replace the stored flags. This also guarantees sqlSet is never empty
            // when the statement is built.
            cmd.Parameters.AddWithValue("@IsAudit", w_userupfile_obj.IsAudit);
            cmd.Parameters["@IsAudit"].SqlDbType = System.Data.SqlDbType.SmallInt;
            if (sqlSet != "")
            {
                sqlSet += ",IsAudit=@IsAudit";
            }
            else
            {
                sqlSet += "IsAudit=@IsAudit";
            }
            cmd.Parameters.AddWithValue("@IsDel", w_userupfile_obj.IsDel);
            cmd.Parameters["@IsDel"].SqlDbType = System.Data.SqlDbType.SmallInt;
            if (sqlSet != "")
            {
                sqlSet += ",IsDel=@IsDel";
            }
            else
            {
                sqlSet += "IsDel=@IsDel";
            }
            // For example, with only City set, the text is Update w_UserUpFile Set
            // City=@City,IsAudit=@IsAudit,IsDel=@IsDel Where ImgID=@ImgID.
            cmd.CommandText = "Update w_UserUpFile Set " + sqlSet + " Where " + sqlWhere;
            SqlConn SqlConn = new SqlConn();
            // The value sqlUpdate returns is passed on as the update count. Unlike Insert,
            // exceptions are not caught here and reach the caller.
            int RecordCount = SqlConn.sqlUpdate(cmd);
            return RecordCount;
        }

        /// <summary>
		/// 更新记录（更新满足条件表达式的所有记录）
		/// </summary>
		/// <param name="w_userupfile_obj">w_UserUpFile实体类</param>
        /// <param name="isRowlock">是否行级锁定</param>
		/// <returns>更新的条数</returns>
		public static int Update(w_UserUpFile_Class w_userupfile_obj,bool isRowlock)
		{
			string sqlSet="";
			string sqlWhere="";
			SqlCommand cmd=new SqlCommand();
            // This builds the same key condition and SET list as the overload above; only the
            // command text differs, by the table hint.
            cmd.Parameters.AddWithValue("@ImgID", w_userupfile_obj.ImgID);
			cmd.Parameters["@ImgID"].SqlDbType = System.Data.SqlDbType.BigInt;
			if (sqlWhere != "")
			{
				sqlWhere += " and ImgID=@ImgID";
			}
			else
			{
				sqlWhere += "ImgID=@ImgID";
			}
            if (w_userupfile_obj.ProductCode != null)
			{
                cmd.Parameters.AddWithValue("@ProductCode", w_userupfile_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",ProductCode=@ProductCode";
				}
				else
				{
					sqlSet += "ProductCode=@ProductCode";
				}
			}
			if (w_userupfile_obj.Title != null)
			{
				cmd.Parameters.AddWithValue("@Title",w_userupfile_obj.Title);
				cmd.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",Title=@Title";
				}
				else
				{
					sqlSet += "Title=@Title";
				}
			}
			if (w_userupfile_obj.PetName != null)
			{
				cmd.Parameters.AddWithValue("@PetName",w_userupfile_obj.PetName);
				cmd.Parameters["@PetName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",PetName=@PetName";
				}
				else
				{
					sqlSet += "PetName=@PetName";
				}
			}
			if (w_userupfile_obj.City != null)
			{
				cmd.Parameters.AddWithValue("@City",w_userupfile_obj.City);
				cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",City=@City";
				}
				else
				{
					sqlSet += "City=@City";
				}
			}
			if (w_userupfile_obj.ImgName != null)
			{
				cmd.Parameters.AddWithValue("@ImgName",w_userupfile_obj.ImgName);
				cmd.Parameters["@ImgName"].SqlDbType = System.Data.SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",ImgName=@ImgName";
				}
				else
				{
					sqlSet += "ImgName=@ImgName";
				}
			}
			if (w_userupfile_obj.UserIP != null)
			{
                cmd.Parameters.AddWithValue("@UserIP", w_userupfile_obj.UserIP);
				cmd.Parameters["@UserIP"].SqlDbType = System.Data.SqlDbType.VarChar;
				if (sqlSet != "")
				{
					sqlSet += ",UserIP=@UserIP";
				}
				else
				{
					sqlSet += "UserIP=@UserIP";
				}
			}
			if (w_userupfile_obj.SendTime != null && w_userupfile_obj.SendTime > Convert.ToDateTime("1753-01-02"))
			{
				cmd.Parameters.AddWithValue("@SendTime",w_userupfile_obj.SendTime);
				cmd.Parameters["@SendTime"].SqlDbType = System.Data.SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",SendTime=@SendTime";
				}
				else
				{
					sqlSet += "SendTime=@SendTime";
				}
			}
			cmd.Parameters.AddWithValue("@IsAudit",w_userupfile_obj.IsAudit);
			cmd.Parameters["@IsAudit"].SqlDbType = System.Data.SqlDbType.SmallInt;
			if (sqlSet != "")
			{
				sqlSet += ",IsAudit=@IsAudit";
			}
			else
			{
				sqlSet += "IsAudit=@IsAudit";
			}
			cmd.Parameters.AddWithValue("@IsDel",w_userupfile_obj.IsDel);
			cmd.Parameters["@IsDel"].SqlDbType = System.Data.SqlDbType.SmallInt;
			if (sqlSet != "")
			{
				sqlSet += ",IsDel=@IsDel";
			}
			else
			{
				sqlSet += "IsDel=@IsDel";
			}
            // The With(rowlock) hint goes between the table name and Set. Otherwise the text
            // matches the plain overload exactly.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_UserUpFile With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update w_UserUpFile Set " + sqlSet + " Where " + sqlWhere;
            }           		
            // As in the plain overload, no exception is caught, and the count comes straight from
            // sqlUpdate.
            SqlConn SqlConn = new SqlConn();
            int RecordCount = SqlConn.sqlUpdate(cmd);
			return RecordCount;
		}

        /// <summary>
        /// 更新记录（更新满足条件表达式的所有记录）
        /// </summary>
        /// <param name="sqlSet">更新记录集条件表达式</param>
        /// <param name="sqlWhere">条件表达式</param>
        /// <returns>更新的条数</returns>
        public static int Update(
            string sqlSet,
            string sqlWhere)
        {

            // sqlSet and sqlWhere are inserted as raw SQL, so they must already be complete
            // expressions, such as IsAudit=1 and ImgID=5. Nothing is bound as a parameter and
            // empty text is not checked.
            string commandText = "Update w_UserUpFile Set " + sqlSet + " Where " + sqlWhere;
            SqlConn SqlConn = new SqlConn();
            int RecordCount = SqlConn.sqlUpdate(commandText);
            return RecordCount;
        }

        /// <summary>
        /// 更新记录（更新满足条件表达式的所有记录）
        /// </summary>
        /// <param name="sqlSet">更新记录集条件表达式</param>
        /// <param name="sqlWhere">条件表达式</param>
        /// <returns>更新的条数</returns>
        public static int Update(
            string sqlSet, SqlCommand setParameters,
            string sqlWhere)
        {
            // The text is built as in the overload above, but the SET or WHERE text may refer to
            // @-names that setParameters supplies.
            string commandText = "Update w_UserUpFile Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(commandText);
            // Each parameter is recreated on the new command, because an ADO.NET SqlParameter
            // cannot sit in two commands' collections at once. Only the name, SqlDbType, Size and
            // Value are carried over, so settings such as Direction or Precision fall back to
            // their defaults.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn SqlConn = new SqlConn();
            int RecordCount = SqlConn.sqlUpdate(cmd);
            return RecordCount;
        }

        /// <summary>
        /// 更新记录（更新满足条件表达式的所有记录）
        /// </summary>
        /// <param name="sqlSet">更新记录集条件表达式</param>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="isRowlock">是否行级锁定</param>
        /// <returns>更新的条数</returns>
        public static int Update_Row(
            string sqlSet,
            string sqlWhere, bool isRowlock)
        {
            string commandText = "";
            // With isRowlock true, the text is Update w_UserUpFile WITH (ROWLOCK) Set ... Where
            // ...; otherwise it is the same as Update(sqlSet, sqlWhere).
            if (isRowlock)
            {
                commandText = "Update w_UserUpFile WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;

            }
            else
            {
                commandText = "Update w_UserUpFile Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn SqlConn = new SqlConn();
            int RecordCount = SqlConn.sqlUpdate(commandText);
            return RecordCount;
        }

        /// <summary>
        /// 更新记录（更新满足条件表达式的所有记录）
        /// </summary>
        /// <param name="sqlSet">更新记录集条件表达式</param>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="isRowlock">是否行级锁定</param>
        /// <returns>更新的条数</returns>
        public static int Update_Row(
            string sqlSet, SqlCommand setParameters,
            string sqlWhere, bool isRowlock)
        {
            string commandText = "";
            if (isRowlock)
            {
                commandText = "Update w_UserUpFile WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;

            }
            else
            {
                commandText = "Update w_UserUpFile Set " + sqlSet + " Where " + sqlWhere;
            }
            // This combines the hint choice above with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            SqlCommand cmd = new SqlCommand(commandText);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn SqlConn = new SqlConn();
            int RecordCount = SqlConn.sqlUpdate(cmd);
            return RecordCount;
        }

        #endregion

        #region Delete

        /// <summary>
        /// 删除记录（删除满足条件表达式的所有记录）
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        /// <returns>删除的条数</returns>
        public static int Delete(
            string sqlWhere)
        {
            // The Where keyword is always emitted, so sqlWhere must be a complete condition. Every
            // row matching it is deleted, and the count from sqlUpdate is returned.
            string commandText = "Delete w_UserUpFile Where " + sqlWhere;
            SqlConn SqlConn = new SqlConn();
            int RecordCount = SqlConn.sqlUpdate(commandText);
            return RecordCount;
        }

        #endregion

        #region ParameterElse
        /// <summary>
        /// SqlParameter 之外的赋值操作
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="w_userupfile_obj">w_UserUpFile对象</param>
        /// <returns>SqlCommand(w_UserUpFile)</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, w_UserUpFile_Class w_userupfile_obj)
        {
            // Parameters are added only for the fields Insert put into its column list, using the
            // same null tests and the same SqlDbType per field as Update. cmd is changed in place
            // and also returned.
            if (w_userupfile_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_userupfile_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_userupfile_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@Title", w_userupfile_obj.Title);
                cmd.Parameters["@Title"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_userupfile_obj.PetName != null)
            {
                cmd.Parameters.AddWithValue("@PetName", w_userupfile_obj.PetName);
                cmd.Parameters["@PetName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_userupfile_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", w_userupfile_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_userupfile_obj.ImgName != null)
            {
                cmd.Parameters.AddWithValue("@ImgName", w_userupfile_obj.ImgName);
                cmd.Parameters["@ImgName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (w_userupfile_obj.UserIP != null)
            {
                cmd.Parameters.AddWithValue("@UserIP", w_userupfile_obj.UserIP);
                // UserIP is the one text field typed VarChar rather than NVarChar, which matches
                // the Update overloads.
                cmd.Parameters["@UserIP"].SqlDbType = System.Data.SqlDbType.VarChar;
            }
            // The cutoff test must match Insert's exactly, or @SendTime would be missing from the
            // command while the placeholder is present.
            if (w_userupfile_obj.SendTime != null && w_userupfile_obj.SendTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@SendTime", w_userupfile_obj.SendTime);
                cmd.Parameters["@SendTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // IsAudit and IsDel are bound on every call, which matches the two columns Insert
            // always lists.
            cmd.Parameters.AddWithValue("@IsAudit", w_userupfile_obj.IsAudit);
            cmd.Parameters["@IsAudit"].SqlDbType = System.Data.SqlDbType.SmallInt;
            cmd.Parameters.AddWithValue("@IsDel", w_userupfile_obj.IsDel);
            cmd.Parameters["@IsDel"].SqlDbType = System.Data.SqlDbType.SmallInt;
            return cmd;
        }
        #endregion
    }
}
