/*
 * Reads and writes rows of the Premium table through SqlConn and through a paging call in
 * Selnotec.SqlProc.Exec. Reads come either as a paged DataTable from Pagination_Currencys, or from
 * a plain SELECT with optional WHERE and ORDER BY text. Insert builds a column list and matching
 * @-placeholders from the object, then relies on ParameterElse to add parameters with the same
 * names, so both must apply the same conditions. Update builds its parameters itself, and the
 * string-based update and delete overloads splice caller-supplied SET and WHERE text into the
 * statement. Statements sent through SqlConn create a fresh SqlConn per call, and the class keeps
 * no fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	public class Premium
	{
    /// <summary>
    /// Copies every argument, including the incoming RecordCount, into a Pagination_Currency object
    /// and runs it. It then copies Par.RecordCount back into the ref argument, so whatever total
    /// the paging call leaves there reaches the caller.
    /// </summary>
    public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
        Selnotec.SqlProc.Parameter.Pagination_Currency Par = new Selnotec.SqlProc.Parameter.Pagination_Currency();
        Par.TableName = TableName;
        Par.Fields = Fields;
        Par.PKName = PKName;
        Par.sqlWhere = sqlWhere;
        Par.sqlSort = sqlSort;
        Par.IndexPage = IndexPage;
        Par.PageSize = PageSize;
        Par.RecordCount = RecordCount;
        DataTable result = Selnotec.SqlProc.Exec.Pagination_Currencys(Par);
        RecordCount = Par.RecordCount;
        return result;
    }

    /// <summary>
    /// Same as the overload above, but with TableName fixed to Premium.
    /// </summary>
    public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
        Selnotec.SqlProc.Parameter.Pagination_Currency Par = new Selnotec.SqlProc.Parameter.Pagination_Currency();
        Par.TableName = "Premium";
        Par.Fields = Fields;
        Par.PKName = PKName;
        Par.sqlWhere = sqlWhere;
        Par.sqlSort = sqlSort;
        Par.IndexPage = IndexPage;
        Par.PageSize = PageSize;
        Par.RecordCount = RecordCount;
        DataTable result = Selnotec.SqlProc.Exec.Pagination_Currencys(Par);
        RecordCount = Par.RecordCount;
        return result;
    }

    /// <summary>
    /// Pages the Premium table keyed on PremiumID and returns all columns.
    /// </summary>
    public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
    {
        return Select_("PremiumID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
    }

    /// <summary>
    /// Pages with no filter or sort; for example Select_(2, 20, ref n) is Select_("PremiumID", "*",
    /// "", "", 2, 20, ref n).
    /// </summary>
    public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
    {
        return Select_("PremiumID", "*", "", "", IndexPage, PageSize, ref RecordCount);
    }

		/// <summary>
		/// Appends WHERE and Order by only when their text is not the empty string. For example,
		/// ("IsVip=1", "PremiumPrice") gives "SELECT * FROM Premium WHERE IsVip=1 Order by
		/// PremiumPrice", while ("", "") reads the whole table.
		/// </summary>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt = new DataTable();
			string sql="SELECT * FROM Premium";
			
				if (sqlWhere!="")
				{
					sql+=" WHERE "+sqlWhere;
				}

				if (Sort!="")
				{
					sql+=" Order by "+Sort;
				}
				
			dt = new SqlConn().sqlExecute(sql);
			return dt;
		}

	public static DataTable Select(string sqlWhere)
		{
			return Select(sqlWhere,"");
		}

	public static DataTable Select()
		{
			return Select("","");
		}

		/// <summary>
		/// Inserts one row and returns true, or false if sqlUpdate throws; the exception itself is
		/// discarded. ProductCode is written only when it is non-null, so a null leaves it out of
		/// the column list; the other five columns are always written.
		/// </summary>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Premium premium_obj)
		{
			bool flag=true;
			string strsql="Insert Into Premium ";
			string strsql0="";
			string strsql1="";

		if (premium_obj.ProductCode !=null)
		{
			if(strsql0!="")
			{
				strsql0=strsql0+",ProductCode";
				strsql1=strsql1+",@ProductCode";
			}
			else
			{
				strsql0="ProductCode";
				strsql1="@ProductCode";
			}
		}
		if(strsql0!="")
		{
			strsql0=strsql0+",PremiumStart";
			strsql1=strsql1+",@PremiumStart";
		}
		else
		{
			strsql0="PremiumStart";
			strsql1="@PremiumStart";
		}
		if(strsql0!="")
		{
			strsql0=strsql0+",PremiumEnd";
			strsql1=strsql1+",@PremiumEnd";
		}
		else
		{
			strsql0="PremiumEnd";
			strsql1="@PremiumEnd";
		}
		if(strsql0!="")
		{
			strsql0=strsql0+",PremiumPrice";
			strsql1=strsql1+",@PremiumPrice";
		}
		else
		{
			strsql0="PremiumPrice";
			strsql1="@PremiumPrice";
		}
		if(strsql0!="")
		{
			strsql0=strsql0+",IsVip";
			strsql1=strsql1+",@IsVip";
		}
		else
		{
			strsql0="IsVip";
			strsql1="@IsVip";
		}
		if(strsql0!="")
		{
			strsql0=strsql0+",IsCancel";
			strsql1=strsql1+",@IsCancel";
		}
		else
		{
			strsql0="IsCancel";
			strsql1="@IsCancel";
		}
		
			// With ProductCode null this yields "Insert Into Premium
			// (PremiumStart,PremiumEnd,PremiumPrice,IsVip,IsCancel) Values
			// (@PremiumStart,@PremiumEnd,@PremiumPrice,@IsVip,@IsCancel)".
			strsql+= " ("+strsql0+ ")";
			strsql+= " Values (" +strsql1+")";
			SqlCommand cmd = new SqlCommand(strsql);
			// ParameterElse must add exactly the placeholders written above. Its ProductCode null
			// test matches the one here, so placeholders and parameters stay aligned.
			cmd = ParameterElse(cmd,premium_obj);
					
			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				flag =false;
			}

			return flag;
		}

		/// <param name="isRowlock">WITH (ROWLOCK)</param>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Premium premium_obj, bool isRowlock)
		{
			bool flag = true;
			string strsql = "Insert Into Premium ";
			// Same as Insert above, except that the table hint WITH (ROWLOCK) follows the table
			// name when isRowlock is true.
			if (isRowlock)
			{
				strsql = "Insert Into Premium WITH (ROWLOCK) ";
			}
			string strsql0 = "";
			string strsql1 = "";

			if (premium_obj.ProductCode !=null)
			{
				if(strsql0!="")
				{
					strsql0=strsql0+",ProductCode";
					strsql1=strsql1+",@ProductCode";
				}
				else
				{
					strsql0="ProductCode";
					strsql1="@ProductCode";
				}
			}
			if(strsql0!="")
			{
				strsql0=strsql0+",PremiumStart";
				strsql1=strsql1+",@PremiumStart";
			}
			else
			{
				strsql0="PremiumStart";
				strsql1="@PremiumStart";
			}
			if(strsql0!="")
			{
				strsql0=strsql0+",PremiumEnd";
				strsql1=strsql1+",@PremiumEnd";
			}
			else
			{
				strsql0="PremiumEnd";
				strsql1="@PremiumEnd";
			}
			if(strsql0!="")
			{
				strsql0=strsql0+",PremiumPrice";
				strsql1=strsql1+",@PremiumPrice";
			}
			else
			{
				strsql0="PremiumPrice";
				strsql1="@PremiumPrice";
			}
			if(strsql0!="")
			{
				strsql0=strsql0+",IsVip";
				strsql1=strsql1+",@IsVip";
			}
			else
			{
				strsql0="IsVip";
				strsql1="@IsVip";
			}
			if(strsql0!="")
			{
				strsql0=strsql0+",IsCancel";
				strsql1=strsql1+",@IsCancel";
			}
			else
			{
				strsql0="IsCancel";
				strsql1="@IsCancel";
			}

			strsql+= " ("+strsql0+ ")";
			strsql+= " Values (" +strsql1+")";
			SqlCommand cmd = new SqlCommand(strsql);
			cmd = ParameterElse(cmd,premium_obj);

			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				flag =false;
			}

			return flag;			
		}



		/// <summary>
		/// Updates the row whose PremiumID matches and returns sqlUpdate's result. ProductCode is
		/// set only when non-null, and each date only when it is later than 1753-01-02, so an unset
		/// DateTime leaves that column unchanged. PremiumPrice, IsVip and IsCancel are always set,
		/// so the SET list is never empty.
		/// </summary>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Premium premium_obj)
		{
			string strsql="";
			string strfilter="";
			SqlCommand cmd = new SqlCommand();

// PremiumID

			cmd.Parameters.AddWithValue("@PremiumID",premium_obj.PremiumID);
			// Setting SqlDbType after AddWithValue replaces the type inferred from the .NET value.
			cmd.Parameters["@PremiumID"].SqlDbType = SqlDbType.Int;
			if (strfilter!="")
			{
				strfilter += " and PremiumID=@PremiumID";
			}
			else
			{
				strfilter +="PremiumID=@PremiumID";
			}
		if (premium_obj.ProductCode !=null)
			{
				cmd.Parameters.AddWithValue("@ProductCode",premium_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			
				if(strsql!="")
					strsql=strsql+",ProductCode=@ProductCode";
				else
					strsql="ProductCode=@ProductCode";
			}
			// The bound sits just above SQL Server's datetime minimum of 1753-01-01. A default
			// DateTime (0001-01-01) falls below it and is skipped rather than sent.
			if (premium_obj.PremiumStart > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@PremiumStart",premium_obj.PremiumStart);
				cmd.Parameters["@PremiumStart"].SqlDbType = SqlDbType.DateTime;
			
				if(strsql!="")
					strsql=strsql+",PremiumStart=@PremiumStart";
				else
					strsql="PremiumStart=@PremiumStart";
			}
			if (premium_obj.PremiumEnd > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@PremiumEnd",premium_obj.PremiumEnd);
				cmd.Parameters["@PremiumEnd"].SqlDbType = SqlDbType.DateTime;
			
				if(strsql!="")
					strsql=strsql+",PremiumEnd=@PremiumEnd";
				else
					strsql="PremiumEnd=@PremiumEnd";
			}
						cmd.Parameters.AddWithValue("@PremiumPrice",premium_obj.PremiumPrice);
			cmd.Parameters["@PremiumPrice"].SqlDbType = SqlDbType.Decimal;
			
				if(strsql!="")
					strsql=strsql+",PremiumPrice=@PremiumPrice";
				else
					strsql="PremiumPrice=@PremiumPrice";
						cmd.Parameters.AddWithValue("@IsVip",premium_obj.IsVip);
			cmd.Parameters["@IsVip"].SqlDbType = SqlDbType.Bit;
			
				if(strsql!="")
					strsql=strsql+",IsVip=@IsVip";
				else
					strsql="IsVip=@IsVip";
						cmd.Parameters.AddWithValue("@IsCancel",premium_obj.IsCancel);
			cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
			
				if(strsql!="")
					strsql=strsql+",IsCancel=@IsCancel";
				else
					strsql="IsCancel=@IsCancel";
					
			
			// With ProductCode null and both dates unset, this gives "Update Premium Set
			// PremiumPrice=@PremiumPrice,IsVip=@IsVip,IsCancel=@IsCancel Where
			// PremiumID=@PremiumID".
			cmd.CommandText = "Update Premium Set "+strsql+" Where "+strfilter;
			return new SqlConn().sqlUpdate(cmd);
		}

		/// <param name="isRowlock">WITH (ROWLOCK)</param>
		public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Premium premium_obj, bool isRowlock)
		{
			// Same field rules as the Update above. Only the statement text differs: With(rowlock)
			// follows the table name when isRowlock is true.
			string strsql = "";
			string strfilter = "";
			SqlCommand cmd = new SqlCommand();

			// PremiumID

			cmd.Parameters.AddWithValue("@PremiumID", premium_obj.PremiumID);
			cmd.Parameters["@PremiumID"].SqlDbType = SqlDbType.Int;
			if (strfilter != "")
			{
				strfilter += " and PremiumID=@PremiumID";
			}
			else
			{
				strfilter += "PremiumID=@PremiumID";
			}
			if (premium_obj.ProductCode !=null)
			{
				cmd.Parameters.AddWithValue("@ProductCode",premium_obj.ProductCode);
				cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
			
				if(strsql!="")
					strsql=strsql+",ProductCode=@ProductCode";
				else
					strsql="ProductCode=@ProductCode";
			}
			if (premium_obj.PremiumStart > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@PremiumStart",premium_obj.PremiumStart);
				cmd.Parameters["@PremiumStart"].SqlDbType = SqlDbType.DateTime;
			
				if(strsql!="")
					strsql=strsql+",PremiumStart=@PremiumStart";
				else
					strsql="PremiumStart=@PremiumStart";
			}
			if (premium_obj.PremiumEnd > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@PremiumEnd",premium_obj.PremiumEnd);
				cmd.Parameters["@PremiumEnd"].SqlDbType = SqlDbType.DateTime;
			
				if(strsql!="")
					strsql=strsql+",PremiumEnd=@PremiumEnd";
				else
					strsql="PremiumEnd=@PremiumEnd";
			}
						cmd.Parameters.AddWithValue("@PremiumPrice",premium_obj.PremiumPrice);
			cmd.Parameters["@PremiumPrice"].SqlDbType = SqlDbType.Decimal;
			
				if(strsql!="")
					strsql=strsql+",PremiumPrice=@PremiumPrice";
				else
					strsql="PremiumPrice=@PremiumPrice";
						cmd.Parameters.AddWithValue("@IsVip",premium_obj.IsVip);
			cmd.Parameters["@IsVip"].SqlDbType = SqlDbType.Bit;
			
				if(strsql!="")
					strsql=strsql+",IsVip=@IsVip";
				else
					strsql="IsVip=@IsVip";
						cmd.Parameters.AddWithValue("@IsCancel",premium_obj.IsCancel);
			cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
			
				if(strsql!="")
					strsql=strsql+",IsCancel=@IsCancel";
				else
					strsql="IsCancel=@IsCancel";
					
			/* Rowlock */
	        
	        if(isRowlock == true)
	           cmd.CommandText = "Update Premium With(rowlock) Set " + strsql + " Where " + strfilter;
			else
			   cmd.CommandText = "Update Premium Set "+strsql+" Where "+strfilter;


			return new SqlConn().sqlUpdate(cmd);
		}

		/// <summary>
		/// Joins caller-supplied SET and WHERE text verbatim into one statement. Both must be valid
		/// SQL fragments, for example ("IsCancel=1", "PremiumID=5") gives "Update Premium Set
		/// IsCancel=1 Where PremiumID=5".
		/// </summary>
		public static int Update(string sqlSet, string sqlWhere)
		{
			string strsql = "Update Premium Set " + sqlSet + " Where " + sqlWhere;
			return new SqlConn().sqlUpdate(strsql);
		}

		/// <summary>
		/// Uses setParameters only as a carrier for parameters that the @-names in sqlSet or
		/// sqlWhere refer to; its own command text is ignored.
		/// </summary>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
			string strsql = "Update Premium Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(strsql);
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				// Each parameter is rebuilt from its name, type, size and value instead of being
				// moved, because a SqlParameter can belong to only one parameter collection at a
				// time.
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			return new SqlConn().sqlUpdate(cmd);
		}

    /// <summary>
    /// Like Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) table hint.
    /// </summary>
    public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
    {
        string strsql = "";
        if (isRowlock)
            strsql = "Update Premium WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
        else
            strsql = "Update Premium Set " + sqlSet + " Where " + sqlWhere;
        return new SqlConn().sqlUpdate(strsql);
    }

    /// <summary>
    /// Combines the rowlock choice with the parameter copying of Update(sqlSet, setParameters,
    /// sqlWhere).
    /// </summary>
    public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
    {
        string strsql = "";
        if (isRowlock)
            strsql = "Update Premium WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
        else
            strsql = "Update Premium Set " + sqlSet + " Where " + sqlWhere;
        SqlCommand cmd = new SqlCommand(strsql);
        for (int i = 0; i < setParameters.Parameters.Count; i++)
        {
            cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
            cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
        }
        return new SqlConn().sqlUpdate(cmd);
    }

		/// <summary>
		/// Deletes every row matching the caller's WHERE text and returns sqlUpdate's result.
		/// </summary>
		public static int Delete(string sqlWhere)
		{
			string strsql="Delete Premium Where "+sqlWhere;
			return new SqlConn().sqlUpdate(strsql);
		}

		/// <summary>
		/// Adds the Insert parameters to cmd and returns the same command instance. ProductCode is
		/// added only when non-null, mirroring Insert's column list. Unlike Update, the dates are
		/// added without the 1753 check, so whatever DateTime the object holds is sent.
		/// </summary>
		public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Premium premium_obj)
		{
		if (premium_obj.ProductCode !=null)
		{
			cmd.Parameters.AddWithValue("@ProductCode",premium_obj.ProductCode);
			cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
		
		}
 		cmd.Parameters.AddWithValue("@PremiumStart",premium_obj.PremiumStart);
			cmd.Parameters["@PremiumStart"].SqlDbType = SqlDbType.DateTime;
 		cmd.Parameters.AddWithValue("@PremiumEnd",premium_obj.PremiumEnd);
			cmd.Parameters["@PremiumEnd"].SqlDbType = SqlDbType.DateTime;
				cmd.Parameters.AddWithValue("@PremiumPrice",premium_obj.PremiumPrice);
			cmd.Parameters["@PremiumPrice"].SqlDbType = SqlDbType.Decimal;
				cmd.Parameters.AddWithValue("@IsVip",premium_obj.IsVip);
			cmd.Parameters["@IsVip"].SqlDbType = SqlDbType.Bit;
				cmd.Parameters.AddWithValue("@IsCancel",premium_obj.IsCancel);
			cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
				
				return cmd;
		}

		
	}
}
