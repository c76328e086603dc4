/*
 * Reads and writes rows of the User_Suit_Cart table through static methods that keep no state
 * between calls. Paged reads fill a Pagination_Currency object and hand it to
 * Exec.Pagination_Currencys. Plain reads, inserts, updates and deletes build SQL text and run it
 * on a new SqlConn for each call. Insert and the object-based Update build their column lists from
 * a DataClasses.User_Suit_Cart. Both leave out SuitCode when it is null, and AddTime or UpdateTime
 * when the value is not after 1753-01-02. ParameterElse supplies the matching parameters for
 * Insert, while the text-based Update, Update_Row and Delete append caller-supplied SET and WHERE
 * fragments as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	public class User_Suit_Cart
	{
		public User_Suit_Cart(){}

		#region Select1
		
		/// <summary>
		/// Copies every argument onto a Pagination_Currency object and runs
		/// Exec.Pagination_Currencys on it. RecordCount goes in with the caller's value, and the
		/// value left on the object after the call is copied back through the ref.
		/// </summary>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency paging = new Selnotec.SqlProc.Parameter.Pagination_Currency();
			paging.TableName	= TableName;
			paging.Fields		= Fields;
			paging.PKName		= PKName;
			paging.sqlWhere	= sqlWhere;
			paging.sqlSort		= sqlSort;
			paging.IndexPage	= IndexPage;
			paging.PageSize	= PageSize;
			paging.RecordCount	= RecordCount;

			DataTable Dt = Selnotec.SqlProc.Exec.Pagination_Currencys(paging);
			// The count is read from paging rather than the DataTable, so it reflects what the
			// paging call stored, not the rows in this page.
			RecordCount = paging.RecordCount;
			return Dt;
		}	

		/// <summary>
		/// Same flow as the overload above, with the table name fixed to User_Suit_Cart.
		/// </summary>
		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency paging = new Selnotec.SqlProc.Parameter.Pagination_Currency();
			paging.TableName	= "User_Suit_Cart";
			paging.Fields		= Fields;
			paging.PKName		= PKName;
			paging.sqlWhere	= sqlWhere;
			paging.sqlSort		= sqlSort;
			paging.IndexPage	= IndexPage;
			paging.PageSize	= PageSize;
			paging.RecordCount	= RecordCount;

			DataTable Dt = Selnotec.SqlProc.Exec.Pagination_Currencys(paging);
			RecordCount = paging.RecordCount;
			return Dt;
		}	

		/// <summary>
		/// Defaults the key column to "ID" and the field list to "*", selecting all columns.
		/// </summary>
		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
		}
		
		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			// Empty filter and sort strings are passed on to the paging call with no further
			// checks here.
			return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
		}

		#endregion
		#region Select2
		/// <summary>
		/// 返回整个User_Suit_Cart表
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			// This empty table is replaced by whatever sqlExecute returns.
			DataTable _dt=new DataTable();
			string strSql="SELECT * FROM User_Suit_Cart";
			// Each clause is added only for a nonempty argument; Select("UserID=5","AddTime desc")
			// runs "SELECT * FROM User_Suit_Cart WHERE UserID=5 Order by AddTime desc".
			if(sqlWhere!="")
				strSql+=" WHERE "+sqlWhere;
			if(Sort!="")
				strSql+=" Order by "+Sort;
			SqlConn _Data=new SqlConn();
			_dt=_Data.sqlExecute(strSql);

			return _dt;
		}
		/// <summary>
		/// 返回整个User_Suit_Cart表
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable Select(string sqlWhere)
		{
			// No ordering clause is added, so row order is left to the database.
			return Select(sqlWhere,"");
		}
		/// <summary>
		/// 返回整个User_Suit_Cart表
		/// </summary>
		/// <returns>DataTable</returns>
		public static DataTable Select()
		{
			return Select("","");
		}
		#endregion
		#region Insert
		/// <summary>
		/// 向User_Suit_Cart表中插入一条新记录
		/// </summary>
		public static bool Insert(DataClasses.User_Suit_Cart user_suit_cart_obj)
		{
			// Returns true unless sqlUpdate throws; any exception is caught and turned into false,
			// and the affected-row count is not checked.
			bool rResult=true;
			//构建字符串
			string sql="Insert Into User_Suit_Cart ";				
			// sql1 gathers column names and sql2 the @placeholders in the same order; each != ""
			// check decides whether a leading comma is needed, and UserID is always first.
			string sql1="";								
			string sql2="";								
			//获取字段列表
			if(sql1!="")
			{
				sql1+=",UserID";
				sql2+=",@UserID";
			}
			else
			{
				sql1="UserID";
				sql2="@UserID";
			}
			// A null SuitCode drops the column from the insert entirely, so no value is written
			// for it here.
			if(user_suit_cart_obj.SuitCode!=null)
			{
				if(sql1!="")
				{
					sql1+=",SuitCode";
					sql2+=",@SuitCode";
				}
				else
				{
					sql1="SuitCode";
					sql2="@SuitCode";
				}
			}
			if(sql1!="")
			{
				sql1+=",Amount";
				sql2+=",@Amount";
			}
			else
			{
				sql1="Amount";
				sql2="@Amount";
			}
			// 1753 is where SQL Server's datetime range starts; a default DateTime (year 1) or any
			// value up to 1753-01-02 leaves the column out, and the database fills it.
			if(user_suit_cart_obj.AddTime>new DateTime(1753,1,2))
			{
				if(sql1!="")
				{
					sql1+=",AddTime";
					sql2+=",@AddTime";
				}
				else
				{
					sql1="AddTime";
					sql2="@AddTime";
				}
			}
			if(user_suit_cart_obj.UpdateTime>new DateTime(1753,1,2))
			{
				if(sql1!="")
				{
					sql1+=",UpdateTime";
					sql2+=",@UpdateTime";
				}
				else
				{
					sql1="UpdateTime";
					sql2="@UpdateTime";
				}
			}
			if(sql1!="")
			{
				sql1+=",IsOff";
				sql2+=",@IsOff";
			}
			else
			{
				sql1="IsOff";
				sql2="@IsOff";
			}
			// With SuitCode set and both dates left at default: "Insert Into User_Suit_Cart
			// (UserID,SuitCode,Amount,IsOff) Values (@UserID,@SuitCode,@Amount,@IsOff)".
			sql+=" ("+sql1+")";
			sql+=" Values ("+sql2+")";			

			//构建SqlCommand ,并传入数据
			SqlCommand cmd=new SqlCommand(sql);
			// ParameterElse tests the same conditions as the column list above, so every
			// placeholder gets one parameter; change both places together.
			cmd=ParameterElse(cmd,user_suit_cart_obj);
			//执行SQL
			SqlConn myd=new SqlConn();
			try
			{
				myd.sqlUpdate(cmd);
			}
			catch
			{
				rResult= false;
			}

			return rResult;
		}
		/// <summary>
		/// 向User_Suit_Cart表中插入一条新记录
		/// </summary>
		public static bool Insert(DataClasses.User_Suit_Cart user_suit_cart_obj, bool isRowlock)
		{
			// Identical to the one-argument Insert except for the optional table hint.
			bool rResult=true;
			//构建字符串
			string sql="Insert Into User_Suit_Cart ";
			// The hint sits between the table name and the column list, giving "Insert Into
			// User_Suit_Cart  WITH (ROWLOCK) (UserID,...)".
			if(isRowlock){sql+=" WITH (ROWLOCK)";}						
			string sql1="";								
			string sql2="";								
			//获取字段列表
			if(sql1!="")
			{
				sql1+=",UserID";
				sql2+=",@UserID";
			}
			else
			{
				sql1="UserID";
				sql2="@UserID";
			}
			if(user_suit_cart_obj.SuitCode!=null)
			{
				if(sql1!="")
				{
					sql1+=",SuitCode";
					sql2+=",@SuitCode";
				}
				else
				{
					sql1="SuitCode";
					sql2="@SuitCode";
				}
			}
			if(sql1!="")
			{
				sql1+=",Amount";
				sql2+=",@Amount";
			}
			else
			{
				sql1="Amount";
				sql2="@Amount";
			}
			if(user_suit_cart_obj.AddTime>new DateTime(1753,1,2))
			{
				if(sql1!="")
				{
					sql1+=",AddTime";
					sql2+=",@AddTime";
				}
				else
				{
					sql1="AddTime";
					sql2="@AddTime";
				}
			}
			if(user_suit_cart_obj.UpdateTime>new DateTime(1753,1,2))
			{
				if(sql1!="")
				{
					sql1+=",UpdateTime";
					sql2+=",@UpdateTime";
				}
				else
				{
					sql1="UpdateTime";
					sql2="@UpdateTime";
				}
			}
			if(sql1!="")
			{
				sql1+=",IsOff";
				sql2+=",@IsOff";
			}
			else
			{
				sql1="IsOff";
				sql2="@IsOff";
			}
			sql+=" ("+sql1+")";
			sql+=" Values ("+sql2+")";			

			//构建SqlCommand ,并传入数据
			SqlCommand cmd=new SqlCommand(sql);
			cmd=ParameterElse(cmd,user_suit_cart_obj);
			//执行SQL
			SqlConn myd=new SqlConn();
			try
			{
				myd.sqlUpdate(cmd);
			}
			catch
			{
				rResult= false;
			}

			return rResult;
		}
		#endregion
		#region Update
		/// <summary>
		/// 更新User_Suit_Cart表中的记录
		/// </summary>
		public static int Update(DataClasses.User_Suit_Cart user_suit_cart_obj)
		{
			// ID only feeds the WHERE clause, and the other fields form the SET list. The int from
			// sqlUpdate is returned, and there is no try block, so exceptions reach the caller.
			int rResult=0;
			string mStrSet="";
			string mStrWhere="";
			//构建SqlCommand ,并传入数据
			SqlCommand cmd=new SqlCommand();
			
			cmd.Parameters.Add("@ID",SqlDbType.Int,4);
			cmd.Parameters["@ID"].Value=user_suit_cart_obj.ID;
			// mStrWhere is always empty here, so the condition is exactly "ID=@ID".
			if(mStrWhere!="")
				mStrWhere+=" and ID=@ID";
			else
				mStrWhere+="ID=@ID";
			cmd.Parameters.Add("@UserID", SqlDbType.Int);
			cmd.Parameters["@UserID"].Value=user_suit_cart_obj.UserID;
			if(mStrSet!="")
				mStrSet+=",UserID=@UserID";
			else
				mStrSet+="UserID=@UserID";
			if(user_suit_cart_obj.SuitCode!=null)
			{
				cmd.Parameters.Add("@SuitCode", SqlDbType.NVarChar);
				cmd.Parameters["@SuitCode"].Value=user_suit_cart_obj.SuitCode;
				if(mStrSet!="")
					mStrSet+=",SuitCode=@SuitCode";
				else
					mStrSet+="SuitCode=@SuitCode";
			}
			cmd.Parameters.Add("@Amount", SqlDbType.Int);
			cmd.Parameters["@Amount"].Value=user_suit_cart_obj.Amount;
			if(mStrSet!="")
				mStrSet+=",Amount=@Amount";
			else
				mStrSet+="Amount=@Amount";
			// An omitted date column is left out of SET, so the stored value stays unchanged.
			if(user_suit_cart_obj.AddTime>new DateTime(1753,1,2))
			{
				cmd.Parameters.Add("@AddTime", SqlDbType.DateTime);
				cmd.Parameters["@AddTime"].Value=user_suit_cart_obj.AddTime;
				if(mStrSet!="")
					mStrSet+=",AddTime=@AddTime";
				else
					mStrSet+="AddTime=@AddTime";
			}
			if(user_suit_cart_obj.UpdateTime>new DateTime(1753,1,2))
			{
				cmd.Parameters.Add("@UpdateTime", SqlDbType.DateTime);
				cmd.Parameters["@UpdateTime"].Value=user_suit_cart_obj.UpdateTime;
				if(mStrSet!="")
					mStrSet+=",UpdateTime=@UpdateTime";
				else
					mStrSet+="UpdateTime=@UpdateTime";
			}
			cmd.Parameters.Add("@IsOff", SqlDbType.Bit);
			cmd.Parameters["@IsOff"].Value=user_suit_cart_obj.IsOff;
			if(mStrSet!="")
				mStrSet+=",IsOff=@IsOff";
			else
				mStrSet+="IsOff=@IsOff";
			// With SuitCode null and only UpdateTime set: "Update User_Suit_Cart Set
			// UserID=@UserID,Amount=@Amount,UpdateTime=@UpdateTime,IsOff=@IsOff Where ID=@ID".
			cmd.CommandText="Update User_Suit_Cart Set "+mStrSet+" Where "+mStrWhere;

			//执行SQL
			SqlConn myd=new SqlConn();
			rResult=myd.sqlUpdate(cmd);
			

			return rResult;
		}

		public static int Update(DataClasses.User_Suit_Cart user_suit_cart_obj, bool isRowlock)
		{
			// Builds the same SET list and parameters as the overload above.
			int rResult=0;
			string mStrSet="";
			string mStrWhere="";
			//构建SqlCommand ,并传入数据
			SqlCommand cmd=new SqlCommand();
			
			cmd.Parameters.Add("@ID",SqlDbType.Int,4);
			cmd.Parameters["@ID"].Value=user_suit_cart_obj.ID;
			if(mStrWhere!="")
				mStrWhere+=" and ID=@ID";
			else
				mStrWhere+="ID=@ID";
			cmd.Parameters.Add("@UserID", SqlDbType.Int);
			cmd.Parameters["@UserID"].Value=user_suit_cart_obj.UserID;
			if(mStrSet!="")
				mStrSet+=",UserID=@UserID";
			else
				mStrSet+="UserID=@UserID";
			if(user_suit_cart_obj.SuitCode!=null)
			{
				cmd.Parameters.Add("@SuitCode", SqlDbType.NVarChar);
				cmd.Parameters["@SuitCode"].Value=user_suit_cart_obj.SuitCode;
				if(mStrSet!="")
					mStrSet+=",SuitCode=@SuitCode";
				else
					mStrSet+="SuitCode=@SuitCode";
			}
			cmd.Parameters.Add("@Amount", SqlDbType.Int);
			cmd.Parameters["@Amount"].Value=user_suit_cart_obj.Amount;
			if(mStrSet!="")
				mStrSet+=",Amount=@Amount";
			else
				mStrSet+="Amount=@Amount";
			if(user_suit_cart_obj.AddTime>new DateTime(1753,1,2))
			{
				cmd.Parameters.Add("@AddTime", SqlDbType.DateTime);
				cmd.Parameters["@AddTime"].Value=user_suit_cart_obj.AddTime;
				if(mStrSet!="")
					mStrSet+=",AddTime=@AddTime";
				else
					mStrSet+="AddTime=@AddTime";
			}
			if(user_suit_cart_obj.UpdateTime>new DateTime(1753,1,2))
			{
				cmd.Parameters.Add("@UpdateTime", SqlDbType.DateTime);
				cmd.Parameters["@UpdateTime"].Value=user_suit_cart_obj.UpdateTime;
				if(mStrSet!="")
					mStrSet+=",UpdateTime=@UpdateTime";
				else
					mStrSet+="UpdateTime=@UpdateTime";
			}
			cmd.Parameters.Add("@IsOff", SqlDbType.Bit);
			cmd.Parameters["@IsOff"].Value=user_suit_cart_obj.IsOff;
			if(mStrSet!="")
				mStrSet+=",IsOff=@IsOff";
			else
				mStrSet+="IsOff=@IsOff";
			// Only the statement text differs here: the hint follows the table name and comes
			// before Set.
			if(isRowlock)
				cmd.CommandText="Update User_Suit_Cart With(rowlock) Set "+mStrSet+" Where "+mStrWhere;				
			else
				cmd.CommandText="Update User_Suit_Cart Set "+mStrSet+" Where "+mStrWhere;

			//执行SQL
			SqlConn myd=new SqlConn();
			rResult=myd.sqlUpdate(cmd);
			

			return rResult;
		}

		public static int Update(string sqlSet,string sqlWhere)
		{
			int rResult=0;
			// sqlSet and sqlWhere are appended as given, so each must already be a complete SQL
			// fragment.
			string mStrSql="Update User_Suit_Cart Set "+sqlSet+" Where "+sqlWhere;
			
			//执行SQL
			SqlConn myd=new SqlConn();
			rResult=myd.sqlUpdate(mStrSql);
			
			return rResult;
		}

		public static int Update(string sqlSet, SqlCommand setParameters,string sqlWhere)
		{
			int rResult=0;
			// setParameters serves only as a holder of parameters, and its own CommandText is not
			// used.
			string mStrSql="Update User_Suit_Cart Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd=new SqlCommand(mStrSql);
			// Each parameter is recreated with its name, type, size and value, because a
			// SqlParameter cannot belong to two commands' collections at once.
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			//执行SQL
			SqlConn myd=new SqlConn();
			rResult=myd.sqlUpdate(cmd);
			
			return rResult;
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="sqlSet"></param>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet,string sqlWhere, bool isRowlock)
		{
			// Same as Update(sqlSet, sqlWhere), with an optional ROWLOCK hint after the table
			// name.
			int rResult=0;
			string mStrSql="";
			if(isRowlock)
				mStrSql="Update User_Suit_Cart WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			else
				mStrSql="Update User_Suit_Cart Set "+sqlSet+" Where "+sqlWhere;
			
			//执行SQL
			SqlConn myd=new SqlConn();
			rResult=myd.sqlUpdate(mStrSql);
			
			return rResult;
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="sqlSet"></param>
		/// <param name="setParameters"></param>
		/// <param name="sqlWhere"></param>
		/// <returns></returns>
		public static int Update_Row(string sqlSet, SqlCommand setParameters,string sqlWhere, bool isRowlock)
		{
			int rResult=0;
			string mStrSql="";
			if(isRowlock)
				mStrSql="Update User_Suit_Cart WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			else
				mStrSql="Update User_Suit_Cart Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd=new SqlCommand(mStrSql);
			// Copies parameters the same way as Update, and for the same reason.
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			//执行SQL
			SqlConn myd=new SqlConn();
			rResult=myd.sqlUpdate(cmd);
			
			return rResult;
		}
		#endregion
		#region Delete
		/// <summary>
		/// 从User_Suit_Cart表中删除一条记录
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			// Deletes every row matching sqlWhere, which is appended as given, and returns the int
			// from sqlUpdate.
			int rResult=0;
			//构建字符串
			string mStrSql="Delete User_Suit_Cart Where "+sqlWhere;

			//执行SQL
			SqlConn myd=new SqlConn();
			rResult=myd.sqlUpdate(mStrSql);
			
			return rResult;
		}
		#endregion
		#region 生成Command额外的参数
		/// <summary>
		/// 生成Command额外的参数
		/// </summary>
		/// <param name="cmd">Command</param>
		/// <param name="user_suit_cart_obj">user_suit_cart_obj</param>
		/// <returns>Command</returns>
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.User_Suit_Cart user_suit_cart_obj)
		{						
			// Adds parameters to the given cmd and returns that same instance. The names must
			// match the placeholders Insert builds, under the same null and date tests.
			cmd.Parameters.Add("@UserID", SqlDbType.Int);
			cmd.Parameters["@UserID"].Value=user_suit_cart_obj.UserID;
			if(user_suit_cart_obj.SuitCode!=null)
			{
				cmd.Parameters.Add("@SuitCode", SqlDbType.NVarChar);
				cmd.Parameters["@SuitCode"].Value=user_suit_cart_obj.SuitCode;
			}
			cmd.Parameters.Add("@Amount", SqlDbType.Int);
			cmd.Parameters["@Amount"].Value=user_suit_cart_obj.Amount;
			if(user_suit_cart_obj.AddTime>new DateTime(1753,1,2))
			{
				cmd.Parameters.Add("@AddTime", SqlDbType.DateTime);
				cmd.Parameters["@AddTime"].Value=user_suit_cart_obj.AddTime;
			}
			if(user_suit_cart_obj.UpdateTime>new DateTime(1753,1,2))
			{
				cmd.Parameters.Add("@UpdateTime", SqlDbType.DateTime);
				cmd.Parameters["@UpdateTime"].Value=user_suit_cart_obj.UpdateTime;
			}
			cmd.Parameters.Add("@IsOff", SqlDbType.Bit);
			cmd.Parameters["@IsOff"].Value=user_suit_cart_obj.IsOff;
			return cmd;			
		}
		#endregion
	}
}
