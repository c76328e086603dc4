/*
 * Handles data access for the w_SuitPhotos table: paged reads through a shared pagination routine,
 * SELECTs built from caller text, inserts and updates built from a data object, raw-text updates
 * and deletes. Insert and Update decide which columns to write with the same per-field tests:
 * non-null strings, IsMain every time, and UpLoadDate only when it is past a cutoff. These tests
 * must agree with the tests that attach parameters, so the SQL text and the parameter set stay
 * aligned. ParameterElse holds those tests for Insert, while Update repeats them inline. Reads go
 * through SqlConn.sqlExecute and writes through SqlConn.sqlUpdate, each on a fresh SqlConn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using SqlPro = Selnotec.SqlProc;
using SqlProcParam = Selnotec.SqlProc.Parameter;
using PMethod = Selnotec.PMethod;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Every member is static and builds its own command, so calls share no state and can be made
	/// in any order.
	/// </summary>
	public class w_SuitPhotos
	{
		


		#region 分页获取
		#region "Pagination for Currency"
		/// <param name="TableName">表名</param>
		/// <param name="PKName">主键名称</param>
		/// <param name="Fields">需要查询到的字段</param>
		/// <param name="sqlWhere">查询条件</param>
		/// <param name="sqlSort">排序</param>
		/// <param name="IndexPage">需要获取的页号</param>
		/// <param name="PageSize">每页的记录条数</param>
		/// <param name="RecordCount">总共的记录数</param>
		public static DataTable Select_(string TableName,string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Every argument is copied into the parameter object consumed by Pagination_Currencys;
			// the table name comes from the caller, so this overload can page any table.
			SqlProcParam.Pagination_Currency ParaStructure = new Selnotec.SqlProc.Parameter.Pagination_Currency();
			ParaStructure.TableName = TableName;
			ParaStructure.Fields = Fields;
			ParaStructure.PKName = PKName;
			ParaStructure.sqlWhere = sqlWhere;
			ParaStructure.sqlSort = sqlSort;
			ParaStructure.IndexPage = IndexPage;
			ParaStructure.PageSize = PageSize;
			// RecordCount goes in through the object and is read back from it after the call, so
			// the caller's ref variable receives whatever the object holds once paging has run.
			ParaStructure.RecordCount = RecordCount;
			DataTable objDataTable = SqlPro.Exec.Pagination_Currencys(ParaStructure);
			RecordCount = ParaStructure.RecordCount;
			return objDataTable;
		}

        /// <summary>
        /// Works like the general overload but fixes the table to w_SuitPhotos; the caller still
        /// chooses the key column and the field list.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			SqlProcParam.Pagination_Currency ParaStructure = new Selnotec.SqlProc.Parameter.Pagination_Currency();
			ParaStructure.TableName = "w_SuitPhotos";
			ParaStructure.Fields = Fields;
			ParaStructure.PKName = PKName;
			ParaStructure.sqlWhere = sqlWhere;
			ParaStructure.sqlSort = sqlSort;
			ParaStructure.IndexPage = IndexPage;
			ParaStructure.PageSize = PageSize;
			ParaStructure.RecordCount = RecordCount;
			DataTable objDataTable = SqlPro.Exec.Pagination_Currencys(ParaStructure);
			RecordCount = ParaStructure.RecordCount;
			return objDataTable;
		}

		public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
		{
			// Pages w_SuitPhotos keyed by SPID and returns all columns; for example, IndexPage 2
			// and PageSize 20 request the page numbered 2, twenty rows wide.
			return Select_("SPID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
		}

		public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
		{
			// Empty filter and sort strings are passed through unchanged, so what an empty value
			// means is left to the pagination routine.
			return Select_("SPID","*","","",IndexPage,PageSize,ref RecordCount);
		}
		#endregion
		#endregion

		#region 

		/// <summary>
		///初始化分类列表（按条件） 
		/// </summary>
		/// <param name="sqlWhere">筛选条件，例如：ID=12</param>
		/// <param name="Sort">排序</param>
		/// <returns>返回DataTable类型</returns>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt=new DataTable();
			// The statement is built by plain concatenation; an empty sqlWhere or Sort drops that
			// clause, so Select("","") reads the whole table with no ORDER BY.
			string sql="SELECT * FROM w_SuitPhotos";
			if (sqlWhere!="")
			{
				sql=sql+" WHERE "+sqlWhere;
			}
			if (Sort!="")
			{
				sql=sql+" Order by "+Sort;
			}
			#region 调用接口
			// The DataTable created above is replaced by the one sqlExecute returns.
			dt=new SqlConn().sqlExecute(sql);
			#endregion
			return dt;
		}

		/// <summary>
		///初始化分类列表（按条件） 
		/// </summary>
		/// <param name="sqlWhere">筛选条件，例如：ID=12</param>
		/// <returns>返回DataTable类型</returns>
		public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere,"");
		}

		/// <summary>
		///初始化分类列表 
		/// </summary>
		/// <returns>返回DataTable类型</returns>
		public static DataTable Select()
		{
			return Select("","");
		}
		#endregion

		#region

		/// <summary>
		/// 添加记录
		/// </summary>
		public static bool Insert(DataClasses.w_SuitPhotos w_suitphotos_obj)
		{
			// The flag starts as true and only an exception from the write flips it, so the result
			// says whether the call threw, not how many rows were inserted.
			bool DoneFlag=true;
			string sqlStr="Insert Into w_SuitPhotos ";
			string FieldName="";
			string FieldValue="";
			// An optional column joins the list only when its value is set. The first column added
			// takes no leading comma and later ones get one, so FieldName and FieldValue stay
			// comma-separated in the same order.
			if(w_suitphotos_obj.SuitCode!=null)
			{
				if (FieldName != "")
				{
					FieldName += ",SuitCode";
					FieldValue += ",@SuitCode";
				}
				else
				{
					FieldName = "SuitCode";
					FieldValue = "@SuitCode";
				}
			}

			if(w_suitphotos_obj.ImgPath!=null)
			{
				if (FieldName != "")
				{
					FieldName += ",ImgPath";
					FieldValue += ",@ImgPath";
				}
				else
				{
					FieldName = "ImgPath";
					FieldValue = "@ImgPath";
				}
			}

			if(w_suitphotos_obj.ImgNote!=null)
			{
				if (FieldName != "")
				{
					FieldName += ",ImgNote";
					FieldValue += ",@ImgNote";
				}
				else
				{
					FieldName = "ImgNote";
					FieldValue = "@ImgNote";
				}
			}

			// IsMain has no presence test and is always written, so the column list is never
			// empty; with every other field unset the statement is Insert Into w_SuitPhotos
			// (IsMain) Values (@IsMain).
			if (FieldName != "")
			{
				FieldName += ",IsMain";
				FieldValue += ",@IsMain";
			}
			else
			{
				FieldName = "IsMain";
				FieldValue = "@IsMain";
			}


			// A DateTime left at its default value falls before the cutoff and is left out of the
			// insert; ParameterElse applies the same test, so a placeholder is never emitted
			// without its parameter.
			if(w_suitphotos_obj.UpLoadDate > System.DateTime.Parse("1753-1-2"))
			{
				if (FieldName != "")
				{
					FieldName += ",UpLoadDate";
					FieldValue += ",@UpLoadDate";
				}
				else
				{
					FieldName = "UpLoadDate";
					FieldValue = "@UpLoadDate";
				}
			}
			// Placeholders pair with columns position by position; for example, SuitCode and
			// IsMain set gives (SuitCode,IsMain) Values (@SuitCode,@IsMain).
			sqlStr=sqlStr+" ("+FieldName+")";
			sqlStr=sqlStr+" Values ("+FieldValue+")";

			SqlCommand objSqlCommand=new SqlCommand(sqlStr);
			// Parameters are attached by the same tests used above; changing a test in one place
			// but not in ParameterElse leaves a placeholder without a value, or a value without a
			// placeholder.
			objSqlCommand = ParameterElse(objSqlCommand,w_suitphotos_obj);



			#region 调用添加操作
			try
			{
				new SqlConn().sqlUpdate(objSqlCommand);
			}
			catch
			{
				// Any exception from the write is absorbed here and reported only as false.
				DoneFlag = false;
			}
			#endregion
			return DoneFlag;
		}

		/// <summary>
		/// 添加记录
		/// </summary>
		public static bool Insert(DataClasses.w_SuitPhotos w_suitphotos_obj, bool isRowlock)
		{
			bool DoneFlag=true;
			string sqlStr="Insert Into w_SuitPhotos ";
			// The hint goes straight after the table name, giving Insert Into w_SuitPhotos  WITH
			// (ROWLOCK) (columns) Values (...).
			if (isRowlock)
			{
				sqlStr += " WITH (ROWLOCK)";
			}
			string FieldName="";
			string FieldValue="";
			// The column selection below repeats the plain Insert exactly, and both must stay in
			// step with ParameterElse.
			if(w_suitphotos_obj.SuitCode!=null)
			{
				if (FieldName != "")
				{
					FieldName += ",SuitCode";
					FieldValue += ",@SuitCode";
				}
				else
				{
					FieldName = "SuitCode";
					FieldValue = "@SuitCode";
				}
			}

			if(w_suitphotos_obj.ImgPath!=null)
			{
				if (FieldName != "")
				{
					FieldName += ",ImgPath";
					FieldValue += ",@ImgPath";
				}
				else
				{
					FieldName = "ImgPath";
					FieldValue = "@ImgPath";
				}
			}

			if(w_suitphotos_obj.ImgNote!=null)
			{
				if (FieldName != "")
				{
					FieldName += ",ImgNote";
					FieldValue += ",@ImgNote";
				}
				else
				{
					FieldName = "ImgNote";
					FieldValue = "@ImgNote";
				}
			}

			if (FieldName != "")
			{
				FieldName += ",IsMain";
				FieldValue += ",@IsMain";
			}
			else
			{
				FieldName = "IsMain";
				FieldValue = "@IsMain";
			}


			if(w_suitphotos_obj.UpLoadDate > System.DateTime.Parse("1753-1-2"))
			{
				if (FieldName != "")
				{
					FieldName += ",UpLoadDate";
					FieldValue += ",@UpLoadDate";
				}
				else
				{
					FieldName = "UpLoadDate";
					FieldValue = "@UpLoadDate";
				}
			}
			sqlStr=sqlStr+" ("+FieldName+")";
			sqlStr=sqlStr+" Values ("+FieldValue+")";

			SqlCommand objSqlCommand=new SqlCommand(sqlStr);
			objSqlCommand = ParameterElse(objSqlCommand,w_suitphotos_obj);



			#region 调用添加操作
			try
			{
				new SqlConn().sqlUpdate(objSqlCommand);
			}
			catch
			{
				DoneFlag = false;
			}
			#endregion
			return DoneFlag;
		}
		#endregion

		#region

		/// <summary>
		/// 更新记录，建议使用具有Where条件的
		/// </summary>
		public static int Update(DataClasses.w_SuitPhotos w_suitphotos_obj)
		{
			// sqlSet collects column=@parameter pairs, and sqlWhere receives only the key test.
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand objSqlCommand=new SqlCommand();
			// SPID is always bound and forms the whole WHERE clause, so the statement targets the
			// row whose SPID equals the object's value.
			objSqlCommand.Parameters.AddWithValue("@SPID",w_suitphotos_obj.SPID);
			objSqlCommand.Parameters["@SPID"].SqlDbType = SqlDbType.Int;
			// sqlWhere is still empty at this point, so this test always takes the else branch and
			// yields SPID=@SPID.
			if (sqlWhere != "")
			{
				sqlWhere += " and SPID=@SPID";
			}
			else
			{
				sqlWhere += "SPID=@SPID";
			}

			// Each field's parameter is added in the same block as its SET entry, so text and
			// parameters cannot drift apart within this method; a null string leaves that column
			// unchanged rather than setting it to NULL.
			if(w_suitphotos_obj.SuitCode!=null)
			{
				// AddWithValue infers a type, which the next line overrides to NVarChar.
				objSqlCommand.Parameters.AddWithValue("@SuitCode",w_suitphotos_obj.SuitCode);
				objSqlCommand.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",SuitCode=@SuitCode";
				}
				else
				{
					sqlSet += "SuitCode=@SuitCode";
				}
			}

			if(w_suitphotos_obj.ImgPath!=null)
			{
				objSqlCommand.Parameters.AddWithValue("@ImgPath",w_suitphotos_obj.ImgPath);
				objSqlCommand.Parameters["@ImgPath"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",ImgPath=@ImgPath";
				}
				else
				{
					sqlSet += "ImgPath=@ImgPath";
				}
			}

			if(w_suitphotos_obj.ImgNote!=null)
			{
				objSqlCommand.Parameters.AddWithValue("@ImgNote",w_suitphotos_obj.ImgNote);
				objSqlCommand.Parameters["@ImgNote"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",ImgNote=@ImgNote";
				}
				else
				{
					sqlSet += "ImgNote=@ImgNote";
				}
			}

			// IsMain is always assigned, so sqlSet is never empty; with only IsMain=1 and SPID=7
			// the statement is Update w_SuitPhotos Set IsMain=@IsMain Where SPID=@SPID.
			objSqlCommand.Parameters.AddWithValue("@IsMain",w_suitphotos_obj.IsMain);
			objSqlCommand.Parameters["@IsMain"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",IsMain=@IsMain";
			}
			else
			{
				sqlSet += "IsMain=@IsMain";
			}

			// An unset date is skipped, so the stored UpLoadDate is kept rather than overwritten.
			if(w_suitphotos_obj.UpLoadDate > System.DateTime.Parse("1753-1-2"))
			{
				objSqlCommand.Parameters.AddWithValue("@UpLoadDate",w_suitphotos_obj.UpLoadDate);
				objSqlCommand.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",UpLoadDate=@UpLoadDate";
				}
				else
				{
					sqlSet += "UpLoadDate=@UpLoadDate";
				}
			}

			objSqlCommand.CommandText="Update w_SuitPhotos Set "+sqlSet+" Where "+sqlWhere;
			// The integer from sqlUpdate is returned unchanged, and exceptions are not caught
			// here, unlike in Insert.
			return new SqlConn().sqlUpdate(objSqlCommand);
		}

		/// <summary>
		/// 更新记录，建议使用具有Where条件的
		/// </summary>
		public static int Update(DataClasses.w_SuitPhotos w_suitphotos_obj, bool isRowlock)
		{
			// SET and WHERE are built exactly as in the plain Update; only the table hint differs.
			string sqlSet = "";
			string sqlWhere = "";
			SqlCommand objSqlCommand=new SqlCommand();
			objSqlCommand.Parameters.AddWithValue("@SPID",w_suitphotos_obj.SPID);
			objSqlCommand.Parameters["@SPID"].SqlDbType = SqlDbType.Int;
			if (sqlWhere != "")
			{
				sqlWhere += " and SPID=@SPID";
			}
			else
			{
				sqlWhere += "SPID=@SPID";
			}

			if(w_suitphotos_obj.SuitCode!=null)
			{
				objSqlCommand.Parameters.AddWithValue("@SuitCode",w_suitphotos_obj.SuitCode);
				objSqlCommand.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",SuitCode=@SuitCode";
				}
				else
				{
					sqlSet += "SuitCode=@SuitCode";
				}
			}

			if(w_suitphotos_obj.ImgPath!=null)
			{
				objSqlCommand.Parameters.AddWithValue("@ImgPath",w_suitphotos_obj.ImgPath);
				objSqlCommand.Parameters["@ImgPath"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",ImgPath=@ImgPath";
				}
				else
				{
					sqlSet += "ImgPath=@ImgPath";
				}
			}

			if(w_suitphotos_obj.ImgNote!=null)
			{
				objSqlCommand.Parameters.AddWithValue("@ImgNote",w_suitphotos_obj.ImgNote);
				objSqlCommand.Parameters["@ImgNote"].SqlDbType = SqlDbType.NVarChar;
				if (sqlSet != "")
				{
					sqlSet += ",ImgNote=@ImgNote";
				}
				else
				{
					sqlSet += "ImgNote=@ImgNote";
				}
			}

			objSqlCommand.Parameters.AddWithValue("@IsMain",w_suitphotos_obj.IsMain);
			objSqlCommand.Parameters["@IsMain"].SqlDbType = SqlDbType.Int;
			if (sqlSet != "")
			{
				sqlSet += ",IsMain=@IsMain";
			}
			else
			{
				sqlSet += "IsMain=@IsMain";
			}

			if(w_suitphotos_obj.UpLoadDate > System.DateTime.Parse("1753-1-2"))
			{
				objSqlCommand.Parameters.AddWithValue("@UpLoadDate",w_suitphotos_obj.UpLoadDate);
				objSqlCommand.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",UpLoadDate=@UpLoadDate";
				}
				else
				{
					sqlSet += "UpLoadDate=@UpLoadDate";
				}
			}

			// With(rowlock) is placed between the table name and Set.
			if (isRowlock)
			{
				objSqlCommand.CommandText="Update w_SuitPhotos With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				objSqlCommand.CommandText="Update w_SuitPhotos Set "+sqlSet+" Where "+sqlWhere;
			}
			return new SqlConn().sqlUpdate(objSqlCommand);
		}

		/// <summary>
		/// 更新记录，需要提供Set列表和Where条件
		/// </summary>
		/// <param name="sqlSet">例如：[fieldName]=1,[fieldName2]=fieldValue</param>
		/// <param name="sqlWhere">例如：[fieldName]=1 and id &lt;5</param>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both strings are inserted verbatim, so sqlSet must already be valid SET syntax such
			// as IsMain=1,ImgNote='x', and sqlWhere must be a complete condition.
			string sqlStr="Update w_SuitPhotos Set "+sqlSet+" Where "+sqlWhere;
			// This sqlUpdate overload takes raw SQL text and no parameters.
			return new SqlConn().sqlUpdate(sqlStr);
		}

		/// <summary>
		/// 更新记录，需要提供Set列表，Where条件，或者Set的参数和Where的参数
		/// </summary>
		/// <param name="sqlSet">例如：[fieldName]=1,[fieldName2]=fieldValue</param>
		/// <param name="sqlWhere">例如：[fieldName]=1 and id &lt;5</param>
		/// <param name="setParameters">例如：setParameter.Parameters.AddWithValue("@Parameter1","111"); setParameter.Parameters.AddWithValue("@Parameter1","111")</param>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			// setParameters only carries parameters; its own CommandText is not used.
			string sqlStr="Update w_SuitPhotos Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand objSqlCommand=new SqlCommand(sqlStr);
			// Each parameter is recreated from its name, SqlDbType and Size before its value is
			// copied, because a SqlParameter can belong to only one collection. Other settings,
			// such as Direction, are not carried over.
			for	(int i=0;i	< setParameters.Parameters.Count ; i++)
			{
				objSqlCommand.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				objSqlCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(objSqlCommand);
		}

		/// <summary>
		/// 更新记录，需要提供Set列表和Where条件
		/// </summary>
		/// <param name="sqlSet">例如：[fieldName]=1,[fieldName2]=fieldValue</param>
		/// <param name="sqlWhere">例如：[fieldName]=1 and id &lt;5</param>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			string sqlStr ="";
			if (isRowlock)
			{
				// WITH (ROWLOCK) follows the table name; apart from that this matches
				// Update(sqlSet, sqlWhere).
				sqlStr = "Update w_SuitPhotos WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sqlStr="Update w_SuitPhotos Set "+sqlSet+" Where "+sqlWhere;
			}
			
			return new SqlConn().sqlUpdate(sqlStr);
		}

		/// <summary>
		/// 更新记录，需要提供Set列表，Where条件，或者Set的参数和Where的参数
		/// </summary>
		/// <param name="sqlSet">例如：[fieldName]=1,[fieldName2]=fieldValue</param>
		/// <param name="sqlWhere">例如：[fieldName]=1 and id &lt;5</param>
		/// <param name="setParameters">例如：setParameter.Parameters.AddWithValue("@Parameter1","111"); setParameter.Parameters.AddWithValue("@Parameter1","111")</param>
		public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{

			string sqlStr ="";
			if (isRowlock)
			{
				sqlStr = "Update w_SuitPhotos WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				sqlStr="Update w_SuitPhotos Set "+sqlSet+" Where "+sqlWhere;
			}
			// Parameters are copied as in Update(sqlSet, setParameters, sqlWhere): recreated by
			// name, type and size, then given the source value.
			SqlCommand objSqlCommand=new SqlCommand(sqlStr);
			for	(int i=0;i	< setParameters.Parameters.Count ; i++)
			{
				objSqlCommand.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				objSqlCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(objSqlCommand);
		}
		#endregion

		#region

		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="sqlWhere">删除筛选条件，不可以为空</param>
		/// <returns>返回int类型</returns>
		public static int Delete(string sqlWhere)
		{
			// The condition is appended verbatim, so Delete("SPID=5") runs Delete w_SuitPhotos
			// Where SPID=5.
			string sqlStr="Delete w_SuitPhotos Where "+sqlWhere;
			return new SqlConn().sqlUpdate(sqlStr);
		}
		#endregion
		
		/// <summary>
		/// 添加Parameter的其他与插入记录相关的参数
		/// </summary>
		/// <param name="cmd">已赋值的cmd对象的引用，直接将Parameter赋值给这个cmd</param>
		/// <param name="w_suitphotos_obj">数据库操作的对象类w_SuitPhotos</param>
		public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_SuitPhotos w_suitphotos_obj)
		{
			// The tests here mirror Insert's column tests one for one; cmd is changed in place and
			// also returned, so callers may use either reference.
			if(w_suitphotos_obj.SuitCode!=null)
			{
				cmd.Parameters.AddWithValue("@SuitCode",w_suitphotos_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
			}

			if(w_suitphotos_obj.ImgPath!=null)
			{
				cmd.Parameters.AddWithValue("@ImgPath",w_suitphotos_obj.ImgPath);
				cmd.Parameters["@ImgPath"].SqlDbType = SqlDbType.NVarChar;
			}

			if(w_suitphotos_obj.ImgNote!=null)
			{
				cmd.Parameters.AddWithValue("@ImgNote",w_suitphotos_obj.ImgNote);
				cmd.Parameters["@ImgNote"].SqlDbType = SqlDbType.NVarChar;
			}

			// IsMain is always bound, matching the IsMain column that Insert always includes.
			cmd.Parameters.AddWithValue("@IsMain",w_suitphotos_obj.IsMain);
			cmd.Parameters["@IsMain"].SqlDbType = SqlDbType.Int;

			// This uses the same cutoff as Insert; the two tests must stay identical for
			// @UpLoadDate to appear exactly when its column does.
			if(w_suitphotos_obj.UpLoadDate > System.DateTime.Parse("1753-1-2"))
			{
				cmd.Parameters.AddWithValue("@UpLoadDate",w_suitphotos_obj.UpLoadDate);
				cmd.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
			}
			return cmd;

		}
	}
}
