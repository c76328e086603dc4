/*
 * Reads and writes rows of the w_ClothsCollege table through static methods that build SQL text
 * and run it through SqlConn, or through Exec.Pagination_Currencys for paged reads. Paged reads
 * fill a Pagination_Currency object and return its RecordCount through a ref argument, while plain
 * reads append optional WHERE and ORDER BY fragments. The entity-based Insert and Update treat
 * CName and CInfo as optional: a null property is left out of the statement and gets no parameter,
 * while PCID is always written. Insert relies on ParameterElse to bind exactly the placeholders
 * named in its column list, so the null checks in both places must stay in step. The string-based
 * Update, Update_Row and Delete overloads put caller fragments into the statement as given.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Has no fields and only static members, so calls share no state and each one opens its own
	/// SqlConn.
	/// </summary>
	public class w_ClothsCollege
	{
		/*
TableName 		varchar 	表名称
PKName                  varchar 	主键名称
Fields 			varchar 	字段名
sqlWhere 		varchar 		条件
sqlSort 		varchar 		排序
IndexPage 		int 		        当前页码
PageSize 		int 		        每页行数
RecordCount 		int = 0 	输出参数，总记录数
		*/
    /// <summary>
    /// 根据条件用存储过程的方法返回数据集(分页用）
    /// </summary>
    /// <param name="sqlWhere">条件</param>
    /// <param name="IndexPage">当前页码</param>
    /// <param name="PageSize">每页行数</param>
    /// <param name="RecordCount">总记录数</param>
    /// <returns>返回数据集</returns>
    public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
        //我用的分页存储过程是：tool.Pagination_Currencys
        Selnotec.SqlProc.Parameter.Pagination_Currency Paras = new Selnotec.SqlProc.Parameter.Pagination_Currency();
        // Arguments are copied onto the parameter object unchanged, including the caller's
        // starting RecordCount.
        Paras.TableName = TableName;
        Paras.Fields = Fields;
        Paras.PKName = PKName;
        Paras.sqlWhere = sqlWhere;
        Paras.sqlSort = sqlSort;
        Paras.IndexPage = IndexPage;
        Paras.PageSize = PageSize;
        Paras.RecordCount = RecordCount;
        // The parameter object goes to the paging call as a whole, and the page of rows is its
        // return value.
        DataTable dt = Exec.Pagination_Currencys(Paras);
        // RecordCount is copied out of Paras after the call, which is how the total reaches the
        // caller's ref variable.
        RecordCount = Paras.RecordCount;
        return dt;
    }
    /// <summary>
    /// Same as the eight-argument overload, with the table fixed to w_ClothsCollege.
    /// </summary>
    public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
        //我用的分页存储过程是：tool.Pagination_Currencys
        Selnotec.SqlProc.Parameter.Pagination_Currency Paras = new Selnotec.SqlProc.Parameter.Pagination_Currency();
        Paras.TableName = "w_ClothsCollege";
        Paras.Fields = Fields;
        Paras.PKName = PKName;
        Paras.sqlWhere = sqlWhere;
        Paras.sqlSort = sqlSort;
        Paras.IndexPage = IndexPage;
        Paras.PageSize = PageSize;
        Paras.RecordCount = RecordCount;
        DataTable dt = Exec.Pagination_Currencys(Paras);
        RecordCount = Paras.RecordCount;
        return dt;
    }
    public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
        // Uses CID as the paging key and * as the field list. These seven arguments select the
        // overload above, not the table-name overload. Example: Select_("PCID=0", "CID", 1, 10,
        // ref n) asks for the first ten rows under that condition.
        return Select_("CID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
    }
    public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
    {
        // Both the condition and the sort are passed as empty strings, and their effect is left to
        // the paging call.
        return Select_("CID", "*", "", "", IndexPage, PageSize, ref RecordCount);
    }
		
        /// <summary>
        /// w_ClothsCollege表查询
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSQL = "SELECT * FROM w_ClothsCollege";

            // A clause is skipped only for an exact empty string. Example: Select("PCID=2",
            // "CName") runs SELECT * FROM w_ClothsCollege WHERE PCID=2 Order by CName.
            if (sqlWhere != "")
            {
                strSQL += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSQL += " Order by " + Sort;
            }
            // Each query uses a freshly created SqlConn.
            SqlConn sqlConn = new SqlConn();
            dt = sqlConn.sqlExecute(strSQL);
            return dt;
        }
        /// <summary>
        /// w_ClothsCollege表查询
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Filters without ordering.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// w_ClothsCollege表查询
        /// </summary>
        /// <returns>返回数据集</returns>
        public static DataTable Select()
        {

            // Both fragments are empty, so every row is returned unordered.
            return Select("", "");
        }

