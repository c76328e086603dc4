/*
 * Reads and writes the w_AdvertiseList table through paged queries, plain queries, inserts,
 * updates and deletes. Paged reads load a pagination parameter object, pass it to a shared
 * pagination routine, and copy its record count back through the ref argument. Plain reads,
 * deletes and the string-based updates paste caller-supplied SQL fragments into the statement text
 * and run it on a new PMethod.Sql.SqlConn. The entity-based Insert and Update build their column
 * lists only from non-null string fields of a DataClasses.w_AdvertiseList, and IsWork is always
 * added. Insert gets its parameters from ParameterElse, so its placeholders and ParameterElse must
 * use the same names under the same null checks.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// All members are static and the class keeps no fields, so every call builds its own command
	/// and SqlConn instance.
	/// </summary>
	public class w_AdvertiseList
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
            // Every input is copied into the parameter object, including the caller's incoming
            // RecordCount; the object is the only channel to and from the pagination routine.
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

			// The total is read back from the same object after the call. Without this copy the
			// caller's ref variable would keep its input value.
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
			// Fixes the table name to w_AdvertiseList and forwards everything else unchanged.
			return Select_("w_AdvertiseList", PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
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
			// Uses "ID" as the key column and "*" for all columns. For example,
			// Select_("IsWork=1", "ID desc", 2, 20, ref n) becomes Select_("w_AdvertiseList",
			// "ID", "*", "IsWork=1", "ID desc", 2, 20, ref n).
			return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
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
			// Passes empty filter and sort strings; how empty strings are handled is left to the
			// pagination routine.
			return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
		/// <summary>
		/// 返回带条件的结果集
		/// </summary>
		/// <param name="sqlWhere">条件</param>
		/// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
		{
			// This empty table is replaced by sqlExecute's result, so callers only ever see what
			// sqlExecute returns.
			DataTable dt = new DataTable();

			string Sql = "SELECT * FROM w_AdvertiseList";


			// Each clause is added only when its string differs from "", and the fragments are
			// inserted verbatim. For example, sqlWhere "IsWork=1" and Sort "ID desc" give "SELECT
			// * FROM w_AdvertiseList WHERE IsWork=1 Order by ID desc".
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
			// Same query with no ORDER BY clause.
			return Select(sqlWhere, "");
		}
		/// <summary>
		/// 返回结果集
		/// </summary>
		/// <returns></returns>
		public static DataTable Select()
		{
			// Both clauses are skipped, so this reads the whole table.
			return Select("", "");
		}
		#endregion

		#region Insert

		/// <summary>
		/// 插入一条记录
		/// </summary>
		/// <param name="w_advertiselist_obj">w_AdvertiseList实体类</param>
		/// <returns></returns>
        public static bool Insert(DataClasses.w_AdvertiseList w_advertiselist_obj)
		{
            // isTrue is cleared only when sqlUpdate throws. The result therefore reports whether
            // an exception occurred, not how many rows were inserted.
            bool isTrue = true;
			string sql = "Insert Into w_AdvertiseList ";
			string field = "";
			string value = "";


      // Each non-null field appends a column name and a matching placeholder, and only the first
      // one is written without a leading comma. For example, AdsID null with AdsPlace and
      // AdsContent set gives field "AdsPlace,AdsContent,IsWork" and value
      // "@AdsPlace,@AdsContent,@IsWork".
      if(w_advertiselist_obj.AdsID != null) {
      if(field != "") {
      field += ",AdsID";
      value += ",@AdsID";
      } else {
      field = "AdsID";
      value = "@AdsID";
    }
    }

    if(w_advertiselist_obj.AdsPlace != null) {
      if(field != "") {
      field += ",AdsPlace";
      value += ",@AdsPlace";
      } else {
      field = "AdsPlace";
      value = "@AdsPlace";
    }
    }

    if(w_advertiselist_obj.AdsContent != null) {
      if(field != "") {
      field += ",AdsContent";
      value += ",@AdsContent";
      } else {
      field = "AdsContent";
      value = "@AdsContent";
    }
    }

      // IsWork has no null check and is always appended, so the column list is never empty when
      // the statement is assembled.
      if(field != "") {
      field += ",IsWork";
      value += ",@IsWork";
      } else {
      field = "IsWork";
      value = "@IsWork";
    }

			sql = sql + " (" + field + ")";
			sql = sql + " Values (" + value + ")";

			SqlCommand cmd = new SqlCommand(sql);

      // ParameterElse binds @AdsID, @AdsPlace and @AdsContent under the same null checks used
      // above, plus @IsWork. Every placeholder in the text therefore has a parameter with the same
      // name.
      cmd = ParameterElse(cmd, w_advertiselist_obj);
			try
			{
                // The affected-row count returned by sqlUpdate is discarded here.
                new PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				// Every exception is caught and reduced to false, so the caller never sees the
				// exception's details.
				isTrue = false; 
			}
			return isTrue;
		}
        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="w_advertiselist_obj">w_AdvertiseList实体类</param>
        /// <param name="isRowlock">(Lock)isRowlock=true:插入记录时会自动短时间行级锁定一下，不建议外部调用，请永远使用false</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.w_AdvertiseList w_advertiselist_obj, bool isRowlock)
		{
            bool isTrue = true;
            string str = "Insert Into w_AdvertiseList ";
			// The hint goes between the table name and the column list, giving "Insert Into
			// w_AdvertiseList  WITH (ROWLOCK) (...) Values (...)".
			if(isRowlock) {
				str += " WITH (ROWLOCK)";
			}
			string field = "";
			string value = "";

			
      // Builds the column and placeholder lists the same way as the overload without a lock flag.
      if(w_advertiselist_obj.AdsID != null) {
      if(field != "") {
      field += ",AdsID";
      value += ",@AdsID";
      } else {
      field = "AdsID";
      value = "@AdsID";
    }
    }

    if(w_advertiselist_obj.AdsPlace != null) {
      if(field != "") {
      field += ",AdsPlace";
      value += ",@AdsPlace";
      } else {
      field = "AdsPlace";
      value = "@AdsPlace";
    }
    }

    if(w_advertiselist_obj.AdsContent != null) {
      if(field != "") {
      field += ",AdsContent";
      value += ",@AdsContent";
      } else {
      field = "AdsContent";
      value = "@AdsContent";
    }
    }

      if(field != "") {
      field += ",IsWork";
      value += ",@IsWork";
      } else {
      field = "IsWork";
      value = "@IsWork";
    }

			str = str + " (" + field + ")";
			str = str + " Values (" + value + ")";

			SqlCommand cmd = new SqlCommand(str);

            cmd = ParameterElse(cmd, w_advertiselist_obj);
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
		/// <param name="w_advertiselist_obj">w_AdvertiseList实体类</param>
		/// <returns></returns>
        public static int Update(DataClasses.w_AdvertiseList w_advertiselist_obj)
		{
			// sqlWhere starts empty, so the else branch always runs and the filter becomes exactly
			// "ID=@ID", with ID bound as an Int.
			string field = "";
			string sqlWhere = "";
			SqlCommand cmd = new SqlCommand();
      
      cmd.Parameters.AddWithValue("@ID", w_advertiselist_obj.ID);
      cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
			if(sqlWhere != "") {
          sqlWhere += " and ID=@ID";
      } else {
          sqlWhere += "ID=@ID";
      }

      // Only non-null fields are added to SET, so a null property leaves that column's stored
      // value unchanged. AdsID and AdsContent are bound as VarChar and AdsPlace as NVarChar.
      if(w_advertiselist_obj.AdsID != null) {
      cmd.Parameters.AddWithValue("@AdsID", w_advertiselist_obj.AdsID);
      cmd.Parameters["@AdsID"].SqlDbType = SqlDbType.VarChar;
      if(field != "") {
      field += ",AdsID=@AdsID";
      } else {
      field += "AdsID=@AdsID";
      }
    }

    if(w_advertiselist_obj.AdsPlace != null) {
      cmd.Parameters.AddWithValue("@AdsPlace", w_advertiselist_obj.AdsPlace);
      cmd.Parameters["@AdsPlace"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",AdsPlace=@AdsPlace";
      } else {
      field += "AdsPlace=@AdsPlace";
      }
    }

    if(w_advertiselist_obj.AdsContent != null) {
      cmd.Parameters.AddWithValue("@AdsContent", w_advertiselist_obj.AdsContent);
      cmd.Parameters["@AdsContent"].SqlDbType = SqlDbType.VarChar;
      if(field != "") {
      field += ",AdsContent=@AdsContent";
      } else {
      field += "AdsContent=@AdsContent";
      }
    }

      // IsWork is always written, so the SET list is never empty. For example, with only AdsPlace
      // set the text is "Update w_AdvertiseList Set AdsPlace=@AdsPlace,IsWork=@IsWork Where
      // ID=@ID".
      cmd.Parameters.AddWithValue("@IsWork", w_advertiselist_obj.IsWork);
      cmd.Parameters["@IsWork"].SqlDbType = SqlDbType.Bit;
      if(field != "") {
      field += ",IsWork=@IsWork";
      } else {
      field += "IsWork=@IsWork";
      }


			cmd.CommandText = "Update w_AdvertiseList Set " + field + " Where " + sqlWhere;

            // Returns sqlUpdate's integer result. Unlike Insert, this method catches nothing, so
            // exceptions reach the caller.
            return new PMethod.Sql.SqlConn().sqlUpdate(cmd);

		}
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="w_advertiselist_obj">w_AdvertiseList实体类</param>
        /// <param name="isRowlock">(Lock)isRowlock=true:更新记录时会自动行级锁定</param>
        /// <returns></returns>
        public static int Update(DataClasses.w_AdvertiseList w_advertiselist_obj, bool isRowlock)
		{
			string field = "";
			string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            // Builds parameters and clauses the same way as Update without a lock flag; only the
            // statement text depends on isRowlock.
            cmd.Parameters.AddWithValue("@ID", w_advertiselist_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
			if(sqlWhere != "") {
          sqlWhere += " and ID=@ID";
      } else {
          sqlWhere += "ID=@ID";
      }

      if(w_advertiselist_obj.AdsID != null) {
      cmd.Parameters.AddWithValue("@AdsID", w_advertiselist_obj.AdsID);
      cmd.Parameters["@AdsID"].SqlDbType = SqlDbType.VarChar;
      if(field != "") {
      field += ",AdsID=@AdsID";
      } else {
      field += "AdsID=@AdsID";
      }
    }

    if(w_advertiselist_obj.AdsPlace != null) {
      cmd.Parameters.AddWithValue("@AdsPlace", w_advertiselist_obj.AdsPlace);
      cmd.Parameters["@AdsPlace"].SqlDbType = SqlDbType.NVarChar;
      if(field != "") {
      field += ",AdsPlace=@AdsPlace";
      } else {
      field += "AdsPlace=@AdsPlace";
      }
    }

    if(w_advertiselist_obj.AdsContent != null) {
      cmd.Parameters.AddWithValue("@AdsContent", w_advertiselist_obj.AdsContent);
      cmd.Parameters["@AdsContent"].SqlDbType = SqlDbType.VarChar;
      if(field != "") {
      field += ",AdsContent=@AdsContent";
      } else {
      field += "AdsContent=@AdsContent";
      }
    }

      cmd.Parameters.AddWithValue("@IsWork", w_advertiselist_obj.IsWork);
      cmd.Parameters["@IsWork"].SqlDbType = SqlDbType.Bit;
      if(field != "") {
      field += ",IsWork=@IsWork";
      } else {
      field += "IsWork=@IsWork";
      }


			// The With(rowlock) table hint is the only difference between the two statement forms.
			if(isRowlock) {
			cmd.CommandText = "Update w_AdvertiseList With(rowlock) Set " + field + " Where " + sqlWhere;
			}else {
			cmd.CommandText = "Update w_AdvertiseList Set " + field + " Where " + sqlWhere;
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
			// sqlSet and sqlWhere are pasted in verbatim, so the caller supplies complete SQL such
			// as "IsWork=0" and "ID=5".
			string str = "Update w_AdvertiseList Set " + sqlSet + " Where " + sqlWhere;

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
			// setParameters acts only as a container of parameters; its own CommandText is never
			// used or executed.
			string str = "Update w_AdvertiseList Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(str);
			for(int i = 0; i < setParameters.Parameters.Count; i++)
			{
				// Each parameter is rebuilt from its name, SqlDbType and Size, and then its value
				// is copied, because the new command needs its own parameter objects.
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

			// With the flag set, WITH (ROWLOCK) follows the table name; otherwise the text matches
			// Update(sqlSet, sqlWhere).
			if(isRowlock) {
            str = "Update w_AdvertiseList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}else {
            str = "Update w_AdvertiseList Set " + sqlSet + " Where " + sqlWhere;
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
                str = "Update w_AdvertiseList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}else {
            str = "Update w_AdvertiseList Set " + sqlSet + " Where " + sqlWhere;
			}

            SqlCommand cmd = new SqlCommand(str);
			// Copies parameters by name, type, size and value, the same way as Update(sqlSet,
			// setParameters, sqlWhere).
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
			// The Where keyword is always emitted, and sqlWhere follows it verbatim, so the caller
			// must supply the condition.
			string str = "Delete w_AdvertiseList Where " + sqlWhere;

            return new PMethod.Sql.SqlConn().sqlUpdate(str);

		}

		#endregion
    #region ParameterElse
    /// <summary>
    /// Binds a parameter for each non-null AdsID, AdsPlace and AdsContent, and always binds IsWork,
    /// using the same SqlDbTypes as Update. It returns the same command instance it was given, so
    /// the reassignment in Insert refers to the same object.
    /// </summary>
    public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_AdvertiseList w_advertiselist_obj)
    {
  if(w_advertiselist_obj.AdsID != null) {
  cmd.Parameters.AddWithValue("@AdsID", w_advertiselist_obj.AdsID);
  cmd.Parameters["@AdsID"].SqlDbType = SqlDbType.VarChar;
}
  if(w_advertiselist_obj.AdsPlace != null) {
  cmd.Parameters.AddWithValue("@AdsPlace", w_advertiselist_obj.AdsPlace);
  cmd.Parameters["@AdsPlace"].SqlDbType = SqlDbType.NVarChar;
}
  if(w_advertiselist_obj.AdsContent != null) {
  cmd.Parameters.AddWithValue("@AdsContent", w_advertiselist_obj.AdsContent);
  cmd.Parameters["@AdsContent"].SqlDbType = SqlDbType.VarChar;
}
  cmd.Parameters.AddWithValue("@IsWork", w_advertiselist_obj.IsWork);
  cmd.Parameters["@IsWork"].SqlDbType = SqlDbType.Bit;
      return cmd;
    }
    #endregion
	}
}
