/*
 * Reads and writes the w_ProductsAndCategorys table, where each row is keyed by PACID and holds a
 * PCID and an optional ProductCode. Paged reads fill a Pagination_Currency object, pass it to
 * Pagination_Currencys and copy its record count back through a ref argument. Unpaged reads, the
 * string-based updates and Delete paste caller text into SQL and run it on a new SqlConn. The
 * object-based Insert and Update build their column lists and SqlCommand parameters by one rule:
 * PCID is always written, ProductCode only when it is not null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// All members are static and the class has no fields, so calls share no state here.
	/// </summary>
	public class w_ProductsAndCategorys
	{
	#region pub
		/// <summary>
		/// 分页取数据(表名,主键名,字段名(中间用,号分隔),关联查询名（不需要返回空串）,筛选字段名,排序字段名(中间用,号分隔),当前页数(>0),每页数量,记录总数(通过引用返回))
		/// </summary>
		/// <param name="TableName"></param>
		/// <param name="PKName"></param>
		/// <param name="Fields"></param>
		/// <param name="sqlWhere"></param>
		/// <param name="sqlSort"></param>
		/// <param name="IndexPage"></param>
		/// <param name="PageSize"></param>
		/// <param name="RecordCount"></param>
		/// <returns></returns>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
            // Any table can be paged through this overload. RecordCount goes in with the caller's
            // value, and whatever psp holds after Pagination_Currencys runs is written back to the
            // ref argument.
            Pagination_Currency psp = new Pagination_Currency();
            psp.TableName = TableName;
            psp.Fields = Fields;
            psp.PKName = PKName;
            psp.sqlWhere = sqlWhere;
            psp.sqlSort = sqlSort;
            psp.IndexPage = IndexPage;
            psp.PageSize = PageSize;
            psp.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(psp);
            RecordCount = psp.RecordCount;
            return dt;
		}
    public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
      Pagination_Currency psp = new Pagination_Currency();
      // Same as the overload above but with the table name fixed. The two shorter overloads reach
      // this one with PKName "PACID" and Fields "*".
      psp.TableName = "w_ProductsAndCategorys";
      psp.Fields = Fields;
      psp.PKName = PKName;
      psp.sqlWhere = sqlWhere;
      psp.sqlSort = sqlSort;
      psp.IndexPage = IndexPage;
      psp.PageSize = PageSize;
      psp.RecordCount = RecordCount;
      DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(psp);
      RecordCount = psp.RecordCount;
      return dt;
    }
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// For example, Select_("PCID=3", "PACID desc", 2, 10, ref n) becomes Select_("PACID",
			// "*", "PCID=3", "PACID desc", 2, 10, ref n).
			return Select_("PACID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("PACID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}
	#endregion

	#region a
		/// <summary>
		///  无分页（+条件查询 + 排序）
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
		    DataTable dt=new DataTable();
		    string SelectSql = "SELECT * FROM w_ProductsAndCategorys";

		    // An empty string leaves the clause out, and the text is appended as written, so it
		    // must already be valid T-SQL. For example, sqlWhere "PCID=3" with Sort "PACID desc"
		    // gives SELECT * FROM w_ProductsAndCategorys WHERE PCID=3 Order by PACID desc.
		    if (sqlWhere != "")
		    {
		        SelectSql += " WHERE " + sqlWhere;
		    }
		    if (Sort != "")
		    { 
		        SelectSql += " Order by " + Sort;
		    }

			Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
			dt = conn.sqlExecute(SelectSql);
			return dt;
		}
		/// <summary>
		///  无分页（+条件查询）
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			// Passes an empty sort, so no Order by clause is added.
			return Select(sqlWhere, "");
		}
		/// <summary>
		///  无分页（全表）
		/// </summary>
		public static DataTable Select()
		{
			return Select("", "");
		}
	#endregion

		#region e

		/// <summary>
		/// 添加
		/// </summary>
		/// <param name="w_productsandcategorys_obj"></param>
		/// <returns></returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndCategorys w_productsandcategorys_obj )
		{
			bool tryit = true;
			string fields = "Insert Into w_ProductsAndCategorys ";
			string strField = "";
			string strValue = "";
	
            // strField starts empty, so PCID is always the first column, and ProductCode follows
            // only when it is non-null. For example, ProductCode "A1" gives Insert Into
            // w_ProductsAndCategorys  (PCID,ProductCode) Values (@PCID,@ProductCode).
            if(strField!=""){
                strField+=",PCID";
                strValue+=",@PCID";
            }else {
                strField="PCID";
                strValue="@PCID";
            }
            if (w_productsandcategorys_obj.ProductCode != null)
			{
                if(strField!=""){
                    strField+=",ProductCode";
                    strValue+=",@ProductCode";
                }else {
                    strField="ProductCode";
                    strValue="@ProductCode";
                }
			}
	
			fields = fields + " (" + strField + ")";
			fields = fields + " Values (" + strValue + ")";

			SqlCommand comm = new SqlCommand(fields);
			// 其他处理
			comm = ParameterElse(comm,w_productsandcategorys_obj);
			// Only execution is guarded: any exception from sqlUpdate becomes a false return,
			// while errors raised while building the command still propagate.
			try
			{
				new SqlConn().sqlUpdate(comm);
			}
			catch
			{
				tryit = false;
			}
			return tryit;
		}

		/// <summary>
		/// 添加
		/// </summary>
		/// <param name="w_productsandcategorys_obj"></param>
		/// <param name="isRowlock"></param>
		/// <returns></returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndCategorys w_productsandcategorys_obj ,bool isRowlock)
		{
			bool tryit = true;
			string fields = "Insert Into w_ProductsAndCategorys ";
			if(isRowlock)
			{
				// The hint follows the table name, giving Insert Into w_ProductsAndCategorys  WITH
				// (ROWLOCK) (PCID) Values (@PCID) when ProductCode is null. Everything else
				// matches the overload above.
				fields += " WITH (ROWLOCK)";
			}
			string strField = "";
			string strValue = "";
	
            if(strField!=""){
                strField+=",PCID";
                strValue+=",@PCID";
            }else {
                strField="PCID";
                strValue="@PCID";
            }
            if (w_productsandcategorys_obj.ProductCode != null)
			{
                if(strField!=""){
                    strField+=",ProductCode";
                    strValue+=",@ProductCode";
                }else {
                    strField="ProductCode";
                    strValue="@ProductCode";
                }
			}
	
			fields = fields + " (" + strField + ")";
			fields = fields + " Values (" + strValue + ")";

			SqlCommand comm = new SqlCommand(fields);
			// 其他处理
			comm = ParameterElse(comm,w_productsandcategorys_obj);
			try
			{
				new SqlConn().sqlUpdate(comm);
			}
			catch
			{
				tryit = false;
			}
			return tryit;
		}

		///   <summary>
		///   修改
		///   </summary>
		///   <param   name="w_productsandcategorys_obj"></param>
		///   <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndCategorys w_productsandcategorys_obj)
		{
			string fields="",whereString="";
			SqlCommand comm=new SqlCommand();

            // PACID only selects the row and never appears in the Set list, so the key cannot be
            // changed through this method.
            comm.Parameters.AddWithValue("@PACID",w_productsandcategorys_obj.PACID );
            comm.Parameters["@PACID"].SqlDbType = SqlDbType.Int;
            if(whereString!=""){
                whereString+= " and PACID=@PACID";
            }else{
                whereString+= "PACID=@PACID";
            }
	
            comm.Parameters.AddWithValue("@PCID",w_productsandcategorys_obj.PCID );
            comm.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if(fields!=""){
                fields+=",PCID=@PCID";
            }else{
                fields+="PCID=@PCID";
            }
            // A null ProductCode is left out of both the Set list and the parameters, so the
            // stored value stays as it is. For example, PACID 5, PCID 2 and ProductCode null give
            // Update w_ProductsAndCategorys Set PCID=@PCID Where PACID=@PACID.
            if (w_productsandcategorys_obj.ProductCode != null)
            {
                comm.Parameters.AddWithValue("@ProductCode", w_productsandcategorys_obj.ProductCode);
                comm.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ProductCode=@ProductCode";
                }
                else
                {
                    fields += "ProductCode=@ProductCode";
                }
            }
			comm.CommandText = "Update w_ProductsAndCategorys Set "+fields+" Where "+whereString;
		    Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
			// Returns what sqlUpdate reports; exceptions are not caught here, unlike in Insert.
			return conn.sqlUpdate(comm);
		}

		///   <summary>
		///   修改
		///   </summary>
		///   <param   name="w_productsandcategorys_obj"></param>
		///   <param   name="isRowlock"></param>
		///   <returns></returns>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndCategorys w_productsandcategorys_obj,bool isRowlock)
		{
			string fields="",whereString="";
			SqlCommand comm=new SqlCommand();

            comm.Parameters.AddWithValue("@PACID",w_productsandcategorys_obj.PACID );
            comm.Parameters["@PACID"].SqlDbType = SqlDbType.Int;
            if(whereString!=""){
                whereString+= " and PACID=@PACID";
            }else{
                whereString+= "PACID=@PACID";
            }
	
            comm.Parameters.AddWithValue("@PCID",w_productsandcategorys_obj.PCID );
            comm.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if(fields!=""){
                fields+=",PCID=@PCID";
            }else{
                fields+="PCID=@PCID";
            }
            if (w_productsandcategorys_obj.ProductCode != null)
            {
                comm.Parameters.AddWithValue("@ProductCode", w_productsandcategorys_obj.ProductCode);
                comm.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ProductCode=@ProductCode";
                }
                else
                {
                    fields += "ProductCode=@ProductCode";
                }
            }
			// Same statement as the overload above, with the With(rowlock) hint placed between the
			// table name and Set.
			if(isRowlock)
			{
				comm.CommandText = "Update w_ProductsAndCategorys With(rowlock) Set "+fields+" Where "+whereString;
			}
			else
			{
				comm.CommandText = "Update w_ProductsAndCategorys Set "+fields+" Where "+whereString;
			}
			Selnotec.PMethod.Sql.SqlConn conn = new Selnotec.PMethod.Sql.SqlConn();
			return conn.sqlUpdate(comm);
		}

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="sqlSet">集合(如:id=Convert(int,3))</param>
		/// <param name="sqlWhere">条件(如:id=6)</param>
		/// <returns>影响行数</returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// sqlSet and sqlWhere are inserted as given, so both must be complete T-SQL fragments.
			// For example, ("PCID=2", "PACID=6") gives Update w_ProductsAndCategorys Set PCID=2
			// Where PACID=6.
			string sql = "Update w_ProductsAndCategorys Set "+sqlSet+" Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sql);
		}

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="sqlSet">集合(如:id=Convert(int,3))</param>
		/// <param name="setParameters">Set部分的参数集</param>
		/// <param name="sqlWhere">条件(如:id=6)</param>
		/// <returns>影响行数</returns>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string sql = "Update w_ProductsAndCategorys Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd = new SqlCommand(sql);
            // Each parameter is rebuilt from its name, type, size and value rather than moved,
            // because a SqlParameter can belong to only one parameter collection at a time. The
            // caller's command serves only as a carrier and is never executed.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="sqlSet">集合(如:id=Convert(int,3))</param>
		/// <param name="sqlWhere">条件(如:id=6)</param>
		/// <param name="isRowlock">是否是行锁</param>
		/// <returns>影响行数</returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string sql = "";
			if(isRowlock)
			{
				// Same as Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) table hint.
				sql = "Update w_ProductsAndCategorys WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sql = "Update w_ProductsAndCategorys Set "+sqlSet+" Where "+sqlWhere;
			}
			return new SqlConn().sqlUpdate(sql);
		}

		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="sqlSet">集合(如:id=Convert(int,3))</param>
		/// <param name="setParameters">Set部分的参数集</param>
		/// <param name="sqlWhere">条件(如:id=6)</param>
		/// <param name="isRowlock">是否是行锁</param>
		/// <returns>影响行数</returns>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sql = "";
			if(isRowlock)
			{
				sql = "Update w_ProductsAndCategorys WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sql = "Update w_ProductsAndCategorys Set "+sqlSet+" Where "+sqlWhere;
			}
			SqlCommand cmd = new SqlCommand(sql);
            // Parameters are copied the same way as in Update(sqlSet, setParameters, sqlWhere).
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Delete(string sqlWhere)
		{
			// Every row matching sqlWhere is removed, and the text is used as written. For
			// example, "PCID=3" deletes every row whose PCID is 3.
			string sql = "Delete w_ProductsAndCategorys Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sql);
		}
		#endregion

        #region Private
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ProductsAndCategorys w_productsandcategorys_obj)
        {
            cmd.Parameters.AddWithValue("@PCID", w_productsandcategorys_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if (w_productsandcategorys_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productsandcategorys_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            return cmd;
        }
		#endregion
	}
}
