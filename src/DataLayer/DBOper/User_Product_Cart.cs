/*
 * Reads, pages, inserts, updates and deletes rows of the User_Product_Cart table for objects of
 * type DataClasses.User_Product_Cart. Paged reads fill a Pagination_Currency object and pass it to
 * Exec.Pagination_Currencys; every other call builds SQL text and runs it through a new SqlConn.
 * The object-based Insert and Update methods build their column lists with the same field rules
 * that ParameterElse uses to add parameters, so each placeholder in the SQL has a matching
 * parameter. The string-based Select, Update and Delete overloads put caller text into the
 * statement as it is given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Only static members and no fields, so calls share no state beyond what each SqlConn does.
	/// </summary>
	public class User_Product_Cart
	{
		#region 自定义分页
		/// <param name="TableName">表名称</param>
		/// <param name="PKName">主键名称</param>
		/// <param name="Fields">显示列名称</param>
		/// <param name="sqlWhere">条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">当前页面</param>
		/// <param name="PageSize">每页条数</param>
		/// <param name="RecordCount">总条数</param>
		/// <returns>返回总条数和列表</returns>
		public static DataTable Select_(string TableName ,string PKName , 
			string Fields , string sqlWhere , string sqlSort , 
			int IndexPage , int PageSize , ref int RecordCount)
		{
			// The arguments are copied one by one into the pagination object, which is the only
			// thing handed to Exec.Pagination_Currencys.
			Pagination_Currency pr = new Pagination_Currency() ; 
			pr.TableName     = TableName ;  
			pr.Fields        = Fields ;     
			pr.PKName        = PKName ;     
			pr.sqlWhere      = sqlWhere ;   
			pr.sqlSort       = sqlSort ;    
			pr.IndexPage     = IndexPage ;  
			pr.PageSize      = PageSize ;   
			// The incoming count is passed in as well, so whatever the caller held goes in with
			// the request.
			pr.RecordCount   = RecordCount ;  

			DataTable  dt       = Exec.Pagination_Currencys(pr);
			// The ref argument takes the value pr.RecordCount holds after the call, which lets one
			// call return both the page rows and the count.
			RecordCount         = pr.RecordCount ;
			return dt ; 
		}
		#endregion
		#region Select_
		/// <summary>
		/// 参数  主键名称 显示列名称 条件 排序 当前页面 每页条数 RecordCount
		/// </summary>
		public static DataTable Select_(string PKName , string Fields , string sqlWhere , string sqlSort , 
			int IndexPage , int PageSize , ref int RecordCount)
		{
			// Fixes the table name, so callers of this overload can page only this table.
			return  User_Product_Cart.Select_("User_Product_Cart" , PKName , Fields , sqlWhere , 
					sqlSort , IndexPage , PageSize ,  ref RecordCount);
		}
		
		/// <summary>
		/// 参数  条件  排序 当前页面 每页条数 RecordCount
		/// </summary>
		public static DataTable Select_(string sqlWhere , string sqlSort , 
			int IndexPage , int PageSize , ref int RecordCount)
		{
			// Defaults to key column "ID" and all columns, so for example Select_("UserID=5",
			// "AddTime desc", 1, 20, ref n) pages every column of that user's rows.
			return  User_Product_Cart.Select_("ID" , "*" , sqlWhere , sqlSort , IndexPage , 
												PageSize , ref RecordCount);
		}

		/// <summary>
		/// 参数  当前页面 每页条数 RecordCount
		/// </summary>
		public static DataTable Select_(  
			int IndexPage , int PageSize , ref int RecordCount)
		{
			// Passes empty condition and sort, which the pagination call receives unchanged.
			return  User_Product_Cart.Select_("ID" , "*" , "" , "" , IndexPage , 
												PageSize , ref RecordCount);
		}

		#endregion
		#region Select
		public static DataTable Select(string sqlWhere , string Sort)
		{
			DataTable dt = new DataTable();
			// Without a condition or sort this reads the whole table.
			string sqlStr = "SELECT * FROM User_Product_Cart";
			// The condition and sort are added only when not the empty string and go in verbatim,
			// so they must be valid SQL fragments that already include any quoting their values
			// need.
			if (sqlWhere != "")
			{
				sqlStr = sqlStr + " WHERE " + sqlWhere;
			}
			if (Sort != "")
			{
				sqlStr = sqlStr + " Order by " + Sort;
			}
			SqlConn sqlObj = new SqlConn();

			dt = sqlObj.sqlExecute(sqlStr);
			return dt;
		}
        
		/// <summary>
		/// Same as Select with no ORDER BY.
		/// </summary>
		public static DataTable Select(string sqlWhere)
		{
			return User_Product_Cart.Select(sqlWhere,"");
		}
  
		/// <summary>
		/// Returns every row in the table's default order.
		/// </summary>
		public static DataTable Select()
		{
			return User_Product_Cart.Select("","");
		}
		#endregion
		#region Insert
		/// <summary>
		/// 参数对象
		/// </summary>
		public static bool Insert(DataClasses.User_Product_Cart user_product_cart_obj)
		{
			// Stays true unless executing the command throws; the number of affected rows is not
			// checked.
			bool result = true;
			string sqlInsert = "Insert Into User_Product_Cart ";
			string str1 = "";
			string str2 = "";
		
			// str1 is still empty here, so UserID always becomes the first column; the same
			// if/else pattern follows for each column so that only the first has no leading comma.
			if (str1 != "")
			{
			
				str1 = str1 + ",UserID";
				str2 = str2 + ",@UserID";
			}
			else
			{
				str1 ="UserID";
				str2="@UserID";
			}
			// ProductCode and ProductName are left out of the column list when null, and
			// ParameterElse skips their parameters under the same test.
			if (user_product_cart_obj.ProductCode != null)
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",ProductCode";
					str2 = str2 + ",@ProductCode";
				}
				else
				{
					str1 ="ProductCode";
					str2="@ProductCode";
				}
			}
			// Amount and IsOff are always included, whatever their values.
			if (str1 != "")
			{
				
				str1 = str1 + ",Amount";
				str2 = str2 + ",@Amount";
			}
			else
			{
				str1 ="Amount";
				str2="@Amount";
			}
			if (user_product_cart_obj.ProductName != null)
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",ProductName";
					str2 = str2 + ",@ProductName";
				}
				else
				{
					str1 ="ProductName";
					str2="@ProductName";
				}
			}
			// Dates on or before 1753-01-02 count as unset and are left out. SQL Server's datetime
			// type starts at 1753, and an unassigned DateTime is 0001-01-01, which it could not
			// store.
			if (user_product_cart_obj.AddTime > new DateTime(1753, 1, 2))
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",AddTime";
					str2 = str2 + ",@AddTime";
				}
				else
				{
					str1 ="AddTime";
					str2="@AddTime";
				}
			}
			if (user_product_cart_obj.UpdateTime > new DateTime(1753, 1, 2))
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",UpdateTime";
					str2 = str2 + ",@UpdateTime";
				}
				else
				{
					str1 ="UpdateTime";
					str2="@UpdateTime";
				}
			}
			if (str1 != "")
			{
				
				str1 = str1 + ",IsOff";
				str2 = str2 + ",@IsOff";
			}
			else
			{
				str1 ="IsOff";
				str2="@IsOff";
			}
			// Example: ProductCode "A1", ProductName null, AddTime set and UpdateTime unset give
			// "(UserID,ProductCode,Amount,AddTime,IsOff) Values
			// (@UserID,@ProductCode,@Amount,@AddTime,@IsOff)".
			sqlInsert = sqlInsert + " (" + str1 + ")";
			sqlInsert = sqlInsert + " Values (" + str2 + ")";
			SqlCommand cmd = new SqlCommand(sqlInsert);
			// Parameters must be added with the same null and date tests used above; if the two
			// drift apart, a placeholder has no parameter or the reverse.
			cmd = ParameterElse(cmd , user_product_cart_obj);
			SqlConn sqlObj = new SqlConn();
			try
			{
				int i = sqlObj.sqlUpdate(cmd);
			}
			catch
			{
				// Any exception from sqlUpdate is swallowed and reported only as false, so the
				// cause is not passed to the caller.
				result = false;
			}
            
			return result;
		}

		/// <summary>
		/// 参数对象
		/// </summary>
		public static bool Insert(DataClasses.User_Product_Cart user_product_cart_obj , bool isRowlock)
		{
			bool result = true;
			string sqlInsert = "Insert Into User_Product_Cart ";
			if (isRowlock)
			{
				// The hint goes between the table name and the column list; the rest of the method
				// builds the same statement as the single-argument Insert.
				sqlInsert = sqlInsert + " WITH (ROWLOCK)";
			}
			string str1 = "";
			string str2 = "";
		
			if (str1 != "")
			{
			
				str1 = str1 + ",UserID";
				str2 = str2 + ",@UserID";
			}
			else
			{
				str1 ="UserID";
				str2="@UserID";
			}
			if (user_product_cart_obj.ProductCode != null)
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",ProductCode";
					str2 = str2 + ",@ProductCode";
				}
				else
				{
					str1 ="ProductCode";
					str2="@ProductCode";
				}
			}
			if (str1 != "")
			{
				
				str1 = str1 + ",Amount";
				str2 = str2 + ",@Amount";
			}
			else
			{
				str1 ="Amount";
				str2="@Amount";
			}
			if (user_product_cart_obj.ProductName != null)
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",ProductName";
					str2 = str2 + ",@ProductName";
				}
				else
				{
					str1 ="ProductName";
					str2="@ProductName";
				}
			}
			if (user_product_cart_obj.AddTime > new DateTime(1753, 1, 2))
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",AddTime";
					str2 = str2 + ",@AddTime";
				}
				else
				{
					str1 ="AddTime";
					str2="@AddTime";
				}
			}
			if (user_product_cart_obj.UpdateTime > new DateTime(1753, 1, 2))
			{
				if (str1 != "")
				{
				
					str1 = str1 + ",UpdateTime";
					str2 = str2 + ",@UpdateTime";
				}
				else
				{
					str1 ="UpdateTime";
					str2="@UpdateTime";
				}
			}
			if (str1 != "")
			{
				
				str1 = str1 + ",IsOff";
				str2 = str2 + ",@IsOff";
			}
			else
			{
				str1 ="IsOff";
				str2="@IsOff";
			}
			sqlInsert = sqlInsert + " (" + str1 + ")";
			sqlInsert = sqlInsert + " Values (" + str2 + ")";
			SqlCommand cmd = new SqlCommand(sqlInsert);
			cmd = ParameterElse(cmd , user_product_cart_obj);
			SqlConn sqlObj = new SqlConn();
			try
			{
				int i = sqlObj.sqlUpdate(cmd);
			}
			catch
			{
				result = false;
			}
            
			return result;
		}
		#endregion
		#region Update
		
		/// <summary>
		/// 参数对象
		/// </summary>
		public static int Update(DataClasses.User_Product_Cart user_product_cart_obj)
		{
			string str1 = "";
			string str2 = "";
			// This method adds its own parameters rather than calling ParameterElse, because
			// UserID and ProductCode go in the WHERE clause instead of the SET list.
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@UserID" , user_product_cart_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType =  System.Data.SqlDbType.Int;
			// str2 holds the WHERE conditions and str1 the SET assignments; both start empty, so
			// UserID is always the first condition.
			if (str2 != "")
			{
				str2 = str2 + " and UserID=@UserID";
			}
			else
			{
				str2 = str2 + "UserID=@UserID";
			}

			// With ProductCode null the WHERE clause is only UserID=@UserID, so every cart row of
			// that user gets the new values.
			if (user_product_cart_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode" , user_product_cart_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType =  System.Data.SqlDbType.NVarChar;
				if (str2 != "")
				{
					str2 = str2 + " and ProductCode=@ProductCode";
				}
				else
				{
					str2 = str2 + "ProductCode=@ProductCode";
				}
			}

			// Amount is always written, including zero.
			cmd.Parameters.AddWithValue("@Amount" , user_product_cart_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType =  System.Data.SqlDbType.Int;
			if (str1 != "")
			{
				str1 = str1 + ",Amount=@Amount";
			}
			else
			{
				str1 = str1 + "Amount=@Amount";
			}

			if (user_product_cart_obj.ProductName != null)
			{
				cmd.Parameters.AddWithValue("@ProductName" , user_product_cart_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType =  System.Data.SqlDbType.NVarChar;
				if (str1 != "")
				{
					str1 = str1 + ",ProductName=@ProductName";
				}
				else
				{
					str1 = str1 + "ProductName=@ProductName";
				}
			}

			// The same 1753 test as in Insert: an unset date leaves that column's current value in
			// place.
			if (user_product_cart_obj.AddTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime" , user_product_cart_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType =  System.Data.SqlDbType.DateTime;
				if (str1 != "")
				{
					str1 = str1 + ",AddTime=@AddTime";
				}
				else
				{
					str1 = str1 + "AddTime=@AddTime";
				}
			}

			if (user_product_cart_obj.UpdateTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@UpdateTime" , user_product_cart_obj.UpdateTime);
				cmd.Parameters["@UpdateTime"].SqlDbType =  System.Data.SqlDbType.DateTime;
				if (str1 != "")
				{
					str1 = str1 + ",UpdateTime=@UpdateTime";
				}
				else
				{
					str1 = str1 + "UpdateTime=@UpdateTime";
				}
			}

			// IsOff is always written and sent as BigInt.
			cmd.Parameters.AddWithValue("@IsOff" , user_product_cart_obj.IsOff);
			cmd.Parameters["@IsOff"].SqlDbType =  System.Data.SqlDbType.BigInt;
			if (str1 != "")
			{
				str1 = str1 + ",IsOff=@IsOff";
			}
			else
			{
				str1 = str1 + "IsOff=@IsOff";
			}

			// SET is never empty because Amount and IsOff are always present, and WHERE always has
			// at least the UserID condition.
			cmd.CommandText = "Update User_Product_Cart Set " + str1 + " Where " + str2;
			SqlConn sqlObj = new SqlConn();
			// Returns the count from sqlUpdate, so 0 means no row matched the user and product.
			return sqlObj.sqlUpdate(cmd);
		}

		/// <summary>
		/// 参数对象
		/// </summary>
		public static int Update(DataClasses.User_Product_Cart user_product_cart_obj , bool isRowlock)
		{
			string str1 = "";
			string str2 = "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@UserID" , user_product_cart_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType =  System.Data.SqlDbType.Int;
			if (str2 != "")
			{
				str2 = str2 + " and UserID=@UserID";
			}
			else
			{
				str2 = str2 + "UserID=@UserID";
			}

			if (user_product_cart_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode" , user_product_cart_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType =  System.Data.SqlDbType.NVarChar;
				if (str2 != "")
				{
					str2 = str2 + " and ProductCode=@ProductCode";
				}
				else
				{
					str2 = str2 + "ProductCode=@ProductCode";
				}
			}

			cmd.Parameters.AddWithValue("@Amount" , user_product_cart_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType =  System.Data.SqlDbType.Int;
			if (str1 != "")
			{
				str1 = str1 + ",Amount=@Amount";
			}
			else
			{
				str1 = str1 + "Amount=@Amount";
			}

			if (user_product_cart_obj.ProductName != null)
			{
				cmd.Parameters.AddWithValue("@ProductName" , user_product_cart_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType =  System.Data.SqlDbType.NVarChar;
				if (str1 != "")
				{
					str1 = str1 + ",ProductName=@ProductName";
				}
				else
				{
					str1 = str1 + "ProductName=@ProductName";
				}
			}

			if (user_product_cart_obj.AddTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime" , user_product_cart_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType =  System.Data.SqlDbType.DateTime;
				if (str1 != "")
				{
					str1 = str1 + ",AddTime=@AddTime";
				}
				else
				{
					str1 = str1 + "AddTime=@AddTime";
				}
			}

			if (user_product_cart_obj.UpdateTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@UpdateTime" , user_product_cart_obj.UpdateTime);
				cmd.Parameters["@UpdateTime"].SqlDbType =  System.Data.SqlDbType.DateTime;
				if (str1 != "")
				{
					str1 = str1 + ",UpdateTime=@UpdateTime";
				}
				else
				{
					str1 = str1 + "UpdateTime=@UpdateTime";
				}
			}

			cmd.Parameters.AddWithValue("@IsOff" , user_product_cart_obj.IsOff);
			cmd.Parameters["@IsOff"].SqlDbType =  System.Data.SqlDbType.BigInt;
			if (str1 != "")
			{
				str1 = str1 + ",IsOff=@IsOff";
			}
			else
			{
				str1 = str1 + "IsOff=@IsOff";
			}

			if (isRowlock)
			{
				// Apart from the lock hint on the table, this builds the same statement as the
				// single-argument Update.
				cmd.CommandText = "Update User_Product_Cart With(rowlock) Set " + str1 + " Where " + str2;
			}
			else
			{
				cmd.CommandText = "Update User_Product_Cart Set " + str1 + " Where " + str2;
			}
			SqlConn sqlObj = new SqlConn();
			return sqlObj.sqlUpdate(cmd);
		}

		/// <summary>
		/// 参数值
		/// </summary>
		public static int Update(string sqlSet,  string sqlWhere)
		{
			// sqlSet and sqlWhere are put in verbatim. Unlike Select there is no empty check, so
			// the caller must supply a non-empty condition.
			string sqlUpdate = "Update User_Product_Cart Set " + sqlSet + " Where " + sqlWhere;
			SqlConn sqlObj = new SqlConn();
			return sqlObj.sqlUpdate(sqlUpdate);
		}
		
		/// <summary>
		/// 参数值
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters , string sqlWhere)
		{

			string sqlUpdate = "Update User_Product_Cart Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(sqlUpdate);
			// Each parameter is recreated by name, type, size and value rather than moved. A
			// SqlParameter can belong to only one command's collection, and this leaves
			// setParameters still usable.
			for (int i=0;i<setParameters.Parameters.Count;i++)
			{
				// Names must be unique within setParameters, because the value is then set by
				// looking the name up.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName , setParameters.Parameters[i].SqlDbType , setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			SqlConn sqlObj = new SqlConn();
			return sqlObj.sqlUpdate(cmd);
		}

		/// <summary>
		/// 参数值
		/// </summary>
		public static int Update_Row(string sqlSet,  string sqlWhere , bool isRowlock)
		{
			string sqlUpdate = "";
			if (isRowlock)
			{
				// The lock hint is the only difference between the two branches.
				sqlUpdate = "Update User_Product_Cart WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlUpdate = "Update User_Product_Cart Set " + sqlSet + " Where " + sqlWhere;
			}
			SqlConn sqlObj = new SqlConn();
			return sqlObj.sqlUpdate(sqlUpdate);
		}
		
		/// <summary>
		/// 参数值
		/// </summary>
		public static int Update_Row(string sqlSet, SqlCommand setParameters , string sqlWhere , bool isRowlock)
		{

			// Combines the lock-hint choice of Update_Row with the parameter copying of
			// Update(string, SqlCommand, string).
			string sqlUpdate = "";
			if (isRowlock)
			{
				sqlUpdate = "Update User_Product_Cart WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else
			{
				sqlUpdate = "Update User_Product_Cart Set " + sqlSet + " Where " + sqlWhere;
			}
			SqlCommand cmd = new SqlCommand(sqlUpdate);
			for (int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName , setParameters.Parameters[i].SqlDbType , setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}

			SqlConn sqlObj = new SqlConn();
			return sqlObj.sqlUpdate(cmd);
		}

		#endregion
		#region Delete
		
		public static int Delete(string sqlWhere)
		{
			// The condition is put in verbatim, so its scope sets how many rows are removed, and
			// the row count from sqlUpdate is returned.
			string sqlDelete = "Delete User_Product_Cart Where " + sqlWhere;
			SqlConn sqlObj = new SqlConn();
			return sqlObj.sqlUpdate(sqlDelete);
		}

		#endregion
		#region Cmd参数
		/// <summary>
		/// 参数对象
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd , DataClasses.User_Product_Cart user_product_cart_obj)
		{
			// Adds parameters to the command it was given and returns that same instance, so the
			// caller's cmd and the return value are one object.
			cmd.Parameters.AddWithValue("@UserID" , user_product_cart_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
			// Each test here must match the one Insert uses to decide whether a column goes in its
			// list.
			if (user_product_cart_obj.ProductCode != null)
			{
				cmd.Parameters.AddWithValue("@ProductCode" , user_product_cart_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			cmd.Parameters.AddWithValue("@Amount" , user_product_cart_obj.Amount);
			cmd.Parameters["@Amount"].SqlDbType = System.Data.SqlDbType.Int;
			if (user_product_cart_obj.ProductName != null)
			{
				cmd.Parameters.AddWithValue("@ProductName" , user_product_cart_obj.ProductName);
				cmd.Parameters["@ProductName"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			// Both dates use the 1753 threshold, so unset dates get no parameter.
			if (user_product_cart_obj.AddTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime" , user_product_cart_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
			}
			if (user_product_cart_obj.UpdateTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@UpdateTime" , user_product_cart_obj.UpdateTime);
				cmd.Parameters["@UpdateTime"].SqlDbType = System.Data.SqlDbType.DateTime;
			}
			cmd.Parameters.AddWithValue("@IsOff" , user_product_cart_obj.IsOff);
			cmd.Parameters["@IsOff"].SqlDbType = System.Data.SqlDbType.BigInt;
			// Parameter types are Int for UserID and Amount, NVarChar for the two text fields,
			// DateTime for the dates and BigInt for IsOff.
			return cmd;
		}

		#endregion
	}
}
