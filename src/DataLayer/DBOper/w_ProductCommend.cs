/*
 * Static data-access helpers for the w_ProductCommend table that work on its ProductCode and
 * commendText columns and use PKID to pick the row for the entity-based updates. Reads go either
 * through the Pagination_Currency paging call or through a SELECT built from caller-supplied WHERE
 * and ORDER BY fragments. Writes build INSERT, UPDATE and DELETE text and hand it to a new SqlConn
 * on each call. Insert and the entity-based Update include a column only when the matching
 * property is non-null, and ParameterElse adds parameters under the same null checks so
 * placeholders and parameters match. UpdateOrInsert hands both values to the
 * w_Commend_InsertOrUpdate stored procedure instead, and no state is kept between calls.
 */
using System.Data;
using System.Web;
using System.Linq;
using System.Web.Security;
using System.Data.SqlTypes;
using Selnotec.SqlProc;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;
using System.Data;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///$Id: w_ProductCommend.cs
    ///Create Date: 2013/8/13 16:21:27
    ///Table Function: 推荐理由表
    /// </summary>
    public class w_ProductCommend
    {
        #region 存储过程
        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_ProductCommend
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询字段，多个之间“,”号分隔</param>
        /// <param name="sqlWhere">查询条件，如果为空则为全部</param>
        /// <param name="sqlSort">排序 如果为空则以ID倒序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument onto a Pagination_Currency object, which is what
            // Exec.Pagination_Currencys takes. TableName comes from the caller here, so this
            // overload can page any table, not only w_ProductCommend.
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            // The incoming RecordCount is passed along too, but the caller gets back whatever
            // p.RecordCount holds after the call, not the value it passed in.
            p.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            // Reading the count back only after Pagination_Currencys returns is what lets the ref
            // parameter carry the total out; moving this above the call would hand back the input
            // unchanged.
            RecordCount = p.RecordCount;

            return dt;
        }
        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_ProductCommend
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询字段，多个之间“,”号分隔</param>
        /// <param name="sqlWhere">查询条件，如果为空则为全部</param>
        /// <param name="sqlSort">排序 如果为空则以ID倒序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency p = new Pagination_Currency();
            // Same as the overload above but with the table fixed to w_ProductCommend; both
            // shorter Select_ overloads end up here.
            p.TableName = "w_ProductCommend";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;

            return dt;
        }

        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_ProductCommend
        /// </summary>
        /// <param name="sqlWhere">查询条件，如果为空则为全部</param>
        /// <param name="sqlSort">排序 如果为空则以ID倒序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fills in PKID as the key column and * as the field list, so every column of the page
            // comes back. Example: Select_("ProductCode='A1'", "", 1, 20, ref n) becomes
            // Select_("PKID", "*", "ProductCode='A1'", "", 1, 20, ref n) on w_ProductCommend.
            return Select_("PKID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 调用数据库存储过程，存储过程参考Vancl.SqlPorc,相关表为 w_ProductCommend
        /// </summary>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录数</param>
        /// <returns>data</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both the condition and the sort, so the whole table is
            // paged.
            return Select_("PKID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion

        #region 查询记录


        /// <summary>
        /// 查询一条表记录
        /// </summary>
        /// <param name="sqlWhere">查询之条件 不需要带WHERE ， 如果为空则查询所有</param>
        /// <param name="Sort">排序方式，如果为空则按ID排序</param>
        /// <returns></returns>

        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // The statement is built by plain concatenation: sqlWhere follows WHERE and Sort
            // follows Order by exactly as given, so both must already be valid T-SQL fragments.
            // Example: Select("ProductCode='A1'", "PKID desc") runs SELECT * FROM w_ProductCommend
            // WHERE ProductCode='A1' Order by PKID desc.
            string sqlstr = "SELECT * FROM w_ProductCommend";
            // Only the empty string skips a clause; each check compares against "" and nothing
            // else.
            if (sqlWhere != "")
            {
                sqlstr = sqlstr + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlstr = sqlstr + " Order by " + Sort;
            }
            // A fresh SqlConn is created for each call; no connection object is shared between the
            // methods of this class.
            SqlConn sqlconn = new SqlConn();
            dt = sqlconn.sqlExecute(sqlstr);
            return dt;
        }

        /// <summary>
        /// 查询一条表记录
        /// </summary>
        /// <param name="sqlWhere">查询之条件 不需要带WHERE ， 如果为空则查询所有</param>
        /// <returns></returns>

        public static DataTable Select(string sqlWhere)
        {
            // An empty sort means no Order by clause is added at all, so rows come back in
            // whatever order the database returns them.
            return w_ProductCommend.Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询数据表 返回全部的表
        /// </summary>
        /// <returns></returns>

        public static DataTable Select()
        {
            // Chains through Select("") to Select("", ""), which runs SELECT * FROM
            // w_ProductCommend with no clauses.
            return w_ProductCommend.Select("");
        }
        #endregion

        #region 插入记录

        /// <summary>
        /// Insert操作
        /// </summary>
        /// <param name="w_productcommend_obj">w_ProductCommend表实体</param>
        /// <returns></returns>

        public static bool Insert(DataClasses.w_ProductCommend w_productcommend_obj)
        {

            // Starts as true and becomes false only when sqlUpdate throws; the value sqlUpdate
            // returns is not looked at.
            bool isSuccess = true;

            string tableName = "Insert Into w_ProductCommend ";

            SqlConn sqlconn = new SqlConn();


            // strinto collects the column names and strvalues the matching @-placeholders in the
            // same order, so the two lists always have the same length.
            string strinto = "", strvalues = "";


            // A null property leaves its column out of the statement entirely, so that column gets
            // whatever the table definition gives an omitted column rather than an explicit value.
            if (w_productcommend_obj.ProductCode != null)
            {
                // The non-empty check decides whether a leading comma is needed; ProductCode is
                // tested first, so strinto is always empty at this point.
                if (strinto != "")
                {
                    strinto += ",ProductCode";
                    strvalues += ",@ProductCode";
                }
                else
                {
                    strinto = "ProductCode";
                    strvalues = "@ProductCode";
                }
            }

            if (w_productcommend_obj.commendText != null)
            {
                if (strinto != "")
                {
                    strinto += ",commendText";
                    strvalues += ",@commendText";
                }
                else
                {
                    strinto = "commendText";
                    strvalues = "@commendText";
                }
            }


            // Example: with both fields set the text is Insert Into w_ProductCommend
            // (ProductCode,commendText) Values (@ProductCode,@commendText); with only commendText
            // set it ends in (commendText) Values (@commendText). With both null the lists stay
            // empty and the text ends in () Values ().
            tableName = tableName + " (" + strinto + ")";

            tableName = tableName + " Values (" + strvalues + ")";

            SqlCommand myCommand = new SqlCommand(tableName);

            // ParameterElse must get the same object: it adds @ProductCode and @commendText under
            // the same null checks, so every placeholder written above gets a parameter and none
            // is left over.
            myCommand = ParameterElse(myCommand, w_productcommend_obj);

            // Any exception from sqlUpdate is caught and reported only as a false return; the
            // exception itself is not kept or rethrown.
            try
            {
                sqlconn.sqlUpdate(myCommand);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// Insert操作
        /// </summary>
        /// <param name="w_productcommend_obj">w_ProductCommend表实体</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static bool Insert(DataClasses.w_ProductCommend w_productcommend_obj, bool isRowlock)
        {

            bool isSuccess = true;

            string tableName = "Insert Into w_ProductCommend ";

            // The hint goes straight after the table name, giving Insert Into w_ProductCommend
            // WITH (ROWLOCK) (cols) Values (...); the rest of the method matches the one-argument
            // Insert.
            if (isRowlock)
            {
                tableName += " WITH (ROWLOCK)";
            }

            SqlConn sqlconn = new SqlConn();


            string strinto = "", strvalues = "";


            if (w_productcommend_obj.ProductCode != null)
            {
                if (strinto != "")
                {
                    strinto += ",ProductCode";
                    strvalues += ",@ProductCode";
                }
                else
                {
                    strinto = "ProductCode";
                    strvalues = "@ProductCode";
                }
            }

            if (w_productcommend_obj.commendText != null)
            {
                if (strinto != "")
                {
                    strinto += ",commendText";
                    strvalues += ",@commendText";
                }
                else
                {
                    strinto = "commendText";
                    strvalues = "@commendText";
                }
            }


            tableName = tableName + " (" + strinto + ")";

            tableName = tableName + " Values (" + strvalues + ")";

            SqlCommand myCommand = new SqlCommand(tableName);

            myCommand = ParameterElse(myCommand, w_productcommend_obj);

            try
            {
                sqlconn.sqlUpdate(myCommand);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }


        #endregion

        #region 更新表数据

        /// <summary>
        ///  更新操作
        /// </summary>
        /// <param name="w_productcommend_obj">w_ProductCommend表实体</param>
        /// <returns></returns>

        public static int Update(DataClasses.w_ProductCommend w_productcommend_obj)
        {
            // strset gathers the column=@param pairs and strwhere the key condition; both are
            // joined into the command text at the end.
            string strset = "";

            string strwhere = "";

            SqlCommand myCommand = new SqlCommand();



            // PKID is always added and typed as Int whatever the other fields hold, so the row to
            // change is picked by PKID alone.
            myCommand.Parameters.AddWithValue("@PKID", w_productcommend_obj.PKID);
            myCommand.Parameters["@PKID"].SqlDbType = SqlDbType.Int;
            // strwhere is still empty here, so the else branch is always the one taken and the
            // condition is just PKID=@PKID.
            if (strwhere != "")
            {
                strwhere = strwhere + " and PKID=@PKID";
            }
            else
            {
                strwhere = strwhere + "PKID=@PKID";
            }

            // Unlike Insert, parameters are added right beside each SET pair instead of through
            // ParameterElse; a null property leaves that column of the row unchanged.
            if (w_productcommend_obj.ProductCode != null)
            {
                myCommand.Parameters.AddWithValue("@ProductCode", w_productcommend_obj.ProductCode);
                // AddWithValue infers a type from the value; setting SqlDbType afterwards fixes
                // the parameter as NVarChar.
                myCommand.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (strset != "")
                {
                    strset = strset + ",ProductCode=@ProductCode";
                }
                else
                {
                    strset = strset + "ProductCode=@ProductCode";
                }
            }

            if (w_productcommend_obj.commendText != null)
            {
                myCommand.Parameters.AddWithValue("@commendText", w_productcommend_obj.commendText);
                myCommand.Parameters["@commendText"].SqlDbType = SqlDbType.NVarChar;
                if (strset != "")
                {
                    strset = strset + ",commendText=@commendText";
                }
                else
                {
                    strset = strset + "commendText=@commendText";
                }
            }


            // Example: with only commendText set the text is Update w_ProductCommend Set
            // commendText=@commendText Where PKID=@PKID. With both fields null strset stays empty
            // and the text is Update w_ProductCommend Set  Where PKID=@PKID.
            myCommand.CommandText = "Update w_ProductCommend Set " + strset + " Where " + strwhere;

            SqlConn SqlConn = new SqlConn();

            // Returns whatever SqlConn.sqlUpdate returns; unlike Insert, exceptions are not caught
            // here and reach the caller.
            return SqlConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// Update操作
        /// </summary>
        /// <param name="w_productcommend_obj">参数为w_ProductCommend实体类</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static int Update(DataClasses.w_ProductCommend w_productcommend_obj, bool isRowlock)
        {
            string strset = "";

            string strwhere = "";

            SqlCommand myCommand = new SqlCommand();



            // Builds the same SET list and PKID condition as the one-argument Update; only the
            // table hint chosen below differs.
            myCommand.Parameters.AddWithValue("@PKID", w_productcommend_obj.PKID);
            myCommand.Parameters["@PKID"].SqlDbType = SqlDbType.Int;
            if (strwhere != "")
            {
                strwhere = strwhere + " and PKID=@PKID";
            }
            else
            {
                strwhere = strwhere + "PKID=@PKID";
            }

            if (w_productcommend_obj.ProductCode != null)
            {
                myCommand.Parameters.AddWithValue("@ProductCode", w_productcommend_obj.ProductCode);
                myCommand.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (strset != "")
                {
                    strset = strset + ",ProductCode=@ProductCode";
                }
                else
                {
                    strset = strset + "ProductCode=@ProductCode";
                }
            }

            if (w_productcommend_obj.commendText != null)
            {
                myCommand.Parameters.AddWithValue("@commendText", w_productcommend_obj.commendText);
                myCommand.Parameters["@commendText"].SqlDbType = SqlDbType.NVarChar;
                if (strset != "")
                {
                    strset = strset + ",commendText=@commendText";
                }
                else
                {
                    strset = strset + "commendText=@commendText";
                }
            }


            // With isRowlock the hint sits between the table name and Set, as in Update
            // w_ProductCommend With(rowlock) Set ... Where PKID=@PKID.
            if (isRowlock)
            {
                myCommand.CommandText = "Update w_ProductCommend With(rowlock) Set " + strset + " Where " + strwhere;
            }
            else
            {
                myCommand.CommandText = "Update w_ProductCommend Set " + strset + " Where " + strwhere;
            }
            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// 字符串方式Update操作
        /// </summary>
        /// <param name="sqlSet">set查询字符串</param>
        /// <param name="sqlWhere">where查询字符串</param>
        /// <returns></returns>

        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments go in verbatim with no parameters, so they must be complete T-SQL
            // text; Update("commendText=N'x'", "PKID=5") runs Update w_ProductCommend Set
            // commendText=N'x' Where PKID=5.
            string tableName = "Update w_ProductCommend Set " + sqlSet + " Where " + sqlWhere;

            SqlConn SqlConn = new SqlConn();

            // This overload passes the text as a string to sqlUpdate rather than wrapping it in a
            // SqlCommand.
            return SqlConn.sqlUpdate(tableName);
        }


        /// <summary>
        /// w_ProductCommend表sqlCommand方式Update更新操作
        /// </summary>
        /// <param name="sqlSet">set设置语句</param>
        /// <param name="setParameters">set参数</param>
        /// <param name="sqlWhere">where条件语句</param>
        /// <returns></returns>

        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // sqlSet and sqlWhere may refer to @-names whose values come from setParameters; only
            // that command's Parameters collection is used, never its text.
            string tableName = "Update w_ProductCommend Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand myCommand = new SqlCommand(tableName);

            // Each parameter is rebuilt from its name, SqlDbType and Size and then given the same
            // Value instead of being moved, because a SqlParameter can belong to only one
            // collection at a time; setParameters is left as it was. Other parameter properties,
            // such as Direction, are not carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(myCommand);
        }

        /// <summary>
        /// w_ProductCommend表字符串方式,Update操作
        /// </summary>
        /// <param name="sqlSet">set设置操作</param>
        /// <param name="sqlWhere">where查询操作</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {

            // Same as Update(sqlSet, sqlWhere) when isRowlock is false; when true, WITH (ROWLOCK)
            // goes right after the table name.
            string tableName = "";
            if (isRowlock)
            {
                tableName = "Update w_ProductCommend WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                tableName = "Update w_ProductCommend Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(tableName);
        }

        /// <summary>
        /// w_ProductCommend表Update有行锁定功能
        /// </summary>
        /// <param name="sqlSet">set设置语句</param>
        /// <param name="setParameters">set设置语句参数</param>
        /// <param name="sqlWhere">Where条件语句</param>
        /// <param name="isRowlock">是否启用锁模式：true为启用</param>
        /// <returns></returns>

        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {

            string tableName = "";

            // Combines Update_Row's table hint with the parameter copying of Update(sqlSet,
            // setParameters, sqlWhere).
            if (isRowlock)
            {
                tableName = "Update w_ProductCommend WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                tableName = "Update w_ProductCommend Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand myCommand = new SqlCommand(tableName);

            // Copies the name, type, size and value of each parameter into the new command, for
            // the same reason as in the non-locking overload.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn SqlConn = new SqlConn();

            return SqlConn.sqlUpdate(myCommand);
        }

        #endregion

        #region 删除记录

        /// <summary>
        /// Delete操作
        /// </summary>
        /// <param name="sqlWhere">Where条件语句</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // The condition is appended as given: Delete("PKID=5") runs Delete w_ProductCommend
            // Where PKID=5, while an empty string leaves nothing after Where.
            string tablename = "Delete w_ProductCommend Where " + sqlWhere;
            Selnotec.PMethod.Sql.SqlConn sqlconn = new Selnotec.PMethod.Sql.SqlConn();
            return sqlconn.sqlUpdate(tablename);

        }

        #endregion

        #region 其它操作
        /// <summary>
        /// Insert和Update操作中需要用到的参数
        /// </summary>
        /// <param name="cmd">SqlCommand查询语句</param>
        /// <param name="w_productcommend_obj">w_ProductCommend表实体</param>
        /// <returns></returns>

        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ProductCommend w_productcommend_obj)
        {



            // Adds a parameter only for a non-null property; these checks mirror the ones Insert
            // uses to build its column list, so the two must be changed together.
            if (w_productcommend_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productcommend_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }

            if (w_productcommend_obj.commendText != null)
            {
                cmd.Parameters.AddWithValue("@commendText", w_productcommend_obj.commendText);
                cmd.Parameters["@commendText"].SqlDbType = SqlDbType.NVarChar;
            }


            // Returns the same command object it was given, with parameters added; Insert assigns
            // the result back to myCommand, which is therefore the same instance.
            return cmd;
        }

        #endregion

        #region 新增或者更新

        /// <summary>
        /// 新增或者更新
        /// </summary>
        /// <param name="w_ProductCommendObj"></param>
        /// <returns></returns>
        public static int UpdateOrInsert(DataClasses.w_ProductCommend w_ProductCommendObj)
        {
            // Calls the w_Commend_InsertOrUpdate stored procedure instead of building SQL text
            // here; CommandType.StoredProcedure makes the command text be treated as a procedure
            // name.
            SqlCommand myCommand = new SqlCommand("w_Commend_InsertOrUpdate");
            myCommand.CommandType = CommandType.StoredProcedure;

            // Both parameters are always added, unlike Insert and Update, which skip null
            // properties; Size is 20 for the product code and 4000 for the text. The second name
            // is spelled @CommendText with a capital C, and that is the name the procedure
            // receives.
            myCommand.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = w_ProductCommendObj.ProductCode;
            myCommand.Parameters.Add("@CommendText", SqlDbType.NVarChar, 4000).Value = w_ProductCommendObj.commendText;

            SqlConn SqlConn = new SqlConn();

            // No PKID is passed, so the procedure receives only the product code and the text.
            return SqlConn.sqlUpdate(myCommand);
        }
        #endregion
    }

}
