/*
 * Builds SQL text for the Email_Subscribe table and runs it through static methods that keep no
 * state between calls. Paging hands a filled Pagination_Currency object to
 * Exec.Pagination_Currencys and copies the row count back through a ref argument, while Select
 * joins optional WHERE and ORDER BY text and runs it with SqlConn.sqlExecute. Entity-based Insert
 * and Update include Email only when it is not null and AddTime only when it is later than a fixed
 * cutoff date. Insert depends on ParameterElse to supply exactly those parameters. The raw-text
 * writes pass SET and WHERE strings straight into the statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///Email 订阅表数据类
    /// </summary>
    public class Email_Subscribe
    {
        #region 数据存取方法 调用存储过程

        /// <summary>
        /// 分页 调用存储过程
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名</param> 
        /// <param name="Fields">检索字段</param>
        /// <param name="sqlWhere">检索条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        ///<returns>检索数据表</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere,
string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Most general paging overload: every argument is copied onto a fresh
            // Pagination_Currency object, which the shorter overloads reach through the
            // table-bound version below.
            Pagination_Currency obj = new Pagination_Currency();
            obj.TableName = TableName;
            obj.Fields = Fields;
            obj.PKName = PKName;
            obj.sqlWhere = sqlWhere;
            obj.sqlSort = sqlSort;
            obj.IndexPage = IndexPage;
            obj.PageSize = PageSize;
            // The incoming ref value travels with the request, and the value found in
            // obj.RecordCount after the call is copied back.
            obj.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(obj);
            // This read happens after Exec.Pagination_Currencys returns, which is how the count
            // reaches the caller's variable.
            RecordCount = obj.RecordCount;
            return dt;

        }

        /// <summary>
        /// 分页 调用存储过程
        /// </summary>
        /// <param name="PKName">主键名</param> 
        /// <param name="Fields">检索字段</param>
        /// <param name="sqlWhere">检索条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        ///<returns>检索数据表</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere,
string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency obj = new Pagination_Currency();
            // The table name is fixed here, so only key, fields, filter, sort and page come from
            // the caller.
            obj.TableName = "Email_Subscribe";
            obj.Fields = Fields;
            obj.PKName = PKName;
            obj.sqlWhere = sqlWhere;
            obj.sqlSort = sqlSort;
            obj.IndexPage = IndexPage;
            obj.PageSize = PageSize;
            obj.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(obj);
            RecordCount = obj.RecordCount;
            return dt;
        }

        /// <summary>
        /// 分页 调用存储过程
        /// </summary>
        /// <param name="sqlWhere">检索条件</param>
        /// <param name="sqlSort">排序字段</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        ///<returns>检索数据表</returns>
        public static DataTable Select_(string sqlWhere,
string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses "ID" as the key name and "*" as the field list, forwarding filter, sort, page
            // data and the ref count unchanged.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);

        }


        /// <summary>
        /// 分页 调用存储过程
        /// </summary>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        ///<returns>检索数据表</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pages over the whole table: empty filter and sort strings, with "ID" and "*" as the
            // defaults.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }



        #endregion

        /// <summary>
        /// 根据查询条件返回相应数据集
        /// </summary>
        /// <param name="sqlWhere">条件语句,[注意语句中最后不应该有主键参数,并且sql语句是在Email_Subscribe表中直接查询]</param>
        /// <param name="Sort">排序语句, [注意语句中最后不应该有主键排序参数,并且列名的前缀不应该有表名(t.)否则有错误]</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is always replaced by the query result below and never returned
            // itself.
            DataTable dataTable = new DataTable();


            // Filter and sort are joined in as raw SQL text, so callers must write them against
            // Email_Subscribe column names.
            string sql = "SELECT * FROM Email_Subscribe";
            // Only an exactly empty string leaves out the clause; Select("ID=5", "AddTime") gives
            // "SELECT * FROM Email_Subscribe WHERE ID=5 Order by AddTime".
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }

            // A new SqlConn runs each query, and its table is returned as is.
            dataTable = new SqlConn().sqlExecute(sql);
            return dataTable;
        }

        /// <summary>
        /// 根据查询条件返回相应数据集
        /// </summary>
        /// <param name="sqlWhere">条件语句,[注意语句中最后不应该有主键参数,并且sql语句是在Email_Subscribe表中直接查询]</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // Empty sort, so no ORDER BY clause is added.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 返回整个表的内容
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // Both clauses are left out, selecting every row and column.
            return Select("", "");
        }

        #region Insert优化
        /// <summary>
        ///Insert方法，把传入实体插入表。
        /// </summary>
        /// <param name="email_subscribe_obj">DataClsses的Email_Subscribe的一个实体</param>
        /// <returns>返回 true(如果Insert成功),返回 false (如果Insert失败或操作出错)</returns>
        public static bool Insert(DataClasses.Email_Subscribe email_subscribe_obj)
        {
            // Same as calling the two-argument overload with isRowlock false, so no table hint is
            // added.
            return Insert(email_subscribe_obj, false);
        }
        /// <summary>
        ///Insert方法，把传入实体插入表。
        /// </summary>
        /// <param name="email_subscribe_obj">DataClsses的Email_Subscribe的一个实体</param>
        /// <param name="isRowlock">是否使用(with rowlock)锁定插入行</param>
        /// <returns>返回 true(如果Insert成功),返回 false (如果Insert失败或操作出错)</returns>
        public static bool Insert(DataClasses.Email_Subscribe email_subscribe_obj, bool isRowlock)
        {

            // 定义返回值类型
            bool blIsSucceed = true;

            // With isRowlock the hint follows the table name, before the column list.
            string sql = "Insert Into Email_Subscribe ";
            if (isRowlock)
                sql = sql + " WITH (ROWLOCK)";

            // Column names and parameter names are built in step, so position n in one list
            // matches position n in the other.
            string strField = "";
            string strValue = "";

            // Email is included only when not null; a null Email is left for the database to fill.
            if (email_subscribe_obj.Email != null)
            {
                if (strField != "")
                {
                    strField = strField + ",Email";
                    strValue = strValue + ",@Email";
                }
                else
                {
                    strField = "Email";
                    strValue = "@Email";
                }
            }

            // A DateTime cannot be null, so a date cutoff stands in for "not set": the default
            // DateTime value and anything up to the cutoff leave AddTime out of the insert.
            if (email_subscribe_obj.AddTime > new DateTime(1753, 1, 2))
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

            sql = sql + " (" + strField + ")";
            sql = sql + " Values (" + strValue + ")";

            SqlCommand myCommand = new SqlCommand(sql);
            // ParameterElse applies the same two tests, so it adds exactly the parameters named in
            // the VALUES list.
            myCommand = ParameterElse(myCommand, email_subscribe_obj);

            //执行Insert数据操作
            //如果执行操作抛出异常，则将返回值设置为false
            try
            {
                // Only execution is inside the try, so errors while building the command still
                // reach the caller.
                new SqlConn().sqlUpdate(myCommand);
            }
            catch
            {
                // Any exception from sqlUpdate is turned into false and the exception itself is
                // dropped; the affected row count is not returned.
                blIsSucceed = false;
            }

            return blIsSucceed;

        }
        #endregion




        /// <summary>
        ///Update方法，用传入的实体更新表。
        /// </summary>
        /// <param name="email_subscribe_obj">DataClsses的Email_Subscribe的一个实体</param>
        /// <returns>执行成功与否的标识（返回受影响的行数）</returns>
        public static int Update(DataClasses.Email_Subscribe email_subscribe_obj)
        {
            //参数置空
            string strField = "";
            // strValue holds the WHERE clause and strField the SET list, and each is added to with
            // a separator only once it is non-empty.
            string strValue = "";

            //定义SqlCommand对象
            SqlCommand myCommand = new SqlCommand();
            //主键名
            myCommand.Parameters.AddWithValue("@ID", email_subscribe_obj.ID);
            // ID is always added, typed Int, so the WHERE clause is always "ID=@ID"; strValue is
            // still empty at the check below, so the first branch never runs.
            myCommand.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            //主键 
            if (strValue != "")
            {
                strValue = strValue + " and ID=@ID";
            }
            else
            {
                strValue = strValue + "ID=@ID";
            }

            //据字段输入值决定相应的SET内容
            if (email_subscribe_obj.Email != null)
            {
                // A non-null Email is written as NVarChar and becomes the first SET item.
                myCommand.Parameters.AddWithValue("@Email", email_subscribe_obj.Email);
                myCommand.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (strField != "")
                {
                    strField = strField + ",Email=@Email";
                }
                else
                {
                    strField = strField + "Email=@Email";
                }
            }

            // AddTime is written only when later than the same cutoff Insert uses, so an unset
            // DateTime keeps the stored time.
            if (email_subscribe_obj.AddTime > new DateTime(1753, 1, 2))
            {
                // Typed DateTime after AddWithValue so the parameter's type is set here rather
                // than inferred from the value.
                myCommand.Parameters.AddWithValue("@AddTime", email_subscribe_obj.AddTime);
                myCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strField != "")
                {
                    strField = strField + ",AddTime=@AddTime";
                }
                else
                {
                    strField = strField + "AddTime=@AddTime";
                }
            }


            //拼接SQL语句
            myCommand.CommandText = "Update Email_Subscribe Set " + strField + " Where " + strValue;
            //执行Update数据操作
            return new SqlConn().sqlUpdate(myCommand);


        }
        /// <summary>
        ///Update方法，用传入的实体更新表。
        /// </summary>
        /// <param name="email_subscribe_obj">DataClsses的Email_Subscribe的一个实体</param>
        /// <param name="isRowlock">是否使用(with rowlock)锁定更新行</param>
        /// <returns>执行成功与否的标识（返回受影响的行数）</returns>
        public static int Update(DataClasses.Email_Subscribe email_subscribe_obj, bool isRowlock)
        {
            //参数置空
            string strField = "";
            // Builds the same text and parameters as the one-argument Update; only the table hint
            // at the end differs.
            string strValue = "";

            //定义SqlCommand对象
            SqlCommand myCommand = new SqlCommand();
            //主键名
            myCommand.Parameters.AddWithValue("@ID", email_subscribe_obj.ID);
            // The ID key is always bound, so the WHERE clause is always "ID=@ID".
            myCommand.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            //主键 
            if (strValue != "")
            {
                strValue = strValue + " and ID=@ID";
            }
            else
            {
                strValue = strValue + "ID=@ID";
            }

            //据字段输入值决定相应的SET内容
            if (email_subscribe_obj.Email != null)
            {
                myCommand.Parameters.AddWithValue("@Email", email_subscribe_obj.Email);
                myCommand.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
                if (strField != "")
                {
                    strField = strField + ",Email=@Email";
                }
                else
                {
                    strField = strField + "Email=@Email";
                }
            }

            if (email_subscribe_obj.AddTime > new DateTime(1753, 1, 2))
            {
                myCommand.Parameters.AddWithValue("@AddTime", email_subscribe_obj.AddTime);
                myCommand.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (strField != "")
                {
                    strField = strField + ",AddTime=@AddTime";
                }
                else
                {
                    strField = strField + "AddTime=@AddTime";
                }
            }

            // With isRowlock the hint "With(rowlock)" sits between the table name and Set;
            // otherwise the text matches the overload above.
            if (isRowlock)
                myCommand.CommandText = "Update Email_Subscribe With(rowlock) Set " + strField + " Where " + strValue;
            else
                //拼接SQL语句
                myCommand.CommandText = "Update Email_Subscribe Set " + strField + " Where " + strValue;

            //执行Update数据操作
            return new SqlConn().sqlUpdate(myCommand);
        }

        /// <summary>
        ///根据制定条件更新表。
        ///例如：Email_Subscribe.Update("name='李四',age='33'","id=100")
        ///将把id=100的纪录的name字段改为"李四",age字段改为33。
        ///本方法的赋值内容，必须是有实际意义的内容。
        ///strWhere内容至少应该有一个主键参数或者字段内容 
        /// <param name="sqlSet">sql语句：字段赋值的部分,[注意语句中不应该含赋值变量参数]</param>
        /// <param name="sqlWhere">sql语句：条件部分</param>
        /// <returns>执行成功与否的标识（返回受影响的行数）</returns>
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            //拼接SQL语句
            string sql = "Update Email_Subscribe Set " + sqlSet + " Where " + sqlWhere;

            //执行Update数据的操作
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        ///根据制定条件更新表。
        ///例如：Email_Subscribe.Update("name='李四',age='33'","id=100")
        ///将把id=100的纪录的name字段改为"李四",age字段改为33。
        ///本方法的赋值内容，必须是有实际意义的内容。
        ///strWhere内容至少应该有一个主键参数或者字段内容 
        /// <param name="sqlSet">sql语句：字段赋值的部分,[面向可更新带参数的语句,但如果存储过程为加密类型仍不可传入参数]</param>
        /// <param name="setParameters">字段赋值参数</param>
        /// <param name="sqlWhere">sql语句：条件部分</param>
        /// <returns>执行成功与否的标识（返回受影响的行数）</returns>
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            //拼接SQL语句
            string sql = "Update Email_Subscribe Set " + sqlSet + " Where " + sqlWhere;

            // A new command carries the text, so the caller's command only supplies parameters and
            // is not changed.
            SqlCommand myCommand = new SqlCommand(sql);
            // Each parameter is rebuilt from its name, type, size and value, because one
            // SqlParameter object cannot be in two commands' collections at once.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only these properties and the value set below carry over; Direction, Precision
                // and Scale keep their defaults.
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            //执行Update数据的操作
            return new SqlConn().sqlUpdate(myCommand);
        }

        /// <summary>
        /// 根据制定条件更新表的行。
        /// 例如：Email_Subscribe.Update_Row("name='李四',age='33'","id=100",true)
        /// 将把id=100的行的name字段改为"李四",age字段改为33。from Email_Subscribe [with row]
        /// 本方法的赋值内容，必须是有实际意义的内容。
        /// strWhere内容至少应该有一个主键参数或者字段内容
        /// <param name="sqlSet">sql语句：字段赋值的部分,[注意语句中不应该含赋值变量参数]</param>
        /// <param name="sqlWhere">sql语句：条件部分</param>
        /// <param name="isRowlock">是否使用rowlock锁定更新行</param>
        /// <returns>执行成功与否的标识（返回受影响的行数）</returns>
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            //拼接SQL语句
            string sql = "";
            // With isRowlock, "WITH (ROWLOCK)" follows the table name; sqlSet and sqlWhere are
            // joined in as raw text either way.
            if (isRowlock)
                sql = "Update Email_Subscribe WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sql = "Update Email_Subscribe Set " + sqlSet + " Where " + sqlWhere;
            //执行Update数据的操作
            return new SqlConn().sqlUpdate(sql);
        }
        /// <summary>
        /// 根据制定条件更新表的行。
        /// 例如：Email_Subscribe.Update_Row("name='李四',age='33'",cmd,"id=100",true)
        /// 将把id=100的行的name字段改为"李四",age字段改为33。from Email_Subscribe [with row]
        /// 本方法的赋值内容，必须是有实际意义的内容。
        /// strWhere内容至少应该有一个主键参数或者字段内容
        /// <param name="sqlSet">sql语句：字段赋值的部分,[面向可更新带参数的语句,但如果存储过程为加密类型仍不可传入参数]</param>
        /// <param name="setParameters">字段赋值参数</param>
        /// <param name="sqlWhere">sql语句：条件部分</param>
        /// <param name="isRowlock">是否使用rowlock锁定更新行</param>
        /// <returns>执行成功与否的标识（返回受影响的行数）</returns>
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            //拼接SQL语句
            string sql = "";
            // Same text choice as the Update_Row overload above, followed by the parameter copy.
            if (isRowlock)
                sql = "Update Email_Subscribe WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sql = "Update Email_Subscribe Set " + sqlSet + " Where " + sqlWhere;
            // The caller's CommandText is ignored; only its parameters are used.
            SqlCommand myCommand = new SqlCommand(sql);
            // Copies each parameter by name, type, size and value so the caller's collection stays
            // untouched.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCommand.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCommand.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            //执行Update数据的操作
            return new SqlConn().sqlUpdate(myCommand);
        }

        /// <summary>
        /// 按条件删除表的内容
        /// 例如：Email_Subscribe.Delete("id=100")
        /// 将删除id=100的记录。
        /// strWhere内容至少应该有一个主键参数或者字段内容
        /// <param name="sqlWhere">sql语句：条件</param>
        /// <returns>执行成功与否的标识（返回受影响的行数）</returns>
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            //拼接Delete语句
            string sql = "Delete Email_Subscribe Where " + sqlWhere;
            //执行Delete数据的操作
            return new SqlConn().sqlUpdate(sql);
        }
        /// <summary>
        ///参数赋值设计规则函数，用于传入的Command的参数部分赋值。
        ///本方法的赋值内容，必须是有实际意义的内容。
        /// </summary>
        /// <param name="cmd">SqlCommand的对象</param>
        /// <param name="email_subscribe_obj">DataClsses的Email_Subscribe的一个实体</param>
        /// <returns>返回已赋值的带参数的SqlCommand的对象</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.Email_Subscribe email_subscribe_obj)
        {
            // Adds parameters only for values Insert lists as columns, using the same null test on
            // Email.
            if (email_subscribe_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", email_subscribe_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
            }

            //非必要字段处理
            if (email_subscribe_obj.AddTime > new DateTime(1753, 1, 2))
            {
                // Uses the same date cutoff as Insert, so @AddTime exists exactly when the VALUES
                // list names it.
                cmd.Parameters.AddWithValue("@AddTime", email_subscribe_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            // The command passed in is changed in place and returned, so the result and the
            // argument are the same object.
            return cmd;
        }




    }
}
