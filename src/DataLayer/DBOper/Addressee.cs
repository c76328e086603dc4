/*
 * Reads and writes rows of the Addressee table in SQL Server. Paged reads go through the external
 * Pagination_Currencys routine. Plain reads, updates and deletes build SQL text from strings the
 * caller passes in. Insert and the two entity-based Update overloads build their column lists from
 * the entity, adding a column only when its string property is not null. ParameterElse adds the
 * matching @ parameters for Insert, so its null checks must stay in step with Insert's column
 * list. The entity-based writes catch database errors and report them through their return value.
 * The string-based Update, Update_Row and Delete overloads let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Addressee类，封装了对数据库的操作方法
    /// </summary>
    public class Addressee
    {
        #region „ Select_ „

        //---Select_-----------start---------------------------------
        /// <summary>
        /// 分页查询: 指定 数据表名/主键字段名/字段列表/查询条件/查询排序 (带记录数)
        /// </summary>
        /// <param name="TableName">数据表名，如："table1" 或 带sql连接的表名："table1 a inner join table2 b on a.id=b.id"</param>
        /// <param name="PKName">主键字段，要求 主键字段一定不为null(如果有计算字段，务必只有1个，通常为主键字段 从1自增，作为计算字段)</param>
        /// <param name="Fields">字段列表，如："id,name"，或"*"</param>
        /// <param name="sqlWhere">条件，如："id > 7"</param>
        /// <param name="sqlSort">排序，如："id desc"</param>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数 (若 RecordCount=-1，则不统计查询的总记录)</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument into one parameter object. Pagination_Currencys reads the
            // paging request from that object and writes the total back into it.
            Selnotec.SqlProc.Parameter.Pagination_Currency pa = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pa.TableName = TableName;
            pa.Fields = Fields;
            pa.PKName = PKName;
            pa.sqlWhere = sqlWhere;
            pa.sqlSort = sqlSort;
            pa.IndexPage = IndexPage;
            pa.PageSize = PageSize;
            // The caller's RecordCount goes in as an input as well as coming back out. A caller
            // that wants the total counted must pass a value other than -1, for example 0.
            pa.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pa);
            // Copies the count that Pagination_Currencys left in pa back to the caller's ref
            // variable. Without this line the caller would only see the value it passed in.
            RecordCount = pa.RecordCount;
            return dt;
        }

        /// <summary>
        /// 分页查询: 指定 主键字段名/字段列表/查询条件/查询排序 (带记录数)
        /// </summary>
        /// <param name="PKName">主键字段，要求 主键字段一定不为null(如果有计算字段，务必只有1个，通常为主键字段 从1自增，作为计算字段)</param>
        /// <param name="Fields">字段列表，如："id,name"，或"*"</param>
        /// <param name="sqlWhere">条件，如："id > 7"</param>
        /// <param name="sqlSort">排序，如："id desc"</param>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数 (若 RecordCount=-1，则不统计查询的总记录)</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pa = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // Same as the overload above, except the table is fixed to Addressee. The caller can
            // only narrow the columns, the condition and the sort.
            pa.TableName = "Addressee";
            pa.Fields = Fields;
            pa.PKName = PKName;
            pa.sqlWhere = sqlWhere;
            pa.sqlSort = sqlSort;
            pa.IndexPage = IndexPage;
            pa.PageSize = PageSize;
            pa.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pa);
            RecordCount = pa.RecordCount;
            return dt;
        }

        /// <summary>
        /// 分页查询: 指定 查询条件/查询排序/(带记录数)
        /// </summary>
        /// <param name="sqlWhere">条件，如："id > 7"</param>
        /// <param name="sqlSort">排序，如："id desc"</param>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数 (若 RecordCount=-1，则不统计查询的总记录)</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses AddresseeID as the key column the paging routine requires and "*" for all
            // columns. For example, Select_("UserID=5", "AddresseeID desc", 1, 10, ref n) asks for
            // the first ten addresses of that user.
            return Select_("AddresseeID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 分页查询 (带记录数)
        /// </summary>
        /// <param name="IndexPage">页码</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数 (若 RecordCount=-1，则不统计查询的总记录)</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes an empty condition and an empty sort, so every Addressee row is paged by
            // AddresseeID. What an empty sort means to the paging routine is decided there.
            return Select_("AddresseeID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        //---Select_-----------end-----------------------------------

        #endregion

        //---Select-----------start---------------------------------
        /// <summary>
        ///  获取所有记录数据列表，并指定排序规则
        /// </summary>
        /// <param name="sqlWhere">条件，如："id > 7"</param>
        /// <param name="Sort">排序，如："id desc"</param>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is replaced by the result of sqlExecute below. It is only what the
            // variable holds before that call.
            DataTable dtReturn = new DataTable();
            string sql = "SELECT * FROM Addressee";
            // Only the exact empty string skips the WHERE clause. Any other text, including a
            // condition built from user input, goes into the SQL unchanged. The caller owns its
            // syntax and quoting.
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }
            // Adds the sort the same way as the condition. For example, ("UserID=5", "AddresseeID
            // desc") gives "SELECT * FROM Addressee WHERE UserID=5 Order by AddresseeID desc".
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }

            SqlConns sq = new SqlConns();
            // Marks this connection object as read-only before the query runs. That matches
            // Select, which only reads.
            sq.isReadOnly = 1;
            dtReturn = sq.sqlExecute(sql);
            // Closes the connection right after the table is filled. The returned DataTable still
            // holds its rows.
            sq.SqlClose();
            return dtReturn;
        }

        /// <summary>
        ///  获取所有记录数据列表
        /// </summary>
        /// <param name="sqlWhere">条件，如："id > 7"</param>
        public static DataTable Select(string sqlWhere)
        {
            // Delegates with an empty sort, so no ORDER BY is added and the row order is whatever
            // the server returns.
            return Select(sqlWhere, "");
        }

        /// <summary>
        ///  获取所有记录数据列表
        /// </summary>
        public static DataTable Select()
        {
            // Empty condition and empty sort: returns every Addressee row with no filter and no
            // ordering.
            return Select("", "");
        }
        //---Select-----------end-----------------------------------

        //---Insert-----------start------------------------------
        /// <summary>
        /// 根据实体类插入一条数据
        /// </summary>
        /// <param name="addressee_obj">Addressee实体类</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj)
        {
            // Starts as true. Only the catch block below sets it to false, so the result shows
            // whether the statement threw an exception, not how many rows were written.
            bool ifreturn = true;

            string insql = "Insert Into Addressee ";
            string fieldsql = "";
            string valuesql = "";

            // fieldsql was just set to empty, so this test always takes the else branch. UserID is
            // always the first column and @UserID the first value.
            if (fieldsql != "")
            {
                fieldsql += ",UserID";
                valuesql += ",@UserID";
            }
            else
            {
                fieldsql = "UserID";
                valuesql = "@UserID";
            }
            // Each optional string column is added only when its property is not null. A null
            // property leaves that column out, so the database default or NULL applies. An empty
            // string is still written. AddresseeID is never part of the insert.
            if (addressee_obj.Addressee_ != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Addressee";
                    valuesql += ",@Addressee";
                }
                else
                {
                    fieldsql = "Addressee";
                    valuesql = "@Addressee";
                }
            }
            if (addressee_obj.Province != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Province";
                    valuesql += ",@Province";
                }
                else
                {
                    fieldsql = "Province";
                    valuesql = "@Province";
                }
            }
            if (addressee_obj.City != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",City";
                    valuesql += ",@City";
                }
                else
                {
                    fieldsql = "City";
                    valuesql = "@City";
                }
            }
            if (addressee_obj.Area != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Area";
                    valuesql += ",@Area";
                }
                else
                {
                    fieldsql = "Area";
                    valuesql = "@Area";
                }
            }
            if (addressee_obj.Address != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Address";
                    valuesql += ",@Address";
                }
                else
                {
                    fieldsql = "Address";
                    valuesql = "@Address";
                }
            }
            if (addressee_obj.Postalcode != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Postalcode";
                    valuesql += ",@Postalcode";
                }
                else
                {
                    fieldsql = "Postalcode";
                    valuesql = "@Postalcode";
                }
            }
            if (addressee_obj.Phone != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Phone";
                    valuesql += ",@Phone";
                }
                else
                {
                    fieldsql = "Phone";
                    valuesql = "@Phone";
                }
            }
            if (addressee_obj.MobilePhone != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",MobilePhone";
                    valuesql += ",@MobilePhone";
                }
                else
                {
                    fieldsql = "MobilePhone";
                    valuesql = "@MobilePhone";
                }
            }
            if (addressee_obj.Email != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Email";
                    valuesql += ",@Email";
                }
                else
                {
                    fieldsql = "Email";
                    valuesql = "@Email";
                }
            }
            if (addressee_obj.IM != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",IM";
                    valuesql += ",@IM";
                }
                else
                {
                    fieldsql = "IM";
                    valuesql = "@IM";
                }
            }

            // For example, with only Addressee_ and City set this gives "Insert Into Addressee
            // (UserID,Addressee,City) Values (@UserID,@Addressee,@City)". The doubled space is
            // harmless to SQL Server.
            insql = insql + " (" + fieldsql + ")";
            insql = insql + " Values (" + valuesql + ")";

            SqlCommand cmd = new SqlCommand(insql);
            // ParameterElse adds a parameter for exactly the placeholders built above, because it
            // uses the same null tests in the same order. A column added here without a matching
            // parameter there would make SQL Server reject the command for an undeclared variable.
            cmd = ParameterElse(cmd, addressee_obj);   //添加共同部分的参数
            try
            {
                // The connection is created inside the try block. A failure to open or to execute
                // is therefore caught below and turned into a false result.
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch (Exception objExp)
            {
                // Any exception from the database call ends up here. The caller only sees false,
                // and the details go to the log.
                ifreturn = false;
                try
                {
                    // Logs the request URL and the exception to the logger named "logger". Reading
                    // HttpContext.Current.Request throws when there is no web request. The empty
                    // inner catch keeps such a logging failure from escaping, so the method still
                    // returns false.
                    Common.Logging.LogManager.GetLogger("logger").Error(m => m("URL:{0}\r\nMessage:{1}", System.Web.HttpContext.Current.Request.Url, objExp.Message), objExp);
                }
                catch
                {
                }
            }
            // True when sqlUpdate completed without an exception. This says nothing about the
            // number of rows affected.
            return ifreturn;
        }

        /// <summary>
        /// 根据实体类插入一条数据
        /// </summary>
        /// <param name="addressee_obj">Addressee实体类</param>
        /// <param name="isRowlock">是否行级锁</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj, bool isRowlock)
        {
            bool ifreturn = true;

            string insql = "Insert Into Addressee ";
            if (isRowlock)
            {
                // Puts the ROWLOCK table hint right after the table name, before the column list.
                // For example: "Insert Into Addressee  WITH (ROWLOCK) (UserID,...) Values
                // (@UserID,...)".
                insql += " WITH (ROWLOCK)";
            }
            string fieldsql = "";
            string valuesql = "";

            // Same column logic as the first Insert overload. UserID is always included, and each
            // other column only when its property is not null. Any change to the column list must
            // be made in both overloads and in ParameterElse.
            if (fieldsql != "")
            {
                fieldsql += ",UserID";
                valuesql += ",@UserID";
            }
            else
            {
                fieldsql = "UserID";
                valuesql = "@UserID";
            }
            if (addressee_obj.Addressee_ != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Addressee";
                    valuesql += ",@Addressee";
                }
                else
                {
                    fieldsql = "Addressee";
                    valuesql = "@Addressee";
                }
            }
            if (addressee_obj.Province != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Province";
                    valuesql += ",@Province";
                }
                else
                {
                    fieldsql = "Province";
                    valuesql = "@Province";
                }
            }
            if (addressee_obj.City != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",City";
                    valuesql += ",@City";
                }
                else
                {
                    fieldsql = "City";
                    valuesql = "@City";
                }
            }
            if (addressee_obj.Area != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Area";
                    valuesql += ",@Area";
                }
                else
                {
                    fieldsql = "Area";
                    valuesql = "@Area";
                }
            }
            if (addressee_obj.Address != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Address";
                    valuesql += ",@Address";
                }
                else
                {
                    fieldsql = "Address";
                    valuesql = "@Address";
                }
            }
            if (addressee_obj.Postalcode != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Postalcode";
                    valuesql += ",@Postalcode";
                }
                else
                {
                    fieldsql = "Postalcode";
                    valuesql = "@Postalcode";
                }
            }
            if (addressee_obj.Phone != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Phone";
                    valuesql += ",@Phone";
                }
                else
                {
                    fieldsql = "Phone";
                    valuesql = "@Phone";
                }
            }
            if (addressee_obj.MobilePhone != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",MobilePhone";
                    valuesql += ",@MobilePhone";
                }
                else
                {
                    fieldsql = "MobilePhone";
                    valuesql = "@MobilePhone";
                }
            }
            if (addressee_obj.Email != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",Email";
                    valuesql += ",@Email";
                }
                else
                {
                    fieldsql = "Email";
                    valuesql = "@Email";
                }
            }
            if (addressee_obj.IM != null)
            {
                if (fieldsql != "")
                {
                    fieldsql += ",IM";
                    valuesql += ",@IM";
                }
                else
                {
                    fieldsql = "IM";
                    valuesql = "@IM";
                }
            }

            insql = insql + " (" + fieldsql + ")";
            insql = insql + " Values (" + valuesql + ")";

            SqlCommand cmd = new SqlCommand(insql);
            cmd = ParameterElse(cmd, addressee_obj);   //添加共同部分的参数
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                // Unlike the overload without isRowlock, this catch logs nothing. The exception is
                // dropped, and the only sign of failure is the false return value.
                ifreturn = false;
            }
            return ifreturn;
        }
        //---Insert-----------end------------------------------

        //---Update-----------start------------------------------
        /// <summary>
        /// 根据实体类更新一条数据
        /// </summary>
        /// <param name="addressee_obj">Addressee实体类</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj)
        {
            string upsql = "";
            string uWhere = "";
            SqlCommand cmd = new SqlCommand();

            // AddresseeID is the only column in the WHERE clause, so the statement targets the
            // single row with that key. uWhere is empty here, so the else branch always builds
            // "AddresseeID=@AddresseeID". The explicit Int type overrides the type AddWithValue
            // would infer.
            cmd.Parameters.AddWithValue("@AddresseeID", addressee_obj.AddresseeID);
            cmd.Parameters["@AddresseeID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uWhere != "")
            {
                uWhere += " and AddresseeID=@AddresseeID";
            }
            else
            {
                uWhere += "AddresseeID=@AddresseeID";
            }


            // UserID is always written, because it has no null test. A caller updating only other
            // columns must still put the row's current UserID in the entity, or the stored value
            // is overwritten.
            cmd.Parameters.AddWithValue("@UserID", addressee_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (upsql != "")
            {
                upsql += ",UserID=@UserID";
            }
            else
            {
                upsql += "UserID=@UserID";
            }

            // A null string property leaves its column out of the SET list, so that column keeps
            // its stored value. To clear a column, pass an empty string, not null. The parameter
            // and the SET fragment are added together, so they cannot get out of step.
            if (addressee_obj.Addressee_ != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", addressee_obj.Addressee_);
                cmd.Parameters["@Addressee"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Addressee=@Addressee";
                }
                else
                {
                    upsql += "Addressee=@Addressee";
                }
            }

            if (addressee_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", addressee_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Province=@Province";
                }
                else
                {
                    upsql += "Province=@Province";
                }
            }

            if (addressee_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", addressee_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",City=@City";
                }
                else
                {
                    upsql += "City=@City";
                }
            }

            if (addressee_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", addressee_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Area=@Area";
                }
                else
                {
                    upsql += "Area=@Area";
                }
            }

            if (addressee_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", addressee_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Address=@Address";
                }
                else
                {
                    upsql += "Address=@Address";
                }
            }

            if (addressee_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", addressee_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Postalcode=@Postalcode";
                }
                else
                {
                    upsql += "Postalcode=@Postalcode";
                }
            }

            if (addressee_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", addressee_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Phone=@Phone";
                }
                else
                {
                    upsql += "Phone=@Phone";
                }
            }

            if (addressee_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", addressee_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",MobilePhone=@MobilePhone";
                }
                else
                {
                    upsql += "MobilePhone=@MobilePhone";
                }
            }

            if (addressee_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", addressee_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Email=@Email";
                }
                else
                {
                    upsql += "Email=@Email";
                }
            }

            if (addressee_obj.IM != null)
            {
                cmd.Parameters.AddWithValue("@IM", addressee_obj.IM);
                cmd.Parameters["@IM"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",IM=@IM";
                }
                else
                {
                    upsql += "IM=@IM";
                }
            }


            // For example, an entity with AddresseeID 12, UserID 5 and only Phone set gives
            // "Update Addressee Set UserID=@UserID,Phone=@Phone Where AddresseeID=@AddresseeID".
            // The SET list is never empty, because UserID is always present.
            cmd.CommandText = "Update Addressee Set " + upsql + " Where " + uWhere;
            int ints = 0;
            try
            {
                SqlConn conn = new SqlConn();
                // sqlUpdate's return value is used as the count of rows affected. For example, 1
                // means the row was found and updated, and 0 means no row has that AddresseeID.
                ints = conn.sqlUpdate(cmd);
            }
            catch (Exception objExp)
            {
                // On an exception, ints keeps its starting value of 0. A caller cannot tell a
                // failure from a key that matched no row. The log call is wrapped so that a
                // missing HttpContext cannot escape.
                try
                {
                    Common.Logging.LogManager.GetLogger("logger").Error(m => m("URL:{0}\r\nMessage:{1}", System.Web.HttpContext.Current.Request.Url, objExp.Message), objExp);
                }
                catch
                {
                }
            }
            // Returns 0 on failure or when nothing matched. Otherwise it returns the count from
            // sqlUpdate.
            return ints;
        }

        /// <summary>
        /// 根据实体类更新一条数据
        /// </summary>
        /// <param name="addressee_obj">Addressee实体类</param>
        /// <param name="isRowlock">是否行级锁</param>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj, bool isRowlock)
        {
            string upsql = "";
            string uWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@AddresseeID", addressee_obj.AddresseeID);
            cmd.Parameters["@AddresseeID"].SqlDbType = System.Data.SqlDbType.Int;
            if (uWhere != "")
            {
                uWhere += " and AddresseeID=@AddresseeID";
            }
            else
            {
                uWhere += "AddresseeID=@AddresseeID";
            }


            cmd.Parameters.AddWithValue("@UserID", addressee_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;
            if (upsql != "")
            {
                upsql += ",UserID=@UserID";
            }
            else
            {
                upsql += "UserID=@UserID";
            }

            if (addressee_obj.Addressee_ != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", addressee_obj.Addressee_);
                cmd.Parameters["@Addressee"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Addressee=@Addressee";
                }
                else
                {
                    upsql += "Addressee=@Addressee";
                }
            }

            if (addressee_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", addressee_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Province=@Province";
                }
                else
                {
                    upsql += "Province=@Province";
                }
            }

            if (addressee_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", addressee_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",City=@City";
                }
                else
                {
                    upsql += "City=@City";
                }
            }

            if (addressee_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", addressee_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Area=@Area";
                }
                else
                {
                    upsql += "Area=@Area";
                }
            }

            if (addressee_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", addressee_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Address=@Address";
                }
                else
                {
                    upsql += "Address=@Address";
                }
            }

            if (addressee_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", addressee_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Postalcode=@Postalcode";
                }
                else
                {
                    upsql += "Postalcode=@Postalcode";
                }
            }

            if (addressee_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", addressee_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Phone=@Phone";
                }
                else
                {
                    upsql += "Phone=@Phone";
                }
            }

            if (addressee_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", addressee_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",MobilePhone=@MobilePhone";
                }
                else
                {
                    upsql += "MobilePhone=@MobilePhone";
                }
            }

            if (addressee_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", addressee_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",Email=@Email";
                }
                else
                {
                    upsql += "Email=@Email";
                }
            }

            if (addressee_obj.IM != null)
            {
                cmd.Parameters.AddWithValue("@IM", addressee_obj.IM);
                cmd.Parameters["@IM"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (upsql != "")
                {
                    upsql += ",IM=@IM";
                }
                else
                {
                    upsql += "IM=@IM";
                }
            }


            if (isRowlock)
            {
                // The rowlock hint goes between the table name and SET. The SET and WHERE text are
                // built exactly as in the overload without isRowlock, and the error handling is
                // the same, logging included.
                cmd.CommandText = "Update Addressee With(rowlock) Set " + upsql + " Where " + uWhere;
            }
            else
            {
                cmd.CommandText = "Update Addressee Set " + upsql + " Where " + uWhere;
            }
            int ints = 0;
            try
            {
                SqlConn conn = new SqlConn();
                ints = conn.sqlUpdate(cmd);
            }
            catch (Exception objExp)
            {
                try
                {
                    Common.Logging.LogManager.GetLogger("logger").Error(m => m("URL:{0}\r\nMessage:{1}", System.Web.HttpContext.Current.Request.Url, objExp.Message), objExp);
                }
                catch
                {
                }
            }
            return ints;
        }
        
        /// <summary>
        /// 根据条件更新所有记录
        /// </summary>
        /// <param name="sqlSet">修改的内容，如："id = 1, name = '中国'"、"id = id + 1"</param>
        /// <param name="sqlWhere">条件，如："id = 1 And name = '中国'"、"Id_tb = @Id And Name_tb = @Name"，此时还需要SqlCommand参数setParameters</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both arguments are placed into the SQL as raw text. A WHERE clause is always added,
            // so an empty sqlWhere leaves "Where" with nothing after it, and the server rejects
            // the statement.
            string sql = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;
            SqlConn conn = new SqlConn();
            // There is no try block here. Database errors reach the caller as exceptions instead
            // of a 0 result. Parameter placeholders in sqlWhere cannot be supplied through this
            // overload.
            return conn.sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件更新所有记录
        /// </summary>
        /// <param name="sqlSet">修改的内容，如："id = 1, name = '中国'"、"id = id + 1"</param>
        /// <param name="setParameters">条件参数</param>
        /// <param name="sqlWhere">条件，如："id = 1 And name = '中国'"、"Id_tb = @Id And Name_tb = @Name"</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sql = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(sql);
            // Copies the parameters into a new command instead of reusing setParameters. A
            // SqlParameter can belong to only one command's Parameters collection at a time.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only the name, SqlDbType, Size and Value are copied. Other parameter settings,
                // such as Direction, Precision and Scale, take their defaults on the copy.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // Looks up the new parameter by its name to set the value. Two parameters in
                // setParameters with the same name would make the Add call above throw, so names
                // must be unique.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }


        /// <summary>
        /// 根据条件更新所有记录
        /// </summary>
        /// <param name="sqlSet">修改的内容，如："id = 1, name = '中国'"、"id = id + 1"</param>
        /// <param name="sqlWhere">条件，如："id = 1 And name = '中国'"、"Id_tb = @Id And Name_tb = @Name"</param>
        /// <param name="isRowlock">是否行级锁</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                // Same as Update(sqlSet, sqlWhere), except that the ROWLOCK hint is added after
                // the table name when isRowlock is true. Errors are not caught.
                sql = "Update Addressee WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(sql);
        }

        /// <summary>
        /// 根据条件更新所有记录
        /// </summary>
        /// <param name="sqlSet">修改的内容，如："id = 1, name = '中国'"、"id = id + 1"</param>
        /// <param name="setParameters">条件参数</param>
        /// <param name="sqlWhere">条件，如："id = 1 And name = '中国'"、"Id_tb = @Id And Name_tb = @Name"</param>
        /// <param name="isRowlock">是否行级锁</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                sql = "Update Addressee WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update Addressee Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(sql);
            // Copies each parameter by name, type, size and value into the new command, as in the
            // Update overload that takes setParameters. Each placeholder used in sqlSet or
            // sqlWhere needs a matching entry here.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
        //---Update-----------end------------------------------

        //---Delete-----------start------------------------------
        /// <summary>
        /// 根据条件删除选中的所有记录
        /// </summary>
        /// <param name="sqlWhere">条件，如："id = 1 And name <> '中国'"</param>
        public static int Delete(string sqlWhere)
        {
            // Deletes every row that matches sqlWhere, which is placed into the SQL as raw text.
            // For example, "AddresseeID=12" removes one row, and "UserID=5" removes all of that
            // user's addresses. An empty sqlWhere leaves a dangling Where, and the statement
            // fails.
            string sql = "Delete Addressee Where " + sqlWhere;

            SqlConn conn = new SqlConn();
            // Returns the number of rows deleted, as reported by sqlUpdate. Exceptions reach the
            // caller.
            return conn.sqlUpdate(sql);
        }
        //---Delete-----------end------------------------------

        //-------------ParameterElse-------------start------

        /// <summary>
        /// 添加SqlCommand的其他参数
        /// </summary>
        /// <param name="cmd">SqlCommand参数</param>
        /// <param name="addressee_obj">Addressee实体类</param>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Addressee addressee_obj)
        {
            // @UserID is always added, matching Insert, which always lists the UserID column.
            // Calling this on a command that already has @UserID, such as one built by Update,
            // would add the name a second time.
            cmd.Parameters.AddWithValue("@UserID", addressee_obj.UserID);
            // AddWithValue infers the type from the value. The SqlDbType is then set explicitly,
            // Int for UserID and NVarChar for the string columns below.
            cmd.Parameters["@UserID"].SqlDbType = System.Data.SqlDbType.Int;

            // Each null check here mirrors the one in Insert. A parameter is added exactly when
            // its placeholder was put into the VALUES list.
            if (addressee_obj.Addressee_ != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", addressee_obj.Addressee_);
                cmd.Parameters["@Addressee"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", addressee_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", addressee_obj.City);
                cmd.Parameters["@City"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", addressee_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", addressee_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", addressee_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", addressee_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", addressee_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", addressee_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (addressee_obj.IM != null)
            {
                cmd.Parameters.AddWithValue("@IM", addressee_obj.IM);
                cmd.Parameters["@IM"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Returns the same command object it was given, now with the parameters added.
            // Assigning the result back, as Insert does, is not required.
            return cmd;
        }
        //-------------ParameterElse-------------end------

    }
}
