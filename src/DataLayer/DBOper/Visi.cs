/*
 * Static data-access helpers for the Visi table. Each method builds SQL text, sometimes with
 * SqlCommand parameters, and runs it on a new SqlConn, so no connection or state is shared between
 * calls. Insert and the object-based Update choose columns by testing each property of a
 * DataClasses.Visi object: null strings are skipped, and dates not later than 1753-01-02 are
 * skipped. Insert relies on ParameterElse applying the same tests, so every placeholder in its
 * column list gets a value. The string-based Update, Update_Row and Delete overloads put caller
 * text straight into the statement, and the Select_ overloads hand paging to
 * Selnotec.SqlProc.Exec.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 数据表操作类
    /// </summary>
    public class Visi
    {
        /// <summary>
        /// Fills a Pagination_Currency object from the arguments and runs it through
        /// Exec.Pagination_Currencys. RecordCount goes in with the caller's value and comes back as
        /// whatever pc.RecordCount holds after the call, so callers read the total from the ref
        /// argument once the method returns.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable tb = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            // This copy-back after the call is what makes the ref argument an output; placed
            // before the call it would hand back the caller's input unchanged.
            RecordCount = pc.RecordCount;
            return tb;
        }
        /// <summary>
        /// Same as the first overload but with the table name fixed to Visi, so callers choose only
        /// the key, columns, filter, order and page.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = "Visi";
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable tb = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return tb;
        }
        /// <summary>
        /// Fixes the key to ID and the column list to *, e.g. Select_("IP&lt;&gt;''", "AddTime
        /// desc", 1, 20, ref n) pages over all columns keyed on ID with that filter and order.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Passes empty strings for both filter and sort, so paging runs over the whole table keyed
        /// on ID.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// 查询数据库
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // A clause is appended only when its argument is not the empty string, e.g.
            // Select("IP='x'", "AddTime desc") yields SELECT * FROM Visi WHERE IP='x' Order by
            // AddTime desc, while Select() yields the bare SELECT. Both fragments are used
            // verbatim, so callers must pass valid SQL.
            string sqlStrs = "SELECT * FROM Visi";

            if (sqlWhere != "")
            {
                sqlStrs += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlStrs += " Order by " + Sort;
            }
            // The empty DataTable created above is replaced by whatever sqlExecute returns.
            dt = new SqlConn().sqlExecute(sqlStrs);
            return dt;
        }
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        public static DataTable Select()
        {
            return Select("", "");
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="visi_obj"></param>
        /// <returns>返回是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Visi visi_obj)
        {
            // The result starts as true. Only an exception from sqlUpdate turns it false, and the
            // value sqlUpdate returns is never examined.
            bool isTrue = true;
            string sqlStr = "Insert Into Visi ";
            string strField = "";
            string strValue = "";
            // SQL Server's datetime range starts at 1753-01-01, so a cutoff of 1753-01-02 leaves
            // default(DateTime) and other out-of-range values out of both the column list and the
            // parameters.
            if (visi_obj.AddTime != null && visi_obj.AddTime > new DateTime(1753, 1, 2))//日期为空时,要去此插入语句,防止插入0001-01-01 00:00:00的数据,sqlconn中塞值时也做了同样判断
            {
                // The strField test adds a leading comma only when a column already precedes this
                // one. AddTime is checked first, so strField is always empty here, but the test
                // keeps the block independent of its position.
                if (strField != "")
                {
                    strField = strField + ",AddTime";
                    strValue = strValue + ",@AddTime";
                }
                else
                {
                    strField = "AddTime";
                    strValue = "@AddTime";
                }
            }
            // String columns are included only when non-null; an empty string still counts and is
            // written.
            if (visi_obj.Url != null)
            {
                if (strField != "")
                {
                    strField = strField + ",Url";
                    strValue = strValue + ",@Url";
                }
                else
                {
                    strField = "Url";
                    strValue = "@Url";
                }
            }
            if (visi_obj.WebSourceUserName != null)
            {
                if (strField != "")
                {
                    strField = strField + ",WebSourceUserName";
                    strValue = strValue + ",@WebSourceUserName";
                }
                else
                {
                    strField = "WebSourceUserName";
                    strValue = "@WebSourceUserName";
                }
            }
            if (visi_obj.IP != null)
            {
                if (strField != "")
                {
                    strField = strField + ",IP";
                    strValue = strValue + ",@IP";
                }
                else
                {
                    strField = "IP";
                    strValue = "@IP";
                }
            }
            // Worked example: with Url and IP set, WebSourceUserName null and AddTime at its
            // default, the text becomes Insert Into Visi  (Url,IP) Values (@Url,@IP). If no
            // property qualifies, both lists are empty and the statement reads () Values (), which
            // SQL Server rejects, so the catch returns false.
            sqlStr += " (" + strField + ")";
            sqlStr += " Values (" + strValue + ")";
            SqlCommand objSqlCommand = new SqlCommand(sqlStr);
            // ParameterElse must add exactly the parameters named in strValue, so it uses the same
            // conditions. Changing a test here without changing it there leaves a placeholder with
            // no value, or a parameter with no placeholder.
            objSqlCommand = ParameterElse(objSqlCommand, visi_obj);
            try
            {

                // The row count from sqlUpdate is discarded; success means only that no exception
                // escaped.
                new SqlConn().sqlUpdate(objSqlCommand);
            }
            catch
            {
                isTrue = false;
            }
            return isTrue;
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="visi_obj"></param>
        /// <param name="isRowlock">true 使用行级锁 false不使用</param>

        /// <returns>返回是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Visi visi_obj, bool isRowlock)
        {
            bool isTrue = true;
            string sqlStr = "Insert Into Visi ";
            // The ROWLOCK table hint goes right after the table name and before the column list.
            // Apart from this the method matches the single-argument Insert, including its column
            // tests and catch.
            if (isRowlock)
            {
                sqlStr += " WITH (ROWLOCK)";
            }
            string strField = "";
            string strValue = "";
            if (visi_obj.AddTime != null && visi_obj.AddTime > new DateTime(1753, 1, 2))//日期为空时,要去此插入语句,防止插入0001-01-01 00:00:00的数据,sqlconn中塞值时也做了同样判断
            {
                if (strField != "")
                {
                    strField = strField + ",AddTime";
                    strValue = strValue + ",@AddTime";
                }
                else
                {
                    strField = "AddTime";
                    strValue = "@AddTime";
                }
            }
            if (visi_obj.Url != null)
            {
                if (strField != "")
                {
                    strField = strField + ",Url";
                    strValue = strValue + ",@Url";
                }
                else
                {
                    strField = "Url";
                    strValue = "@Url";
                }
            }
            if (visi_obj.WebSourceUserName != null)
            {
                if (strField != "")
                {
                    strField = strField + ",WebSourceUserName";
                    strValue = strValue + ",@WebSourceUserName";
                }
                else
                {
                    strField = "WebSourceUserName";
                    strValue = "@WebSourceUserName";
                }
            }
            if (visi_obj.IP != null)
            {
                if (strField != "")
                {
                    strField = strField + ",IP";
                    strValue = strValue + ",@IP";
                }
                else
                {
                    strField = "IP";
                    strValue = "@IP";
                }
            }
            sqlStr += " (" + strField + ")";
            sqlStr += " Values (" + strValue + ")";
            SqlCommand objSqlCommand = new SqlCommand(sqlStr);
            objSqlCommand = ParameterElse(objSqlCommand, visi_obj);
            try
            {

                new SqlConn().sqlUpdate(objSqlCommand);
            }
            catch
            {
                isTrue = false;
            }
            return isTrue;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="visi_obj"></param>
        /// <returns>返回影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Visi visi_obj)
        {
            // Builds a SET list from the properties that pass Insert's tests and always filters on
            // ID=@ID. The statement therefore targets the row with visi_obj.ID, and columns whose
            // property is null or whose date is out of range keep their stored values.
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            // There is no null test on this branch: only the 1753-01-02 cutoff decides whether
            // AddTime is written.
            if (visi_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", visi_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet = strSet + ",AddTime=@AddTime";
                }
                else
                {
                    strSet = strSet + "AddTime=@AddTime";
                }
            }
            // ID is bound on every call and typed Int. strWhere is still empty at this point, so
            // the else branch always produces plain ID=@ID.
            cmd.Parameters.AddWithValue("@ID", visi_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere = strWhere + " and ID=@ID";
            }
            else
            {
                strWhere = strWhere + "ID=@ID";
            }
            if (visi_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", visi_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet = strSet + ",Url=@Url";
                }
                else
                {
                    strSet = strSet + "Url=@Url";
                }
            }
            if (visi_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", visi_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet = strSet + ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    strSet = strSet + "WebSourceUserName=@WebSourceUserName";
                }
            }
            if (visi_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", visi_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet = strSet + ",IP=@IP";
                }
                else
                {
                    strSet = strSet + "IP=@IP";
                }
            }
            // Example: with only IP set, the text is Update Visi Set IP=@IP Where ID=@ID. With
            // nothing to set, sqlUpdate receives Update Visi Set  Where ID=@ID, which has an empty
            // SET list.
            cmd.CommandText = "Update Visi Set " + strSet + " Where " + strWhere;

            // Unlike Insert there is no try/catch, so any exception from sqlUpdate reaches the
            // caller. The return value is whatever sqlUpdate reports.
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="visi_obj"></param>
        /// <param name="isRowlock">true 使用行级锁 false不使用锁</param>
        /// <returns>返回影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Visi visi_obj, bool isRowlock)
        {
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            // Column selection is identical to the single-argument Update; only the final command
            // text differs when isRowlock is true.
            if (visi_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", visi_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet = strSet + ",AddTime=@AddTime";
                }
                else
                {
                    strSet = strSet + "AddTime=@AddTime";
                }
            }
            cmd.Parameters.AddWithValue("@ID", visi_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere = strWhere + " and ID=@ID";
            }
            else
            {
                strWhere = strWhere + "ID=@ID";
            }
            if (visi_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", visi_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet = strSet + ",Url=@Url";
                }
                else
                {
                    strSet = strSet + "Url=@Url";
                }
            }
            if (visi_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", visi_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet = strSet + ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    strSet = strSet + "WebSourceUserName=@WebSourceUserName";
                }
            }
            if (visi_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", visi_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet = strSet + ",IP=@IP";
                }
                else
                {
                    strSet = strSet + "IP=@IP";
                }
            }
            // In T-SQL, a table hint on UPDATE sits between the table name and SET, which is where
            // With(rowlock) is placed.
            if (isRowlock)
            {
                cmd.CommandText = "Update Visi With(rowlock) Set " + strSet + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update Visi Set " + strSet + " Where " + strWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 根据Where语句修改Set中的特定字段,不允许包含参数
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim with no parameters, e.g. Update("IP='x'",
            // "ID=5") runs Update Visi Set IP='x' Where ID=5.
            string SqlStrs = "Update Visi Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(SqlStrs);
        }
        /// <summary>
        /// 根据Where语句修改Set中的特定字段  允许包含参数
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string SqlStrs = "Update Visi Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(SqlStrs);
            // Each parameter is rebuilt in the fresh command from its name, SqlDbType, Size and
            // Value. setParameters serves only as a carrier, and its own CommandText and
            // connection are not used. Its parameter names must match the @placeholders in sqlSet
            // or sqlWhere.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 使用行级锁 根据Where语句修改Set中的特定字段,不允许包含参数 
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="isRowlock">true 使用行级锁 false不使用</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string SqlStrs = "";
            // With isRowlock false this produces the same text as Update(sqlSet, sqlWhere). With
            // it true, WITH (ROWLOCK) is inserted after the table name.
            if (isRowlock)
            {
                SqlStrs = "Update Visi WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                SqlStrs = "Update Visi Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(SqlStrs);
        }
        /// <summary>
        /// 使用行级锁 根据Where语句修改Set中的特定字段  允许包含参数
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="isRowlock">true 使用行级锁 false不使用</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string SqlStrs = "";
            if (isRowlock)
            {
                SqlStrs = "Update Visi WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                SqlStrs = "Update Visi Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(SqlStrs);
            // Parameters are copied the same way as in the three-argument Update; the lock choice
            // above only changes the statement text.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 删除数据(如果where为空则清空整个表)
        /// </summary>
        /// <param name="sqlWhere">where语句</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // The filter is concatenated unchanged, so Delete("ID=5") runs Delete Visi Where ID=5.
            // No exception is caught here, and the return value is whatever sqlUpdate reports.
            string SqlStrs = "Delete Visi Where " + sqlWhere;
            return new SqlConn().sqlUpdate(SqlStrs);
        }
        /// <summary>
        /// 塞入其他参数值的共有重复代码
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="visi_obj"></param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Visi visi_obj)
        {
            // Adds one parameter per qualifying property, using the same tests Insert uses for its
            // column list. It mutates the command it receives and returns that same instance.
            if (visi_obj.AddTime != null && visi_obj.AddTime > new DateTime(1753, 1, 2))//日期为空时,要去此插入语句,防止插入0001-01-01 00:00:00的数据,sqlconn中塞值时也做了同样判断
            {
                cmd.Parameters.AddWithValue("@AddTime", visi_obj.AddTime);
                // AddWithValue infers a type from the value; this line replaces it with DateTime
                // explicitly, as the lines below do with NVarChar for the strings.
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (visi_obj.Url != null)
            {
                cmd.Parameters.AddWithValue("@Url", visi_obj.Url);
                cmd.Parameters["@Url"].SqlDbType = SqlDbType.NVarChar;
            }
            if (visi_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", visi_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (visi_obj.IP != null)
            {
                cmd.Parameters.AddWithValue("@IP", visi_obj.IP);
                cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
            }
            return cmd;
        }

    }
}
