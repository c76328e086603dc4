/*
 * Reads and writes rows of the EmailOrdering table through static methods. Paged reads copy their
 * arguments into a Pagination_Currency model and pass it to Exec.Pagination_Currencys. Plain
 * reads, updates and deletes append caller-supplied SQL fragments to fixed statement text and run
 * it on a new SqlConn. Inserts and ID-based updates walk the DataClasses.EmailOrdering fields,
 * skipping any field whose value counts as unset (0, null, or a date no later than 2 January
 * 1753), and bind a typed parameter for each field kept. Insert writes the statement text itself
 * and relies on ParameterElse to add parameters under the same tests, so the two must change
 * together.
 */
using System;
using Selnotec.PMethod.Sql;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;


namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds no fields, and each database call makes its own SqlConn, so calls share no connection,
    /// command or other state.
    /// </summary>
    public class EmailOrdering
    {
        #region 客户端使用的Select方法

        #region 从数据库中查询出信息[分页使用statement_1]
        /// <summary>
        /// 从数据库中查询出信息[分页使用statement_1]
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="Fields">获得的字段</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="sqlWhere">查询状态</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">页数</param>
        /// <param name="PageSize">每页显示的行数</param>
        /// <param name="RecordCount">总共的行数</param>
        /// <returns>带分页的datatable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every argument is copied into one Pagination_Currency model, which is the only thing
            // handed to the pagination call; table, key, field list, filter and sort all travel as
            // raw SQL text.
            Pagination_Currency model = new Pagination_Currency();
            model.TableName = TableName;
            model.Fields = Fields;
            model.PKName = PKName;
            model.sqlWhere = sqlWhere;
            model.sqlSort = sqlSort;
            model.IndexPage = IndexPage;
            model.PageSize = PageSize;
            // The caller's incoming RecordCount is seeded into the model too, so the pagination
            // call starts from whatever value the caller passed by ref.
            model.RecordCount = RecordCount;

            DataTable t = Exec.Pagination_Currencys(model);
            // The count is read back from the model after the call, which is how the ref argument
            // returns the total row count alongside the page of rows.
            RecordCount = model.RecordCount;
            return t;
        }

        /// <summary>
        /// 从本表中查询出信息[分页使用statement_1]
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">获得的字段</param>
        /// <param name="sqlWhere">查询状态</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">页数</param>
        /// <param name="PageSize">每页显示的行数</param>
        /// <param name="RecordCount">总共的行数</param>
        /// <returns>带分页的datatable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency model = new Pagination_Currency();
            // Same steps as the overload above, except the table name is fixed to EmailOrdering,
            // so callers supply only key, fields, filter and sort.
            model.TableName = "EmailOrdering";
            model.Fields = Fields;
            model.PKName = PKName;
            model.sqlWhere = sqlWhere;
            model.sqlSort = sqlSort;
            model.IndexPage = IndexPage;
            model.PageSize = PageSize;
            model.RecordCount = RecordCount;

            DataTable t = Exec.Pagination_Currencys(model);
            RecordCount = model.RecordCount;
            return t;
        }

        /// <summary>
        ///  从本表中查询出信息[分页使用statement_1][默认 ID主键,查询所有字段]
        /// </summary>
        /// <param name="sqlWhere">查询状态</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">页数</param>
        /// <param name="PageSize">每页显示的行数</param>
        /// <param name="RecordCount">总共的行数</param>
        /// <returns>带分页的datatable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses ID as the key column and * for every column; for example, Select_("City='X'",
            // "AddTime desc", 2, 20, ref n) reaches the pagination call with IndexPage 2 and
            // PageSize 20, and n holds the total count afterwards.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 从本表中查询出信息[分页使用statement_1][默认 ID主键,查询所有字段,查询所有]
        /// </summary>
        /// <param name="IndexPage">页数</param>
        /// <param name="PageSize">每页显示的行数</param>
        /// <param name="RecordCount">总共的行数</param>
        /// <returns>带分页的datatable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort text, so how an unfiltered, unsorted page is produced
            // is left entirely to Exec.Pagination_Currencys.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// 从数据库中查询出信息[返回DataTable]
        /// </summary>
        /// <param name="sqlWhere">查询状态</param>
        /// <param name="Sort">排序字段</param>
        /// <returns>结果集DataTable</returns>
        public static DataTable Select(string sqlWhere,string Sort)
        {
            // This empty table is only a placeholder; it is replaced by whatever sqlExecute
            // returns.
            DataTable dt = new DataTable();
            String statement = "SELECT * FROM EmailOrdering";
            // The WHERE clause is added only when sqlWhere is not the empty string, and its text
            // is appended verbatim, so it must already be a complete SQL condition.
            if (sqlWhere != "")
            {
                statement += " WHERE " + sqlWhere;
            }
            // Sort is appended verbatim after ORDER BY; for example, sqlWhere "ID>5" with Sort
            // "AddTime desc" gives SELECT * FROM EmailOrdering WHERE ID>5 Order by AddTime desc.
            if (Sort != "")
            {
                statement += " Order by " + Sort;
            }
            dt = (new SqlConn().sqlExecute(statement));
            return dt;
        }

        /// <summary>
        /// 从数据库中查询出信息[返回DataTable]
        /// </summary>
        /// <param name="sqlWhere">查询状态</param>
        /// <returns>结果集DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort, so no ORDER BY is added and row order is whatever the database
            // returns.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 从数据库中查询出所有信息[返回DataTable]
        /// </summary>
        /// <returns>结果集DataTable</returns>
        public static DataTable Select()
        {
            // Both fragments are empty, so the statement is just SELECT * FROM EmailOrdering and
            // every row is returned.
            return Select("", "");
        }

        #endregion

        #endregion

        #region 插入一条记录 EmailOrdering

        /// <summary>
        /// 插入一条记录 EmailOrdering
        /// </summary>
        /// <param name="emailordering_obj">参数</param>
        public static bool Insert(DataClasses.EmailOrdering emailordering_obj)
        {
            // flag starts true and only the catch below sets it to false, so the result reports
            // whether sqlUpdate threw, not how many rows were inserted.
            bool flag = true;
            string sStatement = "Insert Into EmailOrdering ";
            // The column list and the placeholder list grow in lockstep: each field that is kept
            // appends its name to one and its @ name to the other, so the nth column always pairs
            // with the nth value.
            string strFileds = "";
            string strValues = "";
            // A UserID of 0 counts as unset and leaves the UserID column out of the INSERT
            // entirely.
            if (emailordering_obj.UserID != 0)
            {
                // Only the first field kept is written without a leading comma; each later one is
                // prefixed with a comma, giving "A,B,C".
                if (strFileds != "")
                {
                    strFileds += ",UserID";
                    strValues += ",@UserID";
                }
                else
                {
                    strFileds = "UserID";
                    strValues = "@UserID";
                }
            }
            // String fields are left out only when null; an empty string still gets a column and
            // is written as an empty value.
            if (emailordering_obj.UserName != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",UserName";
                    strValues += ",@UserName";
                }
                else
                {
                    strFileds = "UserName";
                    strValues = "@UserName";
                }
            }
            if (emailordering_obj.Province != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Province";
                    strValues += ",@Province";
                }
                else
                {
                    strFileds = "Province";
                    strValues = "@Province";
                }
            }
            if (emailordering_obj.City != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",City";
                    strValues += ",@City";
                }
                else
                {
                    strFileds = "City";
                    strValues = "@City";
                }
            }
            if (emailordering_obj.Area != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Area";
                    strValues += ",@Area";
                }
                else
                {
                    strFileds = "Area";
                    strValues = "@Area";
                }
            }
            if (emailordering_obj.Address != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Address";
                    strValues += ",@Address";
                }
                else
                {
                    strFileds = "Address";
                    strValues = "@Address";
                }
            }
            if (emailordering_obj.Postalcode != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Postalcode";
                    strValues += ",@Postalcode";
                }
                else
                {
                    strFileds = "Postalcode";
                    strValues = "@Postalcode";
                }
            }
            if (emailordering_obj.Phone != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Phone";
                    strValues += ",@Phone";
                }
                else
                {
                    strFileds = "Phone";
                    strValues = "@Phone";
                }
            }
            if (emailordering_obj.MobilePhone != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",MobilePhone";
                    strValues += ",@MobilePhone";
                }
                else
                {
                    strFileds = "MobilePhone";
                    strValues = "@MobilePhone";
                }
            }
            // SQL Server's datetime type cannot hold dates before 1753, so any date up to 2
            // January 1753 counts as unset; an uninitialised DateTime (year 1) is therefore left
            // out of the statement.
            if (emailordering_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (strFileds != "")
                {
                    strFileds += ",AddTime";
                    strValues += ",@AddTime";
                }
                else
                {
                    strFileds = "AddTime";
                    strValues = "@AddTime";
                }
            }
            // For example, with only UserName and AddTime set, the statement becomes "Insert Into
            // EmailOrdering  (UserName,AddTime) Values (@UserName,@AddTime)".
            sStatement += " (" + strFileds + ")";
            sStatement += " Values (" + strValues + ")";
            SqlCommand cmd = new SqlCommand(sStatement);
            // ParameterElse applies the same tests as the checks above, so it binds exactly the
            // placeholders present in the text; a field added or changed here must be changed
            // there too.
            cmd = ParameterElse(cmd, emailordering_obj);
            try
            {
                (new SqlConn()).sqlUpdate(cmd);
            }
            catch (Exception e)
            {
                // Any exception from the insert is caught and turned into a false return; nothing
                // is rethrown to the caller.
                e.ToString();
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 插入一条记录 EmailOrdering
        /// </summary>
        /// <param name="emailordering_obj">参数</param>
        /// <param name="isRowlock">是否加锁</param>
        public static bool Insert(DataClasses.EmailOrdering emailordering_obj, bool isRowlock)
        {
            // Follows the same steps as the Insert above, apart from the optional lock hint and
            // the bare catch.
            bool flag = true;
            string sStatement = "Insert Into EmailOrdering ";
            if (isRowlock == true)
            {
                // The hint goes between the table name and the column list, giving "Insert Into
                // EmailOrdering  WITH (ROWLOCK) (...) Values (...)".
                sStatement += " WITH (ROWLOCK)";
            }
            string strFileds = "";
            string strValues = "";
            // These field tests must stay identical to those in the other Insert and in
            // ParameterElse, because ParameterElse binds parameters for both Insert methods.
            if (emailordering_obj.UserID != 0)
            {
                if (strFileds != "")
                {
                    strFileds += ",UserID";
                    strValues += ",@UserID";
                }
                else
                {
                    strFileds = "UserID";
                    strValues = "@UserID";
                }
            }
            if (emailordering_obj.UserName != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",UserName";
                    strValues += ",@UserName";
                }
                else
                {
                    strFileds = "UserName";
                    strValues = "@UserName";
                }
            }
            if (emailordering_obj.Province != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Province";
                    strValues += ",@Province";
                }
                else
                {
                    strFileds = "Province";
                    strValues = "@Province";
                }
            }
            if (emailordering_obj.City != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",City";
                    strValues += ",@City";
                }
                else
                {
                    strFileds = "City";
                    strValues = "@City";
                }
            }
            if (emailordering_obj.Area != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Area";
                    strValues += ",@Area";
                }
                else
                {
                    strFileds = "Area";
                    strValues = "@Area";
                }
            }
            if (emailordering_obj.Address != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Address";
                    strValues += ",@Address";
                }
                else
                {
                    strFileds = "Address";
                    strValues = "@Address";
                }
            }
            if (emailordering_obj.Postalcode != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Postalcode";
                    strValues += ",@Postalcode";
                }
                else
                {
                    strFileds = "Postalcode";
                    strValues = "@Postalcode";
                }
            }
            if (emailordering_obj.Phone != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",Phone";
                    strValues += ",@Phone";
                }
                else
                {
                    strFileds = "Phone";
                    strValues = "@Phone";
                }
            }
            if (emailordering_obj.MobilePhone != null)
            {
                if (strFileds != "")
                {
                    strFileds += ",MobilePhone";
                    strValues += ",@MobilePhone";
                }
                else
                {
                    strFileds = "MobilePhone";
                    strValues = "@MobilePhone";
                }
            }
            if (emailordering_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (strFileds != "")
                {
                    strFileds += ",AddTime";
                    strValues += ",@AddTime";
                }
                else
                {
                    strFileds = "AddTime";
                    strValues = "@AddTime";
                }
            }
            sStatement += " (" + strFileds + ")";
            sStatement += " Values (" + strValues + ")";
            SqlCommand cmd = new SqlCommand(sStatement);
            // The parameters are added only after the text is complete; the order does not matter,
            // because placeholders are matched by name when the command runs.
            cmd = ParameterElse(cmd, emailordering_obj);

            try
            {
                (new SqlConn()).sqlUpdate(cmd);
            }
            catch
            {
                // The bare catch turns any failure into a false return, with no exception object
                // kept.
                flag = false;
            }
            return flag;

        }

        #endregion

        #region 根据ID修改一条记录 EmailOrdering

        /// <summary>
        ///  根据ID修改一条记录 EmailOrdering
        /// </summary>
        /// <param name="emailordering_obj">参数</param>
        public static int Update(DataClasses.EmailOrdering emailordering_obj)
        {
            // Unlike Insert, this method builds the SET list and binds each parameter in the same
            // step, so it does not use ParameterElse.
            string strFileds = "";
            string strWheres = "";
            SqlCommand cmd = new SqlCommand();

            // @ID is always bound as Int and always used in the WHERE clause, so every row whose
            // ID equals the object's ID is updated, including when ID is 0.
            cmd.Parameters.AddWithValue("@ID", emailordering_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            // strWheres is still empty at this point, so the else branch always runs and the WHERE
            // text is exactly "ID=@ID".
            if (strWheres != "")
            {
                strWheres += " and ID=@ID";
            }
            else
            {
                strWheres += "ID=@ID";
            }
            // There is no UserID branch in this method, so UserID is never written here; changing
            // it needs one of the fragment-based Update overloads.
            if (emailordering_obj.UserName != null)
            {
                // AddWithValue infers a type from the value, and the next line overrides it with
                // NVarChar so every string column is sent as Unicode.
                cmd.Parameters.AddWithValue("@UserName", emailordering_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",UserName=@UserName";
                }
                else
                {
                    strFileds += "UserName=@UserName";
                }
            }
            if (emailordering_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", emailordering_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Province=@Province";
                }
                else
                {
                    strFileds += "Province=@Province";
                }
            }
            if (emailordering_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", emailordering_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",City=@City";
                }
                else
                {
                    strFileds += "City=@City";
                }
            }
            if (emailordering_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", emailordering_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Area=@Area";
                }
                else
                {
                    strFileds += "Area=@Area";
                }
            }
            if (emailordering_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", emailordering_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Address=@Address";
                }
                else
                {
                    strFileds += "Address=@Address";
                }
            }
            if (emailordering_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", emailordering_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Postalcode=@Postalcode";
                }
                else
                {
                    strFileds += "Postalcode=@Postalcode";
                }
            }
            if (emailordering_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", emailordering_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Phone=@Phone";
                }
                else
                {
                    strFileds += "Phone=@Phone";
                }
            }
            if (emailordering_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", emailordering_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",MobilePhone=@MobilePhone";
                }
                else
                {
                    strFileds += "MobilePhone=@MobilePhone";
                }
            }
            // The 1753 threshold matches the one used by Insert, so a default DateTime leaves
            // AddTime unchanged in the row.
            if (emailordering_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", emailordering_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strFileds != "")
                {
                    strFileds += ",AddTime=@AddTime";
                }
                else
                {
                    strFileds += "AddTime=@AddTime";
                }
            }
            // For example, with only Province and Phone set and ID 7, the text is "Update
            // EmailOrdering Set Province=@Province,Phone=@Phone Where ID=@ID", and sqlUpdate's
            // integer result is returned unchanged.
            cmd.CommandText = "Update EmailOrdering Set " + strFileds + " Where " + strWheres;
            return (new SqlConn()).sqlUpdate(cmd);
        }

        /// <summary>
        ///  根据ID修改一条记录 EmailOrdering
        /// </summary>
        /// <param name="emailordering_obj">参数</param>
        /// <param name="isRowlock">是否加锁</param>
        public static int Update(DataClasses.EmailOrdering emailordering_obj, bool isRowlock)
        {
            // Builds the same SET list and parameters as the Update above; only the table hint in
            // the final text differs, so field changes must be made in both.
            string strFileds = "";
            string strWheres = "";
            SqlCommand cmd = new SqlCommand();

            // As above, the row is chosen only by ID, bound as an Int parameter.
            cmd.Parameters.AddWithValue("@ID", emailordering_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWheres != "")
            {
                strWheres += " and ID=@ID";
            }
            else
            {
                strWheres += "ID=@ID";
            }
            if (emailordering_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", emailordering_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",UserName=@UserName";
                }
                else
                {
                    strFileds += "UserName=@UserName";
                }
            }
            if (emailordering_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", emailordering_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Province=@Province";
                }
                else
                {
                    strFileds += "Province=@Province";
                }
            }
            if (emailordering_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", emailordering_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",City=@City";
                }
                else
                {
                    strFileds += "City=@City";
                }
            }
            if (emailordering_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", emailordering_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Area=@Area";
                }
                else
                {
                    strFileds += "Area=@Area";
                }
            }
            if (emailordering_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", emailordering_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Address=@Address";
                }
                else
                {
                    strFileds += "Address=@Address";
                }
            }
            if (emailordering_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", emailordering_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Postalcode=@Postalcode";
                }
                else
                {
                    strFileds += "Postalcode=@Postalcode";
                }
            }
            if (emailordering_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", emailordering_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",Phone=@Phone";
                }
                else
                {
                    strFileds += "Phone=@Phone";
                }
            }
            if (emailordering_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", emailordering_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
                if (strFileds != "")
                {
                    strFileds += ",MobilePhone=@MobilePhone";
                }
                else
                {
                    strFileds += "MobilePhone=@MobilePhone";
                }
            }
            if (emailordering_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", emailordering_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strFileds != "")
                {
                    strFileds += ",AddTime=@AddTime";
                }
                else
                {
                    strFileds += "AddTime=@AddTime";
                }
            }
            // The With(rowlock) hint goes directly after the table name and before SET, which is
            // where an UPDATE table hint must appear.
            if (isRowlock == true)
            {
                cmd.CommandText = "Update EmailOrdering With(rowlock) Set " + strFileds + " Where " + strWheres;
            }
            else
            {
                cmd.CommandText = "Update EmailOrdering Set " + strFileds + " Where " + strWheres;
            }
            return (new SqlConn()).sqlUpdate(cmd);
        }

        #endregion

        #region 根据条件修改一条记录 EmailOrdering

        /// <summary>
        /// 根据条件修改一条记录 EmailOrdering
        /// </summary>
        /// <param name="sqlSet">设置状态 "name = 'newName', city = 'newCity'"</param>
        /// <param name="sqlWhere">状态</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim; with sqlSet "name = 'newName', city =
            // 'newCity'" and sqlWhere "ID=3", the statement is "Update EmailOrdering Set name =
            // 'newName', city = 'newCity' Where ID=3".
            string statement = "Update EmailOrdering Set " + sqlSet + " Where " + sqlWhere;
            return (new SqlConn()).sqlUpdate(statement);
        }

        /// <summary>
        /// 根据条件用参数修改一条记录 EmailOrdering
        /// </summary>
        /// <param name="sqlSet">设置状态 "name = @New_Name, city = @New_City"</param>
        /// <param name="setParameters">设置状态中用到的参数(例如:@New_Name,@New_City)</param>
        /// <param name="sqlWhere">状态</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string statement = "Update EmailOrdering Set " + sqlSet + " Where " + sqlWhere;
            // Only the statement text comes from the fragments; the values come from parameters
            // carried on the setParameters command.
            SqlCommand cmd_1 = new SqlCommand(statement);

            // Each parameter is rebuilt on cmd_1 from its name, SqlDbType and Size, because an
            // ADO.NET SqlParameter can belong to only one command's collection at a time; other
            // settings such as Direction, Precision and Scale are not carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd_1.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The value is assigned after the new parameter is added, by looking it up under
                // the same name in cmd_1.
                cmd_1.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return (new SqlConn()).sqlUpdate(cmd_1);
        }

        /// <summary>
        /// Works like Update(sqlSet, sqlWhere) but can add a WITH (ROWLOCK) hint after the table
        /// name; both fragments are still appended verbatim.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string statement = "";
            if (isRowlock)
            {
                statement = "Update EmailOrdering WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                statement = "Update EmailOrdering Set " + sqlSet + " Where " + sqlWhere;
            }

            return (new SqlConn()).sqlUpdate(statement);
        }

        /// <summary>
        /// Combines the optional row-lock hint with the same parameter copying as Update(sqlSet,
        /// setParameters, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string statement = "";
            if (isRowlock)
            {
                statement = "Update EmailOrdering WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                statement = "Update EmailOrdering Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd_1 = new SqlCommand(statement);

            // The parameters are copied one by one, so the caller's setParameters command keeps
            // its own parameters and can be reused.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd_1.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd_1.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return (new SqlConn()).sqlUpdate(cmd_1);
        }

        #endregion

        #region 根据条件删除记录 EmailOrdering
        /// <summary>
        /// 根据状态删除一条记录 EmailOrdering
        /// </summary>
        /// <param name="sqlWhere">状态</param>
        public static int Delete(string sqlWhere)
        {
            // Every row matching the verbatim condition is deleted, not just one; for example,
            // "ID=5" removes the rows with ID 5, and sqlUpdate's integer result is returned.
            string statement = "Delete EmailOrdering Where " + sqlWhere;
            return (new SqlConn()).sqlUpdate(statement);
        }

        #endregion

        #region 给其它字段添加参数
        /// <summary>
        /// Adds a typed parameter to the given command for each field that passes the same unset
        /// tests Insert uses, then returns the same command object, which is modified in place.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.EmailOrdering emailordering_obj)
        {
            // UserID is bound here as Int, and only when it is not 0, matching the column test in
            // Insert.
            if (emailordering_obj.UserID != 0)
            {
                cmd.Parameters.AddWithValue("@UserID", emailordering_obj.UserID);
                cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            }
            if (emailordering_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", emailordering_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (emailordering_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", emailordering_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
            }
            if (emailordering_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", emailordering_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
            }
            if (emailordering_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", emailordering_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
            }
            if (emailordering_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", emailordering_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
            }
            if (emailordering_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", emailordering_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (emailordering_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", emailordering_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (emailordering_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", emailordering_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
            }
            // The same 1753 threshold as Insert keeps placeholders and parameters in step; if
            // either test changes alone, the statement names a placeholder with no parameter, or
            // binds a parameter the statement never uses.
            if (emailordering_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", emailordering_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }

            return cmd;
        }


        #endregion
    }
}
