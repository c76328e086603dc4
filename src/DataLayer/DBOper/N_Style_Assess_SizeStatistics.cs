/*
 * Reads and writes rows of the N_Style_Assess_SizeStatistics table through static methods that
 * build SQL text and run it through SqlConn, or through Exec.Pagination_Currencys for paged reads.
 * Paged reads fill a Pagination_Currency parameter object and pass its RecordCount back to the
 * caller through a ref argument. Plain reads append optional WHERE and ORDER BY fragments to a
 * SELECT. Entity-based Insert and Update write StyleID, SSValue and SSNum in that fixed order and
 * bind each as an Int parameter, and Insert gets its bindings from ParameterElse. The string-based
 * Update, Update_Row and Delete overloads put caller-supplied SET and WHERE fragments into the
 * statement as given, and each call opens its own SqlConn with no state kept between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Holds no fields and every member is static, so each call stands alone and nothing carries
	/// over from one query to the next.
	/// </summary>
	public class N_Style_Assess_SizeStatistics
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
        // Every argument is copied onto the parameter object unchanged, including the incoming
        // RecordCount, so the caller's starting value also reaches the paging call.
        Paras.TableName = TableName;
        Paras.Fields = Fields;
        Paras.PKName = PKName;
        Paras.sqlWhere = sqlWhere;
        Paras.sqlSort = sqlSort;
        Paras.IndexPage = IndexPage;
        Paras.PageSize = PageSize;
        Paras.RecordCount = RecordCount;
        // The paging call receives the whole parameter object, and the rows come back as its
        // return value.
        DataTable dt = Exec.Pagination_Currencys(Paras);
        // RecordCount is read back from Paras only after the call, so whatever value
        // Exec.Pagination_Currencys leaves there reaches the caller through the ref argument.
        RecordCount = Paras.RecordCount;
        return dt;
    }
    /// <summary>
    /// Works like the eight-argument overload, with the table name fixed to
    /// N_Style_Assess_SizeStatistics.
    /// </summary>
    public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
        //我用的分页存储过程是：tool.Pagination_Currencys
        Selnotec.SqlProc.Parameter.Pagination_Currency Paras = new Selnotec.SqlProc.Parameter.Pagination_Currency();
        Paras.TableName = "N_Style_Assess_SizeStatistics";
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
        // Fixes the key to SASSID and the field list to *; with seven arguments this call resolves
        // to the overload above, not the one taking a table name. Example: Select_("StyleID=3",
        // "SSNum", 2, 20, ref n) pages this table by SASSID and returns all columns.
        return Select_("SASSID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
    }
    public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
    {
        // Passes empty strings for both the condition and the sort, so whatever the paging call
        // does with empty fragments decides which rows come back and in what order.
        return Select_("SASSID", "*", "", "", IndexPage, PageSize, ref RecordCount);
    }
		
        /// <summary>
        /// N_Style_Assess_SizeStatistics表查询
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSQL = "SELECT * FROM N_Style_Assess_SizeStatistics";

            // Only an exact empty string skips a clause, and a given fragment is appended as
            // written. Example: Select("StyleID=5", "SSNum desc") runs SELECT * FROM
            // N_Style_Assess_SizeStatistics WHERE StyleID=5 Order by SSNum desc.
            if (sqlWhere != "")
            {
                strSQL += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSQL += " Order by " + Sort;
            }
            // A new SqlConn is created for each query.
            SqlConn sqlConn = new SqlConn();
            dt = sqlConn.sqlExecute(strSQL);
            return dt;
        }
        /// <summary>
        /// N_Style_Assess_SizeStatistics表查询
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns>返回数据集</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Unsorted form of the two-argument Select.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// N_Style_Assess_SizeStatistics表查询
        /// </summary>
        /// <returns>返回数据集</returns>
        public static DataTable Select()
        {

            // Both fragments are empty, so every row is returned in no stated order.
            return Select("", "");
        }

//---开始Insert-------------------------------------------------/
        /// <summary>
        /// 向N_Style_Assess_SizeStatistics表添加记录
        /// </summary>
        /// <param name="n_style_assess_sizestatistics_obj">实体类</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Assess_SizeStatistics n_style_assess_sizestatistics_obj)
        {
            // result starts true and is cleared only by the catch below, so the return value shows
            // whether creating SqlConn or running sqlUpdate threw.
            bool result = true;
            string sqlInsert = "Insert Into N_Style_Assess_SizeStatistics ";
            string s1 = "";
            string s2 = "";
            // s1 collects column names and s2 the matching placeholders. Both start empty, so
            // StyleID takes the else branch and the later fields are comma-appended, giving
            // (StyleID,SSValue,SSNum) and (@StyleID,@SSValue,@SSNum).
            if (s1 != "")
            {
                s1 += ",StyleID";
                s2 += ",@StyleID";
            }
            else
            {
                s1 = "StyleID";
                s2 = "@StyleID";
            }
            if (s1 != "")
            {
                s1 += ",SSValue";
                s2 += ",@SSValue";
            }
            else
            {
                s1 = "SSValue";
                s2 = "@SSValue";
            }
            if (s1 != "")
            {
                s1 += ",SSNum";
                s2 += ",@SSNum";
            }
            else
            {
                s1 = "SSNum";
                s2 = "@SSNum";
            }
            sqlInsert += " (" + s1 + ")";
            sqlInsert += " Values (" + s2 + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            // ParameterElse declares exactly the three placeholders named in s2. SASSID is not in
            // the column list and gets no parameter.
            cmd = ParameterElse(cmd, n_style_assess_sizestatistics_obj);
            // Only the connection and execution are inside try. An exception thrown earlier, such
            // as one from ParameterElse reading a null entity, reaches the caller instead of
            // producing false.
            try
            {
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                // Any exception is swallowed and turned into false, so the caller gets no error
                // detail.
                result = false;
            }
            return result;
        }
		
		       /// <summary>
        /// 向N_Style_Assess_SizeStatistics表添加记录(添加索引排它锁)
        /// </summary>
        /// <param name="n_style_assess_sizestatistics_obj">实体类</param>
        /// <param name="isRowlock">是否添加索引排它锁</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Assess_SizeStatistics n_style_assess_sizestatistics_obj,bool isRowlock)
        {
            bool result = true;
            string sqlInsert = "Insert Into N_Style_Assess_SizeStatistics ";
            // The hint goes between the table name and the column list, giving Insert Into
            // N_Style_Assess_SizeStatistics  WITH (ROWLOCK) (StyleID,SSValue,SSNum) Values (...).
            // Otherwise this method is the same as the one-argument Insert.
            if(isRowlock)
            {
              sqlInsert += " WITH (ROWLOCK)";
            }
            string s1 = "";
            string s2 = "";
            if (s1 != "")
            {
                s1 += ",StyleID";
                s2 += ",@StyleID";
            }
            else
            {
                s1 = "StyleID";
                s2 = "@StyleID";
            }
            if (s1 != "")
            {
                s1 += ",SSValue";
                s2 += ",@SSValue";
            }
            else
            {
                s1 = "SSValue";
                s2 = "@SSValue";
            }
            if (s1 != "")
            {
                s1 += ",SSNum";
                s2 += ",@SSNum";
            }
            else
            {
                s1 = "SSNum";
                s2 = "@SSNum";
            }
            sqlInsert += " (" + s1 + ")";
            sqlInsert += " Values (" + s2 + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            cmd = ParameterElse(cmd, n_style_assess_sizestatistics_obj);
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
        ///根据参数表实体类更新N_Style_Assess_SizeStatistics表
        /// </summary>
        /// <param name="n_style_assess_sizestatistics_obj">n_style_assess_sizestatistics实体类</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Assess_SizeStatistics n_style_assess_sizestatistics_obj)
        {
            // s1 gathers the SET assignments and s2 the WHERE condition. Both start empty, so each
            // first item takes its else branch.
            string s1 = "";
            string s2 = "";
            SqlCommand cmd = new SqlCommand();

		//句柄
		cmd.Parameters.AddWithValue("@SASSID", n_style_assess_sizestatistics_obj.SASSID);
		// Setting SqlDbType after AddWithValue replaces the type inferred from the value, so each
		// field is sent as Int.
		cmd.Parameters["@SASSID"].SqlDbType = SqlDbType.Int;
		// SASSID is the only condition, so s2 is always SASSID=@SASSID and the statement touches
		// only rows with the entity's SASSID.
		if(s2!="")
		{
		s2 += " and SASSID=@SASSID";
		}
		else{s2 += "SASSID=@SASSID";}

		cmd.Parameters.AddWithValue("@StyleID", n_style_assess_sizestatistics_obj.StyleID);
		cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",StyleID=@StyleID";
		}
		else{s1 += "StyleID=@StyleID";}

		cmd.Parameters.AddWithValue("@SSValue", n_style_assess_sizestatistics_obj.SSValue);
		cmd.Parameters["@SSValue"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",SSValue=@SSValue";
		}
		else{s1 += "SSValue=@SSValue";}

		cmd.Parameters.AddWithValue("@SSNum", n_style_assess_sizestatistics_obj.SSNum);
		cmd.Parameters["@SSNum"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",SSNum=@SSNum";
		}
		else{s1 += "SSNum=@SSNum";}
            // All three fields are always assigned, so every column except SASSID is overwritten
            // with the entity's values, giving Update N_Style_Assess_SizeStatistics Set
            // StyleID=@StyleID,SSValue=@SSValue,SSNum=@SSNum Where SASSID=@SASSID.
            cmd.CommandText = "Update N_Style_Assess_SizeStatistics Set " + s1 + " Where " + s2 + "";
            SqlConn sqlConn = new SqlConn();
            // There is no try here, unlike Insert, so a failure inside sqlUpdate reaches the
            // caller as an exception.
            return sqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        ///根据参数表实体类更新N_Style_Assess_SizeStatistics表
        /// </summary>
        /// <param name="n_style_assess_sizestatistics_obj">n_style_assess_sizestatistics实体类</param>
        /// <param name="isRowlock">是否添加索引排它锁</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Assess_SizeStatistics n_style_assess_sizestatistics_obj,bool isRowlock)
        {
            string s1 = "";
            string s2 = "";
            SqlCommand cmd = new SqlCommand();

		//句柄
		cmd.Parameters.AddWithValue("@SASSID", n_style_assess_sizestatistics_obj.SASSID);
		cmd.Parameters["@SASSID"].SqlDbType = SqlDbType.Int;
		if(s2!="")
		{
		s2 += " and SASSID=@SASSID";
		}
		else{s2 += "SASSID=@SASSID";}

		cmd.Parameters.AddWithValue("@StyleID", n_style_assess_sizestatistics_obj.StyleID);
		cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",StyleID=@StyleID";
		}
		else{s1 += "StyleID=@StyleID";}

		cmd.Parameters.AddWithValue("@SSValue", n_style_assess_sizestatistics_obj.SSValue);
		cmd.Parameters["@SSValue"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",SSValue=@SSValue";
		}
		else{s1 += "SSValue=@SSValue";}

		cmd.Parameters.AddWithValue("@SSNum", n_style_assess_sizestatistics_obj.SSNum);
		cmd.Parameters["@SSNum"].SqlDbType = SqlDbType.Int;
		if(s1!="")
		{
		s1 += ",SSNum=@SSNum";
		}
		else{s1 += "SSNum=@SSNum";}
            // The only difference from the one-argument Update is that With(rowlock) follows the
            // table name; the parameters and assignments are the same.
            if(isRowlock)
            {
               cmd.CommandText = "Update N_Style_Assess_SizeStatistics With(rowlock) Set " + s1 + " Where " + s2 + "";
            }
            else
            {
            cmd.CommandText = "Update N_Style_Assess_SizeStatistics Set " + s1 + " Where " + s2 + "";
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }
   /// <summary>
        ///根据WHERE条件更新N_Style_Assess_SizeStatistics表
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Neither fragment is checked for emptiness. An empty sqlWhere leaves a bare trailing
            // Where, which the server rejects as a syntax error, so no rows are updated.
            string sqlUpdate = "Update N_Style_Assess_SizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlUpdate);
        }
        /// <summary>
        ///根据WHERE条件更新N_Style_Assess_SizeStatistics表
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="setParameters">SqlCommand实例</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlUpdate = "Update N_Style_Assess_SizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlUpdate);
            // Each parameter is rebuilt in the new command from its name, SqlDbType, Size and
            // Value, because a SqlParameter already held by one command's collection cannot be
            // added to another. Other settings such as Direction, Precision and Scale are not
            // carried over, and the names must match the placeholders used in sqlSet or sqlWhere.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(cmd);
        }           /// <summary>
        ///根据WHERE条件更新N_Style_Assess_SizeStatistics表(批更新索引排它锁)
        /// </summary>
        /// <param name="sqlSet">更新语句</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">是否添加索引排它锁</param>
        /// <returns>返回0 出错 返回>=1 成功</returns>
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            string sqlUpdate = "";
            // Apart from the WITH (ROWLOCK) hint, this behaves like Update(sqlSet, sqlWhere),
            // including the failure when sqlWhere is empty.
            if(isRowlock)
            {
              sqlUpdate = "Update N_Style_Assess_SizeStatistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
            sqlUpdate = "Update N_Style_Assess_SizeStatistics Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlUpdate);
        }
        /// <summary>
        ///根据WHERE条件更新N_Style_Assess_SizeStatistics表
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
          sqlUpdate = "Update N_Style_Assess_SizeStatistics WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
          }
          else
          {
          sqlUpdate = "Update N_Style_Assess_SizeStatistics Set " + sqlSet + " Where " + sqlWhere;
          }
            SqlCommand cmd = new SqlCommand(sqlUpdate);
            // Copies the parameters in the same way as the three-argument Update, so setParameters
            // itself is left untouched and can be reused.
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
        /// 删除N_Style_Assess_SizeStatistics表记录
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // The statement always ends in Where plus the fragment, so an empty sqlWhere gives a
            // syntax error rather than clearing the table. Example: Delete("SASSID=7") runs Delete
            // N_Style_Assess_SizeStatistics Where SASSID=7.
            string sqlDelete = "Delete N_Style_Assess_SizeStatistics Where " + sqlWhere;
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(sqlDelete);
        }
        //========================================================================
        #region{N_Style_Assess_SizeStatistics表 - SqlCommand参数赋值}
        /// <summary>
        /// N_Style_Assess_SizeStatistics表 - SqlCommand参数赋值
        /// </summary>
        /// <param name="cmd">SqlCommand实例</param>
        /// <param name="n_style_assess_sizestatistics_obj">n_style_assess_sizestatistics实体类</param>
        /// <returns>SqlCommand实例</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Assess_SizeStatistics n_style_assess_sizestatistics_obj)
        {

		// Binds the three placeholders that Insert builds, each forced to Int, and returns the
		// same cmd instance it was given, so the assignment at the call site keeps the same
		// object.
		cmd.Parameters.AddWithValue("@StyleID", n_style_assess_sizestatistics_obj.StyleID);
		cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;

		cmd.Parameters.AddWithValue("@SSValue", n_style_assess_sizestatistics_obj.SSValue);
		cmd.Parameters["@SSValue"].SqlDbType = SqlDbType.Int;

		cmd.Parameters.AddWithValue("@SSNum", n_style_assess_sizestatistics_obj.SSNum);
		cmd.Parameters["@SSNum"].SqlDbType = SqlDbType.Int;
            return cmd;
        }
        #endregion
        //========================================================================
		
		
		}
}
