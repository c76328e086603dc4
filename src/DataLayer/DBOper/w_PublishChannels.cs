/*
 * Reads and writes rows of the w_PublishChannels table through static methods that share no state.
 * Each call builds its own SQL text or SqlCommand and runs it on a fresh SqlConn. Paged reads hand
 * their arguments to an external pagination helper and copy its record count back to the caller.
 * Joined reads reshape results into all-string display tables. Insert and the object-based Update
 * add a column only when its string is non-null or its date is later than 1753-01-02.
 * ParameterElse supplies the insert's parameters under the same tests, so the column list and the
 * parameters stay in step.
 */
using System;
using System.Data.SqlClient;
using System.Data;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// w_PublishChannels Table DBOper.
    /// </summary>
	public class w_PublishChannels
	{
		#region sel_pagination_currency
		/// <summary>
		/// Fills a Pagination_Currency object from the arguments and passes it to
		/// Exec.Pagination_Currencys. It then copies that object's RecordCount back into the ref
		/// argument, so after the call the caller sees whatever count the helper left there. The
		/// incoming RecordCount is also handed to the helper first.
		/// </summary>
		public static System.Data.DataTable Select_(
			string TableName, string PKName,
			string Fields, 
			string sqlWhere, string sqlSort, 
			int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency MySelection=new Selnotec.SqlProc.Parameter.Pagination_Currency();
			MySelection.TableName=TableName;
			MySelection.Fields=Fields;
			MySelection.PKName=PKName;
			MySelection.sqlWhere=sqlWhere;
			MySelection.sqlSort=sqlSort;
			MySelection.IndexPage=IndexPage;
			MySelection.PageSize=PageSize;
			MySelection.RecordCount = RecordCount;
			System.Data.DataTable dtb = 
				Selnotec.SqlProc.Exec.Pagination_Currencys(MySelection);
			RecordCount = MySelection.RecordCount;
			return dtb;
		}

		/// <summary>
		/// Same as the overload above, but the table name is fixed to w_PublishChannels, so callers
		/// choose only the key, fields, filter, sort and page.
		/// </summary>
		public static System.Data.DataTable Select_(
			string PKName,
			string Fields, 
			string sqlWhere, string sqlSort, 
			int IndexPage, int PageSize, ref int RecordCount)
		{
			Selnotec.SqlProc.Parameter.Pagination_Currency MySelection=new Selnotec.SqlProc.Parameter.Pagination_Currency();
			MySelection.TableName="w_PublishChannels";
			MySelection.Fields=Fields;
			MySelection.PKName=PKName;
			MySelection.sqlWhere=sqlWhere;
			MySelection.sqlSort=sqlSort;
			MySelection.IndexPage=IndexPage;
			MySelection.PageSize=PageSize;
			MySelection.RecordCount = RecordCount;
			System.Data.DataTable dtb = 
				Selnotec.SqlProc.Exec.Pagination_Currencys(MySelection);
			RecordCount = MySelection.RecordCount;
			return dtb;
		}

		/// <summary>
		/// Defaults the key column to ChannelID and the field list to "*", then delegates to the
		/// fixed-table overload.
		/// </summary>
		public static System.Data.DataTable Select_(
			string sqlWhere, string sqlSort, 
			int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ChannelID", "*",sqlWhere, sqlSort,IndexPage,PageSize,ref RecordCount);
		}

		/// <summary>
		/// Pages the whole table in stored order: empty filter and sort strings go to the helper
		/// with ChannelID as key and all fields.
		/// </summary>
		public static System.Data.DataTable Select_(
			int IndexPage, int PageSize, ref int RecordCount)
		{
			return Select_("ChannelID","*","","",IndexPage,PageSize,ref RecordCount);
		}
		#endregion

		#region 跨两表连接查询
		/// <summary>
		/// 界面DataTable用
		/// </summary>
		public static System.Data.DataTable Select_(int PID)
		{
			// Inner join through the PublID equality, limited to one PublID and newest AddTime
			// first; A.PubName is selected but never copied into the display table.
			string strsql = "SELECT A.PubName,B.* FROM w_PublishType A,w_PublishChannels B WHERE A.PublID=B.PublID AND A.PublID=@PID ORDER BY AddTime desc";
			SqlCommand cmd = new SqlCommand(strsql);
			// The PID value goes in as a typed Int parameter and is not spliced into the text.
			cmd.Parameters.Add("@PID", SqlDbType.Int).Value = PID;
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			System.Data.DataTable dt =  sqlconn.sqlExecute(cmd);

			//创建另一个DataTable用来显示
			System.Data.DataTable dtShow = new System.Data.DataTable();
			// The display table has seven untyped columns, which ADO.NET makes string columns;
			// every cell below is filled by ToString.
			dtShow.Columns.Add("ChannelID");
			dtShow.Columns.Add("ChannelName");
			dtShow.Columns.Add("ChannelPath");
			dtShow.Columns.Add("ChannelTemplatePath");
			dtShow.Columns.Add("AddTime");
			dtShow.Columns.Add("IsUsing");
			dtShow.Columns.Add("IsUse");

			string IsText="";
			string IsValue="";

			foreach (DataRow row in dt.Rows)
			{
				IsText="";
				IsValue="";
				// Only an IsUsing value of exactly 1 counts as on. For example, 1 gives the first
				// text and "True", while 0 or 2 gives the second text and "False".
				if (Convert.ToInt32(row["IsUsing"])==1)
				{
					IsText="有效";
					IsValue="True";
				}
				else
				{
					IsText="无效";
					IsValue="False";
				}
				// The order of values must match the column order above. The IsUsing column
				// receives the display text and IsUse receives "True" or "False", not the raw
				// number.
				dtShow.Rows.Add(new string[] { row["ChannelID"].ToString(), row["ChannelName"].ToString(), row["ChannelPath"].ToString(), row["ChannelTemplatePath"].ToString(), row["AddTime"].ToString(), IsText, IsValue });
			}
			return dtShow;

		}

		/// <summary>
		/// 界面DataTable用
		/// </summary>
		public static System.Data.DataTable Select_(int PID,string channelName)
		{
			// Same join as the single-argument overload, narrowed by a LIKE match on ChannelName.
			string strsql = "SELECT A.PubName,B.* FROM w_PublishType A,w_PublishChannels B WHERE A.PublID=B.PublID AND A.PublID=@PID AND B.ChannelName like @ChannelName ORDER BY AddTime desc";
			SqlCommand cmd = new SqlCommand(strsql);
			cmd.Parameters.Add("@PID", SqlDbType.Int).Value = PID;
			// The name is wrapped in % wildcards for a contains match. For example, "news" becomes
			// "%news%". A null name gives "%%", which matches every non-null ChannelName.
			cmd.Parameters.Add("@ChannelName", SqlDbType.VarChar).Value ="%"+ channelName+"%";
			Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
			System.Data.DataTable dt = sqlconn.sqlExecute(cmd);

			//创建另一个DataTable用来显示
			System.Data.DataTable dtShow = new System.Data.DataTable();
			// Column layout and row conversion repeat the PID-only overload, so a change to one
			// should be made to both.
			dtShow.Columns.Add("ChannelID");
			dtShow.Columns.Add("ChannelName");
			dtShow.Columns.Add("ChannelPath");
			dtShow.Columns.Add("ChannelTemplatePath");
			dtShow.Columns.Add("AddTime");
			dtShow.Columns.Add("IsUsing");
			dtShow.Columns.Add("IsUse");

			string IsText = "";
			string IsValue = "";

			foreach (DataRow row in dt.Rows)
			{
				IsText = "";
				IsValue = "";
				if (Convert.ToInt32(row["IsUsing"]) == 1)
				{
					IsText = "有效";
					IsValue = "True";
				}
				else
				{
					IsText = "无效";
					IsValue = "False";
				}
				dtShow.Rows.Add(new string[] { row["ChannelID"].ToString(), row["ChannelName"].ToString(), row["ChannelPath"].ToString(), row["ChannelTemplatePath"].ToString(), row["AddTime"].ToString(), IsText, IsValue });
			}
			return dtShow;

		}
		#endregion

		#region 不分页数据表
		/// <summary>
		/// Builds an unpaged SELECT * over the whole table. The WHERE and ORDER BY clauses are each
		/// added only when their argument is not the empty string. Both arguments are raw SQL
		/// fragments appended as written.
		/// </summary>
		public static System.Data.DataTable Select(string sqlWhere,string Sort)
		{
			System.Data.DataTable sqlSelect=new System.Data.DataTable();
			string sql_Select="SELECT * FROM w_PublishChannels";
			// For example, sqlWhere "IsUsing=1" with an empty Sort yields "SELECT * FROM
			// w_PublishChannels WHERE IsUsing=1".
			if (sqlWhere!="")
			{
				 sql_Select+=" WHERE "+sqlWhere;
			}
			if (Sort!="")
			{
				sql_Select += " Order by " + Sort;
			}
			// The empty DataTable created above is replaced by the result of sqlExecute.
			sqlSelect=new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql_Select);
			
			return sqlSelect;
		}

		public static System.Data.DataTable Select(string sqlWhere)
		{
			// Filter only, with no ordering.
			return Select(sqlWhere, "");
		}

		public static System.Data.DataTable Select()
		{

			// Every row, with no filter and no ordering.
			return Select("", "");
		}
		#endregion

		#region 增修删操作
		#region 添加
		/// <summary>
		/// Returns true when sqlUpdate finishes and false when it throws. The exception itself is
		/// swallowed, so callers learn only success or failure.
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannels w_publishchannels_obj)
		{
			bool flag_result=true;
			string sql_Insert="Insert Into w_PublishChannels ";
			string tempName = "";
			string tempValue = "";
			#region  insert objval

			// tempName is still empty here, so PublID always becomes the first column. Each later
			// column is added with a leading comma because the list is already non-empty.
			if(tempName!=""){
				tempName += ",PublID";
				tempValue += ",@PublID";
			}else{
				tempName = "PublID";
				tempValue = "@PublID";
			}
			// Null strings are left out of the column list entirely, so the database default, if
			// any, applies. ParameterElse skips the same parameters under the same test.
			if(w_publishchannels_obj.ChannelName!=null)
			{
				if(tempName!=""){
					tempName += ",ChannelName";
					tempValue += ",@ChannelName";
				}else{
					tempName = "ChannelName";
					tempValue = "@ChannelName";
				}
			}
			if(w_publishchannels_obj.ChannelPath!=null)
			{
				if(tempName!=""){
					tempName += ",ChannelPath";
					tempValue += ",@ChannelPath";
				}else{
					tempName = "ChannelPath";
					tempValue = "@ChannelPath";
				}
			}
			if(w_publishchannels_obj.ChannelTemplatePath!=null)
			{
				if(tempName!=""){
					tempName += ",ChannelTemplatePath";
					tempValue += ",@ChannelTemplatePath";
				}else{
					tempName = "ChannelTemplatePath";
					tempValue = "@ChannelTemplatePath";
				}
			}
			// IsUsing is always inserted, whatever its value.
			if(tempName!=""){
				tempName += ",IsUsing";
				tempValue += ",@IsUsing";
			}else{
				tempName = "IsUsing";
				tempValue = "@IsUsing";
			}
			// A DateTime left at its default (year 1) fails this test, so that column is omitted
			// instead of being sent. A date must be later than 1753-01-02 to be written.
			if (w_publishchannels_obj.AddTime>new DateTime(1753, 1, 2))
			{
				if(tempName!=""){
					tempName += ",AddTime";
					tempValue += ",@AddTime";
				}else{
					tempName = "AddTime";
					tempValue = "@AddTime";
				}
			}
			if (w_publishchannels_obj.LastUpdateTime>new DateTime(1753, 1, 2))
			{
				if(tempName!=""){
					tempName += ",LastUpdateTime";
					tempValue += ",@LastUpdateTime";
				}else{
					tempName = "LastUpdateTime";
					tempValue = "@LastUpdateTime";
				}
			}
			#endregion
			// For example, with all strings set and both dates default, the text is "Insert Into
			// w_PublishChannels  (PublID,ChannelName,ChannelPath,ChannelTemplatePath,IsUsing)
			// Values (@PublID,@ChannelName,@ChannelPath,@ChannelTemplatePath,@IsUsing)".
			sql_Insert +=" ("+tempName+")";
			sql_Insert += " Values ("+tempValue+")";
			SqlCommand cmd= new SqlCommand(sql_Insert);
			// Parameters must be added under exactly the same conditions as the column list,
			// otherwise a placeholder would have no value or a value would go unused.
			cmd = ParameterElse(cmd,w_publishchannels_obj);
			try
			{
				new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}
			catch 
			{
				flag_result = false;
			}
			return flag_result;
		}
		/// <summary>
		/// Same as the single-argument Insert, except that when isRowlock is true, WITH (ROWLOCK)
		/// is placed right after the table name.
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannels w_publishchannels_obj,bool isRowlock)
		{
			bool flag_result=true;
			string sql_Insert="Insert Into w_PublishChannels ";
			if (isRowlock)
			{
			sql_Insert+=" WITH (ROWLOCK)";
			}
			string tempName = "";
			string tempValue = "";
			#region  insert objval

			if(tempName!=""){
				tempName += ",PublID";
				tempValue += ",@PublID";
			}else{
				tempName = "PublID";
				tempValue = "@PublID";
			}
			if(w_publishchannels_obj.ChannelName!=null)
			{
				if(tempName!=""){
					tempName += ",ChannelName";
					tempValue += ",@ChannelName";
				}else{
					tempName = "ChannelName";
					tempValue = "@ChannelName";
				}
			}
			if(w_publishchannels_obj.ChannelPath!=null)
			{
				if(tempName!=""){
					tempName += ",ChannelPath";
					tempValue += ",@ChannelPath";
				}else{
					tempName = "ChannelPath";
					tempValue = "@ChannelPath";
				}
			}
			if(w_publishchannels_obj.ChannelTemplatePath!=null)
			{
				if(tempName!=""){
					tempName += ",ChannelTemplatePath";
					tempValue += ",@ChannelTemplatePath";
				}else{
					tempName = "ChannelTemplatePath";
					tempValue = "@ChannelTemplatePath";
				}
			}
			if(tempName!=""){
				tempName += ",IsUsing";
				tempValue += ",@IsUsing";
			}else{
				tempName = "IsUsing";
				tempValue = "@IsUsing";
			}
			if (w_publishchannels_obj.AddTime>new DateTime(1753, 1, 2))
			{
				if(tempName!=""){
					tempName += ",AddTime";
					tempValue += ",@AddTime";
				}else{
					tempName = "AddTime";
					tempValue = "@AddTime";
				}
			}
			if (w_publishchannels_obj.LastUpdateTime>new DateTime(1753, 1, 2))
			{
				if(tempName!=""){
					tempName += ",LastUpdateTime";
					tempValue += ",@LastUpdateTime";
				}else{
					tempName = "LastUpdateTime";
					tempValue = "@LastUpdateTime";
				}
			}
			#endregion
			sql_Insert +=" ("+tempName+")";
			sql_Insert += " Values ("+tempValue+")";
			SqlCommand cmd= new SqlCommand(sql_Insert);
			cmd = ParameterElse(cmd,w_publishchannels_obj);
			try
			{
				new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
			}
			catch 
			{
				flag_result = false;
			}
			return flag_result;
		}
		#endregion

		#region 修改
		/// <summary>
		/// Writes the object's fields into the row whose ChannelID matches the object's ChannelID.
		/// It returns whatever sqlUpdate returns for the command.
		/// </summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannels w_publishchannels_obj)
		{
			string cmdBody="";
			string cmdTop="";
			SqlCommand cmd=new SqlCommand();
			cmd.Parameters.AddWithValue("@ChannelID",w_publishchannels_obj.ChannelID);
			cmd.Parameters["@ChannelID"].SqlDbType=SqlDbType.Int;
			// cmdTop starts empty, so the WHERE clause is always just ChannelID=@ChannelID.
			if(cmdTop!="")
			{
				cmdTop+=" and ChannelID=@ChannelID";
			}
			else
			{
				cmdTop+="ChannelID=@ChannelID";
			}
			// PublID and IsUsing are always written. Null strings and dates not later than
			// 1753-01-02 leave their columns unchanged.
			cmd.Parameters.AddWithValue("@PublID",w_publishchannels_obj.PublID);
			cmd.Parameters["@PublID"].SqlDbType=SqlDbType.Int;
			if(cmdBody!="")
			{
				cmdBody+=",PublID=@PublID";
			}
			else
			{
				cmdBody+="PublID=@PublID";
			}
			if(w_publishchannels_obj.ChannelName!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelName",w_publishchannels_obj.ChannelName);
				cmd.Parameters["@ChannelName"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelName=@ChannelName";
				}
				else
				{
					cmdBody+="ChannelName=@ChannelName";
				}
			}
			if(w_publishchannels_obj.ChannelPath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelPath",w_publishchannels_obj.ChannelPath);
				cmd.Parameters["@ChannelPath"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelPath=@ChannelPath";
				}
				else
				{
					cmdBody+="ChannelPath=@ChannelPath";
				}
			}
			if(w_publishchannels_obj.ChannelTemplatePath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelTemplatePath",w_publishchannels_obj.ChannelTemplatePath);
				cmd.Parameters["@ChannelTemplatePath"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelTemplatePath=@ChannelTemplatePath";
				}
				else
				{
					cmdBody+="ChannelTemplatePath=@ChannelTemplatePath";
				}
			}
			cmd.Parameters.AddWithValue("@IsUsing",w_publishchannels_obj.IsUsing);
			cmd.Parameters["@IsUsing"].SqlDbType=SqlDbType.Int;
			if(cmdBody!="")
			{
				cmdBody+=",IsUsing=@IsUsing";
			}
			else
			{
				cmdBody+="IsUsing=@IsUsing";
			}
			if (w_publishchannels_obj.AddTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime",w_publishchannels_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
				if(cmdBody!=""){
					cmdBody+=",AddTime=@AddTime";
				}else{
					cmdBody+="AddTime=@AddTime";
				}
			}
			if (w_publishchannels_obj.LastUpdateTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@LastUpdateTime",w_publishchannels_obj.LastUpdateTime);
				cmd.Parameters["@LastUpdateTime"].SqlDbType=SqlDbType.DateTime;
				if(cmdBody!=""){
					cmdBody+=",LastUpdateTime=@LastUpdateTime";
				}else{
					cmdBody+="LastUpdateTime=@LastUpdateTime";
				}
			}
			// For example, an object with only ChannelName set and default dates gives "Update
			// w_PublishChannels Set PublID=@PublID,ChannelName=@ChannelName,IsUsing=@IsUsing Where
			// ChannelID=@ChannelID".
			cmd.CommandText="Update w_PublishChannels Set "+cmdBody+" Where "+cmdTop;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// Unlike Update, this variant never touches PublID or LastUpdateTime. It always writes
		/// AddTime, even when AddTime is the default value.
		/// </summary>
		public static int Update_A(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannels w_publishchannels_obj)
		{
			string cmdBody="";
			string cmdTop="";
			SqlCommand cmd=new SqlCommand();
			cmd.Parameters.AddWithValue("@ChannelID",w_publishchannels_obj.ChannelID);
			cmd.Parameters["@ChannelID"].SqlDbType=SqlDbType.Int;
			if(cmdTop!="")
			{
				cmdTop+=" and ChannelID=@ChannelID";
			}
			else
			{
				cmdTop+="ChannelID=@ChannelID";
			}
			if(w_publishchannels_obj.ChannelName!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelName",w_publishchannels_obj.ChannelName);
				cmd.Parameters["@ChannelName"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelName=@ChannelName";
				}
				else
				{
					cmdBody+="ChannelName=@ChannelName";
				}
			}
			if(w_publishchannels_obj.ChannelPath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelPath",w_publishchannels_obj.ChannelPath);
				cmd.Parameters["@ChannelPath"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelPath=@ChannelPath";
				}
				else
				{
					cmdBody+="ChannelPath=@ChannelPath";
				}
			}
			if(w_publishchannels_obj.ChannelTemplatePath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelTemplatePath",w_publishchannels_obj.ChannelTemplatePath);
				cmd.Parameters["@ChannelTemplatePath"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelTemplatePath=@ChannelTemplatePath";
				}
				else
				{
					cmdBody+="ChannelTemplatePath=@ChannelTemplatePath";
				}
			}
			cmd.Parameters.AddWithValue("@IsUsing",w_publishchannels_obj.IsUsing);
			cmd.Parameters["@IsUsing"].SqlDbType=SqlDbType.Int;
			if(cmdBody!="")
			{
				cmdBody+=",IsUsing=@IsUsing";
			}
			else
			{
				cmdBody+="IsUsing=@IsUsing";
			}
			// No date test here, so a default AddTime is sent as a parameter unchanged.
			cmd.Parameters.AddWithValue("@AddTime",w_publishchannels_obj.AddTime);
			cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
			if(cmdBody!=""){
				cmdBody+=",AddTime=@AddTime";
			}else{
				cmdBody+="AddTime=@AddTime";
			}
			cmd.CommandText="Update w_PublishChannels Set "+cmdBody+" Where "+cmdTop;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// Same columns and conditions as the single-argument Update. isRowlock only chooses
		/// between the two command texts below.
		/// </summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannels w_publishchannels_obj,bool isRowlock)
		{
			string cmdBody="";
			string cmdTop="";
			SqlCommand cmd=new SqlCommand();
			cmd.Parameters.AddWithValue("@ChannelID",w_publishchannels_obj.ChannelID);
			cmd.Parameters["@ChannelID"].SqlDbType=SqlDbType.Int;
			if(cmdTop!="")
			{
				cmdTop+=" and ChannelID=@ChannelID";
			}
			else
			{
				cmdTop+="ChannelID=@ChannelID";
			}
			cmd.Parameters.AddWithValue("@PublID",w_publishchannels_obj.PublID);
			cmd.Parameters["@PublID"].SqlDbType=SqlDbType.Int;
			if(cmdBody!="")
			{
				cmdBody+=",PublID=@PublID";
			}
			else
			{
				cmdBody+="PublID=@PublID";
			}
			if(w_publishchannels_obj.ChannelName!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelName",w_publishchannels_obj.ChannelName);
				cmd.Parameters["@ChannelName"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelName=@ChannelName";
				}
				else
				{
					cmdBody+="ChannelName=@ChannelName";
				}
			}
			if(w_publishchannels_obj.ChannelPath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelPath",w_publishchannels_obj.ChannelPath);
				cmd.Parameters["@ChannelPath"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelPath=@ChannelPath";
				}
				else
				{
					cmdBody+="ChannelPath=@ChannelPath";
				}
			}
			if(w_publishchannels_obj.ChannelTemplatePath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelTemplatePath",w_publishchannels_obj.ChannelTemplatePath);
				cmd.Parameters["@ChannelTemplatePath"].SqlDbType=SqlDbType.NVarChar;
				if(cmdBody!="")
				{
					cmdBody+=",ChannelTemplatePath=@ChannelTemplatePath";
				}
				else
				{
					cmdBody+="ChannelTemplatePath=@ChannelTemplatePath";
				}
			}
			cmd.Parameters.AddWithValue("@IsUsing",w_publishchannels_obj.IsUsing);
			cmd.Parameters["@IsUsing"].SqlDbType=SqlDbType.Int;
			if(cmdBody!="")
			{
				cmdBody+=",IsUsing=@IsUsing";
			}
			else
			{
				cmdBody+="IsUsing=@IsUsing";
			}
			if (w_publishchannels_obj.AddTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime",w_publishchannels_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
				if(cmdBody!=""){
					cmdBody+=",AddTime=@AddTime";
				}else{
					cmdBody+="AddTime=@AddTime";
				}
			}
			if (w_publishchannels_obj.LastUpdateTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@LastUpdateTime",w_publishchannels_obj.LastUpdateTime);
				cmd.Parameters["@LastUpdateTime"].SqlDbType=SqlDbType.DateTime;
				if(cmdBody!=""){
					cmdBody+=",LastUpdateTime=@LastUpdateTime";
				}else{
					cmdBody+="LastUpdateTime=@LastUpdateTime";
				}
			}
			if(isRowlock)
			{
				cmd.CommandText = "Update w_PublishChannels With(rowlock) Set "+cmdBody+" Where "+cmdTop;
			}
			else
			{
				cmd.CommandText = "Update w_PublishChannels Set "+cmdBody+" Where "+cmdTop;
			}
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}
		#endregion

		#region 通用修改方法
		/// <summary>
		/// Runs a caller-written SET and WHERE fragment as plain text with no parameters. Both
		/// fragments are inserted as written.
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{
			string strsql = "Update w_PublishChannels Set "+sqlSet+" Where "+sqlWhere;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strsql);
		}

		/// <summary>
		/// Copies each parameter from setParameters into a new command by name, type, size and
		/// value. The placeholders in sqlSet or sqlWhere must use those same names. The command
		/// text of setParameters itself is ignored.
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{
			string strCmd = "Update w_PublishChannels Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd= new SqlCommand(strCmd);
			for( int i = 0; i < setParameters.Parameters.Count; i++ )
			{
				// Size is copied along with the type; for variable-length types it limits how much
				// of the value is sent.
				cmd.Parameters.Add( setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size );
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// Text-only update like Update(string,string), with an optional WITH (ROWLOCK) hint after
		/// the table name.
		/// </summary>
		public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
		{
			string strsql = "";
			if (isRowlock)
			{
				strsql = "Update w_PublishChannels WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				strsql = "Update w_PublishChannels Set "+sqlSet+" Where "+sqlWhere;
			}
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strsql);
		}

		/// <summary>
		/// Parameterized form of Update_Row. It copies parameters the same way as the
		/// three-argument Update and adds the row-lock hint when isRowlock is true.
		/// </summary>
		public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
		{
			string strsql = "";
			if (isRowlock)
			{
				strsql = "Update w_PublishChannels WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
			}
			else
			{
				strsql = "Update w_PublishChannels Set "+sqlSet+" Where "+sqlWhere;
			}
			
			SqlCommand cmd= new SqlCommand(strsql);
			for( int i = 0; i < setParameters.Parameters.Count; i++ )
			{
				cmd.Parameters.Add( setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size );
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
		}
		#endregion

		#region 删除
		/// <summary>
		/// Deletes the rows matched by a caller-written WHERE fragment, which is appended as
		/// written.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string strsql = "Delete w_PublishChannels Where "+sqlWhere;
			return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(strsql);
		}
		#endregion
		#endregion
		#region 参数合成方法
		/// <summary>
		/// Adds to the given command, and returns that same command, the parameters the Insert
		/// column list expects: PublID and IsUsing always; each string only when non-null; each
		/// date only when later than 1753-01-02.
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd,Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannels w_publishchannels_obj)
		{
			cmd.Parameters.AddWithValue("@PublID",w_publishchannels_obj.PublID);
			cmd.Parameters["@PublID"].SqlDbType=SqlDbType.Int;
			if(w_publishchannels_obj.ChannelName!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelName",w_publishchannels_obj.ChannelName);
				cmd.Parameters["@ChannelName"].SqlDbType=SqlDbType.NVarChar;
			}
			if(w_publishchannels_obj.ChannelPath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelPath",w_publishchannels_obj.ChannelPath);
				cmd.Parameters["@ChannelPath"].SqlDbType=SqlDbType.NVarChar;
			}
			if(w_publishchannels_obj.ChannelTemplatePath!=null)
			{
				cmd.Parameters.AddWithValue("@ChannelTemplatePath",w_publishchannels_obj.ChannelTemplatePath);
				cmd.Parameters["@ChannelTemplatePath"].SqlDbType=SqlDbType.NVarChar;
			}
			cmd.Parameters.AddWithValue("@IsUsing",w_publishchannels_obj.IsUsing);
			cmd.Parameters["@IsUsing"].SqlDbType=SqlDbType.Int;
			if (w_publishchannels_obj.AddTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddTime",w_publishchannels_obj.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType=SqlDbType.DateTime;
			}
			if (w_publishchannels_obj.LastUpdateTime>new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@LastUpdateTime",w_publishchannels_obj.LastUpdateTime);
				cmd.Parameters["@LastUpdateTime"].SqlDbType=SqlDbType.DateTime;
			}
			return cmd;
		}
		#endregion
	}
}
