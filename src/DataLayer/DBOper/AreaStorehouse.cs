/*
 * Builds SQL text against the AreaStorehouse table and runs it. The text comes from AreaStorehouse
 * data objects or from clause fragments that callers pass in, and covers SELECT, INSERT, UPDATE
 * and DELETE. Paged reads fill a Selnotec.SqlProc.Parameter.Pagination_Currency object and hand it
 * to Selnotec.SqlProc.Exec.Pagination_Currencys. Every other read and write creates a new
 * Selnotec.PMethod.Sql.SqlConn for that one call, so the methods share no connection or state. The
 * object-based Insert and Update overloads include a column only when its property is non-null.
 * ParameterElse binds parameters under the same tests, which keeps the @names in the text and the
 * bound parameters in step.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>AreaStorehouse 数据操作方法类
/// 表名:AreaStorehouse
/// </summary>

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Every member is static and the class has no fields, so each call is independent and builds
    /// its own command and connection.
    /// </summary>
    public class AreaStorehouse
    {
        #region 查询存储过程

        /// <summary>通用存储过程分页查询(Select_Pagination_AreaStorehouse)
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

            // RecordCount is read back from pc_od after the call, so the caller's ref variable
            // receives whatever value the executor leaves in that property.
            RecordCount = pc_od.RecordCount;

            return dt;
        }

        /// <summary>通用存储过程分页查询(Select_Pagination_AreaStorehouse)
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
            // Same steps as the overload above, except that the table name is fixed to
            // AreaStorehouse instead of being taken from the caller.
            pc_od.TableName = "AreaStorehouse";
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

        /// <summary>通用存储过程分页查询(Select_Pagination_AreaStorehouse)
        /// </summary>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <param name="sqlSort">排序,如"ID Desc"</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The key column defaults to AreaID and all columns are returned. For example,
            // Select_("", "AreaID", 2, 20, ref n) forwards with PKName "AreaID" and Fields "*".
            return Select_("AreaID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings are forwarded unchanged, so the pagination executor
            // decides how an empty clause is treated.
            return Select_("AreaID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 查询返回DataTable
        /// <summary>
        /// Select_AreaStorehouse
        /// </summary>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <param name="Sort">排序</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlExec = "SELECT * FROM AreaStorehouse";

            // A clause is appended only when its argument is not the empty string. For example,
            // Select("AreaID='01'", "AreaID") gives SELECT * FROM AreaStorehouse WHERE AreaID='01'
            // Order by AreaID.
            if (sqlWhere != "") sqlExec = sqlExec + " WHERE " + sqlWhere;
            if (Sort != "") sqlExec = sqlExec + " Order by " + Sort;

            // The DataTable created above is replaced by the one sqlExecute returns, using a
            // connection object made just for this call.
            dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlExec);
            return dt;
        }

        /// <summary>
        /// Select_AreaStorehouse
        /// </summary>
        /// <param name="sqlWhere">查询条件(注:不要加where)</param>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty sort string means no Order by clause is added.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// Select_AreaStorehouse
        /// </summary>
        /// <returns>查询结果 DataTable</returns>
        public static DataTable Select()
        {
            // With both arguments empty, the query is a bare SELECT * FROM AreaStorehouse.
            return Select("", "");
        }
        #endregion

        #region 插入方法
        /// <summary>插入
        /// Insert_AreaStorehouse
        /// </summary>
        /// <param name="areastorehouse_obj">一行数据AreaStorehouse</param>
        /// <returns>插入是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.AreaStorehouse areastorehouse_obj)
        {
            // This starts as true and becomes false only if sqlUpdate throws. The affected-row
            // count is never inspected, so an insert that changes no rows still reports true.
            bool ischg = true;

            string insertSql = "Insert Into AreaStorehouse ";
            string strValues = "";
            string strIntoValues = "";

            // A column is appended only when its property is non-null. The first one appended
            // starts the list and later ones are prefixed with a comma. With AreaID "01" and
            // HouseCode null, the text becomes Insert Into AreaStorehouse  (AreaID) Values
            // (@AreaID).
            if (areastorehouse_obj.AreaID != null)//地区ID
            {
                if (strValues != "")
                {
                    strValues += ",AreaID";
                    strIntoValues += ",@AreaID";
                }
                else
                {
                    strValues = "AreaID";
                    strIntoValues = "@AreaID";
                }
            }
            if (areastorehouse_obj.HouseCode != null)//感觉可选的物流编码
            {
                if (strValues != "")
                {
                    strValues += ",HouseCode";
                    strIntoValues += ",@HouseCode";
                }
                else
                {
                    strValues = "HouseCode";
                    strIntoValues = "@HouseCode";
                }
            }
            // If both properties are null, both lists stay empty and the text ends in () Values
            // (). A usable insert therefore needs at least one of them set.
            insertSql = insertSql + " (" + strValues + ")";
            insertSql = insertSql + " Values (" + strIntoValues + ")";

            SqlCommand cmd = new SqlCommand(insertSql);

            // Parameters are bound after the text is built, using the same null tests, so each
            // @name in the Values list has a matching parameter.
            cmd = ParameterElse(cmd, areastorehouse_obj);
            // Any exception from the connection or the statement is caught here and shows up only
            // as a false return.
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
        /// Insert_AreaStorehouse_IN
        /// </summary>
        /// <param name="areastorehouse_obj">一行数据areastorehouse_obj</param>
        /// <param name="isRowlock">是否加锁(true为加锁插入，false为不加锁)</param>
        /// <returns>插入是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.AreaStorehouse areastorehouse_obj, bool isRowlock)
        {
            bool ischg = true;

            string insertSql = "Insert Into AreaStorehouse ";
            // The hint goes between the table name and the column list, giving Insert Into
            // AreaStorehouse  WITH (ROWLOCK) (AreaID,...) Values (...).
            if (isRowlock) { insertSql += " WITH (ROWLOCK)"; }
            string strValues = "";
            string strIntoValues = "";

            // Column selection and parameter binding from here on are the same as in the unlocked
            // Insert above.
            if (areastorehouse_obj.AreaID != null)//地区ID
            {
                if (strValues != "")
                {
                    strValues += ",AreaID";
                    strIntoValues += ",@AreaID";
                }
                else
                {
                    strValues = "AreaID";
                    strIntoValues = "@AreaID";
                }
            }
            if (areastorehouse_obj.HouseCode != null)//感觉可选的物流编码
            {
                if (strValues != "")
                {
                    strValues += ",HouseCode";
                    strIntoValues += ",@HouseCode";
                }
                else
                {
                    strValues = "HouseCode";
                    strIntoValues = "@HouseCode";
                }
            }
            insertSql = insertSql + " (" + strValues + ")";
            insertSql = insertSql + " Values (" + strIntoValues + ")";

            SqlCommand cmd = new SqlCommand(insertSql);

            cmd = ParameterElse(cmd, areastorehouse_obj);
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
        /// Update_AreaStorehouse
        /// </summary>
        /// <param name="areastorehouse_obj">一行数据areastorehouse_obj</param>
        /// <returns>更新影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.AreaStorehouse areastorehouse_obj)
        {
            string strValues = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            // AreaID goes only into the Where clause and HouseCode only into the Set list. The row
            // is found by AreaID and its HouseCode rewritten, so both must be non-null for the
            // text to have both clauses. For example, AreaID "01" and HouseCode "H1" give Update
            // AreaStorehouse Set HouseCode=@HouseCode Where AreaID=@AreaID.
            if (areastorehouse_obj.AreaID != null)//地区ID
            {
                cmd.Parameters.AddWithValue("@AreaID", areastorehouse_obj.AreaID);
                // The type is forced to VarChar after AddWithValue, which would otherwise infer
                // NVarChar from a string value.
                cmd.Parameters["@AreaID"].SqlDbType = SqlDbType.VarChar;
                if (strWhere != "") { strWhere += " and AreaID=@AreaID"; }
                else { strWhere += "AreaID=@AreaID"; }
            }
            if (areastorehouse_obj.HouseCode != null)//感觉可选的物流编码
            {
                cmd.Parameters.AddWithValue("@HouseCode", areastorehouse_obj.HouseCode);
                cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.VarChar;
                if (strValues != "")
                {
                    strValues += ",HouseCode=@HouseCode";
                }
                else
                {
                    strValues += "HouseCode=@HouseCode";
                }
            }

            cmd.CommandText = "Update AreaStorehouse Set " + strValues + " Where " + strWhere;
            // Unlike Insert, nothing is caught here: exceptions reach the caller and sqlUpdate's
            // return value is passed through.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>锁更新
        /// Update_AreaStorehouse_IN
        /// </summary>
        /// <param name="areastorehouse_obj">一行数据areastorehouse_obj</param>
        /// <param name="isRowlock">是否用锁(true为是，false为否)</param>
        /// <returns>更新影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.AreaStorehouse areastorehouse_obj, bool isRowlock)
        {
            string strValues = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            if (areastorehouse_obj.AreaID != null)//地区ID
            {
                cmd.Parameters.AddWithValue("@AreaID", areastorehouse_obj.AreaID);
                cmd.Parameters["@AreaID"].SqlDbType = SqlDbType.VarChar;
                if (strWhere != "") { strWhere += " and AreaID=@AreaID"; }
                else { strWhere += "AreaID=@AreaID"; }
            }
            if (areastorehouse_obj.HouseCode != null)//感觉可选的物流编码
            {
                cmd.Parameters.AddWithValue("@HouseCode", areastorehouse_obj.HouseCode);
                cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.VarChar;
                if (strValues != "")
                {
                    strValues += ",HouseCode=@HouseCode";
                }
                else
                {
                    strValues += "HouseCode=@HouseCode";
                }
            }

            // With(rowlock) is placed right after the table name. Apart from that, the text
            // matches the one-argument Update.
            if (isRowlock)
            {
                cmd.CommandText = "Update AreaStorehouse With(rowlock) Set " + strValues + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update AreaStorehouse Set " + strValues + " Where " + strWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Update_AreaStorehouse
        /// </summary>
        /// <param name="sqlSet">更新的字段</param>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <returns>01 执行更新是否成功 大于0成功</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {

            string UpSql;
            // Both fragments are concatenated verbatim and run through the string overload of
            // sqlUpdate without parameters. For example, Update("HouseCode='H1'", "AreaID='01'")
            // gives Update AreaStorehouse Set HouseCode='H1' Where AreaID='01'.
            UpSql = "Update AreaStorehouse Set " + sqlSet + " Where " + sqlWhere + "";
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(UpSql);
        }

        /// <summary>
        /// Update_AreaStorehouse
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
            UpSql = "Update AreaStorehouse Set " + sqlSet + " Where " + sqlWhere + "";
            // setParameters only carries values. For each of its parameters, a new one with the
            // same name, SqlDbType and Size is added to cmd and given the same Value. Other
            // properties, such as Direction, are not copied, and setParameters itself is never
            // executed.
            SqlCommand cmd = new SqlCommand(UpSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Update_AreaStorehouse
        /// </summary>
        /// <param name="sqlSet">更新的字段</param>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <param name="isRowlock">是否用锁(true为是，false为否)</param>
        /// <returns>0成功 大于0成功</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string UpSql = "";
            // The rowlock hint is the only difference between the two branches. Both insert sqlSet
            // and sqlWhere verbatim.
            if (isRowlock)
            {
                UpSql = "Update AreaStorehouse WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";
            }
            else
            {
                UpSql = "Update AreaStorehouse Set " + sqlSet + " Where " + sqlWhere + "";
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(UpSql);
        }

        /// <summary>
        /// Update_AreaStorehouse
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
                UpSql = "Update AreaStorehouse WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";
            }
            else
            {
                UpSql = "Update AreaStorehouse Set " + sqlSet + " Where " + sqlWhere + "";
            }
            // Parameters are copied into this new command in the same way as in the three-argument
            // Update overload.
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
        /// Delete_AreaStorehouse
        /// </summary>
        /// <param name="sqlWhere">查询条件(如果有多个参数：username=@username and pwd=@pwd and id in(36,22,33))</param>
        /// <returns>0成功 大于0成功</returns>
        public static int Delete(string sqlWhere)
        {

            string UpSql;
            // Where is always emitted, so the caller must supply a condition. The fragment is
            // inserted as is, and sqlUpdate's result is returned unchanged.
            UpSql = "Delete AreaStorehouse Where " + sqlWhere + "";
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(UpSql);
        }
        #endregion

        #region 公共函数
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.AreaStorehouse areastorehouse_obj)
        {
            if (areastorehouse_obj.AreaID != null)//地区ID
            {
                cmd.Parameters.AddWithValue("@AreaID", areastorehouse_obj.AreaID);
                cmd.Parameters["@AreaID"].SqlDbType = SqlDbType.VarChar;
            }
            if (areastorehouse_obj.HouseCode != null)//感觉可选的物流编码
            {
                cmd.Parameters.AddWithValue("@HouseCode", areastorehouse_obj.HouseCode);
                cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.VarChar;
            }

            return cmd;
        }
        #endregion
    }
}