//---开始Insert-------------------------------------------------/
        /// <summary>
        /// 向w_ClothsCollege表添加记录
        /// </summary>
        /// <param name="w_clothscollege_obj">实体类</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollege w_clothscollege_obj)
        {
            // Stays true unless the catch below runs.
            bool result = true;
            string sqlInsert = "Insert Into w_ClothsCollege ";
            string s1 = "";
            string s2 = "";
            // CName is included only when it is not null, so a null name is left out of the column
            // list and the column gets its default or NULL. An empty string is not null and is
            // still inserted.
            if (w_clothscollege_obj.CName != null)
            {
                if (s1 != "")
                {
                    s1 += ",CName";
                    s2 += ",@CName";
                }
                else
                {
                    s1 = "CName";
                    s2 = "@CName";
                }
            }
            // PCID is always included, so the column list is never empty whichever optional fields
            // are null.
            if (s1 != "")
            {
                s1 += ",PCID";
                s2 += ",@PCID";
            }
            else
            {
                s1 = "PCID";
                s2 = "@PCID";
            }
            // Example: with CName set and CInfo null, the statement becomes Insert Into
            // w_ClothsCollege  (CName,PCID) Values (@CName,@PCID); with CName null and CInfo set
            // it becomes (PCID,CInfo) and (@PCID,@CInfo).
            if (w_clothscollege_obj.CInfo != null)
            {
                if (s1 != "")
                {
                    s1 += ",CInfo";
                    s2 += ",@CInfo";
                }
                else
                {
                    s1 = "CInfo";
                    s2 = "@CInfo";
                }
            }
            // CID is not written by either Insert overload.
            sqlInsert += " (" + s1 + ")";
            sqlInsert += " Values (" + s2 + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            // ParameterElse repeats the same null tests, so it declares a parameter for exactly
            // the placeholders appended to s2 above.
            cmd = ParameterElse(cmd, w_clothscollege_obj);
            // The entity's properties were already read outside this try, so a null entity throws
            // to the caller instead of returning false.
            try
            {
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                // Every exception is reduced to false with no detail.
                result = false;
            }
            return result;
        }
		
		       /// <summary>
        /// 向w_ClothsCollege表添加记录(添加索引排它锁)
        /// </summary>
        /// <param name="w_clothscollege_obj">实体类</param>
        /// <param name="isRowlock">是否添加索引排它锁</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollege w_clothscollege_obj,bool isRowlock)
        {
            bool result = true;
            string sqlInsert = "Insert Into w_ClothsCollege ";
            // The hint is placed between the table name and the column list, and the rest of the
            // method is the same as the one-argument Insert.
            if(isRowlock)
            {
              sqlInsert += " WITH (ROWLOCK)";
            }
            string s1 = "";
            string s2 = "";
            if (w_clothscollege_obj.CName != null)
            {
                if (s1 != "")
                {
                    s1 += ",CName";
                    s2 += ",@CName";
                }
                else
                {
                    s1 = "CName";
                    s2 = "@CName";
                }
            }
            if (s1 != "")
            {
                s1 += ",PCID";
                s2 += ",@PCID";
            }
            else
            {
                s1 = "PCID";
                s2 = "@PCID";
            }
            if (w_clothscollege_obj.CInfo != null)
            {
                if (s1 != "")
                {
                    s1 += ",CInfo";
                    s2 += ",@CInfo";
                }
                else
                {
                    s1 = "CInfo";
                    s2 = "@CInfo";
                }
            }
            sqlInsert += " (" + s1 + ")";
            sqlInsert += " Values (" + s2 + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            cmd = ParameterElse(cmd, w_clothscollege_obj);
            try
            {
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
//---结束Insert-------------------------------------------------/
	
        //--开始Update---------------------------------------------------------//
        /// <summary>
        ///根据参数表实体类更新w_ClothsCollege表
        /// </summary>
        /// <param name="w_clothscollege_obj">w_clothscollege实体类</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollege w_clothscollege_obj)
        {
            string s1 = "";
            string s2 = "";
            // s1 builds the SET list and s2 the WHERE condition, and both start empty.
            SqlCommand cmd = new SqlCommand();

		//句柄
		cmd.Parameters.AddWithValue("@CID", w_clothscollege_obj.CID);
		cmd.Parameters["@CID"].SqlDbType = SqlDbType.Int;
		// With CID as the only key, the condition is always CID=@CID.
		if(s2!="")
		{
		s2 += " and CID=@CID";
		}
		else{s2 += "CID=@CID";}
                // A null CName is left out of both the parameters and the SET list, so the stored
                // name keeps its current value instead of being set to NULL.
                if (w_clothscollege_obj.CName != null)
                {
                    cmd.Parameters.AddWithValue("@CName", w_clothscollege_obj.CName);
                    cmd.Parameters["@CName"].SqlDbType = SqlDbType.NVarChar;
		    if(s1!="")
		    {
		    s1 += ",CName=@CName";
		    }
		    else{s1 += "CName=@CName";}
                }

		// PCID is always assigned, so the SET list is never empty.
		cmd.Parameters.AddWithValue("@PCID", w_clothscollege_obj.PCID);
		cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",PCID=@PCID";
		}
		else{s1 += "PCID=@PCID";}
                // Example: with CName null and CInfo "x", the text becomes Update w_ClothsCollege
                // Set PCID=@PCID,CInfo=@CInfo Where CID=@CID, and CName in the row is unchanged.
                if (w_clothscollege_obj.CInfo != null)
                {
                    cmd.Parameters.AddWithValue("@CInfo", w_clothscollege_obj.CInfo);
                    cmd.Parameters["@CInfo"].SqlDbType = SqlDbType.NVarChar;
		    if(s1!="")
		    {
		    s1 += ",CInfo=@CInfo";
		    }
		    else{s1 += "CInfo=@CInfo";}
                }
            // Each string field is bound as NVarChar and each integer as Int; the type set after
            // AddWithValue replaces the inferred one.
            cmd.CommandText = "Update w_ClothsCollege Set " + s1 + " Where " + s2 + "";
            SqlConn sqlConn = new SqlConn();
            // Nothing here catches exceptions, so errors from sqlUpdate reach the caller.
            return sqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        ///根据参数表实体类更新w_ClothsCollege表
        /// </summary>
        /// <param name="w_clothscollege_obj">w_clothscollege实体类</param>
        /// <param name="isRowlock">是否添加索引排它锁</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollege w_clothscollege_obj,bool isRowlock)
        {
            string s1 = "";
            string s2 = "";
            SqlCommand cmd = new SqlCommand();

		//句柄
		cmd.Parameters.AddWithValue("@CID", w_clothscollege_obj.CID);
		cmd.Parameters["@CID"].SqlDbType = SqlDbType.Int;
		if(s2!="")
		{
		s2 += " and CID=@CID";
		}
		else{s2 += "CID=@CID";}
                if (w_clothscollege_obj.CName != null)
                {
                    cmd.Parameters.AddWithValue("@CName", w_clothscollege_obj.CName);
                    cmd.Parameters["@CName"].SqlDbType = SqlDbType.NVarChar;
		    if(s1!="")
		    {
		    s1 += ",CName=@CName";
		    }
		    else{s1 += "CName=@CName";}
                }

		cmd.Parameters.AddWithValue("@PCID", w_clothscollege_obj.PCID);
		cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",PCID=@PCID";
		}
		else{s1 += "PCID=@PCID";}
                if (w_clothscollege_obj.CInfo != null)
                {
                    cmd.Parameters.AddWithValue("@CInfo", w_clothscollege_obj.CInfo);
                    cmd.Parameters["@CInfo"].SqlDbType = SqlDbType.NVarChar;
		    if(s1!="")
		    {
		    s1 += ",CInfo=@CInfo";
		    }
		    else{s1 += "CInfo=@CInfo";}
                }
            // Only the text changes: With(rowlock) follows the table name, and the null handling
            // stays as in the one-argument Update.
            if(isRowlock)
            {
               cmd.CommandText = "Update w_ClothsCollege With(rowlock) Set " + s1 + " Where " + s2 + "";
            }
            else
            {
            cmd.CommandText = "Update w_ClothsCollege Set " + s1 + " Where " + s2 + "";
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
   /// <summary>
        ///根据WHERE条件更新w_ClothsCollege表
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Neither fragment is checked. An empty sqlWhere ends the text in a bare Where, which
            // the server rejects as a syntax error.
            string sqlUpdate = "Update w_ClothsCollege Set " + sqlSet + " Where " + sqlWhere;
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlUpdate);
        }
        /// <summary>
        ///根据WHERE条件更新w_ClothsCollege表
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="setParameters">SqlCommand实例</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlUpdate = "Update w_ClothsCollege Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlUpdate);
            // A fresh parameter is made for each one in setParameters, copying name, SqlDbType,
            // Size and Value, because a SqlParameter already in another command's collection
            // cannot be added here. Direction, Precision and Scale are not copied.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }           /// <summary>
        ///根据WHERE条件更新w_ClothsCollege表(批更新索引排它锁)
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">是否添加索引排它锁</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            string sqlUpdate = "";
            // Besides the optional WITH (ROWLOCK) hint, this matches Update(sqlSet, sqlWhere).
            if(isRowlock)
            {
              sqlUpdate = "Update w_ClothsCollege WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
            sqlUpdate = "Update w_ClothsCollege Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlUpdate);
        }
        /// <summary>
        ///根据WHERE条件更新w_ClothsCollege表
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="setParameters">SqlCommand实例</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">是否添加索引排它锁</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere,bool isRowlock)
        {
          string sqlUpdate = "";
          if(isRowlock)
          {
          sqlUpdate = "Update w_ClothsCollege WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
          }
          else
          {
          sqlUpdate = "Update w_ClothsCollege Set " + sqlSet + " Where " + sqlWhere;
          }
            SqlCommand cmd = new SqlCommand(sqlUpdate);
            // Copies the parameters as the three-argument Update does, leaving setParameters
            // unchanged.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
	//---结束Update---------------------------------------------------------//
        /// <summary>
        /// 删除w_ClothsCollege表记录
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // Example: Delete("CID=4") runs Delete w_ClothsCollege Where CID=4. An empty sqlWhere
            // leaves a bare Where and the statement fails.
            string sqlDelete = "Delete w_ClothsCollege Where " + sqlWhere;
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlDelete);
        }
        //========================================================================
        #region{w_ClothsCollege表 - SqlCommand参数赋值}
        /// <summary>
        /// w_ClothsCollege表 - SqlCommand参数赋值
        /// </summary>
        /// <param name="cmd">SqlCommand实例</param>
        /// <param name="w_clothscollege_obj">w_clothscollege实体类</param>
        /// <returns>SqlCommand实例</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothsCollege w_clothscollege_obj)
        {
                // Uses the same null test as Insert, so no @CName parameter exists when the column
                // list has no CName.
                if (w_clothscollege_obj.CName != null)
                {
                    cmd.Parameters.AddWithValue("@CName", w_clothscollege_obj.CName);
                    cmd.Parameters["@CName"].SqlDbType = SqlDbType.NVarChar;
                }

		cmd.Parameters.AddWithValue("@PCID", w_clothscollege_obj.PCID);
		cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
                // @CInfo is declared only when Insert has put @CInfo into its Values list.
                if (w_clothscollege_obj.CInfo != null)
                {
                    cmd.Parameters.AddWithValue("@CInfo", w_clothscollege_obj.CInfo);
                    cmd.Parameters["@CInfo"].SqlDbType = SqlDbType.NVarChar;
                }
            // Returns the same command it was given, now carrying the added parameters.
            return cmd;
        }
        #endregion
        //========================================================================
		
		
		}
}
