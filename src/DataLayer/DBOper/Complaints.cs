/*
 * Builds SQL text against the Complaints table and runs it. The text comes from Complaints data
 * objects or from clause fragments that callers pass in, and covers SELECT, INSERT, UPDATE and
 * DELETE. Paged reads go through Selnotec.SqlProc.Exec.Pagination_Currencys, and every other
 * statement uses a new Selnotec.PMethod.Sql.SqlConn per call, with no state shared between
 * methods. The object-based Insert and Update overloads include string columns only when non-null
 * and addtime only when it is later than 2 January 1753. FormCode is always written, and the
 * object-based Update always keys the row on ID. ParameterElse repeats the Insert column tests, so
 * each @name in the text has a bound parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>投诉建议 数据操作方法类
/// 表名:Complaints
/// </summary>

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Every member is static and the class keeps no fields, so callers need no instance and no
    /// setup order.
    /// </summary>
    public class Complaints
    {
        #region 查询存储过程

        /// <summary>通用存储过程分页查询(Select_Pagination_Complaints)
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">需要返回的列</param>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <param name="sqlSort">排序,如"ID Desc"</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Each argument is copied into the parameter object, including the caller's current
            // RecordCount, before the paged query runs.
            Selnotec.SqlProc.Parameter.Pagination_Currency pc_od = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc_od.TableName = TableName;
            pc_od.Fields = Fields;
            pc_od.PKName = PKName;
            pc_od.sqlWhere = sqlWhere;
            pc_od.sqlSort = sqlSort;
            pc_od.IndexPage = IndexPage;
            pc_od.PageSize = PageSize;
            pc_od.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc_od);

            // RecordCount is taken back from pc_od after the call, so the caller's ref variable
            // ends up with whatever value the executor leaves there.
            RecordCount = pc_od.RecordCount;

            return dt;
        }

        /// <summary>通用存储过程分页查询(Select_Pagination_Complaints)
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">需要返回的列</param>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <param name="sqlSort">排序,如"ID Desc"</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc_od = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // Same as the overload above, with the table name fixed to Complaints.
            pc_od.TableName = "Complaints";
            pc_od.Fields = Fields;
            pc_od.PKName = PKName;
            pc_od.sqlWhere = sqlWhere;
            pc_od.sqlSort = sqlSort;
            pc_od.IndexPage = IndexPage;
            pc_od.PageSize = PageSize;
            pc_od.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc_od);

            RecordCount = pc_od.RecordCount;

            return dt;
        }

        /// <summary>通用存储过程分页查询(Select_Pagination_Complaints)
        /// </summary>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <param name="sqlSort">排序,如"ID Desc"</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The key column defaults to ID and all columns are returned. For example,
            // Select_("Tel<>''", "ID Desc", 1, 10, ref n) forwards with PKName "ID" and Fields
            // "*".
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings are forwarded unchanged, leaving their handling to the
            // pagination executor.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 查询返回DataTable
        /// <summary>
        /// Select_Complaints
        /// </summary>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <param name="Sort">排序</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlExec = "SELECT * FROM Complaints";

            // Each clause is appended only when its argument differs from the empty string. For
            // example, Select("ID=5", "addtime Desc") gives SELECT * FROM Complaints WHERE ID=5
            // Order by addtime Desc.
            if (sqlWhere != "") sqlExec = sqlExec + " WHERE " + sqlWhere;
            if (Sort != "") sqlExec = sqlExec + " Order by " + Sort;

            // The empty DataTable made above is discarded in favour of the one sqlExecute returns.
            dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlExec);
            return dt;
        }

        /// <summary>
        /// Select_Complaints
        /// </summary>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty sort string means no Order by clause is added.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// Select_Complaints
        /// </summary>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select()
        {
            // With both arguments empty, this reads the whole Complaints table unsorted.
            return Select("", "");
        }
        #endregion

        #region 插入方法
        /// <summary>插入
        /// Insert_Complaints
        /// </summary>
        /// <param name="complaints_obj">一行数据Complaints</param>
        /// <returns>插入是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Complaints complaints_obj)
        {
            // This stays true unless sqlUpdate throws. The number of rows inserted is not checked.
            bool ischg = true;

            string insertSql = "Insert Into Complaints ";
            string strValues = "";
            string strIntoValues = "";

            // Each string property is added to the column list only when non-null. The first entry
            // starts the list and later ones take a leading comma, so the order of these blocks
            // sets the column order.
            if (complaints_obj.Subject != null)//投诉目的
            {
                if (strValues != "")
                {
                    strValues += ",Subject";
                    strIntoValues += ",@Subject";
                }
                else
                {
                    strValues = "Subject";
                    strIntoValues = "@Subject";
                }
            }
            if (complaints_obj.UserName != null)//称呼
            {
                if (strValues != "")
                {
                    strValues += ",UserName";
                    strIntoValues += ",@UserName";
                }
                else
                {
                    strValues = "UserName";
                    strIntoValues = "@UserName";
                }
            }
            if (complaints_obj.Tel != null)//电话
            {
                if (strValues != "")
                {
                    strValues += ",Tel";
                    strIntoValues += ",@Tel";
                }
                else
                {
                    strValues = "Tel";
                    strIntoValues = "@Tel";
                }
            }
            if (complaints_obj.Email != null)//邮箱
            {
                if (strValues != "")
                {
                    strValues += ",Email";
                    strIntoValues += ",@Email";
                }
                else
                {
                    strValues = "Email";
                    strIntoValues = "@Email";
                }
            }
            // FormCode has no null test and is always included, so the column list is never empty
            // whatever the other properties hold.
            if (strValues != "")
            {
                strValues += ",FormCode";
                strIntoValues += ",@FormCode";
            }
            else
            {
                strValues = "FormCode";
                strIntoValues = "@FormCode";
            }
            if (complaints_obj.Address != null)//地址
            {
                if (strValues != "")
                {
                    strValues += ",Address";
                    strIntoValues += ",@Address";
                }
                else
                {
                    strValues = "Address";
                    strIntoValues = "@Address";
                }
            }
            if (complaints_obj.messges != null)//信息
            {
                if (strValues != "")
                {
                    strValues += ",messges";
                    strIntoValues += ",@messges";
                }
                else
                {
                    strValues = "messges";
                    strIntoValues = "@messges";
                }
            }
            // addtime is included only if it is later than 2 January 1753. SQL Server's datetime
            // type starts at 1 January 1753, and an unset DateTime (DateTime.MinValue, year 1)
            // fails this test, so the column is left out of the statement.
            if (complaints_obj.addtime > new DateTime(1753, 1, 2))//时间
            {
                if (strValues != "")
                {
                    strValues += ",addtime";
                    strIntoValues += ",@addtime";
                }
                else
                {
                    strValues = "addtime";
                    strIntoValues = "@addtime";
                }
            }
            // For example, with Subject "a" and Tel "1" set, the other strings null and addtime
            // unset, the text becomes Insert Into Complaints  (Subject,Tel,FormCode) Values
            // (@Subject,@Tel,@FormCode).
            insertSql = insertSql + " (" + strValues + ")";
            insertSql = insertSql + " Values (" + strIntoValues + ")";

            SqlCommand cmd = new SqlCommand(insertSql);

            // ParameterElse applies the same null and date tests used above, so the parameters it
            // binds match the @names in the Values list.
            cmd = ParameterElse(cmd, complaints_obj);
            // Any exception is swallowed here and turned into a false return. The caller gets no
            // detail about the failure.
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ischg = false;
            }
            return ischg;
        }

        /// <summary>锁插入
        /// Insert_Complaints_IN
        /// </summary>
        /// <param name="complaints_obj">一行数据complaints_obj</param>
        /// <param name="isRowlock">是否加锁(true为加锁插入，false为不加锁)</param>
        /// <returns>插入是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Complaints complaints_obj, bool isRowlock)
        {
            bool ischg = true;

            string insertSql = "Insert Into Complaints ";
            // The hint sits between the table name and the column list, giving Insert Into
            // Complaints  WITH (ROWLOCK) (...) Values (...).
            if (isRowlock) { insertSql += " WITH (ROWLOCK)"; }
            string strValues = "";
            string strIntoValues = "";

            // The column tests from here to the end of the statement are the same as in the
            // unlocked Insert above.
            if (complaints_obj.Subject != null)//投诉目的
            {
                if (strValues != "")
                {
                    strValues += ",Subject";
                    strIntoValues += ",@Subject";
                }
                else
                {
                    strValues = "Subject";
                    strIntoValues = "@Subject";
                }
            }
            if (complaints_obj.UserName != null)//称呼
            {
                if (strValues != "")
                {
                    strValues += ",UserName";
                    strIntoValues += ",@UserName";
                }
                else
                {
                    strValues = "UserName";
                    strIntoValues = "@UserName";
                }
            }
            if (complaints_obj.Tel != null)//电话
            {
                if (strValues != "")
                {
                    strValues += ",Tel";
                    strIntoValues += ",@Tel";
                }
                else
                {
                    strValues = "Tel";
                    strIntoValues = "@Tel";
                }
            }
            if (complaints_obj.Email != null)//邮箱
            {
                if (strValues != "")
                {
                    strValues += ",Email";
                    strIntoValues += ",@Email";
                }
                else
                {
                    strValues = "Email";
                    strIntoValues = "@Email";
                }
            }
            if (strValues != "")
            {
                strValues += ",FormCode";
                strIntoValues += ",@FormCode";
            }
            else
            {
                strValues = "FormCode";
                strIntoValues = "@FormCode";
            }
            if (complaints_obj.Address != null)//地址
            {
                if (strValues != "")
                {
                    strValues += ",Address";
                    strIntoValues += ",@Address";
                }
                else
                {
                    strValues = "Address";
                    strIntoValues = "@Address";
                }
            }
            if (complaints_obj.messges != null)//信息
            {
                if (strValues != "")
                {
                    strValues += ",messges";
                    strIntoValues += ",@messges";
                }
                else
                {
                    strValues = "messges";
                    strIntoValues = "@messges";
                }
            }
            if (complaints_obj.addtime > new DateTime(1753, 1, 2))//时间
            {
                if (strValues != "")
                {
                    strValues += ",addtime";
                    strIntoValues += ",@addtime";
                }
                else
                {
                    strValues = "addtime";
                    strIntoValues = "@addtime";
                }
            }
            insertSql = insertSql + " (" + strValues + ")";
            insertSql = insertSql + " Values (" + strIntoValues + ")";

            SqlCommand cmd = new SqlCommand(insertSql);

            cmd = ParameterElse(cmd, complaints_obj);
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ischg = false;
            }
            return ischg;
        }
        #endregion

        #region 更新方法
        /// <summary>更新
        /// Update_Complaints
        /// </summary>
        /// <param name="complaints_obj">一行数据complaints_obj</param>
        /// <returns>更新影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Complaints complaints_obj)
        {
            string strValues = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            // ID is bound as Int on every call and forms the whole Where clause, so the update
            // targets the row whose ID equals the object's ID. Because strWhere is still empty at
            // this point, the test below always takes the else branch.
            cmd.Parameters.AddWithValue("@ID", complaints_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "") { strWhere += " and ID=@ID"; }
            else { strWhere += "ID=@ID"; }
            // Each non-null string property becomes a Set entry bound as NVarChar. Null properties
            // are left out, which leaves those columns as they are in the row.
            if (complaints_obj.Subject != null)//投诉目的
            {
                cmd.Parameters.AddWithValue("@Subject", complaints_obj.Subject);
                cmd.Parameters["@Subject"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Subject=@Subject";
                }
                else
                {
                    strValues += "Subject=@Subject";
                }
            }
            if (complaints_obj.UserName != null)//称呼
            {
                cmd.Parameters.AddWithValue("@UserName", complaints_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",UserName=@UserName";
                }
                else
                {
                    strValues += "UserName=@UserName";
                }
            }
            if (complaints_obj.Tel != null)//电话
            {
                cmd.Parameters.AddWithValue("@Tel", complaints_obj.Tel);
                cmd.Parameters["@Tel"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Tel=@Tel";
                }
                else
                {
                    strValues += "Tel=@Tel";
                }
            }
            if (complaints_obj.Email != null)//邮箱
            {
                cmd.Parameters.AddWithValue("@Email", complaints_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Email=@Email";
                }
                else
                {
                    strValues += "Email=@Email";
                }
            }
            // FormCode is written on every call, including its default value if the caller never
            // set it. Because of this, the Set list always has at least one entry.
            cmd.Parameters.AddWithValue("@FormCode", complaints_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (strValues != "")
            {
                strValues += ",FormCode=@FormCode";
            }
            else
            {
                strValues += "FormCode=@FormCode";
            }
            if (complaints_obj.Address != null)//地址
            {
                cmd.Parameters.AddWithValue("@Address", complaints_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Address=@Address";
                }
                else
                {
                    strValues += "Address=@Address";
                }
            }
            if (complaints_obj.messges != null)//信息
            {
                cmd.Parameters.AddWithValue("@messges", complaints_obj.messges);
                cmd.Parameters["@messges"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",messges=@messges";
                }
                else
                {
                    strValues += "messges=@messges";
                }
            }
            // addtime is updated only when later than 2 January 1753. An unset DateTime leaves the
            // stored time untouched.
            if (complaints_obj.addtime > new DateTime(1753, 1, 2))//时间
            {
                cmd.Parameters.AddWithValue("@addtime", complaints_obj.addtime);
                cmd.Parameters["@addtime"].SqlDbType = SqlDbType.DateTime;
                if (strValues != "")
                {
                    strValues += ",addtime=@addtime";
                }
                else
                {
                    strValues += "addtime=@addtime";
                }
            }

            // For example, ID 5 with only Subject "a" set gives Update Complaints Set
            // Subject=@Subject,FormCode=@FormCode Where ID=@ID.
            cmd.CommandText = "Update Complaints Set " + strValues + " Where " + strWhere;
            // Exceptions are not caught here, unlike Insert, and sqlUpdate's return value goes
            // straight back to the caller.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>锁更新
        /// Update_Complaints_IN
        /// </summary>
        /// <param name="complaints_obj">一行数据complaints_obj</param>
        /// <param name="isRowlock">是否用锁(true为是，false为否)</param>
        /// <returns>更新影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Complaints complaints_obj, bool isRowlock)
        {
            string strValues = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            // Parameter binding and clause building below repeat the one-argument Update. Only the
            // command text at the end differs.
            cmd.Parameters.AddWithValue("@ID", complaints_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "") { strWhere += " and ID=@ID"; }
            else { strWhere += "ID=@ID"; }
            if (complaints_obj.Subject != null)//投诉目的
            {
                cmd.Parameters.AddWithValue("@Subject", complaints_obj.Subject);
                cmd.Parameters["@Subject"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Subject=@Subject";
                }
                else
                {
                    strValues += "Subject=@Subject";
                }
            }
            if (complaints_obj.UserName != null)//称呼
            {
                cmd.Parameters.AddWithValue("@UserName", complaints_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",UserName=@UserName";
                }
                else
                {
                    strValues += "UserName=@UserName";
                }
            }
            if (complaints_obj.Tel != null)//电话
            {
                cmd.Parameters.AddWithValue("@Tel", complaints_obj.Tel);
                cmd.Parameters["@Tel"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Tel=@Tel";
                }
                else
                {
                    strValues += "Tel=@Tel";
                }
            }
            if (complaints_obj.Email != null)//邮箱
            {
                cmd.Parameters.AddWithValue("@Email", complaints_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Email=@Email";
                }
                else
                {
                    strValues += "Email=@Email";
                }
            }
            cmd.Parameters.AddWithValue("@FormCode", complaints_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (strValues != "")
            {
                strValues += ",FormCode=@FormCode";
            }
            else
            {
                strValues += "FormCode=@FormCode";
            }
            if (complaints_obj.Address != null)//地址
            {
                cmd.Parameters.AddWithValue("@Address", complaints_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",Address=@Address";
                }
                else
                {
                    strValues += "Address=@Address";
                }
            }
            if (complaints_obj.messges != null)//信息
            {
                cmd.Parameters.AddWithValue("@messges", complaints_obj.messges);
                cmd.Parameters["@messges"].SqlDbType = SqlDbType.NVarChar;
                if (strValues != "")
                {
                    strValues += ",messges=@messges";
                }
                else
                {
                    strValues += "messges=@messges";
                }
            }
            if (complaints_obj.addtime > new DateTime(1753, 1, 2))//时间
            {
                cmd.Parameters.AddWithValue("@addtime", complaints_obj.addtime);
                cmd.Parameters["@addtime"].SqlDbType = SqlDbType.DateTime;
                if (strValues != "")
                {
                    strValues += ",addtime=@addtime";
                }
                else
                {
                    strValues += "addtime=@addtime";
                }
            }

            // With(rowlock) follows the table name. Otherwise the text is the same as in the
            // unlocked overload.
            if (isRowlock)
            {
                cmd.CommandText = "Update Complaints With(rowlock) Set " + strValues + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update Complaints Set " + strValues + " Where " + strWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Update_Complaints
        /// </summary>
        /// <param name="sqlSet">更新的字段</param>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <returns>01 执行更新是否成功 大于0成功</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {

            string UpSql;
            // Both fragments are concatenated verbatim and run without parameters. For example,
            // Update("Tel='1'", "ID=5") gives Update Complaints Set Tel='1' Where ID=5.
            UpSql = "Update Complaints Set " + sqlSet + " Where " + sqlWhere + "";
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(UpSql);
        }

        /// <summary>
        /// Update_Complaints
        /// </summary>
        /// <param name="sqlSet">更新的字段</param>
        /// <param name="setParameters">参数SqlCommand cmd=new SqlCommand();
        /// cmd.parameters.add("@username",SqlDbType.NVarChar");
        /// cmd.parameters.add("@isJob",SqlDbType.Bit");
        /// cmd.parameters["@username"].value="";
        /// cmd.parameters["@isJob"].value=true;
        /// 可以传多个参数</param>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <returns>0成功 大于0成功</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string UpSql;
            UpSql = "Update Complaints Set " + sqlSet + " Where " + sqlWhere + "";
            // A fresh command is built from the text. Each parameter in setParameters is copied by
            // name, SqlDbType, Size and Value only, and setParameters itself is never executed.
            SqlCommand cmd = new SqlCommand(UpSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Update_Complaints
        /// </summary>
        /// <param name="sqlSet">更新的字段</param>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <param name="isRowlock">是否用锁(true为是，false为否)</param>
        /// <returns>0成功 大于0成功</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string UpSql = "";
            // The branches differ only in the WITH (ROWLOCK) hint. The fragments are inserted
            // verbatim in both.
            if (isRowlock)
            {
                UpSql = "Update Complaints WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";
            }
            else
            {
                UpSql = "Update Complaints Set " + sqlSet + " Where " + sqlWhere + "";
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(UpSql);
        }

        /// <summary>
        /// Update_Complaints
        /// </summary>
        /// <param name="sqlSet">更新的字段</param>
        /// <param name="setParameters">参数SqlCommand cmd=new SqlCommand();
        /// cmd.parameters.add("@username",SqlDbType.NVarChar");
        /// cmd.parameters.add("@isJob",SqlDbType.Bit");
        /// cmd.parameters["@username"].value="";
        /// cmd.parameters["@isJob"].value=true;
        /// 可以传多个参数</param>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <param name="isRowlock">是否用锁(true为是，false为否)</param>
        /// <returns>0成功 大于0成功</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string UpSql = "";
            if (isRowlock)
            {
                UpSql = "Update Complaints WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";
            }
            else
            {
                UpSql = "Update Complaints Set " + sqlSet + " Where " + sqlWhere + "";
            }
            // Parameters are copied from setParameters into this command in the same way as in the
            // three-argument Update.
            SqlCommand cmd = new SqlCommand(UpSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        #endregion

        #region 删除方法
        /// <summary>
        /// Delete_Complaints
        /// </summary>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <returns>0成功 大于0成功</returns>
        public static int Delete(string sqlWhere)
        {

            string UpSql;
            // Where is always appended, so sqlWhere must hold a condition. The fragment is used as
            // is, and sqlUpdate's result is returned unchanged.
            UpSql = "Delete Complaints Where " + sqlWhere + "";
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(UpSql);
        }
        #endregion

        #region 公共函数
        /// <summary>
        /// Binds a typed parameter for each column Insert includes: the non-null strings as
        /// NVarChar, FormCode as BigInt on every call, and addtime as DateTime past the 1753
        /// threshold. It returns the same command it was given. Any change to Insert's column tests
        /// must be matched here.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Complaints complaints_obj)
        {
            if (complaints_obj.Subject != null)//投诉目的
            {
                cmd.Parameters.AddWithValue("@Subject", complaints_obj.Subject);
                cmd.Parameters["@Subject"].SqlDbType = SqlDbType.NVarChar;
            }
            if (complaints_obj.UserName != null)//称呼
            {
                cmd.Parameters.AddWithValue("@UserName", complaints_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (complaints_obj.Tel != null)//电话
            {
                cmd.Parameters.AddWithValue("@Tel", complaints_obj.Tel);
                cmd.Parameters["@Tel"].SqlDbType = SqlDbType.NVarChar;
            }
            if (complaints_obj.Email != null)//邮箱
            {
                cmd.Parameters.AddWithValue("@Email", complaints_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@FormCode", complaints_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (complaints_obj.Address != null)//地址
            {
                cmd.Parameters.AddWithValue("@Address", complaints_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
            }
            if (complaints_obj.messges != null)//信息
            {
                cmd.Parameters.AddWithValue("@messges", complaints_obj.messges);
                cmd.Parameters["@messges"].SqlDbType = SqlDbType.NVarChar;
            }
            // The threshold must match the one in Insert, so that @addtime is bound exactly when
            // the column is listed.
            if (complaints_obj.addtime > new DateTime(1753, 1, 2))//时间
            {
                cmd.Parameters.AddWithValue("@addtime", complaints_obj.addtime);
                cmd.Parameters["@addtime"].SqlDbType = SqlDbType.DateTime;
            }


            return cmd;
        }
        #endregion
    }
}
