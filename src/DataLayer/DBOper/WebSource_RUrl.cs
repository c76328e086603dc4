/*
 * Builds and runs SQL text against the WebSource_RUrl table, returning query results as DataTable
 * objects and write results as bool or int values. Paged reads fill a Pagination_Currency object
 * and hand it to Exec.Pagination_Currencys. Plain reads, updates and deletes join caller-supplied
 * WHERE, ORDER BY and SET fragments onto fixed statement prefixes and pass the text to a new
 * SqlConn. Insert and the object-based Update turn a DataClasses.WebSource_RUrl into a
 * parameterized statement, adding a column only when its property is set. Insert's column list and
 * ParameterElse's parameters use the same null checks, so they must be changed together.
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
    /// Stateless static class: every method creates its own SqlCommand and SqlConn, so no state is
    /// shared between calls.
    /// </summary>
    public class WebSource_RUrl
    {
#region 根据实际存储过程对应__WebSource_RUrl
		/// <summary>
		/// Fully specified paged read. RecordCount goes in through the ref argument and comes back
		/// as the value Pagination_Currencys leaves in pc.RecordCount. Callers therefore get the
		/// count from the same call that returns the page.
		/// </summary>
		public static DataTable Select_(string TableName,string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
			
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            //分页
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            // The incoming count is handed to the pager as well, so whatever the caller passes
            // reaches Pagination_Currencys along with the page settings.
            pc.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(pc);

            // Copies the pager's count back after the query has run. Reading it before the Exec
            // call would only return the caller's own input.
            RecordCount = pc.RecordCount;
            return dt;
        }
		/// <summary>
		/// Same as the first overload, but the table name is fixed to WebSource_RUrl. Callers still
		/// choose the key column and field list.
		/// </summary>
		public static DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = "WebSource_RUrl";
            pc.Fields = Fields;
            pc.PKName = PKName;
			
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            //分页
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(pc);

            RecordCount = pc.RecordCount;
            return dt;
        }
		/// <summary>
		/// Shortcut that uses "ID" as the paging key and "*" for the field list. For example,
		/// Select_("", "", 1, 20, ref n) pages the whole table by ID.
		/// </summary>
		public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
			return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
        }
		
		/// <summary>
		/// Unfiltered and unsorted paging over all columns, keyed on ID.
		/// </summary>
		public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
        {
			return Select_("ID","*","","",IndexPage,PageSize,ref RecordCount);
        }
#endregion
#region 普通获取数据WebSource_RUrl 一般查询
        /// <summary>
        /// Builds a non-paged SELECT. For example, sqlWhere "ID&gt;5" and Sort "AddDate desc" give
        /// "SELECT * FROM WebSource_RUrl WHERE ID&gt;5 Order by AddDate desc". Both fragments are
        /// inserted into the text as given, without the keywords, which this method supplies.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlSelect = @"SELECT * FROM WebSource_RUrl";
            // An empty string skips the clause, so Select("", "") reads every row in storage
            // order.
            if (sqlWhere != "")
            {
                sqlSelect += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlSelect += " Order by " + Sort;
            }
            // The DataTable created above is replaced here by the result of sqlExecute.
            dt = new SqlConn().sqlExecute(sqlSelect);
            return dt;
        }
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere,"");
        }
        public static DataTable Select()
        {
            return Select("", "");
        }
#endregion

#region 添加WebSource_RUrl_ _string_ Selnotec.Data_Oper

        /// <summary>
        /// Inserts one row from the entity and returns true unless executing the command throws. ID
        /// never appears in the column list. WebSourceID is always included, and every other column
        /// is included only when its property is not null.
        /// </summary>
        public static bool Insert(DataClasses.WebSource_RUrl websource_rurl_obj)
        {
            // Starts as true; only the catch below changes it, so a statement that runs without
            // throwing reports success regardless of how many rows it touched.
            bool resultInt = true;
            string sqlInsert = "Insert Into WebSource_RUrl ";
            string strCol = "";
            string strVal = "";
            
			//WebSourceID
            if (strCol != "")
            {
                strCol += ",WebSourceID";
                strVal += ",@WebSourceID";
            }
            else
            {
                // strCol is still empty at this point, so this branch is the one taken and
                // WebSourceID is always the first column, written without a leading comma.
                strCol = "WebSourceID";
                strVal = "@WebSourceID";
            }
            //WebSource_URL
            if (websource_rurl_obj.WebSource_URL != null)
            {
                // The comma logic lets later columns append in a fixed order. For example, with
                // only WebSource_URL and AddDate set, the lists become
                // "WebSourceID,WebSource_URL,AddDate" and "@WebSourceID,@WebSource_URL,@AddDate".
                if (strCol != "")
                {
                    strCol += ",WebSource_URL";
                    strVal += ",@WebSource_URL";
                }
                else
                {
                    strCol = "WebSource_URL";
                    strVal = "@WebSource_URL";
                }
            }
            //IPAddress
            if (websource_rurl_obj.IPAddress != null)
            {
                if (strCol != "")
                {
                    strCol += ",IPAddress";
                    strVal += ",@IPAddress";
                }
                else
                {
                    strCol = "IPAddress";
                    strVal = "@IPAddress";
                }
            }
            //AddDate
			if (websource_rurl_obj.AddDate != null)
			{
				if (strCol != "")
				{
					strCol += ",AddDate";
					strVal += ",@AddDate";
				}
				else
				{
					strCol = "AddDate";
					strVal = "@AddDate";
				}
			}
            //WebSourceUserName
            if (websource_rurl_obj.WebSourceUserName != null)
            {
                if (strCol != "")
                {
                    strCol += ",WebSourceUserName";
                    strVal += ",@WebSourceUserName";
                }
                else
                {
                    strCol = "WebSourceUserName";
                    strVal = "@WebSourceUserName";
                }
            }
            //WebSourceSon_UserName
            if (websource_rurl_obj.WebSourceSon_UserName != null)
            {
                if (strCol != "")
                {
                    strCol += ",WebSourceSon_UserName";
                    strVal += ",@WebSourceSon_UserName";
                }
                else
                {
                    strCol = "WebSourceSon_UserName";
                    strVal = "@WebSourceSon_UserName";
                }
            }
            // Wraps the two lists into the final statement, such as "Insert Into WebSource_RUrl
            // (WebSourceID,IPAddress) Values (@WebSourceID,@IPAddress)".
            sqlInsert += " (" + strCol + ")";
            sqlInsert += " Values (" + strVal + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            // ParameterElse adds a parameter under exactly the same null conditions used above.
            // Every @name in the VALUES list therefore gets a value, and adding a column in one
            // place without the other breaks the insert.
            cmd = ParameterElse(cmd, websource_rurl_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // Any exception from the connection or the statement is turned into a false
                // result, so callers see no exception detail.
                resultInt = false;
            }
            return resultInt;
        }
        /// <summary>
        /// Same column and parameter building as the single-argument Insert, with an optional table
        /// hint.
        /// </summary>
        public static bool Insert(DataClasses.WebSource_RUrl websource_rurl_obj,bool isRowlock)
        {
            bool resultInt = true;
            string sqlInsert = "Insert Into WebSource_RUrl ";
            if (isRowlock) 
            { 
                // The hint lands between the table name and the column list, as in "Insert Into
                // WebSource_RUrl  WITH (ROWLOCK) (WebSourceID,...)".
                sqlInsert += " WITH (ROWLOCK)";
            }
            string strCol = "";
            string strVal = "";
            
			//WebSourceID
            if (strCol != "")
            {
                strCol += ",WebSourceID";
                strVal += ",@WebSourceID";
            }
            else
            {
                strCol = "WebSourceID";
                strVal = "@WebSourceID";
            }
            //WebSource_URL
            if (websource_rurl_obj.WebSource_URL != null)
            {
                if (strCol != "")
                {
                    strCol += ",WebSource_URL";
                    strVal += ",@WebSource_URL";
                }
                else
                {
                    strCol = "WebSource_URL";
                    strVal = "@WebSource_URL";
                }
            }
            //IPAddress
            if (websource_rurl_obj.IPAddress != null)
            {
                if (strCol != "")
                {
                    strCol += ",IPAddress";
                    strVal += ",@IPAddress";
                }
                else
                {
                    strCol = "IPAddress";
                    strVal = "@IPAddress";
                }
            }
            //AddDate
			if (websource_rurl_obj.AddDate != null)
			{
				if (strCol != "")
				{
					strCol += ",AddDate";
					strVal += ",@AddDate";
				}
				else
				{
					strCol = "AddDate";
					strVal = "@AddDate";
				}
			}
            //WebSourceUserName
            if (websource_rurl_obj.WebSourceUserName != null)
            {
                if (strCol != "")
                {
                    strCol += ",WebSourceUserName";
                    strVal += ",@WebSourceUserName";
                }
                else
                {
                    strCol = "WebSourceUserName";
                    strVal = "@WebSourceUserName";
                }
            }
            //WebSourceSon_UserName
            if (websource_rurl_obj.WebSourceSon_UserName != null)
            {
                if (strCol != "")
                {
                    strCol += ",WebSourceSon_UserName";
                    strVal += ",@WebSourceSon_UserName";
                }
                else
                {
                    strCol = "WebSourceSon_UserName";
                    strVal = "@WebSourceSon_UserName";
                }
            }
            sqlInsert += " (" + strCol + ")";
            sqlInsert += " Values (" + strVal + ")";
            SqlCommand cmd = new SqlCommand(sqlInsert);
            cmd = ParameterElse(cmd, websource_rurl_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                resultInt = false;
            }
            return resultInt;
        }
#endregion
#region 修改WebSource_RUrl_ _string_ Selnotec.Data_Oper
        /// <summary>
        /// Updates the row whose ID matches the entity and returns the int from SqlConn.sqlUpdate
        /// unchanged. WebSourceID is always written. String columns are written only when not null,
        /// and AddDate only when it is later than 1753-01-02, so unset properties keep their stored
        /// values.
        /// </summary>
        public static int Update(DataClasses.WebSource_RUrl websource_rurl_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
			
			//ID
            SqlCommand cmd = new SqlCommand();
            // ID is used only as the WHERE key and is never placed in the SET list, so this method
            // cannot change a row's ID.
            cmd.Parameters.AddWithValue("@ID", websource_rurl_obj.ID);
			cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and ID=@ID";
            }
            else
            {
                sqlWhere += "ID=@ID";
            }
			//WebSourceID
            cmd.Parameters.AddWithValue("@WebSourceID", websource_rurl_obj.WebSourceID);
			// WebSourceID has no condition, so it is the first SET item in every statement built
			// here. The later items can therefore always take the comma branch.
			cmd.Parameters["@WebSourceID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",WebSourceID=@WebSourceID";
            }
            else
            {
                sqlSet += "WebSourceID=@WebSourceID";
            }
            //WebSource_URL
            if (websource_rurl_obj.WebSource_URL != null)
            {
                cmd.Parameters.AddWithValue("@WebSource_URL", websource_rurl_obj.WebSource_URL);
                // The type is set explicitly after AddWithValue, so the parameter is sent as
                // NVarChar.
                cmd.Parameters["@WebSource_URL"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSource_URL=@WebSource_URL";
                }
                else
                {
                    sqlSet += "WebSource_URL=@WebSource_URL";
                }
            }
            //IPAddress
            if (websource_rurl_obj.IPAddress != null)
            {
                cmd.Parameters.AddWithValue("@IPAddress", websource_rurl_obj.IPAddress);
                cmd.Parameters["@IPAddress"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",IPAddress=@IPAddress";
                }
                else
                {
                    sqlSet += "IPAddress=@IPAddress";
                }
            }
            //AddDate
			if (websource_rurl_obj.AddDate > new DateTime(1753, 1, 2))
			{
				// A DateTime at or before 1753-01-02, such as the default 0001-01-01, is left out
				// of SET, which also keeps values below the SqlDbType.DateTime range (starting
				// 1753) away from the server. For example, an entity with only ID 7 and
				// WebSourceID 3 set yields "Update WebSource_RUrl Set WebSourceID=@WebSourceID
				// Where ID=@ID".
				cmd.Parameters.AddWithValue("@AddDate", websource_rurl_obj.AddDate);
				cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",AddDate=@AddDate";
				}
				else
				{
					sqlSet += "AddDate=@AddDate";
				}
			}
            //WebSourceUserName
            if (websource_rurl_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", websource_rurl_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    sqlSet += "WebSourceUserName=@WebSourceUserName";
                }
            }
            //WebSourceSon_UserName
            if (websource_rurl_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", websource_rurl_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    sqlSet += "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }
            // The command text is assigned only after all parameters are added, because the SET
            // list is known only once every property has been checked.
            cmd.CommandText = "Update WebSource_RUrl Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd); ;
        }
        /// <summary>
        /// Same statement building as the entity Update above. The only difference is that
        /// isRowlock places "With(rowlock)" between the table name and Set.
        /// </summary>
        public static int Update(DataClasses.WebSource_RUrl websource_rurl_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
			
			//ID
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", websource_rurl_obj.ID);
			cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and ID=@ID";
            }
            else
            {
                sqlWhere += "ID=@ID";
            }
			//WebSourceID
            cmd.Parameters.AddWithValue("@WebSourceID", websource_rurl_obj.WebSourceID);
			cmd.Parameters["@WebSourceID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",WebSourceID=@WebSourceID";
            }
            else
            {
                sqlSet += "WebSourceID=@WebSourceID";
            }
            //WebSource_URL
            if (websource_rurl_obj.WebSource_URL != null)
            {
                cmd.Parameters.AddWithValue("@WebSource_URL", websource_rurl_obj.WebSource_URL);
                cmd.Parameters["@WebSource_URL"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSource_URL=@WebSource_URL";
                }
                else
                {
                    sqlSet += "WebSource_URL=@WebSource_URL";
                }
            }
            //IPAddress
            if (websource_rurl_obj.IPAddress != null)
            {
                cmd.Parameters.AddWithValue("@IPAddress", websource_rurl_obj.IPAddress);
                cmd.Parameters["@IPAddress"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",IPAddress=@IPAddress";
                }
                else
                {
                    sqlSet += "IPAddress=@IPAddress";
                }
            }
            //AddDate
			if (websource_rurl_obj.AddDate > new DateTime(1753, 1, 2))
			{
				cmd.Parameters.AddWithValue("@AddDate", websource_rurl_obj.AddDate);
				cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
				if (sqlSet != "")
				{
					sqlSet += ",AddDate=@AddDate";
				}
				else
				{
					sqlSet += "AddDate=@AddDate";
				}
			}
            //WebSourceUserName
            if (websource_rurl_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", websource_rurl_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    sqlSet += "WebSourceUserName=@WebSourceUserName";
                }
            }
            //WebSourceSon_UserName
            if (websource_rurl_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", websource_rurl_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    sqlSet += "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }
            // Both branches reuse the same sqlSet and sqlWhere, so the hint changes nothing about
            // which columns or rows are affected.
            if (isRowlock) { cmd.CommandText = "Update WebSource_RUrl With(rowlock) Set " + sqlSet + " Where " + sqlWhere; }
            else { cmd.CommandText = "Update WebSource_RUrl Set " + sqlSet + " Where " + sqlWhere; }
            return new SqlConn().sqlUpdate(cmd); ;
        }
        /// <summary>
        /// Joins raw SET and WHERE fragments into one statement, for example "Update WebSource_RUrl
        /// Set IPAddress='x' Where ID=1". The fragments are inserted without parameters.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string strSql = "Update WebSource_RUrl Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string strSql = "Update WebSource_RUrl Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSql);
            // Each parameter is rebuilt by name, type, size and value instead of being moved
            // across. A SqlParameter already held by one command's collection cannot be added to
            // another's.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Size is copied along with the type, so string parameters keep whatever length
                // limit the caller set.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Raw-fragment update where isRowlock adds "WITH (ROWLOCK)" after the table name.
        /// Otherwise it works like Update(sqlSet, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock) { strSql = "Update WebSource_RUrl WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere; }
            else { strSql = "Update WebSource_RUrl Set " + sqlSet + " Where " + sqlWhere; }
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// Combines the rowlock choice with the parameter copying used by Update(sqlSet,
        /// setParameters, sqlWhere). The statement text is fixed before the parameters are
        /// attached.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock) { strSql = "Update WebSource_RUrl WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere; }
            else { strSql = "Update WebSource_RUrl Set " + sqlSet + " Where " + sqlWhere; }
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
#endregion
#region 删除WebSource_RUrl
        /// <summary>
        /// Deletes every row matching the raw WHERE fragment and returns sqlUpdate's result. For
        /// example, "ID=4" yields "Delete WebSource_RUrl Where ID=4".
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string strSql = "Delete WebSource_RUrl Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }
#endregion
#region 形参WebSource_RUrlClass对应实体WebSource_RUrl数据层的公用属性赋值
        /// <summary>
        /// Adds to cmd the parameters that Insert's VALUES list refers to and returns the same
        /// command object. WebSourceID is always added, and the others only when their property is
        /// not null, mirroring Insert's column checks one for one.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.WebSource_RUrl websource_rurl_obj)
        {
			
            //WebSourceID
            cmd.Parameters.AddWithValue("@WebSourceID", websource_rurl_obj.WebSourceID);
			// Setting SqlDbType after AddWithValue replaces the type inferred from the value, so
			// WebSourceID is always sent as Int.
			cmd.Parameters["@WebSourceID"].SqlDbType = SqlDbType.Int;
            //WebSource_URL
            if (websource_rurl_obj.WebSource_URL != null)
            {
                cmd.Parameters.AddWithValue("@WebSource_URL", websource_rurl_obj.WebSource_URL);
                cmd.Parameters["@WebSource_URL"].SqlDbType = SqlDbType.NVarChar;
            }
            //IPAddress
            if (websource_rurl_obj.IPAddress != null)
            {
                cmd.Parameters.AddWithValue("@IPAddress", websource_rurl_obj.IPAddress);
                cmd.Parameters["@IPAddress"].SqlDbType = SqlDbType.NVarChar;
            }
            //AddDate
			if (websource_rurl_obj.AddDate != null)
			{
				// This condition is the same one Insert uses for the AddDate column, so @AddDate
				// is present exactly when the statement names it.
				cmd.Parameters.AddWithValue("@AddDate", websource_rurl_obj.AddDate);
				cmd.Parameters["@AddDate"].SqlDbType = SqlDbType.DateTime;
			}
            //WebSourceUserName
            if (websource_rurl_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", websource_rurl_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
            }
            //WebSourceSon_UserName
            if (websource_rurl_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", websource_rurl_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            // The same instance passed in is returned, so the caller's reassignment in Insert
            // leaves it holding the filled command.
            return cmd;
        }
#endregion
    }
}
