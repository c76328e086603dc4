/*
 * Reads and writes the w_ProControls table with the same set of operations as the advertisement
 * table, keyed on PConID. Paged reads go through the shared pagination parameter object and return
 * the record count by ref, while the plain queries, deletes and string-based updates paste caller
 * SQL fragments into the statement text for PMethod.Sql.SqlConn. The entity-based Insert and
 * Update include only the non-null PConName, PConCode and PConNote fields of a
 * DataClasses.w_ProControls, and no column is added unconditionally. Insert gets its parameters
 * from ParameterElse, which applies the same null checks as Insert's column list.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// A stateless set of static methods; each call creates its own SqlCommand and SqlConn.
	/// </summary>
	public class w_ProControls
	{
		#region GetDataTable

		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="PKName">主键</param>
		/// <param name="Fields">字段</param>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前页</param>
		/// <param name="PageSize">页大小</param>
		/// <param name="RecordCount">输出记录总数</param>
		/// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies the caller's arguments, including the incoming RecordCount, into the object
            // that the pagination routine reads and updates.
            SqlProc.Parameter.Pagination_Currency ParPagination = new SqlProc.Parameter.Pagination_Currency();
			
            ParPagination.TableName = TableName;
			ParPagination.Fields = Fields;
			ParPagination.PKName = PKName;
            ParPagination.sqlWhere = sqlWhere;
            ParPagination.sqlSort = sqlSort;
            ParPagination.IndexPage = IndexPage;
            ParPagination.PageSize = PageSize;
            ParPagination.RecordCount = RecordCount;

            DataTable dt = SqlProc.Exec.Pagination_Currencys(ParPagination);

			// The count is taken back from the parameter object after the query, which is how the
			// ref argument receives its total.
			RecordCount = ParPagination.RecordCount;

			return dt;
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="PKName">主键</param>
		/// <param name="Fields">字段</param>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前页</param>
		/// <param name="PageSize">页大小</param>
		/// <param name="RecordCount">输出记录总数</param>
		/// <returns></returns>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount) 
		{
			// Fixes the table name to w_ProControls.
			return Select_("w_ProControls", PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前页</param>
		/// <param name="PageSize">页大小</param>
		/// <param name="RecordCount">输出记录总数</param>
		/// <returns></returns>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount) 
		{
			// Uses "PConID" as the key column and "*" for all columns. For example, Select_("",
			// "PConID", 1, 10, ref n) becomes Select_("w_ProControls", "PConID", "*", "",
			// "PConID", 1, 10, ref n).
			return Select_("PConID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="IndexPage">当前页</param>
		/// <param name="PageSize">页大小</param>
		/// <param name="RecordCount">输出记录总数</param>
		/// <returns></returns>
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount) 
		{
			// Passes empty filter and sort strings to the pagination routine.
			return Select_("PConID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		/// 返回带条件的结果集
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt = new DataTable();

			string Sql = "SELECT * FROM w_ProControls";


			// Each clause is appended only when its string is not "", with the fragment inserted
			// as given. For example, sqlWhere "PConCode='A'" gives "SELECT * FROM w_ProControls
			// WHERE PConCode='A'".
			if(sqlWhere != "") 
				Sql += " WHERE " + sqlWhere;
			if (Sort != "") 
				Sql += " Order by " + Sort;

            dt = new PMethod.Sql.SqlConn().sqlExecute(Sql);


			return dt;
		}
		/// <summary>
		/// 返回带条件的结果集
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <returns></returns>
		public static DataTable Select(string sqlWhere)
		{
			// Same query without ordering.
			return Select(sqlWhere, "");
		}
		/// <summary>
		/// 返回结果集
		/// </summary>
		/// <returns></returns>
		public static DataTable Select()
		{
			// Both clauses are skipped, so every row is returned.
			return Select("", "");
		}
		#endregion

		#region Insert

		/// <summary>
		/// 插入一条记录
		/// </summary>
		/// <param name="w_procontrols_obj">w_ProControls实体类</param>
		/// <returns></returns>
        public static bool Insert(DataClasses.w_ProControls w_procontrols_obj)
		{
            // The flag turns false only if sqlUpdate throws, so true means no exception occurred,
            // not that a row was inserted.
            bool isTrue = true;
			string sql = "Insert Into w_ProControls ";
			string field = "";
			string value = "";


      // Each non-null field appends its column and placeholder, and only the first one omits the
      // comma. For example, with PConName and PConNote set, field is "PConName,PConNote" and value
      // is "@PConName,@PConNote".
      if(w_procontrols_obj.PConName != null) {
      if(field != "") {
      field += ",PConName";
      value += ",@PConName";
      } else {
      field = "PConName";
      value = "@PConName";
    }
    }

    if(w_procontrols_obj.PConCode != null) {
      if(field != "") {
      field += ",PConCode";
      value += ",@PConCode";
      } else {
      field = "PConCode";
      value = "@PConCode";
    }
    }

    if(w_procontrols_obj.PConNote != null) {
      if(field != "") {
      field += ",PConNote";
      value += ",@PConNote";
      } else {
      field = "PConNote";
      value = "@PConNote";
    }
    }


			// No column is added unconditionally, so when all three fields are null both lists
			// stay empty and the text is "Insert Into w_ProControls  () Values ()".
			sql = sql + " (" + field + ")";
			sql = sql + " Values (" + value + ")";

			SqlCommand cmd = new SqlCommand(sql);

      // ParameterElse binds exactly the placeholders chosen above, because it applies the same
      // null checks.
      cmd = ParameterElse(cmd, w_procontrols_obj);
			try
			{
                new PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				// Any exception is swallowed and reported only as false.
				isTrue = false; 
			}
			return isTrue;
		}
        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="w_procontrols_obj">w_ProControls实体类</param>
        /// <param name="isRowlock">(Lock)isRowlock=true:插入记录时会自动短时间行级锁定一下，不建议外部调用，请永远使用false</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_ProControls w_procontrols_obj, bool isRowlock)
		{
            bool isTrue = true;
            string str = "Insert Into w_ProControls ";
			// Places WITH (ROWLOCK) directly after the table name, before the column list.
			if(isRowlock) {
				str += " WITH (ROWLOCK)";
			}
			string field = "";
			string value = "";

			
      // Builds the column and value lists the same way as the overload without a lock flag.
      if(w_procontrols_obj.PConName != null) {
      if(field != "") {
      field += ",PConName";
      value += ",@PConName";
      } else {
      field = "PConName";
      value = "@PConName";
    }
    }

    if(w_procontrols_obj.PConCode != null) {
      if(field != "") {
      field += ",PConCode";
      value += ",@PConCode";
      } else {
      field = "PConCode";
      value = "@PConCode";
    }
    }

    if(w_procontrols_obj.PConNote != null) {
      if(field != "") {
      field += ",PConNote";
      value += ",@PConNote";
      } else {
      field = "PConNote";
      value = "@PConNote";
    }
    }


			str = str + " (" + field + ")";
			str = str + " Values (" + value + ")";

			SqlCommand cmd = new SqlCommand(str);

            cmd = ParameterElse(cmd, w_procontrols_obj);
			try
			{
                new PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				isTrue = false; 
			}
			return isTrue;
		}

		#endregion

		#region Update

		/// <summary>
		/// 更新一条记录
		/// </summary>
		/// <param name="w_procontrols_obj">w_ProControls实体类</param>
		/// <returns></returns>
        public static int Update(DataClasses.w_ProControls w_procontrols_obj)
		{
			// sqlWhere is empty at this point, so the filter is always "PConID=@PConID", with
			// PConID bound as an Int.
			string field = "";
			string sqlWhere = "";
			SqlCommand cmd = new SqlCommand();
      
      cmd.Parameters.AddWithValue("@PConID", w_procontrols_obj.PConID);
      cmd.Parameters["@PConID"].SqlDbType = SqlDbType.Int;
			if(sqlWhere != "") {
          sqlWhere += " and PConID=@PConID";
      } else {
          sqlWhere += "PConID=@PConID";
      }

      // Each non-null field becomes an NVarChar parameter and a SET entry, so null properties keep
      // their stored values.
      if(w_procontrols_obj.PConName != null) {
      cmd.Parameters.AddWithValue("@PConName", w_procontrols_obj.PConName);
      cmd.Parameters["@PConName"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",PConName=@PConName";
      } else {
      field += "PConName=@PConName";
      }
    }

    if(w_procontrols_obj.PConCode != null) {
      cmd.Parameters.AddWithValue("@PConCode", w_procontrols_obj.PConCode);
      cmd.Parameters["@PConCode"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",PConCode=@PConCode";
      } else {
      field += "PConCode=@PConCode";
      }
    }

    if(w_procontrols_obj.PConNote != null) {
      cmd.Parameters.AddWithValue("@PConNote", w_procontrols_obj.PConNote);
      cmd.Parameters["@PConNote"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",PConNote=@PConNote";
      } else {
      field += "PConNote=@PConNote";
      }
    }


			// For example, with only PConCode set the text is "Update w_ProControls Set
			// PConCode=@PConCode Where PConID=@PConID". If all three fields are null, nothing
			// follows Set.
			cmd.CommandText = "Update w_ProControls Set " + field + " Where " + sqlWhere;

            // Returns sqlUpdate's result; exceptions are not caught here.
            return new PMethod.Sql.SqlConn().sqlUpdate(cmd);

		}
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="w_procontrols_obj">w_ProControls实体类</param>
        /// <param name="isRowlock">(Lock)isRowlock=true:更新记录时会自动行级锁定</param>
        /// <returns></returns>
        public static int Update(DataClasses.w_ProControls w_procontrols_obj, bool isRowlock)
		{
			string field = "";
			string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            // Builds the same filter and SET list as Update without a lock flag; isRowlock only
            // changes the statement text.
            cmd.Parameters.AddWithValue("@PConID", w_procontrols_obj.PConID);
            cmd.Parameters["@PConID"].SqlDbType = SqlDbType.Int;
			if(sqlWhere != "") {
          sqlWhere += " and PConID=@PConID";
      } else {
          sqlWhere += "PConID=@PConID";
      }

      if(w_procontrols_obj.PConName != null) {
      cmd.Parameters.AddWithValue("@PConName", w_procontrols_obj.PConName);
      cmd.Parameters["@PConName"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",PConName=@PConName";
      } else {
      field += "PConName=@PConName";
      }
    }

    if(w_procontrols_obj.PConCode != null) {
      cmd.Parameters.AddWithValue("@PConCode", w_procontrols_obj.PConCode);
      cmd.Parameters["@PConCode"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",PConCode=@PConCode";
      } else {
      field += "PConCode=@PConCode";
      }
    }

    if(w_procontrols_obj.PConNote != null) {
      cmd.Parameters.AddWithValue("@PConNote", w_procontrols_obj.PConNote);
      cmd.Parameters["@PConNote"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",PConNote=@PConNote";
      } else {
      field += "PConNote=@PConNote";
      }
    }


			// With(rowlock) is inserted after the table name only when the flag is set.
			if(isRowlock) {
			cmd.CommandText = "Update w_ProControls With(rowlock) Set " + field + " Where " + sqlWhere;
			}else {
			cmd.CommandText = "Update w_ProControls Set " + field + " Where " + sqlWhere;
			}

            return new PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="sqlSet">赋值语句，字段='值'。不含where语句</param>
		/// <param name="sqlWhere">where条件语句</param>
		/// <returns></returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are pasted in verbatim, for example "PConNote=N'x'" and "PConID=3".
			string str = "Update w_ProControls Set " + sqlSet + " Where " + sqlWhere;

            return new PMethod.Sql.SqlConn().sqlUpdate(str);

		}
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="sqlSet">赋值语句，字段=@参数变量名，之间用逗号隔开。不含where语句</param>
		/// <param name="setParameters">set部分参数变量</param>
		/// <param name="sqlWhere">where条件语句</param>
		/// <returns></returns>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string str = "Update w_ProControls Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(str);
			// Only the parameters of setParameters are used; each one is recreated on the new
			// command by name, SqlDbType and Size, and then its value is copied.
			for(int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);	
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;	
			}

            return new PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="sqlSet">赋值语句，字段='值'。不含where语句</param>
		/// <param name="sqlWhere">where条件语句</param>
		/// <param name="isRowlock">(Lock)isRowlock=true:更新记录时会自动行级锁定</param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string str = "";

			// With the flag set, the WITH (ROWLOCK) hint follows the table name; otherwise the
			// text matches Update(sqlSet, sqlWhere).
			if(isRowlock) {
            str = "Update w_ProControls WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}else {
            str = "Update w_ProControls Set " + sqlSet + " Where " + sqlWhere;
			}
            return new PMethod.Sql.SqlConn().sqlUpdate(str);
		}
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="sqlSet">赋值语句，字段=@参数变量名，之间用逗号隔开。不含where语句</param>
		/// <param name="setParameters">set部分参数变量</param>
		/// <param name="sqlWhere">where条件语句</param>
		/// <param name="isRowlock">(Lock)isRowlock=true:更新记录时会自动行级锁定</param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string str = "";
			if(isRowlock) {
                str = "Update w_ProControls WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}else {
            str = "Update w_ProControls Set " + sqlSet + " Where " + sqlWhere;
			}

            SqlCommand cmd = new SqlCommand(str);
			// Copies parameters the same way as Update(sqlSet, setParameters, sqlWhere).
			for(int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);	
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;	
			}


            return new PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}

		#endregion

		#region Delete

		/// <summary>
		/// 删除不含参数的记录
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <returns></returns>
		public static int Delete(string sqlWhere)
		{
			// The caller's condition follows Where as given, and Where is always emitted.
			string str = "Delete w_ProControls Where " + sqlWhere;

            return new PMethod.Sql.SqlConn().sqlUpdate(str);

		}

		#endregion
    #region ParameterElse
    /// <summary>
    /// Binds NVarChar parameters for each non-null PConName, PConCode and PConNote, matching
    /// Insert's null checks, and returns the same command instance it received.
    /// </summary>
    public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ProControls w_procontrols_obj)
    {
  if(w_procontrols_obj.PConName != null) {
  cmd.Parameters.AddWithValue("@PConName", w_procontrols_obj.PConName);
  cmd.Parameters["@PConName"].SqlDbType = SqlDbType.NVarChar;
}
  if(w_procontrols_obj.PConCode != null) {
  cmd.Parameters.AddWithValue("@PConCode", w_procontrols_obj.PConCode);
  cmd.Parameters["@PConCode"].SqlDbType = SqlDbType.NVarChar;
}
  if(w_procontrols_obj.PConNote != null) {
  cmd.Parameters.AddWithValue("@PConNote", w_procontrols_obj.PConNote);
  cmd.Parameters["@PConNote"].SqlDbType = SqlDbType.NVarChar;
}
      return cmd;
    }
    #endregion
	}
}
