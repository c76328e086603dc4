/*
 * Builds and runs SQL for the w_Images table: paged reads through the shared pagination helper,
 * plain filtered reads, inserts, updates, deletes and a name-existence check. Inserts assemble
 * their column list from the image fields that are set, and ParameterElse adds values under the
 * same conditions, so the two must change together. Entity updates key on IID and write only
 * ImgName, ImgInfo, ImgUrl and AddTime. The string-based Update, Update_Row and Delete overloads
 * splice caller text into the statement, and each call opens its own SqlConn.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Selnotec.www.DatasInfo.DataLayer.DataClasses;
    using Selnotec.PMethod.Sql;
    using Selnotec.SqlProc.Parameter;

    /// <summary>
    /// Every member is static and the class keeps no state, so callers use it without creating an
    /// instance.
    /// </summary>
    public class w_Images
    {
        #region 查

        /// <summary>
        /// 返回记录集(通用)
        /// </summary>
        /// <param name="TableName">表名、视图名</param>
        /// <param name="PKName">唯一主键</param>
        /// <param name="Fields">需要显示的字段，不包括分页需要的字段</param>
        /// <param name="sqlWhere">显示条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies the paging inputs onto one request object that the shared executor both reads
            // and updates.
            Pagination_Currency pagination_obj = new Pagination_Currency();
            pagination_obj.TableName = TableName;
            pagination_obj.Fields = Fields;
            pagination_obj.PKName = PKName;
            pagination_obj.sqlWhere = sqlWhere;
            pagination_obj.sqlSort = sqlSort;
            pagination_obj.IndexPage = IndexPage;
            pagination_obj.PageSize = PageSize;
            // Calling the executor fills RecordCount on the same object, which the next line
            // copies back to the caller.
            pagination_obj.RecordCount = RecordCount;
            DataTable select_dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_obj);
            RecordCount = pagination_obj.RecordCount;
            return select_dt;

        }

        /// <summary>
        /// 返回记录集(专用)
        /// </summary>
        /// <param name="PKName">唯一主键</param>
        /// <param name="Fields">需要显示的字段，不包括分页需要的字段</param>
        /// <param name="sqlWhere">显示条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination_obj = new Pagination_Currency();
            // Fixes the source table, leaving only key, columns, filter, sort and page values to
            // the caller.
            pagination_obj.TableName = "w_Images";
            pagination_obj.Fields = Fields;
            pagination_obj.PKName = PKName;
            pagination_obj.sqlWhere = sqlWhere;
            pagination_obj.sqlSort = sqlSort;
            pagination_obj.IndexPage = IndexPage;
            pagination_obj.PageSize = PageSize;
            pagination_obj.RecordCount = RecordCount;
            DataTable select_dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_obj);
            RecordCount = pagination_obj.RecordCount;
            return select_dt;

        }

        /// <summary>
        /// 返回记录集(专用)
        /// </summary>
        /// <param name="sqlWhere">显示条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // IID is the key handed to the pager and "*" returns every column.
            return Select_("IID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);

        }

        /// <summary>
        /// 返回记录集(专用)
        /// </summary>
        /// <param name="IndexPage">索引页</param>
        /// <param name="PageSize">每页大小</param>
        /// <param name="RecordCount">总共记录条数</param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Both filter and sort are empty, so all images are paged.
            return Select_("IID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }



        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // Returns every matching row at once; no paging is applied here.
            string s_sql = "SELECT * FROM w_Images";
            if (sqlWhere != "")
            {
                // Empty strings skip their clause, e.g. ("CID=2", "") gives "SELECT * FROM
                // w_Images WHERE CID=2".
                s_sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                s_sql += " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(s_sql);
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
        #endregion

        #region 增
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="w_images_obj">添加实体</param>
        /// <returns>成功与否</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Images w_images_obj)
        {

            bool isSuccess = true;
            string s_sql = "Insert Into w_Images ";
            string fields = "";
            string values = "";
            // Columns are appended in a fixed order, and the first set field starts the list
            // without a leading comma.
            if (w_images_obj.ImgName != null)
            {
                if (fields != "")
                {
                    fields += ",ImgName";
                    values += ",@ImgName";
                }
                else
                {
                    fields = "ImgName";
                    values = "@ImgName";
                }
            }

            if (w_images_obj.ImgInfo != null)
            {
                if (fields != "")
                {
                    fields += ",ImgInfo";
                    values += ",@ImgInfo";
                }
                else
                {
                    fields = "ImgInfo";
                    values = "@ImgInfo";
                }
            }

            if (w_images_obj.ImgUrl != null)
            {
                if (fields != "")
                {
                    fields += ",ImgUrl";
                    values += ",@ImgUrl";
                }
                else
                {
                    fields = "ImgUrl";
                    values = "@ImgUrl";
                }
            }

            // Dates on or before 2 January 1753 are dropped, keeping values below SQL Server's
            // datetime range out of the statement.
            if (w_images_obj.AddTime != null && w_images_obj.AddTime > new DateTime (1753, 1, 2))
            {
                if (fields != "")
                {
                    fields += ",AddTime";
                    values += ",@AddTime";
                }
                else
                {
                    fields = "AddTime";
                    values = "@AddTime";
                }
            }

            // A CID of -1 is treated like null and the column is left out, e.g. an image with only
            // ImgName "a.png" and CID -1 inserts just ImgName.
            if (w_images_obj.CID != null && w_images_obj.CID != -1)
            {
                if (fields != "")
                {
                    fields += ",CID";
                    values += ",@CID";
                }
                else
                {
                    fields = "CID";
                    values = "@CID";
                }
            }


            // If no field is set the column and value lists are both empty; any resulting SQL
            // error is caught below and returned as false.
            s_sql += " (" + fields + ")";
            s_sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(s_sql);
            // ParameterElse uses the same tests, including the -1 check on CID, so every listed
            // placeholder receives a value.
            cmd = ParameterElse(cmd, w_images_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // All exceptions are swallowed here, so the caller sees only false and no error
                // detail.
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="w_images_obj">参数实体</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>成功与否</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Images w_images_obj, bool isRowlock)
        {

            bool isSuccess = true;
            string s_sql = "Insert Into w_Images ";
            if (isRowlock)
            {
                // The ROWLOCK hint is placed after the table name, ahead of the column list.
                s_sql += " WITH (ROWLOCK)";
            }
            string fields = "";
            string values = "";
            if (w_images_obj.ImgName != null)
            {
                if (fields != "")
                {
                    fields += ",ImgName";
                    values += ",@ImgName";
                }
                else
                {
                    fields = "ImgName";
                    values = "@ImgName";
                }
            }

            if (w_images_obj.ImgInfo != null)
            {
                if (fields != "")
                {
                    fields += ",ImgInfo";
                    values += ",@ImgInfo";
                }
                else
                {
                    fields = "ImgInfo";
                    values = "@ImgInfo";
                }
            }

            if (w_images_obj.ImgUrl != null)
            {
                if (fields != "")
                {
                    fields += ",ImgUrl";
                    values += ",@ImgUrl";
                }
                else
                {
                    fields = "ImgUrl";
                    values = "@ImgUrl";
                }
            }

            if (w_images_obj.AddTime != null && w_images_obj.AddTime > new DateTime (1753, 1, 2))
            {
                if (fields != "")
                {
                    fields += ",AddTime";
                    values += ",@AddTime";
                }
                else
                {
                    fields = "AddTime";
                    values = "@AddTime";
                }
            }

            // Same CID rule as the plain Insert: null or -1 means the column is not written.
            if (w_images_obj.CID != null && w_images_obj.CID != -1)
            {
                if (fields != "")
                {
                    fields += ",CID";
                    values += ",@CID";
                }
                else
                {
                    fields = "CID";
                    values = "@CID";
                }
            }


            s_sql += " (" + fields + ")";
            s_sql += " Values (" + values + ")";
            SqlCommand cmd = new SqlCommand(s_sql);
            cmd = ParameterElse(cmd, w_images_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion

        #region 改
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="w_images_obj">修改实体</param>
        /// <returns>影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Images w_images_obj)
        {
            // IID builds the Where clause and the other fields build the Set list, each backed by
            // its own typed parameter.
            string fields = "";
            string where = "";
            SqlCommand cmd = new SqlCommand();
            // With a null IID no key condition is added to the where string.
            if (w_images_obj.IID != null)
            {
                cmd.Parameters.AddWithValue("@IID", w_images_obj.IID);
                cmd.Parameters["@IID"].SqlDbType = System.Data.SqlDbType.Int;
                if (where != "")
                {
                    where += " and IID=@IID";
                }
                else
                {
                    where += "IID=@IID";
                }
            }
            // Set items are joined with commas in a fixed order, e.g. IID=4 with ImgUrl only gives
            // "Update w_Images Set ImgUrl=@ImgUrl Where IID=@IID".
            if (w_images_obj.ImgName != null)
            {
                cmd.Parameters.AddWithValue("@ImgName", w_images_obj.ImgName);
                cmd.Parameters["@ImgName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ImgName=@ImgName";
                }
                else
                {
                    fields += "ImgName=@ImgName";
                }
            }

            if (w_images_obj.ImgInfo != null)
            {
                cmd.Parameters.AddWithValue("@ImgInfo", w_images_obj.ImgInfo);
                cmd.Parameters["@ImgInfo"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ImgInfo=@ImgInfo";
                }
                else
                {
                    fields += "ImgInfo=@ImgInfo";
                }
            }

            if (w_images_obj.ImgUrl != null)
            {
                cmd.Parameters.AddWithValue("@ImgUrl", w_images_obj.ImgUrl);
                cmd.Parameters["@ImgUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ImgUrl=@ImgUrl";
                }
                else
                {
                    fields += "ImgUrl=@ImgUrl";
                }
            }

            // Unlike Insert, CID is not considered here, so an entity update never changes an
            // image's CID.
            if (w_images_obj.AddTime != null && w_images_obj.AddTime > new DateTime (1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_images_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (fields != "")
                {
                    fields += ",AddTime=@AddTime";
                }
                else
                {
                    fields += "AddTime=@AddTime";
                }
            }

            // The result is the affected-row count from sqlUpdate.
            cmd.CommandText = "Update w_Images Set " + fields + " Where " + where;
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="w_images_obj">需要修改的实体</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Images w_images_obj, bool isRowlock)
        {
            string fields = "";
            string where = "";
            SqlCommand cmd = new SqlCommand();
            if (w_images_obj.IID != null)
            {
                cmd.Parameters.AddWithValue("@IID", w_images_obj.IID);
                cmd.Parameters["@IID"].SqlDbType = System.Data.SqlDbType.Int;
                if (where != "")
                {
                    where += " and IID=@IID";
                }
                else
                {
                    where += "IID=@IID";
                }
            }
            if (w_images_obj.ImgName != null)
            {
                cmd.Parameters.AddWithValue("@ImgName", w_images_obj.ImgName);
                cmd.Parameters["@ImgName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ImgName=@ImgName";
                }
                else
                {
                    fields += "ImgName=@ImgName";
                }
            }

            if (w_images_obj.ImgInfo != null)
            {
                cmd.Parameters.AddWithValue("@ImgInfo", w_images_obj.ImgInfo);
                cmd.Parameters["@ImgInfo"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ImgInfo=@ImgInfo";
                }
                else
                {
                    fields += "ImgInfo=@ImgInfo";
                }
            }

            if (w_images_obj.ImgUrl != null)
            {
                cmd.Parameters.AddWithValue("@ImgUrl", w_images_obj.ImgUrl);
                cmd.Parameters["@ImgUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (fields != "")
                {
                    fields += ",ImgUrl=@ImgUrl";
                }
                else
                {
                    fields += "ImgUrl=@ImgUrl";
                }
            }

            if (w_images_obj.AddTime != null && w_images_obj.AddTime > new DateTime (1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_images_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (fields != "")
                {
                    fields += ",AddTime=@AddTime";
                }
                else
                {
                    fields += "AddTime=@AddTime";
                }
            }

            // The flag only chooses whether With(rowlock) follows the table name; the Set and
            // Where parts are the same.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_Images With(rowlock) Set " + fields + " Where " + where;
            }
            else
            {
                cmd.CommandText = "Update w_Images Set " + fields + " Where " + where;
            }
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        ///  修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <returns>影响行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are inserted as written, so any values inside them must already
            // be SQL literals.
            string s_sql = "Update w_Images Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(s_sql);
        }

        /// <summary>
        ///  修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="setParameters">修改列字段参数</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <returns>影响行数</returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string s_sql = "Update w_Images Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(s_sql);
            // Only the parameters of setParameters are used; each is re-created on cmd because a
            // SqlParameter cannot belong to two commands.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>影响行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // The same raw-text update as above, with an optional WITH (ROWLOCK) hint.
            string s_sql="";
            if (isRowlock)
            {
                s_sql = "Update w_Images WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                s_sql = "Update w_Images Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(s_sql);
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="sqlSet">修改列字段集合</param>
        /// <param name="setParameters">修改列字段参数</param>
        /// <param name="sqlWhere">条件集合</param>
        /// <param name="isRowlock">是否加锁,True为锁行模式,False为非锁行模式</param>
        /// <returns>影响行数</returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string s_sql="";
            if (isRowlock)
            {
                s_sql = "Update w_Images WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                s_sql = "Update w_Images Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(s_sql);
            // Copies name, type, size and value of each supplied parameter onto the new command
            // before it runs.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }



        #endregion

        #region 删
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="sqlWhere">条件集合</param>
        /// <returns>影响行数</returns>
        public static int Delete(string sqlWhere)
        {
            // Deletes only from w_Images with the given condition; the result is the affected-row
            // count.
            string s_sql = "Delete w_Images Where " + sqlWhere;
            return new SqlConn().sqlUpdate(s_sql);
        }
        #endregion

        /// <summary>
        /// 检查是否存在相同的图片
        /// </summary>
        /// <param name="ImgName">图片名称</param>
        /// <returns>是否存在,存在返回True,不存在返回False</returns>
        public static bool CheckSameImg(string ImgName)
        {
            // COUNT(*) always returns one row, so reading Rows[0][0] below does not depend on any
            // image existing.
            string sql = "SELECT COUNT(*) FROM w_Images WHERE ImgName=@ImgName";
            SqlCommand comm = new SqlCommand(sql);
            // The name is passed as an NVarChar parameter declared with size 64.
            comm.Parameters.Add("@ImgName", SqlDbType.NVarChar, 64).Value = ImgName;
            DataTable dt = new SqlConn().sqlExecute(comm);
            // True when the count is anything other than 0, e.g. two rows named "a.png" give "2"
            // and so true.
            return dt.Rows[0][0].ToString()!="0";
        }

        /// <summary>
        /// 对增加和修改时传的参数进行赋值
        /// </summary>
        /// <param name="cmd">参数cmd</param>
        /// <param name="w_images_obj">参数实体</param>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Images w_images_obj)
        {
            // IID is not added here, since neither insert statement names it.
            if (w_images_obj.ImgName != null)
            {
                cmd.Parameters.AddWithValue("@ImgName", w_images_obj.ImgName);
                cmd.Parameters["@ImgName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (w_images_obj.ImgInfo != null)
            {
                cmd.Parameters.AddWithValue("@ImgInfo", w_images_obj.ImgInfo);
                cmd.Parameters["@ImgInfo"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            if (w_images_obj.ImgUrl != null)
            {
                cmd.Parameters.AddWithValue("@ImgUrl", w_images_obj.ImgUrl);
                cmd.Parameters["@ImgUrl"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // Applies the same 1753 cut-off as the insert builders so @AddTime exists exactly when
            // AddTime was listed.
            if (w_images_obj.AddTime != null && w_images_obj.AddTime > new DateTime (1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_images_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }

            // Matches the insert rule that a null CID or -1 means no CID column and no @CID
            // parameter.
            if (w_images_obj.CID != null&&w_images_obj.CID!= -1)
            {
                cmd.Parameters.AddWithValue("@CID", w_images_obj.CID);
                cmd.Parameters["@CID"].SqlDbType = System.Data.SqlDbType.Int;
            }

            // The command passed in is the one returned, now carrying the added parameters.
            return cmd;
        }
    }
}
