/*
 * Static data-access helpers for the N_SizeDetail_Value table. Each helper builds its own T-SQL
 * and runs it through a new SqlConn. Select and Delete take WHERE and ORDER BY text from the
 * caller. selectSizeValue joins size values to one style and binds its inputs as literals. Insert
 * and Update write only the fields the object has set: a field counts as set when it is non-null,
 * and AddTime when it is later than 2 January 1753. Insert gets its parameter values from
 * ParameterElse, so the two methods must keep the same field rules. GetSiteType reads the
 * "website" setting and falls back to 1.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Configuration;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
///<summary>
///N_SizeDetail_Value
///</summary>
public class N_SizeDetail_Value
{
		/// <summary>
		///  select
		/// </summary>	
		/// <param name="sqlWhere">where sql</param>
		/// <param name="Sort">sort sql</param>
		public static DataTable Select(string sqlWhere,string Sort)
		{
			// The LEFT JOIN keeps size values with no matching define row; for those rows Name
			// comes back as DBNull.
			DataTable dt=new DataTable();
			string strSql="SELECT a.*,b.Name FROM N_SizeDetail_Value a (NOLOCK)   LEFT JOIN n_SizeDetailValue_Define b (NOLOCK) ON a.SDVFID = b. SDVFID" ;
			// Only an exact empty string skips the clause, and a null argument counts as
			// non-empty. The caller's text becomes the WHERE body as written, so it must be valid
			// T-SQL against the aliases a and b.
			if(sqlWhere!="")
			{
				strSql+= " WHERE "+ sqlWhere;
			}
			if(Sort!="")
			{
				strSql+= " Order by "+Sort;
			}
			SqlConn con=new SqlConn();
			dt=con.sqlExecute(strSql);
			return dt;
		}


     /// <summary>
     /// The inner joins keep only values whose size detail belongs to the style's size chart. They
     /// also pull the Sort column from N_SizeAndValueDefine so the caller can order the rows,
     /// because the query itself adds no ORDER BY.
     /// </summary>
     public static DataTable selectSizeValue(string SDVFID, string StyleID)
     {
         System.Text.StringBuilder strSql = new System.Text.StringBuilder();
         strSql.AppendLine("SELECT nsavd.Sort as Sort,nsdtv.*,nsd.name as sizeName  FROM N_SizeDeTail_Value nsdtv (NOLOCK) ");
         strSql.AppendLine("INNER JOIN N_SizeDetail nsd (NOLOCK) ON nsd.SDID = nsdtv.SDID ");
         strSql.AppendLine("INNER JOIN N_Style_Size nss (NOLOCK) ON nss.SizeID = nsd.SizeID ");
         strSql.AppendLine("INNER JOIN N_SizeAndValueDefine nsavd (NOLOCK) ON nsavd.SizeID = nss.SizeID AND nsavd.SDVFID = nsdtv.SDVFID");
         strSql.AppendLine("INNER JOIN N_Style_Infomation nsi (NOLOCK) ON nsi.SizeID = nss.SizeID ");
         // A null StyleID becomes '' and each single quote is doubled, so the value stays inside
         // one SQL string literal.
         strSql.AppendLine(" where nsi.styleID='"+ (StyleID ?? "").Replace("'", "''")+"'");

         // SDVFID must not be null, because Split is called on it directly.
         string[] ids = SDVFID.Split(',');
         for (int i = 0; i < ids.Length; i++)
         {
             int id;
             // Each token is trimmed and must parse as an int, and anything else is replaced by
             // NULL. For example, "3, x,5" becomes "3,NULL,5".
             ids[i] = int.TryParse(ids[i].Trim(), out id) ? id.ToString() : "NULL";
         }
         string safeIds = string.Join(",", ids);

         // The test uses the raw SDVFID, not safeIds. With a comma the ids form an IN list.
         // Without one, a single id such as "7" gives "= 7", while "abc" gives "= NULL", which
         // matches no rows under standard NULL comparison.
         if (SDVFID.IndexOf(",") >= 0)
         {
             strSql.AppendLine(" and nsdtv.SDVFID in ("+ safeIds+")");
         }
         else
         {
             strSql.AppendLine(" and nsdtv.SDVFID = " + safeIds);
         }
         string strSql1 = strSql.ToString();

         SqlConn con = new SqlConn();
         DataTable dt = con.sqlExecute(strSql1);

         return dt;
     }
		
	   /// <summary>
		/// insert into table下划线的都是参数不是字段
		/// </summary>	
		public static bool Insert(DataClasses.N_SizeDetail_Value n_sizedetail_value)
		{
			// Starts true and becomes false only if executing the statement throws.
			bool flag = true;
			string strSql = " Insert Into N_SizeDetail_Value " ;		
			string str1 = "";
			string str2 = "";
			// Each set field appends its column name to str1 and a matching @name to str2 in the
			// same order. Only the first field is written without a leading comma.
			if(n_sizedetail_value.SDID!= null)
			{
				if(str1!="")
				{
					str1 += ",SDID";
					str2 += ",@SDID";
				}
				else
				{
					str1 = "SDID";
					str2 = "@SDID";
				}
			}
			if(n_sizedetail_value.SDVFID!= null)
			{
				if(str1!="")
				{
					str1 += ",SDVFID";
					str2 += ",@SDVFID";
				}
				else
				{
					str1 = "SDVFID";
					str2 = "@SDVFID";
				}
			}
			if(n_sizedetail_value.Description!= null)
			{
				if(str1!="")
				{
					str1 += ",Description";
					str2 += ",@Description";
				}
				else
				{
					str1 = "Description";
					str2 = "@Description";
				}
			}
			if(n_sizedetail_value.StandardValue!= null)
			{
				if(str1!="")
				{
					str1 += ",StandardValue";
					str2 += ",@StandardValue";
				}
				else
				{
					str1 = "StandardValue";
					str2 = "@StandardValue";
				}
			}
			if(n_sizedetail_value.UpValue!= null)
			{
				if(str1!="")
				{
					str1 += ",UpValue";
					str2 += ",@UpValue";
				}
				else
				{
					str1 = "UpValue";
					str2 = "@UpValue";
				}
			}
			if(n_sizedetail_value.LowValue!= null)
			{
				if(str1!="")
				{
					str1 += ",LowValue";
					str2 += ",@LowValue";
				}
				else
				{
					str1 = "LowValue";
					str2 = "@LowValue";
				}
			}
			// The threshold leaves out an unset DateTime (DateTime.MinValue), which falls below
			// the SQL Server datetime range that starts in 1753.
			if(n_sizedetail_value.AddTime > new DateTime(1753,1,2))
			{
				if(str1!="")
				{
					str1 += ",AddTime";
					str2 += ",@AddTime";
				}
				else
				{
					str1 = "AddTime";
					str2 = "@AddTime";
				}
			}
			// If no field is set, both lists are empty and the statement reads "()" "Values ()".
			// The server rejects that, and the catch turns it into false.
			strSql += " (" + str1 + ")";
			strSql += " Values (" + str2 + ")";		
			SqlCommand cmd = new SqlCommand(strSql);
			// Parameters are added only after the text is built. ParameterElse applies the same
			// null and date checks, so every placeholder written above gets a value.
			cmd = ParameterElse( cmd, n_sizedetail_value);
			try
			{
				SqlConn con = new SqlConn();
				con.sqlUpdate(cmd) ;
			}
			catch(System.Exception er)
			{
				string errer= er.Message;
				flag = false;
			}
			
			return flag;
		}
		
		/// <summary>
		/// update 
		/// </summary>
		public static int Update( DataClasses.N_SizeDetail_Value n_sizedetail_value, bool isRowlock )
		{
			// strSql collects the SET assignments and strSql1 holds the key condition. SDVID is
			// always bound as the key, whatever else is set.
			string strSql = "";
			string strSql1 = "";
			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@SDVID",n_sizedetail_value.SDVID);
			cmd.Parameters["@SDVID"].SqlDbType = SqlDbType.Int;
			strSql1 += "SDVID=@SDVID";
			// The null and date checks match Insert, but there is no try/catch here, so a failure
			// reaches the caller. If no field is set, the SET list is empty and the statement is
			// invalid.
			if(n_sizedetail_value.SDVFID!= null)
			{
				cmd.Parameters.AddWithValue("@SDVFID",n_sizedetail_value.SDVFID);
				cmd.Parameters["@SDVFID"].SqlDbType = SqlDbType.NVarChar;
				if(strSql!="")
				{
					strSql += ",SDVFID=@SDVFID";
				}
				else
				{
					strSql += "SDVFID=@SDVFID";
				}
			}
			if(n_sizedetail_value.Description!= null)
			{
				cmd.Parameters.AddWithValue("@Description",n_sizedetail_value.Description);
				cmd.Parameters["@Description"].SqlDbType = SqlDbType.NVarChar;
				if(strSql!="")
				{
					strSql += ",Description=@Description";
				}
				else
				{
					strSql += "Description=@Description";
				}
			}
			if(n_sizedetail_value.SDID!= null)
			{
				cmd.Parameters.AddWithValue("@SDID",n_sizedetail_value.SDID);
				cmd.Parameters["@SDID"].SqlDbType = SqlDbType.Int;
				if(strSql!="")
				{
					strSql += ",SDID=@SDID";
				}
				else
				{
					strSql += "SDID=@SDID";
				}
			}
			if(n_sizedetail_value.StandardValue!= null)
			{
				cmd.Parameters.AddWithValue("@StandardValue",n_sizedetail_value.StandardValue);
				cmd.Parameters["@StandardValue"].SqlDbType = SqlDbType.Decimal;
				if(strSql!="")
				{
					strSql += ",StandardValue=@StandardValue";
				}
				else
				{
					strSql += "StandardValue=@StandardValue";
				}
			}
			if(n_sizedetail_value.UpValue!= null)
			{
				cmd.Parameters.AddWithValue("@UpValue",n_sizedetail_value.UpValue);
				cmd.Parameters["@UpValue"].SqlDbType = SqlDbType.Decimal;
				if(strSql!="")
				{
					strSql += ",UpValue=@UpValue";
				}
				else
				{
					strSql += "UpValue=@UpValue";
				}
			}
			if(n_sizedetail_value.LowValue!= null)
			{
				cmd.Parameters.AddWithValue("@LowValue",n_sizedetail_value.LowValue);
				cmd.Parameters["@LowValue"].SqlDbType = SqlDbType.Decimal;
				if(strSql!="")
				{
					strSql += ",LowValue=@LowValue";
				}
				else
				{
					strSql += "LowValue=@LowValue";
				}
			}
			if(n_sizedetail_value.AddTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@AddTime",n_sizedetail_value.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
				if(strSql!="")
				{
					strSql += ",AddTime=@AddTime";
				}
				else
				{
					strSql += "AddTime=@AddTime";
				}
			}
			// With isRowlock the WITH(ROWLOCK) table hint is added. Otherwise the server chooses
			// the lock granularity.
			if(isRowlock)
			{
				cmd.CommandText = "Update N_SizeDetail_Value With(rowlock) Set " + strSql +" Where " + strSql1;
			}else
			{
				cmd.CommandText = "Update N_SizeDetail_Value Set " + strSql +" Where " + strSql1;
			}
			SqlConn con=new SqlConn();
			// Returns whatever SqlConn.sqlUpdate reports for the command.
			return con.sqlUpdate(cmd);
		}
		
		/// <summary>
		/// delete
		/// </summary>	
		public static int Delete(string sqlWhere)
		{
			// The caller's predicate is appended as written. An empty string leaves "Where" with
			// nothing after it.
			string strDel = "Delete N_SizeDetail_Value" + " Where "+ sqlWhere;
			SqlConn con=new SqlConn();
			return con.sqlUpdate(strDel);
		}
		

		
		/// <summary>
		/// parameter
		/// </summary>	
		public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.N_SizeDetail_Value n_sizedetail_value)
		{	
			// Adds a typed parameter for each set field, using the same tests as Insert. It also
			// binds @SDVID when that field is set, even though Insert's column list never names
			// SDVID. The same command instance is returned.
			if(n_sizedetail_value.SDVID != null)
			{
				cmd.Parameters.AddWithValue("@SDVID",n_sizedetail_value.SDVID);
				cmd.Parameters["@SDVID"].SqlDbType = SqlDbType.Int;
			}
			if(n_sizedetail_value.SDID != null)
			{
				cmd.Parameters.AddWithValue("@SDID",n_sizedetail_value.SDID);
				cmd.Parameters["@SDID"].SqlDbType = SqlDbType.Int;
			}
			if(n_sizedetail_value.Description != null)
			{
				cmd.Parameters.AddWithValue("@Description",n_sizedetail_value.Description);
				cmd.Parameters["@Description"].SqlDbType = SqlDbType.NVarChar;
			}
			if(n_sizedetail_value.SDVFID != null)
			{
				cmd.Parameters.AddWithValue("@SDVFID",n_sizedetail_value.SDVFID);
				cmd.Parameters["@SDVFID"].SqlDbType = SqlDbType.NVarChar;
			}
			if(n_sizedetail_value.StandardValue != null)
			{
				cmd.Parameters.AddWithValue("@StandardValue",n_sizedetail_value.StandardValue);
				cmd.Parameters["@StandardValue"].SqlDbType = SqlDbType.Decimal;
			}
			if(n_sizedetail_value.UpValue != null)
			{
				cmd.Parameters.AddWithValue("@UpValue",n_sizedetail_value.UpValue);
				cmd.Parameters["@UpValue"].SqlDbType = SqlDbType.Decimal;
			}
			if(n_sizedetail_value.LowValue != null)
			{
				cmd.Parameters.AddWithValue("@LowValue",n_sizedetail_value.LowValue);
				cmd.Parameters["@LowValue"].SqlDbType = SqlDbType.Decimal;
			}
			if(n_sizedetail_value.AddTime > new DateTime(1753,1,2))
			{
				cmd.Parameters.AddWithValue("@AddTime",n_sizedetail_value.AddTime);
				cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
			}	
			return cmd;
		}

      #region
      /// <summary>
      /// Reads appSettings "website" as an int. A missing key, which fails on ToString of null, and
      /// a non-numeric value such as "abc" both land in the catch and return 1, while "2" returns
      /// 2.
      /// </summary>
      public static int GetSiteType()
      {
          try
          {
              return Convert.ToInt32(ConfigurationManager.AppSettings["website"].ToString());
             
          }
          catch 
          {
              return 1;
          }
      }
      #endregion
}
}
