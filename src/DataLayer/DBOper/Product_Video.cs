/*
 * Builds SQL text for the Product_Video table and runs it through Selnotec.PMethod.Sql.SqlConn,
 * either as a plain string or as a SqlCommand with typed parameters. Paged reads fill a
 * Pagination_Currency object, pass it to Exec.Pagination_Currencys and return the record count
 * through a ref argument; the shorter overloads fill in defaults and call the longer ones. Unpaged
 * reads, deletes and the string-based updates paste caller-supplied clauses straight into the
 * statement. Entity-based Insert and Update include only the properties that pass a null or date
 * test, and always include IsMain. Insert relies on ParameterElse making the same tests, so that
 * each placeholder in its Values list has a matching parameter.
 */
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 表 Product_Video 的操作类,包含(增删改查)操作,
    /// </summary>
    public class Product_Video
    {
        #region Select分页语句

            /// <summary>
            /// 分页方式取得数据集
            /// </summary>
            /// <param name="TableName">表名</param>
            /// <param name="PKName">主键名</param>
            /// <param name="Fields">字段 *表全部 多字段以,分开不要以空格分开</param>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1,注意 条件(and 前后有一个空格) 传入时不用加where</param>
            /// <param name="sqlSort">排序 如 id asc 传入时不用加Order By</param>
            /// <param name="IndexPage">页码 当前页数</param>
            /// <param name="PageSize">每页的大小</param>
            /// <param name="RecordCount">总的记录数 和 总页数 类型 intxt</param>
            /// <returns>返回一个DataTable</returns>
            public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
            {
             // A new Pagination_Currency is created on each call and carries all the paging
             // inputs, so no paging settings are kept in static state here.
             Pagination_Currency sqlpage = new Pagination_Currency();
                        sqlpage.TableName=TableName;
                        sqlpage.Fields=Fields;
                        sqlpage.PKName=PKName;
                        sqlpage.sqlWhere=sqlWhere;
                        sqlpage.sqlSort=sqlSort;
                        sqlpage.IndexPage=IndexPage;
                        sqlpage.PageSize=PageSize;
                        // The caller's incoming RecordCount is handed over as well, so
                        // Exec.Pagination_Currencys can see the value that was passed in.
                        sqlpage.RecordCount=RecordCount;
                        DataTable dtTable = Exec.Pagination_Currencys(sqlpage);
                        // The ref argument returns the count only because RecordCount is read back
                        // from the same object after the call; without this line the caller's
                        // variable would keep its input value.
                        RecordCount = sqlpage.RecordCount;
                        return dtTable;
            }

            /// <summary>
            /// 分页方式取得数据集
            /// </summary>
            /// <param name="PKName">主键名</param>
            /// <param name="Fields">字段 *表全部 多字段以,分开不要以空格分开</param>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1,注意 条件(and 前后有一个空格) 传入时不用加where</param>
            /// <param name="sqlSort">排序 如 id asc 传入时不用加Order By</param>
            /// <param name="IndexPage">页码 当前页数</param>
            /// <param name="PageSize">每页的大小</param>
            /// <param name="RecordCount">总的记录数 和 总页数 类型 intxt</param>
            /// <returns>返回一个DataTable</returns>
            public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
            {
                Pagination_Currency sqlpage = new Pagination_Currency();
                           // This overload matches the first one except that the table name is
                           // fixed to Product_Video.
                           sqlpage.TableName="Product_Video";
                           sqlpage.Fields=Fields;
                           sqlpage.PKName=PKName;
                           sqlpage.sqlWhere=sqlWhere;
                           sqlpage.sqlSort=sqlSort;
                           sqlpage.IndexPage=IndexPage;
                           sqlpage.PageSize=PageSize;
                           sqlpage.RecordCount=RecordCount;
                           DataTable dtTable =Exec.Pagination_Currencys(sqlpage);
                           RecordCount = sqlpage.RecordCount;
                           return dtTable;
            }

            /// <summary>
            /// 分页方式取得数据集
            /// </summary>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1,注意 条件(and 前后有一个空格) 传入时不用加where</param>
            /// <param name="sqlSort">排序 如 id asc 传入时不用加Order By</param>
            /// <param name="IndexPage">页码 当前页数</param>
            /// <param name="PageSize">每页的大小</param>
            /// <param name="RecordCount">总的记录数 和 总页数 类型 intxt</param>
            /// <returns>返回一个DataTable</returns>
            public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
            {
                // Fills in primary key "ID" and all columns "*", then delegates; for example
                // Select_("IsMain=1","ID desc",2,10,ref n) asks for page 2, at 10 rows per page,
                // of the matching Product_Video rows.
                return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref RecordCount);
            }

            /// <summary>
            /// 分页方式取得数据集
            /// </summary>
            /// <param name="IndexPage">页码 当前页数</param>
            /// <param name="PageSize">每页的大小</param>
            /// <param name="RecordCount">总的记录数 和 总页数 类型 intxt</param>
            /// <returns>返回一个DataTable</returns>
            public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
            {
                // Passes empty where and sort strings, so this layer adds no filter and no sort to
                // the paged query.
                return Select_("ID","*","","",IndexPage,PageSize,ref RecordCount);
            }

        #endregion

        #region Select无分页语句

            /// <summary>
            /// 获取一个 DataTable
            /// </summary>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1,注意 条件(and 前后有一个空格) 传入时不用加where</param>
            /// <param name="Sort">排序 如 id asc 传入时不用加Order By</param>
            /// <returns>返回一个datatable</returns>
            public static DataTable Select(string sqlWhere, string Sort)
            {
                DataTable dt = new DataTable();
                // Starts from every column; each optional clause is appended only when its
                // argument is not an empty string.
                string sql = "SELECT * FROM Product_Video";
                // Example: Select("ProductCode='A1'", "ID desc") builds SELECT * FROM
                // Product_Video WHERE ProductCode='A1' Order by ID desc; with both arguments
                // empty, only the bare SELECT runs.
                if (sqlWhere != "")
                {
                    // The condition is pasted in as given, so the caller supplies its full syntax,
                    // quoting and literal values.
                    sql += " WHERE " + sqlWhere;
                }
                if (Sort != "")
                {
                    sql += " Order by " + Sort;
                }
                // A new SqlConn is created for each call; the DataTable made above is replaced by
                // the one sqlExecute returns.
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                dt = _sqlConn.sqlExecute(sql);
                return dt;

            }
            /// <summary>
            /// 获取一个 DataTable
            /// </summary>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1,注意 条件(and 前后有一个空格) 传入时不用加where</param>
            /// <returns>返回一个datatable</returns>
            public static DataTable Select(string sqlWhere)
            {
                // Passing an empty sort means no Order by clause is added.
                return Select(sqlWhere,"");
            }

            /// <summary>
            /// 获取一个 DataTable
            /// </summary>
            public static DataTable Select()
            {
                // With both clauses empty, the whole table is returned unordered.
                return Select("","");
            }
        #endregion

        #region Insert语句

        /// <summary>
        /// 向表 Product_Video 插入一条数据
        /// </summary>
        /// <param name="product_video_obj">表 Product_Video 对象实体</param>
        /// <returns>是否插入成功</returns>
        public static bool Insert(DataClasses.Product_Video product_video_obj)
        {
            // Starts as true and becomes false only if sqlUpdate throws; the affected-row count is
            // not checked, so a statement that runs without inserting anything still reports true.
            bool isSuccess = true;

            string sql = "Insert Into Product_Video ";
            // fields and parameters grow together, so the nth column name always lines up with the
            // nth placeholder.
            string fields = "";
            string parameters = "";

            // A null string property is left out of the statement, so the database applies that
            // column's default, or NULL, for it.
            if (product_video_obj.ProductCode != null)
            {
                // The empty check decides whether a leading comma is needed; ProductCode is tested
                // first, so here it always takes the else branch.
                if (fields != "")
                {
                    fields += ",ProductCode";
                    parameters += ",@ProductCode";
                }
                else
                {
                    fields = "ProductCode";
                    parameters = "@ProductCode";
                }
            }

            if (product_video_obj.VideoFileName != null)
            {
                if (fields != "")
                {
                    fields += ",VideoFileName";
                    parameters += ",@VideoFileName";
                }
                else
                {
                    fields = "VideoFileName";
                    parameters = "@VideoFileName";
                }
            }

            if (product_video_obj.FileExt != null)
            {
                if (fields != "")
                {
                    fields += ",FileExt";
                    parameters += ",@FileExt";
                }
                else
                {
                    fields = "FileExt";
                    parameters = "@FileExt";
                }
            }

            if (product_video_obj.VideoNote != null)
            {
                if (fields != "")
                {
                    fields += ",VideoNote";
                    parameters += ",@VideoNote";
                }
                else
                {
                    fields = "VideoNote";
                    parameters = "@VideoNote";
                }
            }

            // IsMain is appended unconditionally, so the column list is never empty and every
            // insert writes at least IsMain.
            if (fields != "")
            {
                fields += ",IsMain";
                parameters += ",@IsMain";
            }
            else
            {
                fields = "IsMain";
                parameters = "@IsMain";
            }

            // UpLoadDate is included only when it is not null; ParameterElse makes the same test,
            // and the two tests have to stay in step.
            if (product_video_obj.UpLoadDate != null)
            {
                if (fields != "")
                {
                    fields += ",UpLoadDate";
                    parameters += ",@UpLoadDate";
                }
                else
                {
                    fields = "UpLoadDate";
                    parameters = "@UpLoadDate";
                }
            }   

            // Example: ProductCode "A1", FileExt ".mp4", UpLoadDate set and the other strings null
            // gives Insert Into Product_Video  (ProductCode,FileExt,IsMain,UpLoadDate) Values
            // (@ProductCode,@FileExt,@IsMain,@UpLoadDate).
            sql += " (" + fields + ")";
            sql += " Values (" + parameters + ")";

            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse adds a parameter for exactly the properties that passed the checks
            // above; a column added here without its parameter there would reference an undeclared
            // variable, and the resulting exception would come back only as false.
            cmd = ParameterElse(cmd, product_video_obj);

            Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();

            try
            {
                // Every exception, whether from the connection, a constraint or the SQL text, is
                // caught and reduced to a false result; its details are discarded.
                _sqlConn.sqlUpdate(cmd);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }

            /// <summary>
            /// 向表 Product_Video 插入一条数据
            /// </summary>
            /// <param name="product_video_obj">表 Product_Video 对象实体</param>
            /// <param name="isRowlock">是否向下兼容为锁表 true 为加锁 false 不加锁</param>
            /// <returns>是否插入成功</returns>
            public static bool Insert(DataClasses.Product_Video product_video_obj, bool isRowlock)
            {
                // Uses the same column-building steps as the one-argument Insert; only the table
                // hint in the statement text differs.
                bool isSuccess = true;

                string sql = "Insert Into Product_Video ";
                if(isRowlock)
                {
                    // The hint sits between the table name and the column list, giving Insert Into
                    // Product_Video  WITH (ROWLOCK) (...) Values (...).
                    sql += " WITH (ROWLOCK)";
                }

                string fields = "";
                string parameters = "";

                if (product_video_obj.ProductCode != null)
                {
                    if (fields != "")
                    {
                        fields += ",ProductCode";
                        parameters += ",@ProductCode";
                    }
                    else
                    {
                        fields = "ProductCode";
                        parameters = "@ProductCode";
                    }
                }

                if (product_video_obj.VideoFileName != null)
                {
                    if (fields != "")
                    {
                        fields += ",VideoFileName";
                        parameters += ",@VideoFileName";
                    }
                    else
                    {
                        fields = "VideoFileName";
                        parameters = "@VideoFileName";
                    }
                }

                if (product_video_obj.FileExt != null)
                {
                    if (fields != "")
                    {
                        fields += ",FileExt";
                        parameters += ",@FileExt";
                    }
                    else
                    {
                        fields = "FileExt";
                        parameters = "@FileExt";
                    }
                }

                if (product_video_obj.VideoNote != null)
                {
                    if (fields != "")
                    {
                        fields += ",VideoNote";
                        parameters += ",@VideoNote";
                    }
                    else
                    {
                        fields = "VideoNote";
                        parameters = "@VideoNote";
                    }
                }

                // As in the other overload, IsMain is always added, so the column list can never
                // be empty.
                if (fields != "")
                {
                    fields += ",IsMain";
                    parameters += ",@IsMain";
                }
                else
                {
                    fields = "IsMain";
                    parameters = "@IsMain";
                }

                if (product_video_obj.UpLoadDate != null)
                {
                    if (fields != "")
                    {
                        fields += ",UpLoadDate";
                        parameters += ",@UpLoadDate";
                    }
                    else
                    {
                        fields = "UpLoadDate";
                        parameters = "@UpLoadDate";
                    }
                }   

                sql += " (" + fields + ")";
                sql += " Values (" + parameters + ")";
                
                SqlCommand cmd = new SqlCommand(sql);
                // Parameters come from ParameterElse under the same tests used for the column list
                // above.
                cmd = ParameterElse(cmd, product_video_obj);

                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();

                try
                {
                    _sqlConn.sqlUpdate(cmd);
                }
                catch
                {
                    // Any failure is reported only as false; the caller cannot tell a connection
                    // error from a rejected row.
                    isSuccess = false;
                }

                return isSuccess;
            }
        
        #endregion 

        #region Update语句

            /// <summary>
            /// 更改一个 Product_Video 对象实体
            /// </summary>
            /// <param name="product_video_obj">表 Product_Video 对象实体</param>
            /// <returns>返回一个影响的行数</returns>
            public static int Update(DataClasses.Product_Video product_video_obj) 
            {
                // Set collects the column assignments and Where collects the key condition; both
                // start out empty.
                string Set = "";
                string Where = "";
                SqlCommand cmd = new SqlCommand();    

                // ID is always bound as Int and used only in the WHERE clause, so it selects the
                // row and is never itself assigned.
                cmd.Parameters.AddWithValue("@ID", product_video_obj.ID);
                cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
                // Where is still empty at this point, so it always becomes ID=@ID.
                if (Where != "")
                {
                    Where += " and ID=@ID";
                }
                else
                {
                    Where += "ID=@ID";
                }

                // Only non-null strings are assigned; a null property leaves that column as it is
                // instead of writing NULL over it.
                if (product_video_obj.ProductCode != null)
                {
                    cmd.Parameters.AddWithValue("@ProductCode", product_video_obj.ProductCode);
                    cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",ProductCode=@ProductCode";
                    }
                    else
                    {
                        Set += "ProductCode=@ProductCode";
                    }
                }

                if (product_video_obj.VideoFileName != null)
                {
                    cmd.Parameters.AddWithValue("@VideoFileName", product_video_obj.VideoFileName);
                    cmd.Parameters["@VideoFileName"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",VideoFileName=@VideoFileName";
                    }
                    else
                    {
                        Set += "VideoFileName=@VideoFileName";
                    }
                }

                if (product_video_obj.FileExt != null)
                {
                    cmd.Parameters.AddWithValue("@FileExt", product_video_obj.FileExt);
                    cmd.Parameters["@FileExt"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",FileExt=@FileExt";
                    }
                    else
                    {
                        Set += "FileExt=@FileExt";
                    }
                }

                if (product_video_obj.VideoNote != null)
                {
                    cmd.Parameters.AddWithValue("@VideoNote", product_video_obj.VideoNote);
                    cmd.Parameters["@VideoNote"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",VideoNote=@VideoNote";
                    }
                    else
                    {
                        Set += "VideoNote=@VideoNote";
                    }
                }

                // IsMain is always bound and assigned, so Set is never empty when the command text
                // is built.
                cmd.Parameters.AddWithValue("@IsMain", product_video_obj.IsMain);
                cmd.Parameters["@IsMain"].SqlDbType = SqlDbType.Bit;
                if (Set != "")
                {
                    Set += ",IsMain=@IsMain";
                }
                else
                {
                    Set += "IsMain=@IsMain";
                }
                // Only dates after 2 January 1753 are written; default(DateTime), 0001-01-01,
                // fails the test and leaves the stored UpLoadDate as it is. This test differs from
                // Insert and ParameterElse, which only check for null.
                if (product_video_obj.UpLoadDate > new DateTime(1753, 1, 2))
                {
                    cmd.Parameters.AddWithValue("@UpLoadDate", product_video_obj.UpLoadDate);
                    cmd.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
                    if (Set != "")
                    {
                        Set += ",UpLoadDate=@UpLoadDate";
                    }
                    else
                    {
                        Set += "UpLoadDate=@UpLoadDate";
                    }
                }
                

                // Example: ID 7 with only VideoNote set and the default date builds Update
                // Product_Video Set VideoNote=@VideoNote,IsMain=@IsMain Where ID=@ID; the value
                // from sqlUpdate is passed straight back to the caller.
                cmd.CommandText = "Update Product_Video Set " + Set + " Where " + Where;
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                return _sqlConn.sqlUpdate(cmd);
            }

            /// <summary>
            /// 更改一个 Product_Video 对象实体
            /// </summary>
            /// <param name="product_video_obj">表 Product_Video 对象实体</param>
            /// <param name="isRowlock">是否向下兼容为锁表 true 为加锁 false 不加锁</param>
            /// <returns>返回一个影响的行数</returns>
            public static int Update(DataClasses.Product_Video product_video_obj, bool isRowlock)
            {
                // Builds Set and Where exactly as the one-argument Update does; only the command
                // text below depends on isRowlock.
                string Set = "";
                string Where = "";
                SqlCommand cmd = new SqlCommand();    

                cmd.Parameters.AddWithValue("@ID", product_video_obj.ID);
                cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
                if (Where != "")
                {
                    Where += " and ID=@ID";
                }
                else
                {
                    Where += "ID=@ID";
                }

                if (product_video_obj.ProductCode != null)
                {
                    cmd.Parameters.AddWithValue("@ProductCode", product_video_obj.ProductCode);
                    cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",ProductCode=@ProductCode";
                    }
                    else
                    {
                        Set += "ProductCode=@ProductCode";
                    }
                }

                if (product_video_obj.VideoFileName != null)
                {
                    cmd.Parameters.AddWithValue("@VideoFileName", product_video_obj.VideoFileName);
                    cmd.Parameters["@VideoFileName"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",VideoFileName=@VideoFileName";
                    }
                    else
                    {
                        Set += "VideoFileName=@VideoFileName";
                    }
                }

                if (product_video_obj.FileExt != null)
                {
                    cmd.Parameters.AddWithValue("@FileExt", product_video_obj.FileExt);
                    cmd.Parameters["@FileExt"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",FileExt=@FileExt";
                    }
                    else
                    {
                        Set += "FileExt=@FileExt";
                    }
                }

                if (product_video_obj.VideoNote != null)
                {
                    cmd.Parameters.AddWithValue("@VideoNote", product_video_obj.VideoNote);
                    cmd.Parameters["@VideoNote"].SqlDbType = SqlDbType.NVarChar;
                    if (Set != "")
                    {
                        Set += ",VideoNote=@VideoNote";
                    }
                    else
                    {
                        Set += "VideoNote=@VideoNote";
                    }
                }

                cmd.Parameters.AddWithValue("@IsMain", product_video_obj.IsMain);
                cmd.Parameters["@IsMain"].SqlDbType = SqlDbType.Bit;
                if (Set != "")
                {
                    Set += ",IsMain=@IsMain";
                }
                else
                {
                    Set += "IsMain=@IsMain";
                }
                if (product_video_obj.UpLoadDate > new DateTime(1753, 1, 2))
                {
                    cmd.Parameters.AddWithValue("@UpLoadDate", product_video_obj.UpLoadDate);
                    cmd.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
                    if (Set != "")
                    {
                        Set += ",UpLoadDate=@UpLoadDate";
                    }
                    else
                    {
                        Set += "UpLoadDate=@UpLoadDate";
                    }
                }
                

                // With the hint the statement reads Update Product_Video With(rowlock) Set ...
                // Where ID=@ID; without it, the text is the same as in the one-argument Update.
                if (isRowlock)
                {
                    cmd.CommandText = "Update Product_Video With(rowlock) Set " + Set + " Where " + Where;
                }
                else
                {
                    cmd.CommandText = "Update Product_Video Set " + Set + " Where " + Where;
                } 
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                return _sqlConn.sqlUpdate(cmd);            

            }

            /// <summary>
            /// 更改一个 Product_Video 对象实体
            /// </summary>
            /// <param name="sqlSet">条件 如 userName='king' and psw='123' 不要加 Set</param>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1 不要加 where</param>
            /// <returns>返回一个影响的行数</returns>
            public static int Update(string sqlSet, string sqlWhere)
            {
                // Both clauses are pasted in verbatim, so the caller writes every value as literal
                // SQL text; for example ("IsMain=0","ID=7") gives Update Product_Video Set
                // IsMain=0 Where ID=7.
                string sql = "Update Product_Video Set " + sqlSet + " Where " + sqlWhere;
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                return _sqlConn.sqlUpdate(sql);
            }

            /// <summary>
            /// 更改一个 Product_Video 对象实体
            /// </summary>
            /// <param name="sqlSet">条件 如 userName=@name and psw=@psw 不要加 Set</param>
            /// <param name="setParameters">参数对象</param>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1 不要加 where</param>
            /// <returns>返回一个影响的行数</returns>
            public static int Update(string sqlSet,SqlCommand setParameters, string sqlWhere)
            {
                // setParameters serves only as a holder for parameters; its own command text and
                // connection are never used.
                string sql = "Update Product_Video Set " + sqlSet + " Where " + sqlWhere;
                SqlCommand cmd = new SqlCommand(sql);
                // Each parameter is recreated on the new command because an ADO.NET SqlParameter
                // can belong to only one collection at a time. Only its name, SqlDbType, Size and
                // Value are carried over; other settings such as Direction are not.
                for (int i = 0; i < setParameters.Parameters.Count;i++ )
                {
                    cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                    cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value ;
                }
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                return _sqlConn.sqlUpdate(cmd);
            }

            /// <summary>
            /// 更改一个 Product_Video 对象实体
            /// </summary>
            /// <param name="sqlSet">条件 如 userName='king' and psw='123' 不要加 Set</param>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1 不要加 where</param>
            /// <param name="isRowlock">是否向下兼容为锁表 true 为加锁 false 不加锁</param>
            /// <returns>返回一个影响的行数</returns>
            public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
            {
                string sql = "";
                // Chooses between the two statement texts; the only difference is the WITH
                // (ROWLOCK) hint after the table name.
                if(isRowlock)
                {
                    sql = "Update Product_Video WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
                }
                else
                {
                    sql = "Update Product_Video Set " + sqlSet + " Where " + sqlWhere;
                }
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                // Runs the plain string with no parameters, so any values must already be written
                // into sqlSet and sqlWhere.
                return _sqlConn.sqlUpdate(sql);
            }

            /// <summary>
            /// 更改一个 Product_Video 对象实体
            /// </summary>
            /// <param name="sqlSet">条件 如 userName=@name and psw=@psw 不要加 Set</param>
            /// <param name="setParameters">参数对象</param>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1 不要加 where</param>
            /// <param name="isRowlock">是否向下兼容为锁表 true 为加锁 false 不加锁</param>
            /// <returns>返回一个影响的行数</returns>
            public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
            {
                string sql = "";
                // Chooses the hinted or plain text first; the parameters are then copied the same
                // way as in Update(string, SqlCommand, string).
                if (isRowlock)
                {
                    sql = "Update Product_Video WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
                }
                else
                {
                    sql = "Update Product_Video Set " + sqlSet + " Where " + sqlWhere;
                }
                
                SqlCommand cmd = new SqlCommand(sql);
                // Copies name, type, size and value onto the new command, so the caller's command
                // and its parameters are left as they were.
                for (int i = 0; i < setParameters.Parameters.Count; i++)
                {
                    cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                    cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
                }
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                return _sqlConn.sqlUpdate(cmd);
            }
        
        #endregion 

        #region Delete语句
         
            /// <summary>
            /// 删除一条记录
            /// </summary>
            /// <param name="sqlWhere">条件 如 id=1 and userName=1 不要加 where</param>
            /// <returns>返回一个影响的行数</returns>
            public static int Delete(string sqlWhere)
            {
                // Example: Delete("ID=7") runs Delete Product_Video Where ID=7; the condition is
                // pasted in as given, and every row it matches is removed.
                string sql = "Delete Product_Video Where " + sqlWhere;
                Selnotec.PMethod.Sql.SqlConn _sqlConn = new Selnotec.PMethod.Sql.SqlConn();
                return _sqlConn.sqlUpdate(sql);
            }

        #endregion

        #region 公共方法 

            /// <summary>
            /// Adds typed parameters to the command it is given and returns that same instance.
            /// Each test mirrors the column checks in Insert, so placeholders and parameters match
            /// one for one. Strings are bound as NVarChar, IsMain as Bit and UpLoadDate as
            /// DateTime.
            /// </summary>
            public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.Product_Video product_video_obj)
            {
                
                if (product_video_obj.ProductCode != null)
                {
                    cmd.Parameters.AddWithValue("@ProductCode", product_video_obj.ProductCode);
                    // AddWithValue infers a type from the value; setting SqlDbType right
                    // afterwards fixes it to NVarChar for this column.
                    cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                }
                if (product_video_obj.VideoFileName != null)
                {
                    cmd.Parameters.AddWithValue("@VideoFileName", product_video_obj.VideoFileName);
                    cmd.Parameters["@VideoFileName"].SqlDbType = SqlDbType.NVarChar;
                }
                if (product_video_obj.FileExt != null)
                {
                    cmd.Parameters.AddWithValue("@FileExt", product_video_obj.FileExt);
                    cmd.Parameters["@FileExt"].SqlDbType = SqlDbType.NVarChar;
                }
                if (product_video_obj.VideoNote != null)
                {
                    cmd.Parameters.AddWithValue("@VideoNote", product_video_obj.VideoNote);
                    cmd.Parameters["@VideoNote"].SqlDbType = SqlDbType.NVarChar;
                }
                
                // IsMain is always added, which matches the unconditional @IsMain placeholder in
                // both Insert overloads.
                cmd.Parameters.AddWithValue("@IsMain", product_video_obj.IsMain);
                cmd.Parameters["@IsMain"].SqlDbType = SqlDbType.Bit;
                // This must be the same test Insert uses for the UpLoadDate column, or the
                // placeholder and the parameter would disagree.
                if (product_video_obj.UpLoadDate != null)
                {
                    cmd.Parameters.AddWithValue("@UpLoadDate", product_video_obj.UpLoadDate);
                    cmd.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
                }
                return cmd;
            }

        #endregion 


    }
}
