/*
 * Reads, inserts, updates and deletes rows of the Product_Sales table, and runs one ranking query
 * over sales, product, style, category and photo tables. Paging goes through a Pagination_Currency
 * object and Exec.Pagination_Currencys, while plain reads, updates and deletes append
 * caller-supplied WHERE, ORDER BY or SET text to fixed SQL. Insert includes its optional columns
 * under the same null and date tests that ParameterElse uses to add parameters, so the two must
 * change together. The Update overloads build their own SET list and parameters and use ProductID
 * only in the WHERE clause. Overloads taking isRowlock add a ROWLOCK table hint and otherwise
 * match the plain versions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Product_Sales数据库操作类
	/// </summary>
	public class Product_Sales
	{
		#region Select
        /// <summary>
        /// 构造表名、主键、字段、分页、条件、排序、份数等参数，分页查询数据。
        /// </summary>
        /// <param name="TableName">表名：联接多个表用逗号隔开</param>
        /// <param name="PKName">主键（不能带表名）：联接多个表用逗号隔开</param>
        /// <param name="Fields">字段：联接多个表用逗号隔开</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序，多个排序用逗号隔开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // RecordCount is passed in on Params, and after the pagination call the value left
            // there is copied back to the caller's ref variable.
            Pagination_Currency Params = new Pagination_Currency();
            Params.TableName = TableName;
            Params.Fields = Fields;

            Params.PKName = PKName;
            Params.sqlWhere = sqlWhere;
            Params.sqlSort = sqlSort;
            Params.IndexPage = IndexPage;
            Params.PageSize = PageSize;
            Params.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Params);
            RecordCount = Params.RecordCount;
            return dt;
        }

        /// <summary>
        /// 构造主键、字段、分页、条件、排序、份数等参数，分页查询数据。
        /// </summary>
        /// <param name="PKName">主键（不能带表名）：联接多个表用逗号隔开</param>
        /// <param name="Fields">字段：联接多个表用逗号隔开</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序，多个排序用逗号隔开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency Params = new Pagination_Currency();
            // TableName is fixed to Product_Sales, and everything else is passed through as in the
            // overload above.
            Params.TableName = "Product_Sales";
            Params.Fields = Fields;

            Params.PKName = PKName;
            Params.sqlWhere = sqlWhere;
            Params.sqlSort = sqlSort;
            Params.IndexPage = IndexPage;
            Params.PageSize = PageSize;
            Params.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Params);
            RecordCount = Params.RecordCount;
            return dt;
        }

        /// <summary>
        /// 构造字段、分页、条件、排序、份数等参数，分页查询数据（主键默认为ProductID。请用主键排序，以兼容本方法）。
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="sqlSort">排序，多个排序用逗号隔开</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ProductID as the key column and * as the field list, so only the filter, sort
            // and page vary.
            return Select_("ProductID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref   RecordCount);
        }
        /// <summary>
        /// 构造字段、分页、条件、排序、份数等参数，分页查询数据（主键默认为ProductID。使用本方法时Where条件应为空 “ ”）。
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // The empty where and sort strings mean the pagination call gets neither a filter nor
            // an explicit order.
            return Select_("ProductID", "*", "", "", IndexPage, PageSize, ref   RecordCount);
        }
        /// <summary>
        /// 根据条件，返回查询记录
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序输入字段名</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // An empty sqlWhere or Sort leaves that clause out, and other text is appended as
            // written. For example, Select("Amount>0", "Amount desc") runs SELECT * FROM
            // Product_Sales WHERE Amount>0 Order by Amount desc.
            string query = "SELECT * FROM Product_Sales";

            if (sqlWhere != "")
            {
                query = query + " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                query = query + " Order by " + Sort;
            }

            // Every database call in this class uses the parameterless SqlConn constructor.
            SqlConn sqldb = new SqlConn();
            dt = sqldb.sqlExecute(query);
            return dt;
        }

        /// <summary>
        /// 返回：Product_Sales的对象
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 返回：Product_Sales的全部对象
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
          /// 只限浏览商品时使用销售量统计表w_Product_Sales
          /// </summary>
          /// <param name="pcId"></param>
          /// <param name="top"></param>
          /// <returns></returns>
          public static DataTable GetProductSales7DayHot(string pcId,int top)
          {
              // The method returns this empty DataTable, not null, when the query throws, because
              // the catch below swallows every exception.
              DataTable dtReturn = new DataTable();
              SqlCommand sqlcmd = new SqlCommand();
              // Each comma-separated category ID becomes its own parameter. Example: "12, 34,,"
              // splits to "12" and " 34", with the empty entries dropped. After trimming, the loop
              // adds @pcId0="12" and @pcId1="34", and pcIdParams becomes "@pcId0,@pcId1" for the
              // IN list. A null pcId is treated as empty, which gives no parameters and an empty
              // IN list.
              string[] pcIds = (pcId ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
              string pcIdParams = "";
              for (int i = 0; i < pcIds.Length; i++)
              {
                  pcIdParams += (i > 0 ? "," : "") + "@pcId" + i;
                  sqlcmd.Parameters.AddWithValue("@pcId" + i, pcIds[i].Trim());
              }

              // top is an int formatted straight into TOP; only the category IDs go through
              // parameters. The query maps the given PCIDs through w_CateSelect to w_P_PCID values
              // and finds styles in those categories. It joins their products and the photo with
              // IsMain = 1 and PhotoType = 0, and keeps rows with SumType=2. It then orders
              // products by summed SaleAmount, highest first.
              string sql = string.Format(@"SELECT TOP {0} Product.ProductCode,ProductName,dbo.N_Style_Product.StyleID,sprice,Price,SalesFlag,PhotoPath
FROM dbo.w_Product_Sales(NOLOCK)
INNER JOIN dbo.N_Style_Product(NOLOCK) ON dbo.w_Product_Sales.ProductID = dbo.N_Style_Product.ProductCode
INNER JOIN dbo.Product(NOLOCK) ON dbo.N_Style_Product.ProductCode = product.ProductCode
INNER JOIN
(
	SELECT StyleID FROM dbo.N_Style_Category(NOLOCK)
	INNER JOIN
	(
		SELECT w_P_PCID pcid FROM dbo.w_CateSelect(NOLOCK) 
		WHERE PCID in ({1})
	)PCIDS ON PCIDS.pcid = dbo.N_Style_Category.PCID
)nsc ON nsc.StyleID = N_Style_Product.StyleID
INNER JOIN dbo.w_ProductPhotos ON dbo.w_ProductPhotos.ProductCode = dbo.N_Style_Product.ProductCode
WHERE SumType=2 AND
IsMain = 1 AND PhotoType = 0
AND dbo.w_ProductPhotos.PhotoType = 0
GROUP BY Product.ProductCode,ProductName,dbo.N_Style_Product.StyleID,sprice,Price,SalesFlag,PhotoPath
ORDER BY SUM(SaleAmount) DESC", top, pcIdParams);
              sqlcmd.CommandText = sql;

              try
              {
                  SqlConn sqldb = new SqlConn();
                  dtReturn = sqldb.sqlExecute(sqlcmd);
              }
              catch
              {
              }
              return dtReturn;

          }

        #endregion

		#region Insert
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static bool Insert(DataClasses.Product_Sales product_sales_obj)
		{
			// Returns false if executing the command throws for any reason. The exception is
			// discarded without logging.
			bool rtnValue = true;
			string query = "Insert Into Product_Sales ";
			string key="";
			string values="";
			// ProductID and ProductName are inserted only when non-null, while Amount, IsHot and
			// IsDefault always are.
			if (product_sales_obj.ProductID != null)
			{
				if (key != "")
				{
					key += ",ProductID";
					values+=",@ProductID";
				}
				else
				{
					key = "ProductID";
					values = "@ProductID";
				}
			}

			if (product_sales_obj.ProductName != null)
			{
				if (key != "")
				{
					key += ",ProductName";
					values+=",@ProductName";
				}
				else
				{
					key = "ProductName";
					values = "@ProductName";
				}
			}

			if (key != "")
			{
				key += ",Amount";
				values+=",@Amount";
			}
			else
			{
				key = "Amount";
				values = "@Amount";
			}


			// 1753-01-01 is the earliest value SQL Server's datetime type holds. Requiring a later
			// date keeps an unset LastTime (the default DateTime, 0001-01-01) out of the insert,
			// so the column is omitted rather than sent out of range.
			if (product_sales_obj.LastTime > new DateTime(1753, 1, 2))
			{
				if (key != "")
				{
					key += ",LastTime";
					values+=",@LastTime";
				}
				else
				{
					key = "LastTime";
					values = "@LastTime";
				}
			}

			if (key != "")
			{
				key += ",IsHot";
				values+=",@IsHot";
			}
			else
			{
				key = "IsHot";
				values = "@IsHot";
			}

			if (key != "")
			{
				key += ",IsDefault";
				values+=",@IsDefault";
			}
			else
			{
				key = "IsDefault";
				values = "@IsDefault";
			}

			// Example: with ProductID "P1", ProductName null and LastTime unset, this becomes
			// Insert Into Product_Sales  (ProductID,Amount,IsHot,IsDefault) Values
			// (@ProductID,@Amount,@IsHot,@IsDefault).
			query = query + " (" + key + ")";
			query = query + " Values (" + values + ")";
			SqlCommand myCommand = new SqlCommand(query);
			// ParameterElse applies the same null and date tests, so the parameters match the
			// @names just listed.
			myCommand = ParameterElse(myCommand, product_sales_obj);
			try
			{
				SqlConn sqldb = new SqlConn();
				sqldb.sqlUpdate(myCommand);
			}
			catch { rtnValue = false; }

			return rtnValue;

		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool Insert(DataClasses.Product_Sales product_sales_obj, bool isRowlock)
        {
            bool rtnValue = true;
            string query = "Insert Into Product_Sales ";
            // The hint lands between the table name and the column list, as in Insert Into
            // Product_Sales WITH (ROWLOCK) (ProductID,...). The rest matches the one-argument
            // Insert.
            if (isRowlock)
            {
              query += "WITH (ROWLOCK)";
            }
            string key = "";
            string values = "";
            if (product_sales_obj.ProductID != null)
            {
                if (key != "")
                {
                    key += ",ProductID";
                    values += ",@ProductID";
                }
                else
                {
                    key = "ProductID";
                    values = "@ProductID";
                }
            }

            if (product_sales_obj.ProductName != null)
            {
                if (key != "")
                {
                    key += ",ProductName";
                    values += ",@ProductName";
                }
                else
                {
                    key = "ProductName";
                    values = "@ProductName";
                }
            }

            if (key != "")
            {
                key += ",Amount";
                values += ",@Amount";
            }
            else
            {
                key = "Amount";
                values = "@Amount";
            }


            if (product_sales_obj.LastTime > new DateTime(1753, 1, 2))
            {
                if (key != "")
                {
                    key += ",LastTime";
                    values += ",@LastTime";
                }
                else
                {
                    key = "LastTime";
                    values = "@LastTime";
                }
            }

            if (key != "")
            {
                key += ",IsHot";
                values += ",@IsHot";
            }
            else
            {
                key = "IsHot";
                values = "@IsHot";
            }

            if (key != "")
            {
                key += ",IsDefault";
                values += ",@IsDefault";
            }
            else
            {
                key = "IsDefault";
                values = "@IsDefault";
            }

            query = query + " (" + key + ")";
            query = query + " Values (" + values + ")";
            SqlCommand myCommand = new SqlCommand(query);
            myCommand = ParameterElse(myCommand, product_sales_obj);
            try
            {
                SqlConn sqldb = new SqlConn();
                sqldb.sqlUpdate(myCommand);
            }
            catch { rtnValue = false; }

            return rtnValue;

        }
		#endregion

		#region Update
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static int Update(DataClasses.Product_Sales product_sales_obj)
		{
			// key collects the SET assignments and strwhere the WHERE condition. ProductID goes
			// only into strwhere, so it identifies the row and is never changed.
			string key="";
			string strwhere = "";
			SqlCommand sqlcom = new  SqlCommand();

			if (product_sales_obj.ProductID != null)
			{
				sqlcom.Parameters.AddWithValue("@ProductID", product_sales_obj.ProductID);
				sqlcom.Parameters["@ProductID"].SqlDbType = SqlDbType.NVarChar;
				if(strwhere!="")
				{
					strwhere+= " and ProductID=@ProductID";
				}
				else
				{
					strwhere += "ProductID=@ProductID";
				}
			}
			// ProductName is updated only when non-null, and LastTime only when later than
			// 1753-01-02. Amount, IsHot and IsDefault are always written, so those columns take
			// the object's values even when left at 0.
			if (product_sales_obj.ProductName != null)
			{
				sqlcom.Parameters.AddWithValue("@ProductName", product_sales_obj.ProductName);
				sqlcom.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
				if (key != "")
				{
					key += ",ProductName=@ProductName";
				}
				else
				{
					key += "ProductName=@ProductName";
				}
			}

			sqlcom.Parameters.AddWithValue("@Amount", product_sales_obj.Amount);
			sqlcom.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
			if (key != "")
			{
				key += ",Amount=@Amount";
			}
			else
			{
				key += "Amount=@Amount";
			}
			if (product_sales_obj.LastTime > new DateTime(1753, 1, 2))
			{
				sqlcom.Parameters.AddWithValue("@LastTime", product_sales_obj.LastTime);
				sqlcom.Parameters["@LastTime"].SqlDbType = SqlDbType.DateTime;
				if (key != "")
				{
					key += ",LastTime=@LastTime";
				}
				else
				{
					key += "LastTime=@LastTime";
				}
			}
			sqlcom.Parameters.AddWithValue("@IsHot", product_sales_obj.IsHot);
			sqlcom.Parameters["@IsHot"].SqlDbType = SqlDbType.Int;
			if (key != "")
			{
				key += ",IsHot=@IsHot";
			}
			else
			{
				key += "IsHot=@IsHot";
			}
			sqlcom.Parameters.AddWithValue("@IsDefault", product_sales_obj.IsDefault);
			sqlcom.Parameters["@IsDefault"].SqlDbType = SqlDbType.Int;
			if (key != "")
			{
				key += ",IsDefault=@IsDefault";
			}
			else
			{
				key += "IsDefault=@IsDefault";
			}
			// Example: ProductID "P1", ProductName null and LastTime unset give Update
			// Product_Sales Set Amount=@Amount,IsHot=@IsHot,IsDefault=@IsDefault Where
			// ProductID=@ProductID. The method returns whatever sqlUpdate returns for the command.
			sqlcom.CommandText = "Update Product_Sales Set " + key + " Where " + strwhere;

			SqlConn sqldb = new SqlConn();
			return sqldb.sqlUpdate(sqlcom);
			

		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static int Update(DataClasses.Product_Sales product_sales_obj, bool isRowlock)
        {
            // Builds the same SET list, WHERE condition and parameters as the one-argument Update.
            // Only the command text differs, when isRowlock is true.
            string key = "";
            string strwhere = "";
            SqlCommand sqlcom = new SqlCommand();

            if (product_sales_obj.ProductID != null)
            {
                sqlcom.Parameters.AddWithValue("@ProductID", product_sales_obj.ProductID);
                sqlcom.Parameters["@ProductID"].SqlDbType = SqlDbType.NVarChar;
                if (strwhere != "")
                {
                  strwhere += " and ProductID=@ProductID";
                }
                else
                {
                  strwhere += "ProductID=@ProductID";
                }
            }
            if (product_sales_obj.ProductName != null)
            {
                sqlcom.Parameters.AddWithValue("@ProductName", product_sales_obj.ProductName);
                sqlcom.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
                if (key != "")
                {
                  key += ",ProductName=@ProductName";
                }
                else
                {
                  key += "ProductName=@ProductName";
                }
            }

            sqlcom.Parameters.AddWithValue("@Amount", product_sales_obj.Amount);
            sqlcom.Parameters["@Amount"].SqlDbType = SqlDbType.Int;
            if (key != "")
            {
              key += ",Amount=@Amount";
            }
            else
            {
              key += "Amount=@Amount";
            }
            if (product_sales_obj.LastTime > new DateTime(1753, 1, 2))
            {
                sqlcom.Parameters.AddWithValue("@LastTime", product_sales_obj.LastTime);
                sqlcom.Parameters["@LastTime"].SqlDbType = SqlDbType.DateTime;
                if (key != "")
                {
                  key += ",LastTime=@LastTime";
                }
                else
                {
                  key += "LastTime=@LastTime";
                }
            }
            sqlcom.Parameters.AddWithValue("@IsHot", product_sales_obj.IsHot);
            sqlcom.Parameters["@IsHot"].SqlDbType = SqlDbType.Int;
            if (key != "")
            {
              key += ",IsHot=@IsHot";
            }
            else
            {
              key += "IsHot=@IsHot";
            }
            sqlcom.Parameters.AddWithValue("@IsDefault", product_sales_obj.IsDefault);
            sqlcom.Parameters["@IsDefault"].SqlDbType = SqlDbType.Int;
            if (key != "")
            {
              key += ",IsDefault=@IsDefault";
            }
            else
            {
              key += "IsDefault=@IsDefault";
            }
            if (isRowlock)
            {
              // With(rowlock) follows the table name, so the hint applies to Product_Sales in this
              // UPDATE.
              sqlcom.CommandText = "Update Product_Sales With(rowlock) Set " + key + " Where " + strwhere;
            }
            else
            {
              sqlcom.CommandText = "Update Product_Sales Set " + key + " Where " + strwhere;
            }

            SqlConn sqldb = new SqlConn();
            return sqldb.sqlUpdate(sqlcom);


        }
		/// <summary>
		/// 更新数据
		/// </summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// sqlSet and sqlWhere are appended as written, and the statement runs without
			// parameters, so both must be complete SQL. Example: Update("IsHot=1",
			// "ProductID='P1'").
			string query = "Update Product_Sales Set " + sqlSet + " Where " + sqlWhere;

			SqlConn sqldb = new SqlConn();
			return sqldb.sqlUpdate(query);
		}
		/// <summary>
		/// 更新数据（注意sqlSet和setParameters两参数一致性）
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			// sqlSet and sqlWhere may refer to @names whose values come from setParameters.
			string query = "Update Product_Sales Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(query);
			// Each parameter is recreated on the new command from its name, SqlDbType, Size and
			// Value, because one SqlParameter cannot belong to two commands' collections at once.
			// Other settings, such as Direction, Precision and Scale, are not carried over.
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			SqlConn sqldb = new SqlConn();
			return sqldb.sqlUpdate(cmd);
		}
        /// <summary>
        /// 更新数据
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
          // Same as Update(sqlSet, sqlWhere), with WITH (ROWLOCK) after the table name when
          // isRowlock is true.
          string query = "";
          if (isRowlock)
          {
            query = "Update Product_Sales WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
          }
          else
          {
            query = "Update Product_Sales Set " + sqlSet + " Where " + sqlWhere;
          }
          SqlConn sqldb = new SqlConn();
          return sqldb.sqlUpdate(query);
        }
        /// <summary>
        /// 更新数据（注意sqlSet和setParameters两参数一致性）
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
          // Chooses the text as the Update_Row above does, then copies setParameters the same way
          // as the parameterized Update.
          string query = "";
          if (isRowlock)
          {
            query = "Update Product_Sales WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
          }
          else
          {
            query = "Update Product_Sales Set " + sqlSet + " Where " + sqlWhere;
          }
            SqlCommand cmd = new SqlCommand(query);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn sqldb = new SqlConn();
            return sqldb.sqlUpdate(cmd);
        }
		#endregion

		#region Delete
		/// <summary>
		/// 根据条件来删除数据
		/// </summary>
		/// <param name="sqlWhere">条件式</param>
		public static int Delete(string sqlWhere) 
		{
			// sqlWhere is appended after Where as written. The method returns whatever sqlUpdate
			// returns.
			string query ="Delete Product_Sales Where " + sqlWhere;
			SqlConn sqldb = new SqlConn();
			return sqldb.sqlUpdate(query);
		}
		#endregion

		#region 参数处理
		/// <summary>
		/// 表中除特殊处理字段，共用的参数处理
		/// </summary>
        /// <param name="cmd">SqlCommand</param>
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.Product_Sales product_sales_obj)
		{
			// Adds a parameter only for the columns Insert put in its column list. ProductID,
			// ProductName and LastTime are added under the same tests as in Insert, and the other
			// three always, each with an explicit SqlDbType.
			if (product_sales_obj.ProductID != null)
			{
				cmd.Parameters.AddWithValue("@ProductID", product_sales_obj.ProductID);
			cmd.Parameters["@ProductID"].SqlDbType = SqlDbType.NVarChar;
			}
			if (product_sales_obj.ProductName != null)
			{
				cmd.Parameters.AddWithValue("@ProductName", product_sales_obj.ProductName);
			cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
			}

			cmd.Parameters.AddWithValue("@Amount", product_sales_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType = SqlDbType.Int;

			if (product_sales_obj.LastTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@LastTime", product_sales_obj.LastTime);
			cmd.Parameters["@LastTime"].SqlDbType = SqlDbType.DateTime;
			}

			cmd.Parameters.AddWithValue("@IsHot", product_sales_obj.IsHot);
			cmd.Parameters["@IsHot"].SqlDbType = SqlDbType.Int;

			cmd.Parameters.AddWithValue("@IsDefault", product_sales_obj.IsDefault);
			cmd.Parameters["@IsDefault"].SqlDbType = SqlDbType.Int;

			return cmd;
		}
		#endregion
	}
}
