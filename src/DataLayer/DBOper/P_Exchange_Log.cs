/*
 * Static data-access helpers for the P_Exchange_Log table. Paged reads fill a Pagination_Currency
 * parameter object and hand it to SqlProc.Exec. Plain reads, updates and deletes build SQL text
 * from the caller's strings and run it through SqlConn. Insert and the object-based Update build
 * their column lists only from the properties that are set, so they write nothing for unset ones.
 * Insert relies on ParameterElse to bind exactly the placeholders it named, so the conditions in
 * both places must stay the same.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// All members are static and keep no state, so each call builds its own command and its own
    /// SqlConn.
    /// </summary>
    public class P_Exchange_Log
    {
        #region "Pagination_Currency查询"

        /// <summary>
        /// Select_
        /// </summary>
		public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Each call fills a fresh parameter object, runs the paged query, and then reads the
            // total row count back from that same object.
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();

            pc.TableName = TableName; //表名
            pc.Fields = Fields;    //查询值域
            pc.PKName = PKName;    //表的的主键
            pc.sqlWhere = sqlWhere;    //条件
            pc.sqlSort = sqlSort;    //排序
            pc.IndexPage = IndexPage;    //当前页
            pc.PageSize = PageSize;    //每页条数
            pc.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            // The ref argument is how the caller learns the total row count next to the single
            // page in the DataTable, e.g. 45 matching rows at PageSize 10 gives 10 rows in dt and
            // RecordCount 45.
            RecordCount = pc.RecordCount;
            return dt;
        }

        /// <summary>
        /// Select_
        /// </summary>

		public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();

            // Same as the overload above, except that the table name is fixed, so callers choose
            // only the key, columns, filter and order.
            pc.TableName = "P_Exchange_Log"; //表名
            pc.Fields = Fields;    //查询值域
            pc.PKName = PKName;    //表的的主键
            pc.sqlWhere = sqlWhere;    //条件
            pc.sqlSort = sqlSort;    //排序
            pc.IndexPage = IndexPage;    //当前页
            pc.PageSize = PageSize;    //每页条数
            pc.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }

        /// <summary>
        /// Select_
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses PELID as the paging key and "*" for all columns, so callers pass only the
            // filter and sort text.
            return Select_("PELID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Select_
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings are passed through, and the paging call is left to
            // treat them as "no condition" and "no explicit order".
            return Select_("PELID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }


        #endregion
        #region "Select查询"

        /// <summary>
        /// Select
        /// </summary>
        public static DataTable Select(string sqlWhere,string Sort)
        {
            DataTable dt = new DataTable();

            string selectStr = "SELECT * FROM P_Exchange_Log";

            // Only an empty string skips the clause, and any other text is appended verbatim, e.g.
            // sqlWhere "PEIID=5" gives "SELECT * FROM P_Exchange_Log WHERE PEIID=5".
            if (sqlWhere != "")
            {
                selectStr = selectStr + " WHERE " + sqlWhere;
            }
             if (Sort != "")
             {
                 // Sort is raw SQL after Order by, e.g. "Time desc" yields "... Order by Time
                 // desc".
                 selectStr = selectStr + " Order by "+Sort;
             }
             SqlConn conn = new SqlConn();
             dt = conn.sqlExecute(selectStr);
            return dt;

        }
        /// <summary>
        /// Select
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            // Passing "" for the sort makes the two-argument overload leave out the Order by
            // clause.
            return Select(sqlWhere, "");

        }
        /// <summary>
        /// Select
        /// </summary>
        public static DataTable Select()
        {
            // Both arguments are empty, so this reads every row of the table with no order.
            return Select("","");
        }
        #endregion
        #region "Insert数据"

        /// <summary>
        /// Insert
        /// </summary>
        public static bool Insert(DataClasses.P_Exchange_Log p_exchange_log_obj)
        {
            bool bln = true;

            string strSql = "Insert Into P_Exchange_Log ";
            string strFields = "";
            string strValues = "";


            // SQL Server datetime cannot hold dates before 1753, so a Time on or before this
            // threshold, including an unset DateTime.MinValue, is left out of the column list
            // entirely rather than sent.
            if (p_exchange_log_obj.Time > new DateTime(1753, 1, 2))
            {
                if (strFields != ""){
                 strFields += ",Time";
                 strValues += ",@Time";
                 }
                else {
                 strFields = "Time";
                 strValues = "@Time";
                }
            }
            // A null string property is left out of the INSERT rather than written as NULL, and
            // the same pattern follows for Approval and Content.
            if (p_exchange_log_obj.OperUser != null)
            {
                if (strFields != ""){
                    strFields += ",OperUser";
                    strValues += ",@OperUser";
                }
                else {
                    strFields = "OperUser";
                    strValues = "@OperUser";
                }
             }
            if (strFields != ""){
            strFields += ",PEIID";
            strValues += ",@PEIID";
            }
            else {
            strFields = "PEIID";
            strValues = "@PEIID";
            }
            if (p_exchange_log_obj.Approval != null)
            {
                if (strFields != ""){
                    strFields += ",Approval";
                    strValues += ",@Approval";
                }
                else {
                    strFields = "Approval";
                    strValues = "@Approval";
                }
             }
            if (p_exchange_log_obj.Content != null)
            {
                if (strFields != ""){
                    strFields += ",Content";
                    strValues += ",@Content";
                }
                else {
                    strFields = "Content";
                    strValues = "@Content";
                }
             }

            // The field and value lists are built in step, so the nth column always pairs with the
            // nth @ placeholder.
            strSql = strSql + " (" + strFields + ")";
            strSql = strSql + " Values (" + strValues + ")";


            SqlCommand cmd = new SqlCommand(strSql);
            // ParameterElse binds parameters under the same conditions used above, and any
            // placeholder named here without a matching parameter makes the command fail.
            cmd = ParameterElse(cmd, p_exchange_log_obj);
            // Any exception from the connection or the statement is swallowed here, and the caller
            // sees only false.
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                bln = false;
            }
            return bln;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="isRowlock">是否锁定此行</param>
        public static bool Insert(DataClasses.P_Exchange_Log p_exchange_log_obj,bool isRowlock)
        {
			bool bln = true;

            string strSql = "Insert Into P_Exchange_Log ";
            if (isRowlock)
            {
                // The table hint sits between the table name and the column list, giving "Insert
                // Into P_Exchange_Log  WITH (ROWLOCK) (...) Values (...)".
                strSql += " WITH (ROWLOCK)";
            }
            string strFields = "";
            string strValues = "";


            // The column selection from here on repeats the non-locking Insert, so changes to the
            // column rules must be made in both overloads and in ParameterElse.
            if (p_exchange_log_obj.Time > new DateTime(1753, 1, 2))
            {
                if (strFields != ""){
                 strFields += ",Time";
                 strValues += ",@Time";
                 }
                else {
                 strFields = "Time";
                 strValues = "@Time";
                }
            }
            if (p_exchange_log_obj.OperUser != null)
            {
                if (strFields != ""){
                    strFields += ",OperUser";
                    strValues += ",@OperUser";
                }
                else {
                    strFields = "OperUser";
                    strValues = "@OperUser";
                }
             }
            if (strFields != ""){
            strFields += ",PEIID";
            strValues += ",@PEIID";
            }
            else {
            strFields = "PEIID";
            strValues = "@PEIID";
            }
            if (p_exchange_log_obj.Approval != null)
            {
                if (strFields != ""){
                    strFields += ",Approval";
                    strValues += ",@Approval";
                }
                else {
                    strFields = "Approval";
                    strValues = "@Approval";
                }
             }
            if (p_exchange_log_obj.Content != null)
            {
                if (strFields != ""){
                    strFields += ",Content";
                    strValues += ",@Content";
                }
                else {
                    strFields = "Content";
                    strValues = "@Content";
                }
             }

            strSql = strSql + " (" + strFields + ")";
            strSql = strSql + " Values (" + strValues + ")";


            SqlCommand cmd = new SqlCommand(strSql);
            cmd = ParameterElse(cmd, p_exchange_log_obj);
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                bln = false;
            }
            // Returns true when sqlUpdate completed without throwing, and false on any exception.
            return bln;
        }
        #endregion
        #region "Update数据"

        /// <summary>
        /// Update
        /// </summary>
        public static int Update(DataClasses.P_Exchange_Log p_exchange_log_obj)
        {
            string strSet = "";
            string strWhere = "";
            // Unlike Insert, this binds its parameters inline as it builds the SET list, rather
            // than through ParameterElse.
            SqlCommand cmd = new SqlCommand();

            // The same 1753 threshold applies here, so an unset Time keeps its stored value
            // instead of being overwritten.
            if (p_exchange_log_obj.Time > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_log_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = SqlDbType.DateTime;
                if (strSet != ""){
                     strSet += ",Time=@Time";
                }               else
                {
                     strSet += "Time=@Time";
                }
            }
            // PELID is always bound as BigInt and is used only in the WHERE clause, so it picks
            // out the row and is never changed.
            cmd.Parameters.AddWithValue("@PELID", p_exchange_log_obj.PELID);
            cmd.Parameters["@PELID"].SqlDbType = SqlDbType.BigInt;
            // strWhere is still empty here, so this always produces "PELID=@PELID".
            if (strWhere != ""){
             strWhere += " and PELID=@PELID";
             }            else
            {
             strWhere += "PELID=@PELID";
            }
            // A null OperUser, Approval or Content is left out of SET, so that column keeps its
            // current value.
            if (p_exchange_log_obj.OperUser != null)
            {
                cmd.Parameters.AddWithValue("@OperUser", p_exchange_log_obj.OperUser);
                cmd.Parameters["@OperUser"].SqlDbType = SqlDbType.NVarChar;
               if (strSet != ""){
                    strSet += ",OperUser=@OperUser";
                 }
                else
                {
                    strSet += "OperUser=@OperUser";
                }
             }
            // PEIID is always written, which keeps strSet non-empty and the UPDATE valid even when
            // every optional property is unset.
            cmd.Parameters.AddWithValue("@PEIID", p_exchange_log_obj.PEIID);
            cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
            if (strSet != ""){
             strSet += ",PEIID=@PEIID";
            }            else
            {
             strSet += "PEIID=@PEIID";
            }
            if (p_exchange_log_obj.Approval != null)
            {
                cmd.Parameters.AddWithValue("@Approval", p_exchange_log_obj.Approval);
                cmd.Parameters["@Approval"].SqlDbType = SqlDbType.NVarChar;
               if (strSet != ""){
                    strSet += ",Approval=@Approval";
                 }
                else
                {
                    strSet += "Approval=@Approval";
                }
             }
            if (p_exchange_log_obj.Content != null)
            {
                cmd.Parameters.AddWithValue("@Content", p_exchange_log_obj.Content);
                cmd.Parameters["@Content"].SqlDbType = SqlDbType.NVarChar;
               if (strSet != ""){
                    strSet += ",Content=@Content";
                 }
                else
                {
                    strSet += "Content=@Content";
                }
             }

            // With only PEIID set, this gives "Update P_Exchange_Log Set PEIID=@PEIID Where
            // PELID=@PELID".
            cmd.CommandText = "Update P_Exchange_Log Set " + strSet + " Where " + strWhere;
            // Returns the integer that sqlUpdate reports, and exceptions are not caught here,
            // unlike in Insert.
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="isRowlock">是否锁定此行</param>
        public static int Update(DataClasses.P_Exchange_Log p_exchange_log_obj,bool isRowlock)
        {
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            if (p_exchange_log_obj.Time > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_log_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = SqlDbType.DateTime;
                if (strSet != ""){
                     strSet += ",Time=@Time";
                }               else
                {
                     strSet += "Time=@Time";
                }
            }
            cmd.Parameters.AddWithValue("@PELID", p_exchange_log_obj.PELID);
            cmd.Parameters["@PELID"].SqlDbType = SqlDbType.BigInt;
            if (strWhere != ""){
             strWhere += " and PELID=@PELID";
             }            else
            {
             strWhere += "PELID=@PELID";
            }
            if (p_exchange_log_obj.OperUser != null)
            {
                cmd.Parameters.AddWithValue("@OperUser", p_exchange_log_obj.OperUser);
                cmd.Parameters["@OperUser"].SqlDbType = SqlDbType.NVarChar;
               if (strSet != ""){
                    strSet += ",OperUser=@OperUser";
                 }
                else
                {
                    strSet += "OperUser=@OperUser";
                }
             }
            cmd.Parameters.AddWithValue("@PEIID", p_exchange_log_obj.PEIID);
            cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
            if (strSet != ""){
             strSet += ",PEIID=@PEIID";
            }            else
            {
             strSet += "PEIID=@PEIID";
            }
            if (p_exchange_log_obj.Approval != null)
            {
                cmd.Parameters.AddWithValue("@Approval", p_exchange_log_obj.Approval);
                cmd.Parameters["@Approval"].SqlDbType = SqlDbType.NVarChar;
               if (strSet != ""){
                    strSet += ",Approval=@Approval";
                 }
                else
                {
                    strSet += "Approval=@Approval";
                }
             }
            if (p_exchange_log_obj.Content != null)
            {
                cmd.Parameters.AddWithValue("@Content", p_exchange_log_obj.Content);
                cmd.Parameters["@Content"].SqlDbType = SqlDbType.NVarChar;
               if (strSet != ""){
                    strSet += ",Content=@Content";
                 }
                else
                {
                    strSet += "Content=@Content";
                }
             }

            if (isRowlock)
            {
                // The hint goes right after the table name, and the SET and WHERE text is built
                // exactly as in the overload above.
                cmd.CommandText = "Update P_Exchange_Log With(rowlock) Set " + strSet + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update P_Exchange_Log Set " + strSet + " Where " + strWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Update
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are raw SQL with no parameters, e.g. sqlSet "Approval='Y'" and
            // sqlWhere "PELID=7".
            string strSql = "Update P_Exchange_Log Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// Update
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters serves only as a container for values that sqlSet and sqlWhere refer
            // to, and its own CommandText is not used.
            string strSql = "Update P_Exchange_Log Set " + sqlSet + " Where " + sqlWhere;

			SqlCommand cmd = new SqlCommand(strSql);
            int i;
            // Each parameter is copied by name, type, size and value into the new command, because
            // an ADO.NET parameter cannot belong to two commands' collections at once.
            for(i=0;i<setParameters.Parameters.Count;i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is assigned by looking up the name, so if setParameters holds two
                // parameters with the same name, the second copy is added but the first one
                // receives its value.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Update_Row
        /// </summary>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
           
			string strSql="";
			// The only difference from Update(sqlSet, sqlWhere) is the optional WITH (ROWLOCK)
			// table hint.
			if (isRowlock) 
			{
				strSql = "Update P_Exchange_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else 
			{
				strSql = "Update P_Exchange_Log Set " + sqlSet + " Where " + sqlWhere;
			}

            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// Update_Row
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {

			string strSql="";
			// The SQL text is chosen first, then the caller's parameters are copied onto a fresh
			// command the same way as in Update(sqlSet, setParameters, sqlWhere).
			if (isRowlock) 
			{
				strSql = "Update P_Exchange_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
			}
			else 
			{
				strSql = "Update P_Exchange_Log Set " + sqlSet + " Where " + sqlWhere;
			}
            SqlCommand cmd = new SqlCommand(strSql);
            int i;
            for(i=0;i<setParameters.Parameters.Count;i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        #endregion
        #region "Delete数据"

        /// <summary>
        /// Delete
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is appended after Where with no check for empty text, unlike Select.
            string strSql = "Delete P_Exchange_Log Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        #endregion
        #region "通用参数"
        /// <summary>
        /// CommParameter
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.P_Exchange_Log p_exchange_log_obj)
        {
            // Each condition here must match the one Insert uses to name the column, so that every
            // @ placeholder has a parameter and none are extra.
            if (p_exchange_log_obj.Time > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@Time", p_exchange_log_obj.Time);
                cmd.Parameters["@Time"].SqlDbType = SqlDbType.DateTime;
            }
            if (p_exchange_log_obj.OperUser != null)
            {
                cmd.Parameters.AddWithValue("@OperUser", p_exchange_log_obj.OperUser);
                cmd.Parameters["@OperUser"].SqlDbType = SqlDbType.NVarChar;
            }
            // PEIID is always added as Int, which matches Insert always listing that column.
            cmd.Parameters.AddWithValue("@PEIID", p_exchange_log_obj.PEIID);
            cmd.Parameters["@PEIID"].SqlDbType = SqlDbType.Int;
            if (p_exchange_log_obj.Approval != null)
            {
                cmd.Parameters.AddWithValue("@Approval", p_exchange_log_obj.Approval);
                cmd.Parameters["@Approval"].SqlDbType = SqlDbType.NVarChar;
            }
            if (p_exchange_log_obj.Content != null)
            {
                cmd.Parameters.AddWithValue("@Content", p_exchange_log_obj.Content);
                cmd.Parameters["@Content"].SqlDbType = SqlDbType.NVarChar;
            }

            // Returns the same command object it was given, now carrying the parameters, and
            // Insert reassigns cmd to it.
            return cmd;

        }
        #endregion
    }
}
