/*
 * Reads and writes rows of the w_Assess table for the DataClasses.w_Assess record type, all
 * through static methods that share no state. Paged reads fill a Pagination_Currency object and
 * hand it to Exec.Pagination_Currencys. Plain reads, updates and deletes assemble SQL text and run
 * it through a new SqlConn created per call. The record-based Insert and Update build their column
 * lists from the record's fields, skip null strings and a post time at or below a fixed cutoff,
 * and bind values as typed parameters; Insert depends on ParameterElse adding exactly the
 * parameters its column list names. Overloads taking isRowlock add a ROWLOCK table hint to the
 * statement.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// w_Assess 的摘要说明
	/// </summary>	

	public class w_Assess
	{
		#region 存储过程
		/// <summary>
		/// 执行存储过程[Pagination_Currency]分页查询
		/// </summary>
		public static  DataTable Select_(string TableName,string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			// Copies every argument into one parameter object, including the caller's current
			// RecordCount, so the paging call receives table, key, field list, filter, sort and
			// page position together.
			Pagination_Currency para = new Pagination_Currency();
			para.TableName=TableName;
			para.Fields=Fields;
			para.PKName=PKName;
			para.sqlWhere=sqlWhere;
			para.sqlSort=sqlSort;
			para.IndexPage=IndexPage;
			para.PageSize=PageSize;
			para.RecordCount=RecordCount;
			DataTable dt=Exec.Pagination_Currencys(para);
			// RecordCount is ref, so after the call the caller's variable takes whatever value the
			// paging call left in para.RecordCount, while the page rows come back as the returned
			// table.
			RecordCount=para.RecordCount;
			return dt;
		}

		/// <summary>
		/// 执行存储过程[Pagination_Currency]分页查询
		/// </summary>
		public static  DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			Pagination_Currency para = new Pagination_Currency();
			// Same as the overload above but with the table name fixed to w_Assess, leaving only
			// the key and field list for the caller to choose.
			para.TableName="w_Assess";
			para.Fields=Fields;
			para.PKName=PKName;
			para.sqlWhere=sqlWhere;
			para.sqlSort=sqlSort;
			para.IndexPage=IndexPage;
			para.PageSize=PageSize;
			para.RecordCount=RecordCount;
			DataTable dt=Exec.Pagination_Currencys(para);
			RecordCount=para.RecordCount;
			return dt;
		}

		/// <summary>
		/// 执行存储过程[Pagination_Currency]分页查询,(sql主键/选择字段)
		/// </summary>
		public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
			// Delegates with AssessID as the key and * as the field list, so every column of
			// w_Assess comes back.
			return Select_("AssessID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
		}

		/// <summary>
		/// 执行存储过程[Pagination_Currency]分页查询,(sql主键/选择字段)
		/// </summary>
		public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
		{
			// Passes empty strings for both filter and sort, so paging runs over the whole table;
			// IndexPage and PageSize go through unchanged.
			return Select_("AssessID","*","","",IndexPage,PageSize,ref RecordCount);
		}
		#endregion
	

		#region SqlCommand--查询
		/// <summary>
		/// 得到数据集
		/// 实例化SqlCommand执行sql语句 返回DataTable
		/// </summary>
		public static DataTable Select(string sqlWhere,string Sort)
		{		
			DataTable dt = new DataTable();	
			// Each clause is appended only when its argument is not the empty string; for example
			// Select("UserID=5", "APostTime desc") yields SELECT * FROM w_Assess WHERE UserID=5
			// Order by APostTime desc, and Select("", "") reads the whole table with no ordering.
			string sqlQuery="SELECT * FROM w_Assess";
			if(sqlWhere != "")
			{
				sqlQuery = sqlQuery + " WHERE " + sqlWhere;
			}
			if(Sort != "")
			{
				sqlQuery = sqlQuery + " Order by " + Sort;	
			}

			// A fresh SqlConn is made for each call and nothing is kept afterwards; the returned
			// table is whatever sqlExecute produces for the text.
			SqlConn CnnPetShop = new SqlConn();
			dt = CnnPetShop.sqlExecute(sqlQuery);
			return dt;
		}
		
		/// <summary>
		/// 得到数据集
		/// 实例化SqlCommand执行sql语句 返回DataTable
		/// </summary>
		
		public static DataTable Select(string sqlWhere)
		{		
			// Passes an empty sort string, so no Order by clause is added.
			return Select(sqlWhere,"");
		}

		/// <summary>
		/// 得到数据集
		/// 实例化SqlCommand执行sql语句 返回DataTable
		/// </summary>
		
		public static DataTable Select()
		{		
			// Both strings are empty, so the statement is the bare SELECT over the whole table.
			return Select("","");
		}
		#endregion

		#region SqlCommandGetSet--插入
		/// <summary>
		/// 插入数据
		/// （使用链接类SqlConn执行sql语句）
		/// </summary>
		public static bool Insert(DataClasses.w_Assess w_assess_obj)
		{
			// r starts true and only the catch below clears it, so the result tells whether
			// running the insert threw, not how many rows were written.
			bool r=true;	
			string sqlQuery = "Insert Into w_Assess "; 	
			string insStr="";
			string insStaFlag="";


			// Each step appends a column name to insStr and the matching @placeholder to
			// insStaFlag, with a leading comma whenever something is already there, so both lists
			// keep the same length and order.
			if(insStr!=""){insStr+=",FormCode";insStaFlag+=",@FormCode";} else {insStr="FormCode";insStaFlag="@FormCode";}
			// A null string is left out of both lists, so the column is not named in the statement
			// at all; ParameterElse applies the same null test, so no @ProductCode parameter is
			// added either.
			if(w_assess_obj.ProductCode !=null){if(insStr!=""){insStr+=",ProductCode";insStaFlag+=",@ProductCode";} else {insStr="ProductCode";insStaFlag="@ProductCode";}}
			if(insStr!=""){insStr+=",UserID";insStaFlag+=",@UserID";} else {insStr="UserID";insStaFlag="@UserID";}
			if(w_assess_obj.ATitle !=null){if(insStr!=""){insStr+=",ATitle";insStaFlag+=",@ATitle";} else {insStr="ATitle";insStaFlag="@ATitle";}}
			if(w_assess_obj.AText !=null){if(insStr!=""){insStr+=",AText";insStaFlag+=",@AText";} else {insStr="AText";insStaFlag="@AText";}}
			if(insStr!=""){insStr+=",AOverall";insStaFlag+=",@AOverall";} else {insStr="AOverall";insStaFlag="@AOverall";}
			if(insStr!=""){insStr+=",AAppearance";insStaFlag+=",@AAppearance";} else {insStr="AAppearance";insStaFlag="@AAppearance";}
			if(insStr!=""){insStr+=",ASnug";insStaFlag+=",@ASnug";} else {insStr="ASnug";insStaFlag="@ASnug";}
			if(insStr!=""){insStr+=",ASize";insStaFlag+=",@ASize";} else {insStr="ASize";insStaFlag="@ASize";}
			if(insStr!=""){insStr+=",AIsDisplay";insStaFlag+=",@AIsDisplay";} else {insStr="AIsDisplay";insStaFlag="@AIsDisplay";}
			// Post times at or below the cutoff, such as an unset DateTime whose year is 1, are
			// left out; the cutoff lies just above the earliest value SQL Server's datetime type
			// accepts, so such a value could not be stored.
			if(w_assess_obj.APostTime<=new DateTime(1753,01,02)){} else {if(insStr!=""){insStr+=",APostTime";insStaFlag+=",@APostTime";} else {insStr="APostTime";insStaFlag="@APostTime";}}
			if(insStr!=""){insStr+=",AIsGood";insStaFlag+=",@AIsGood";} else {insStr="AIsGood";insStaFlag="@AIsGood";}
			if(insStr!=""){insStr+=",AUseless";insStaFlag+=",@AUseless";} else {insStr="AUseless";insStaFlag="@AUseless";}
			if(insStr!=""){insStr+=",AUsefull";insStaFlag+=",@AUsefull";} else {insStr="AUsefull";insStaFlag="@AUsefull";}
			if(insStr!=""){insStr+=",AIntegral";insStaFlag+=",@AIntegral";} else {insStr="AIntegral";insStaFlag="@AIntegral";}


			// With ProductCode, ATitle and AText set and APostTime unset, the text becomes Insert
			// Into w_Assess
			// (FormCode,ProductCode,UserID,ATitle,AText,AOverall,AAppearance,ASnug,ASize,AIsDisplay,AIsGood,AUseless,AUsefull,AIntegral)
			// Values (@FormCode,...), fourteen columns; AssessID never appears in the list.
			sqlQuery=sqlQuery+" ("+insStr+")";
			sqlQuery=sqlQuery+" Values ("+insStaFlag+")";
			SqlCommand objCommand = new SqlCommand(sqlQuery);
			
			// ParameterElse repeats the same null and cutoff tests, so a change to a condition
			// here needs the same change there, or the statement names a placeholder with no
			// matching parameter and fails when run.
			objCommand=ParameterElse(objCommand,w_assess_obj);
			try
			{
				SqlConn CnnPetShop = new SqlConn();
				CnnPetShop.sqlUpdate(objCommand);
			}
			catch
			{
				// Any exception from creating the connection or running the command is swallowed
				// here and shows only as the false result.
				r=false;
			}
			return r;
		}

        /// <summary>
        /// Same as the overload above, except that isRowlock true puts a WITH (ROWLOCK) hint after
        /// the table name in the insert statement.
        /// </summary>
        public static bool Insert(DataClasses.w_Assess w_assess_obj,bool isRowlock)
        {
            bool r = true;
            string sqlQuery = "Insert Into w_Assess ";
            if (isRowlock)
            {
                sqlQuery += " WITH (ROWLOCK)";
            }
            string insStr = "";
            string insStaFlag = "";


            if (insStr != "") { insStr += ",FormCode"; insStaFlag += ",@FormCode"; } else { insStr = "FormCode"; insStaFlag = "@FormCode"; }
            if (w_assess_obj.ProductCode != null) { if (insStr != "") { insStr += ",ProductCode"; insStaFlag += ",@ProductCode"; } else { insStr = "ProductCode"; insStaFlag = "@ProductCode"; } }
            if (insStr != "") { insStr += ",UserID"; insStaFlag += ",@UserID"; } else { insStr = "UserID"; insStaFlag = "@UserID"; }
            if (w_assess_obj.ATitle != null) { if (insStr != "") { insStr += ",ATitle"; insStaFlag += ",@ATitle"; } else { insStr = "ATitle"; insStaFlag = "@ATitle"; } }
            if (w_assess_obj.AText != null) { if (insStr != "") { insStr += ",AText"; insStaFlag += ",@AText"; } else { insStr = "AText"; insStaFlag = "@AText"; } }
            if (insStr != "") { insStr += ",AOverall"; insStaFlag += ",@AOverall"; } else { insStr = "AOverall"; insStaFlag = "@AOverall"; }
            if (insStr != "") { insStr += ",AAppearance"; insStaFlag += ",@AAppearance"; } else { insStr = "AAppearance"; insStaFlag = "@AAppearance"; }
            if (insStr != "") { insStr += ",ASnug"; insStaFlag += ",@ASnug"; } else { insStr = "ASnug"; insStaFlag = "@ASnug"; }
            if (insStr != "") { insStr += ",ASize"; insStaFlag += ",@ASize"; } else { insStr = "ASize"; insStaFlag = "@ASize"; }
            if (insStr != "") { insStr += ",AIsDisplay"; insStaFlag += ",@AIsDisplay"; } else { insStr = "AIsDisplay"; insStaFlag = "@AIsDisplay"; }
            // Same cutoff test as the first Insert and ParameterElse; all three must agree for the
            // placeholder list and the parameters to match.
            if (w_assess_obj.APostTime <= new DateTime(1753, 01, 02)) { } else { if (insStr != "") { insStr += ",APostTime"; insStaFlag += ",@APostTime"; } else { insStr = "APostTime"; insStaFlag = "@APostTime"; } }
            if (insStr != "") { insStr += ",AIsGood"; insStaFlag += ",@AIsGood"; } else { insStr = "AIsGood"; insStaFlag = "@AIsGood"; }
            if (insStr != "") { insStr += ",AUseless"; insStaFlag += ",@AUseless"; } else { insStr = "AUseless"; insStaFlag = "@AUseless"; }
            if (insStr != "") { insStr += ",AUsefull"; insStaFlag += ",@AUsefull"; } else { insStr = "AUsefull"; insStaFlag = "@AUsefull"; }
            if (insStr != "") { insStr += ",AIntegral"; insStaFlag += ",@AIntegral"; } else { insStr = "AIntegral"; insStaFlag = "@AIntegral"; }


            sqlQuery = sqlQuery + " (" + insStr + ")";
            sqlQuery = sqlQuery + " Values (" + insStaFlag + ")";
            SqlCommand objCommand = new SqlCommand(sqlQuery);

            objCommand = ParameterElse(objCommand, w_assess_obj);
            try
            {
                SqlConn CnnPetShop = new SqlConn();
                CnnPetShop.sqlUpdate(objCommand);
            }
            catch
            {
                r = false;
            }
            return r;
        }
        #endregion

		#region SqlCommandGetSet--修改
		/// <summary>
		/// 修改数据
		/// （利用SqlConn执行SqlCommand）
		/// </summary>
		public static int Update(DataClasses.w_Assess w_assess_obj)
		{
			// sqlSet collects column=@parameter pairs and sqlWhere the key condition; each
			// parameter gets an explicit SqlDbType right after AddWithValue, replacing the type
			// AddWithValue infers from the value.
			string sqlSet="";
			string sqlWhere="";
			SqlCommand cmd=new SqlCommand();

			cmd.Parameters.AddWithValue("@AssessID", w_assess_obj.AssessID);
			cmd.Parameters["@AssessID"].SqlDbType = SqlDbType.Int;
			// The row is matched on AssessID alone, and AssessID appears only in the WHERE clause,
			// never in the SET list.
			if(sqlWhere!=""){sqlWhere+=" and AssessID=@AssessID";} else{sqlWhere+="AssessID=@AssessID";}
			cmd.Parameters.AddWithValue("@FormCode", w_assess_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
			if(sqlSet!=""){sqlSet+=",FormCode=@FormCode";} else{sqlSet+="FormCode=@FormCode";}
			// A null string leaves its column out of the SET list, so the stored value is kept; an
			// empty string is not null and does overwrite it.
			if(w_assess_obj.ProductCode !=null){cmd.Parameters.AddWithValue("@ProductCode", w_assess_obj.ProductCode);
			cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			if(sqlSet!=""){sqlSet+=",ProductCode=@ProductCode";} else{sqlSet+="ProductCode=@ProductCode";}}
			cmd.Parameters.AddWithValue("@UserID", w_assess_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",UserID=@UserID";} else{sqlSet+="UserID=@UserID";}
			if(w_assess_obj.ATitle !=null){cmd.Parameters.AddWithValue("@ATitle", w_assess_obj.ATitle);
			cmd.Parameters["@ATitle"].SqlDbType = SqlDbType.NVarChar;
			if(sqlSet!=""){sqlSet+=",ATitle=@ATitle";} else{sqlSet+="ATitle=@ATitle";}}
			if(w_assess_obj.AText !=null){cmd.Parameters.AddWithValue("@AText", w_assess_obj.AText);
			cmd.Parameters["@AText"].SqlDbType = SqlDbType.NVarChar;
			if(sqlSet!=""){sqlSet+=",AText=@AText";} else{sqlSet+="AText=@AText";}}
			// Fields like this one are written with no test, so whatever value the record holds,
			// default or not, replaces the stored one.
			cmd.Parameters.AddWithValue("@AOverall", w_assess_obj.AOverall);
			cmd.Parameters["@AOverall"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",AOverall=@AOverall";} else{sqlSet+="AOverall=@AOverall";}
			cmd.Parameters.AddWithValue("@AAppearance", w_assess_obj.AAppearance);
			cmd.Parameters["@AAppearance"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",AAppearance=@AAppearance";} else{sqlSet+="AAppearance=@AAppearance";}
			cmd.Parameters.AddWithValue("@ASnug", w_assess_obj.ASnug);
			cmd.Parameters["@ASnug"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",ASnug=@ASnug";} else{sqlSet+="ASnug=@ASnug";}
			cmd.Parameters.AddWithValue("@ASize", w_assess_obj.ASize);
			cmd.Parameters["@ASize"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",ASize=@ASize";} else{sqlSet+="ASize=@ASize";}
			cmd.Parameters.AddWithValue("@AIsDisplay", w_assess_obj.AIsDisplay);
			cmd.Parameters["@AIsDisplay"].SqlDbType = SqlDbType.Bit;
			if(sqlSet!=""){sqlSet+=",AIsDisplay=@AIsDisplay";} else{sqlSet+="AIsDisplay=@AIsDisplay";}
			// Post times at or below the cutoff are skipped the same way, so an unset APostTime
			// keeps the stored post time instead of overwriting it.
			if(w_assess_obj.APostTime > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@APostTime", w_assess_obj.APostTime);
				cmd.Parameters["@APostTime"].SqlDbType = SqlDbType.DateTime;
				if(sqlSet!=""){sqlSet+=",APostTime=@APostTime";} else{sqlSet+="APostTime=@APostTime";}
			}
			cmd.Parameters.AddWithValue("@AIsGood", w_assess_obj.AIsGood);
			cmd.Parameters["@AIsGood"].SqlDbType = SqlDbType.Bit;
			if(sqlSet!=""){sqlSet+=",AIsGood=@AIsGood";} else{sqlSet+="AIsGood=@AIsGood";}
			cmd.Parameters.AddWithValue("@AUseless", w_assess_obj.AUseless);
			cmd.Parameters["@AUseless"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",AUseless=@AUseless";} else{sqlSet+="AUseless=@AUseless";}
			cmd.Parameters.AddWithValue("@AUsefull", w_assess_obj.AUsefull);
			cmd.Parameters["@AUsefull"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",AUsefull=@AUsefull";} else{sqlSet+="AUsefull=@AUsefull";}
			cmd.Parameters.AddWithValue("@AIntegral", w_assess_obj.AIntegral);
			cmd.Parameters["@AIntegral"].SqlDbType = SqlDbType.Int;
			if(sqlSet!=""){sqlSet+=",AIntegral=@AIntegral";} else{sqlSet+="AIntegral=@AIntegral";}


			// Example: a record with only ATitle set among the strings and an unset post time
			// gives Update w_Assess Set
			// FormCode=@FormCode,UserID=@UserID,ATitle=@ATitle,AOverall=@AOverall,... Where
			// AssessID=@AssessID.
			cmd.CommandText="Update w_Assess Set "+sqlSet+" Where "+sqlWhere;			
			SqlConn CnnPetShop = new SqlConn();
			// The int from sqlUpdate is returned unchanged, and unlike Insert there is no
			// try/catch, so anything sqlUpdate throws reaches the caller.
			int r=CnnPetShop.sqlUpdate(cmd);

			return r;
		}

        /// <summary>
        /// Builds the same SET list and parameters as the overload above; isRowlock only chooses
        /// whether the statement carries a With(rowlock) hint on the target table.
        /// </summary>
        public static int Update(DataClasses.w_Assess w_assess_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@AssessID", w_assess_obj.AssessID);
            cmd.Parameters["@AssessID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "") { sqlWhere += " and AssessID=@AssessID"; } else { sqlWhere += "AssessID=@AssessID"; }
            cmd.Parameters.AddWithValue("@FormCode", w_assess_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (sqlSet != "") { sqlSet += ",FormCode=@FormCode"; } else { sqlSet += "FormCode=@FormCode"; }
            if (w_assess_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_assess_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") { sqlSet += ",ProductCode=@ProductCode"; } else { sqlSet += "ProductCode=@ProductCode"; }
            }
            cmd.Parameters.AddWithValue("@UserID", w_assess_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",UserID=@UserID"; } else { sqlSet += "UserID=@UserID"; }
            if (w_assess_obj.ATitle != null)
            {
                cmd.Parameters.AddWithValue("@ATitle", w_assess_obj.ATitle);
                cmd.Parameters["@ATitle"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") { sqlSet += ",ATitle=@ATitle"; } else { sqlSet += "ATitle=@ATitle"; }
            }
            if (w_assess_obj.AText != null)
            {
                cmd.Parameters.AddWithValue("@AText", w_assess_obj.AText);
                cmd.Parameters["@AText"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") { sqlSet += ",AText=@AText"; } else { sqlSet += "AText=@AText"; }
            }
            cmd.Parameters.AddWithValue("@AOverall", w_assess_obj.AOverall);
            cmd.Parameters["@AOverall"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",AOverall=@AOverall"; } else { sqlSet += "AOverall=@AOverall"; }
            cmd.Parameters.AddWithValue("@AAppearance", w_assess_obj.AAppearance);
            cmd.Parameters["@AAppearance"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",AAppearance=@AAppearance"; } else { sqlSet += "AAppearance=@AAppearance"; }
            cmd.Parameters.AddWithValue("@ASnug", w_assess_obj.ASnug);
            cmd.Parameters["@ASnug"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",ASnug=@ASnug"; } else { sqlSet += "ASnug=@ASnug"; }
            cmd.Parameters.AddWithValue("@ASize", w_assess_obj.ASize);
            cmd.Parameters["@ASize"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",ASize=@ASize"; } else { sqlSet += "ASize=@ASize"; }
            cmd.Parameters.AddWithValue("@AIsDisplay", w_assess_obj.AIsDisplay);
            cmd.Parameters["@AIsDisplay"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "") { sqlSet += ",AIsDisplay=@AIsDisplay"; } else { sqlSet += "AIsDisplay=@AIsDisplay"; }
            if (w_assess_obj.APostTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@APostTime", w_assess_obj.APostTime);
                cmd.Parameters["@APostTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "") { sqlSet += ",APostTime=@APostTime"; } else { sqlSet += "APostTime=@APostTime"; }
            }
            cmd.Parameters.AddWithValue("@AIsGood", w_assess_obj.AIsGood);
            cmd.Parameters["@AIsGood"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "") { sqlSet += ",AIsGood=@AIsGood"; } else { sqlSet += "AIsGood=@AIsGood"; }
            cmd.Parameters.AddWithValue("@AUseless", w_assess_obj.AUseless);
            cmd.Parameters["@AUseless"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",AUseless=@AUseless"; } else { sqlSet += "AUseless=@AUseless"; }
            cmd.Parameters.AddWithValue("@AUsefull", w_assess_obj.AUsefull);
            cmd.Parameters["@AUsefull"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",AUsefull=@AUsefull"; } else { sqlSet += "AUsefull=@AUsefull"; }
            cmd.Parameters.AddWithValue("@AIntegral", w_assess_obj.AIntegral);
            cmd.Parameters["@AIntegral"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "") { sqlSet += ",AIntegral=@AIntegral"; } else { sqlSet += "AIntegral=@AIntegral"; }

            if (isRowlock)
            {
                cmd.CommandText = "Update w_Assess With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update w_Assess Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn CnnPetShop = new SqlConn();
            int r = CnnPetShop.sqlUpdate(cmd);

            return r;
        }
        #endregion

		#region SqlCommand--修改
		/// <summary>
		/// 修改数据
		/// （利用SqlConn执行Sql语句）
		/// </summary>
		public static int Update(string sqlSet,string sqlWhere)
		{
			// sqlSet and sqlWhere are pasted into the text as given with nothing bound, so both
			// must be complete SQL fragments; for example ("AIsDisplay=1", "AssessID=7") gives
			// Update w_Assess Set AIsDisplay=1 Where AssessID=7.
			string sqlQuery="Update w_Assess Set "+sqlSet+" Where "+sqlWhere;
			SqlConn CnnPetShop = new SqlConn();
			int r=CnnPetShop.sqlUpdate(sqlQuery);

			return r;
		}

		/// <summary>
		/// 修改数据
		/// （利用SqlConn执行Sql语句）
		/// </summary>
		public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
		{
			
			// Only the parameters of setParameters are used; its own command text plays no part.
			string sqlQuery="Update w_Assess Set "+sqlSet+" Where "+sqlWhere;
			SqlCommand cmd=new SqlCommand(sqlQuery);
			// Each parameter is rebuilt from its name, SqlDbType, Size and Value because one
			// SqlParameter object cannot sit in two parameter collections at once; other
			// properties such as Direction are not carried over.
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			SqlConn CnnPetShop = new SqlConn();
			int r=CnnPetShop.sqlUpdate(cmd);

			return r;
		}

		/// <summary>
		/// 修改数据
		/// （利用SqlConn执行Sql语句）
		/// </summary>
		public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
		{
			string sqlQuery="";
			// isRowlock true adds WITH (ROWLOCK) after the table name; otherwise the text matches
			// Update(sqlSet, sqlWhere).
			if (isRowlock){sqlQuery="Update w_Assess WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;}
			else{sqlQuery="Update w_Assess Set "+sqlSet+" Where "+sqlWhere;}
			SqlConn CnnPetShop = new SqlConn();
			int r=CnnPetShop.sqlUpdate(sqlQuery);
			return r;
		}

		/// <summary>
		/// 修改数据
		/// （利用SqlConn执行Sql语句）
		/// </summary>
		public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
		{
			
			string sqlQuery="";
			// Combines the rowlock choice of the overload above with the parameter copying of
			// Update(sqlSet, setParameters, sqlWhere).
			if (isRowlock){sqlQuery="Update w_Assess WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;}
			else{sqlQuery="Update w_Assess Set "+sqlSet+" Where "+sqlWhere;}
			SqlCommand cmd=new SqlCommand(sqlQuery);
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			SqlConn CnnPetShop = new SqlConn();
			int r=CnnPetShop.sqlUpdate(cmd);

			return r;
		}
		#endregion

		#region SqlCommand--删除
		/// <summary>
		/// 删除数据
		/// （利用SqlConn执行sql语句）
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			// The Where keyword is always emitted, so sqlWhere has to hold a condition; for
			// example Delete("AssessID=7") runs Delete w_Assess Where AssessID=7.
			string sqlQuery="Delete w_Assess Where "+sqlWhere;
			SqlConn CnnPetShop = new SqlConn();
			int r=CnnPetShop.sqlUpdate(sqlQuery);

			return r;
		}
		#endregion
		#region 共用参数化添加
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.w_Assess w_assess_obj)
		{
			cmd.Parameters.AddWithValue("@FormCode", w_assess_obj.FormCode);
			cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
			// Same null test Insert uses for ProductCode, ATitle and AText, so a parameter exists
			// exactly when its placeholder appears in the Values list.
			if(w_assess_obj.ProductCode !=null){cmd.Parameters.AddWithValue("@ProductCode", w_assess_obj.ProductCode);
			cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;}
			cmd.Parameters.AddWithValue("@UserID", w_assess_obj.UserID);
			cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
			if(w_assess_obj.ATitle !=null){cmd.Parameters.AddWithValue("@ATitle", w_assess_obj.ATitle);
			cmd.Parameters["@ATitle"].SqlDbType = SqlDbType.NVarChar;}
			if(w_assess_obj.AText !=null){cmd.Parameters.AddWithValue("@AText", w_assess_obj.AText);
			cmd.Parameters["@AText"].SqlDbType = SqlDbType.NVarChar;}
			cmd.Parameters.AddWithValue("@AOverall", w_assess_obj.AOverall);
			cmd.Parameters["@AOverall"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@AAppearance", w_assess_obj.AAppearance);
			cmd.Parameters["@AAppearance"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@ASnug", w_assess_obj.ASnug);
			cmd.Parameters["@ASnug"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@ASize", w_assess_obj.ASize);
			cmd.Parameters["@ASize"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@AIsDisplay", w_assess_obj.AIsDisplay);
			cmd.Parameters["@AIsDisplay"].SqlDbType = SqlDbType.Bit;
			// Uses the same cutoff as Insert, keeping @APostTime present exactly when the column
			// list names APostTime.
			if(w_assess_obj.APostTime<=new DateTime(1753,01,02)){} else {cmd.Parameters.AddWithValue("@APostTime", w_assess_obj.APostTime);
			cmd.Parameters["@APostTime"].SqlDbType = SqlDbType.DateTime;}
			cmd.Parameters.AddWithValue("@AIsGood", w_assess_obj.AIsGood);
			cmd.Parameters["@AIsGood"].SqlDbType = SqlDbType.Bit;
			cmd.Parameters.AddWithValue("@AUseless", w_assess_obj.AUseless);
			cmd.Parameters["@AUseless"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@AUsefull", w_assess_obj.AUsefull);
			cmd.Parameters["@AUsefull"].SqlDbType = SqlDbType.Int;
			cmd.Parameters.AddWithValue("@AIntegral", w_assess_obj.AIntegral);
			cmd.Parameters["@AIntegral"].SqlDbType = SqlDbType.Int;



			return cmd;
		}
		#endregion

	}	
}
