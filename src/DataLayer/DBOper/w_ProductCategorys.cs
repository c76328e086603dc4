/*
 * Reads and writes product categories in w_ProductCategorys, where each row carries a PCID key, a
 * ParentID (0 marks a root, as the root checks assume), a name, an info text, a creation time and
 * a product count. w_CateSelect rows link categories to one another. Every method is static and
 * builds its own SqlCommand on a fresh SqlConn or SqlConns, so calls share no state. The
 * name-clash checks only return booleans, and the insert and move methods never call them, while
 * UpdateProductCategory does its own check in SQL. Insert and InsertWithSort list columns that
 * ParameterElse must bind, and Delete clears dependent rows before the category row.
 */
using System;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Selnotec.www.DatasInfo.DataLayer.LogicLayer;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Holds no fields. Every member is static, so calls keep no in-memory state between them and
    /// each one talks to the database on its own.
    /// </summary>
    public class w_ProductCategorys
    {
        /// <summary>
        /// 指定根品类是否存在同名
        /// </summary>
        public static bool ExistSameRootCate(String CategoryName)
        {
            // Only rows with ParentID 0, the roots, are compared, so a child category with the
            // same name does not count as a clash.
            String sql = "select count(*) from w_ProductCategorys where CategoryName=@CategoryName AND ParentID=0";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            // With a declared size of 20, a longer name is cut to 20 characters before the
            // comparison runs.
            cmd.Parameters.Add("@CategoryName", SqlDbType.NVarChar, 20).Value = CategoryName;
             
            // The count comes back as one row with one cell and is parsed through its string form.
            // Any count above zero means the name is taken.
            int rows = Convert.ToInt32(new SqlConn().sqlExecute(cmd).Rows[0][0].ToString());
            if (rows > 0)
            {
                //存在
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the name is already used by a category related to ParentID: either one
        /// linked under it in w_CateSelect (w_p_pcid = ParentID) or a direct child whose ParentID
        /// equals it.
        /// </summary>
        public static bool ExistSameCate(String CategoryName, Int32 ParentID)
        {
            String sql = "";
           // The UNION merges the linked set and the child set into relatedList and drops
           // duplicate pairs. The join then supplies each related category's name. Example: parent
           // 5 has child 8 named "A" and a link row to 9 named "B", so checking "B" counts 1 and
           // returns true.
           sql = @"select count(*) from (
select @PCID as PCID,PCID as relatedPCID 
from w_CateSelect(nolock) where w_p_pcid=@PCID
union select @PCID as PCID,PCID as relatedPCID
from w_ProductCategorys(nolock) where ParentID=@PCID
) relatedList inner join w_ProductCategorys(nolock) pc on relatedList.relatedPCID = pc.pcid 
where pc.CateGoryName = @CategoryName
";

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@CategoryName", SqlDbType.NVarChar, 20).Value = CategoryName;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = ParentID;
            int rows = Convert.ToInt32(new SqlConn().sqlExecute(cmd).Rows[0][0].ToString());
            if (rows > 0)
            {
                //存在
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same check as the two-argument overload, for renaming an existing category. SelfPCID is
        /// left out so the category does not clash with its own current name.
        /// </summary>
        public static bool ExistSameCate(String CategoryName, Int32 ParentID, Int32 SelfPCID)
        {
            String sql = "";
            // The PCID<>@SelfPCID filter sits only on the direct-child branch. Rows reached
            // through w_CateSelect are still counted, even when they point at SelfPCID.
            sql = @"select count(*) from (
select @PCID as PCID,PCID as relatedPCID 
from w_CateSelect(nolock) where w_p_pcid=@PCID
union select @PCID as PCID,PCID as relatedPCID
from w_ProductCategorys(nolock) where ParentID=@PCID and PCID<>@SelfPCID
) relatedList inner join w_ProductCategorys(nolock) pc on relatedList.relatedPCID = pc.pcid 
where pc.CateGoryName = @CategoryName
";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@CategoryName", SqlDbType.NVarChar, 20).Value = CategoryName;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = ParentID;
            cmd.Parameters.Add("@SelfPCID", SqlDbType.Int).Value = SelfPCID;
            int rows = Convert.ToInt32(new SqlConn().sqlExecute(cmd).Rows[0][0].ToString());
            if (rows > 0)
            {
                //存在
                return true;
            }
            return false;
        }

        /// <summary>
        /// 品类移动时同级是否存在同名
        /// </summary>
        private static bool ExistSameNameBrother(Int32 operPCID, Int32 targetPCID)
        {
            // The self-join pairs every category whose name equals that of operPCID, and the
            // ParentID filter keeps only those already under the target. If operPCID already sits
            // under targetPCID, it matches itself, so the count is at least 1.
            String sql = @"
select count(*) 
from w_ProductCategorys(nolock) pc
inner join w_ProductCategorys(nolock) selfPC on pc.CategoryName=selfPC.CategoryName
 where pc.ParentID=@targetPCID and selfPC.PCID=@PCID";
        SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@targetPCID", SqlDbType.Int).Value = targetPCID;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = operPCID;
            int rows = Convert.ToInt32(new SqlConn().sqlExecute(cmd).Rows[0][0].ToString());
            if (rows > 0)
            {
                //存在
                return true;
            }
            return false;
        }


        /// <summary>
        /// Decides whether moving operPCID under targetPCID would cause a name clash, first among
        /// direct children and then through w_CateSelect links.
        /// </summary>
        public static bool ExistSameCate(Int32 operPCID, Int32 targetPCID)
        {

          
            // The sibling check runs first and returns at once on a match, so the link query runs
            // only when no direct child of the target shares the name.
            if (ExistSameNameBrother(operPCID, targetPCID))
            {
                return true;
            }

            // targetRelatedList holds the names of categories linked under targetPCID.
            // sourceRelatedList holds the names of the categories that operPCID is linked under,
            // named through w_P_PCID. Joining on name counts every pair of equal names across the
            // two lists, so one shared name is enough to return true.
            String sql = @"
select count(*) from (
select @targetPCID as PCID,w_CateSelect.PCID as relatedPCID
,pc.Categoryname from w_CateSelect(nolock)
inner join w_ProductCategorys(nolock) pc on pc.pcid=w_CateSelect.PCID
 where w_CateSelect.w_p_pcid=@targetPCID
) targetRelatedList inner join (
select @PCID as PCID,w_P_PCID as relatedPCID,pc.Categoryname
from w_CateSelect(nolock)
inner join w_ProductCategorys(nolock) pc on pc.PCID = w_P_PCID 
 where w_CateSelect.PCID=@PCID
) sourceRelatedList on 
targetRelatedList.Categoryname=sourceRelatedList.Categoryname ";

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            cmd.Parameters.Add("@targetPCID", SqlDbType.Int).Value = targetPCID;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = operPCID;
            int rows = Convert.ToInt32(new SqlConn().sqlExecute(cmd).Rows[0][0].ToString());
            if (rows > 0)
            {
                //存在
                return true;
            }
            return false;
        }


        /// <summary>
        /// 得到此品类及所有的后代品类
        /// </summary>
        public static DataSet GetThisCateAndAll(Int32 PCID)
        {
            // Calls the w_CateGory_GetThisAndAll stored procedure with @PCID and hands back the
            // first element of the result array as a DataSet.
            SqlCommand cmd = new SqlCommand("w_CateGory_GetThisAndAll");
            cmd.CommandType = CommandType.StoredProcedure;
            SqlParameter SPcid = new SqlParameter("@PCID", SqlDbType.Int);
            SPcid.Value = PCID;
            cmd.Parameters.Add(SPcid);

            SqlConns sqlConns = new SqlConns();
            // The read-only flag is set before ExecProcedures runs. UpdateParent sets the same
            // flag to 0 for its call.
            sqlConns.isReadOnly = 1;
            try
            {
                // Any exception, including an empty result array, yields null, so callers must
                // null-check. A first element that is not a DataSet also becomes null through the
                // as cast.
                object[] objs = sqlConns.ExecProcedures(cmd);
                return objs[0] as DataSet;
            }
            catch
            {
                return null;
            }
            finally
            {
                if (sqlConns != null)
                {
                    // SqlClose sits in finally so the connection is closed on both the return path
                    // and the null path.
                    sqlConns.SqlClose();
                }
            }
        }


        /// <summary>
        /// Generic paging wrapper: every argument is copied into a Pagination_Currency object and
        /// passed to Pagination_Currencys. RecordCount goes in by ref.
        /// </summary>
        public static DataTable Select_(String TableName, String PKName, String Fields, String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pp = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pp.TableName = TableName;
            pp.Fields = Fields;
            pp.PKName = PKName;
            pp.sqlWhere = sqlWhere;
            pp.sqlSort = sqlSort;
            pp.IndexPage = IndexPage;
            pp.PageSize = PageSize;
            pp.RecordCount = RecordCount;

            DataTable returnValue = Selnotec.SqlProc.Exec.Pagination_Currencys(pp);
            // Copying pp.RecordCount back is what lets the caller see the value the paging call
            // left there. Without this line the caller would only get its own input back.
            RecordCount = pp.RecordCount;
            return returnValue;
        }

        /// <summary>
        /// Same as the table-taking overload, with the table fixed to w_ProductCategorys.
        /// </summary>
        public static DataTable Select_(String PKName, String Fields, String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pp = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pp.TableName = "w_ProductCategorys";
            pp.Fields = Fields;
            pp.PKName = PKName;
            pp.sqlWhere = sqlWhere;
            pp.sqlSort = sqlSort;
            pp.IndexPage = IndexPage;
            pp.PageSize = PageSize;
            pp.RecordCount = RecordCount;

            DataTable returnValue = Selnotec.SqlProc.Exec.Pagination_Currencys(pp);
            RecordCount = pp.RecordCount;
            return returnValue;
        }

        /// <summary>
        /// Defaults the key to PCID and the field list to *, so rows come back with every column.
        /// </summary>
        public static DataTable Select_(String sqlWhere, String sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            return Select_("PCID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Empty where and sort strings are passed straight through, leaving the paging call to
        /// decide how to treat them.
        /// </summary>
        public static DataTable Select_(Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            return Select_("PCID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }



        /// <summary>
        /// Both fragments are appended as raw SQL, so they must already be valid for this table. An
        /// empty string skips its clause. A null is not equal to the empty string, so it still adds
        /// the keyword with nothing after it.
        /// </summary>
        public static DataTable Select(String sqlWhere, String Sort)
        {
            DataTable dt = new DataTable();
            String strSql = "SELECT * FROM w_ProductCategorys(nolock) ";

            if (sqlWhere != "")
            {
                strSql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql += " Order by " + Sort;
            }

            SqlConn sqlConn = new SqlConn();
            dt = sqlConn.sqlExecute(strSql);

            return dt;
        }

        public static DataTable Select(String sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            // Both clauses are empty, so every category row is returned with no ORDER BY and in no
            // guaranteed order.
            return Select("", "");
        }

        public static DataTable Select_WithSort()
        {
            // The left outer join keeps categories that have no w_categorysort row. Their
            // sortvalue is NULL, and SQL Server puts NULLs first in an ascending sort.
            string sqlStr = "select * from w_productcategorys a left outer join w_categorysort b on a.pcid=b.pcid order by b.sortvalue";
            SqlConn sqlConn = new SqlConn();
            DataTable dt = sqlConn.sqlExecute(sqlStr);
            return dt;
        }

        #region Insert 方法

        ///
        /// 向数据表w_ProductCategorys中插入一条新记录
        /// 新记录主键为自增长类型，调用后忽略此属性
        ///
        /// w_productcategorys_obj数据实体类
        ///
        public static Boolean Insert(DataClasses.w_ProductCategorys w_productcategorys_obj)
        {
            Boolean isSucceed = true;
            String strSql = "Insert Into w_ProductCategorys ";
            String strSql_Field = "";
            String strSql_Value = "";
            // strSql_Field is always empty at this point, so only the else branch runs for
            // CategoryName. From ParentID on, the comma-prefixed branch applies whenever an
            // earlier column was added.
            if (w_productcategorys_obj.CategoryName != null)
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CategoryName";
                    strSql_Value += ",@CategoryName";
                }
                else
                {
                    strSql_Field = "CategoryName";
                    strSql_Value = "@CategoryName";
                }

            }
            // ParentID is added unconditionally, so it is always written, even when it is 0 and
            // the row becomes a root.
            if (strSql_Field != "")
            {
                strSql_Field += ",ParentID";
                strSql_Value += ",@ParentID";
            }
            else
            {
                strSql_Field = "ParentID";
                strSql_Value = "@ParentID";
            }
            if (w_productcategorys_obj.CategoryInfo != null)
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CategoryInfo";
                    strSql_Value += ",@CategoryInfo";
                }
                else
                {
                    strSql_Field = "CategoryInfo";
                    strSql_Value = "@CategoryInfo";
                }

            }
            // The cutoff literal sits just above the lowest value SQL Server's datetime type
            // accepts. DateTime.MinValue and similar defaults are therefore left out of the column
            // list rather than sent.
            if (w_productcategorys_obj.CreateTime != null && w_productcategorys_obj.CreateTime > Convert.ToDateTime("1753-01-02"))
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CreateTime";
                    strSql_Value += ",@CreateTime";
                }
                else
                {
                    strSql_Field = "CreateTime";
                    strSql_Value = "@CreateTime";
                }

            }
            // ProductCount is also unconditional and comes last, so the list is never empty and
            // always holds at least ParentID,ProductCount.
            if (strSql_Field != "")
            {
                strSql_Field += ",ProductCount";
                strSql_Value += ",@ProductCount";
            }
            else
            {
                strSql_Field = "ProductCount";
                strSql_Value = "@ProductCount";
            }
            // Example: name null, info set and a default time give
            // (ParentID,CategoryInfo,ProductCount) with Values
            // (@ParentID,@CategoryInfo,@ProductCount).
            strSql = strSql + " (" + strSql_Field + ")";
            strSql = strSql + " Values (" + strSql_Value + ")";

            SqlCommand myCmd = new SqlCommand(strSql);
            // ParameterElse must add exactly the placeholders listed above, since it repeats the
            // same tests. A placeholder it leaves out would have no value when the command runs.
            myCmd = ParameterElse(myCmd, w_productcategorys_obj);

            try
            {
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(myCmd);
            }
            catch
            {

                isSucceed = false;
            }

            return isSucceed;
        }

        ///
        /// 向数据表w_ProductCategorys中插入一条新记录
        /// 新记录主键为自增长类型，调用后忽略此属性
        ///
        /// w_productcategorys_obj数据实体类
        ///
        public static Boolean InsertWithSort(DataClasses.w_ProductCategorys w_productcategorys_obj)
        {
            Boolean isSucceed = true;
            String strSql = "Insert Into w_ProductCategorys ";
            String strSql_Field = "";
            String strSql_Value = "";
            if (w_productcategorys_obj.CategoryName != null)
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CategoryName";
                    strSql_Value += ",@CategoryName";
                }
                else
                {
                    strSql_Field = "CategoryName";
                    strSql_Value = "@CategoryName";
                }

            }
            if (strSql_Field != "")
            {
                strSql_Field += ",ParentID";
                strSql_Value += ",@ParentID";
            }
            else
            {
                strSql_Field = "ParentID";
                strSql_Value = "@ParentID";
            }
            if (w_productcategorys_obj.CategoryInfo != null)
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CategoryInfo";
                    strSql_Value += ",@CategoryInfo";
                }
                else
                {
                    strSql_Field = "CategoryInfo";
                    strSql_Value = "@CategoryInfo";
                }
            }
            if (w_productcategorys_obj.CreateTime != null && w_productcategorys_obj.CreateTime > Convert.ToDateTime("1753-01-02"))
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CreateTime";
                    strSql_Value += ",@CreateTime";
                }
                else
                {
                    strSql_Field = "CreateTime";
                    strSql_Value = "@CreateTime";
                }
            }
            if (strSql_Field != "")
            {
                strSql_Field += ",ProductCount";
                strSql_Value += ",@ProductCount";
            }
            else
            {
                strSql_Field = "ProductCount";
                strSql_Value = "@ProductCount";
            }
            strSql = strSql + " (" + strSql_Field + ")";
            // SCOPE_IDENTITY is read right after the insert, in the same batch and scope, so it
            // returns the PCID just created and not one made by a trigger or another session.
            strSql = strSql + " Values (" + strSql_Value + ") "
                + "declare @newID int select @newID=SCOPE_IDENTITY() ";
            // With no positive SortValue, the batch computes @newSort among the rows sharing the
            // new row's ParentID: one past the highest sortvalue, or the sibling count if none has
            // a sort value. The new row is included in that count. Example: siblings sorted up to
            // 7 give 8, and two unsorted siblings plus the new row give 3.
            if (w_productcategorys_obj.SortValue <= 0)
            {
                strSql = strSql + @" select @newSort = case when maxSort is null then rows else maxSort+1 end  
                from (select max(a.pcid) as latestPcid,max(sortvalue) as maxSort,count(a.pcid) as rows
                from w_productcategorys a left outer join w_categorysort b on a.pcid=b.pcid
                where a.parentid=" + w_productcategorys_obj.ParentID + " ) aa ";
            }

            // The procedure call is appended in every case, so a positive SortValue reaches it
            // unchanged together with the new @newID.
            strSql += "exec w_Category_SetSort_pro @newID,@newSort"; //按排序
            SqlCommand myCmd = new SqlCommand(strSql);
            myCmd = ParameterElse(myCmd, w_productcategorys_obj);
            // @newSort is bound as a parameter preset to SortValue. When the generated SELECT
            // runs, it overwrites this value inside the batch before the procedure call reads it.
            myCmd.Parameters.Add(new SqlParameter("@newSort",SqlDbType.Int));
            myCmd.Parameters["@newSort"].Value = w_productcategorys_obj.SortValue;

            try
            {
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(myCmd);
            }
            catch
            {

                // An error in any part of the batch is reported as false. The batch opens no
                // explicit transaction, so an insert that ran before a failing sort call stays in
                // the table.
                isSucceed = false;
            }

            return isSucceed;
        }
        #endregion

        /// <summary>
        /// Deletes every w_ProductsAndCategorys row whose PCID equals the ParentID argument.
        /// Returns true whenever sqlUpdate raises no exception, even if no rows were removed.
        /// </summary>
        public static Boolean RefreshExistCategory(int ParentID)
        {
            String strSql = "delete from w_ProductsAndCategorys WHERE PCID=@PCID";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = ParentID;
            bool success = false;
            try
            {
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(cmd);
                success = true;
            }
            catch
            {
            }
            return success;
        }

        #region Insert 方法
        ///
        /// 向数据表w_ProductCategorys中插入一条新记录
        /// 新记录主键为自增长类型，调用后忽略此属性
        ///
        /// w_productcategorys_obj数据实体类
        ///
        public static Boolean Insert(DataClasses.w_ProductCategorys w_productcategorys_obj,Boolean isRowlock)
        {
            Boolean isSucceed = true;
            String strSql = "Insert Into w_ProductCategorys ";
            if (isRowlock)
            {
                strSql += " WITH (ROWLOCK)";
            }
            String strSql_Field = "";
            String strSql_Value = "";
            if (w_productcategorys_obj.CategoryName != null)
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CategoryName";
                    strSql_Value += ",@CategoryName";
                }
                else
                {
                    strSql_Field = "CategoryName";
                    strSql_Value = "@CategoryName";
                }

            }
            if (strSql_Field != "")
            {
                strSql_Field += ",ParentID";
                strSql_Value += ",@ParentID";
            }
            else
            {
                strSql_Field = "ParentID";
                strSql_Value = "@ParentID";
            }
            if (w_productcategorys_obj.CategoryInfo != null)
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CategoryInfo";
                    strSql_Value += ",@CategoryInfo";
                }
                else
                {
                    strSql_Field = "CategoryInfo";
                    strSql_Value = "@CategoryInfo";
                }

            }
            if (w_productcategorys_obj.CreateTime != null && w_productcategorys_obj.CreateTime > Convert.ToDateTime("1753-01-02"))
            {
                if (strSql_Field != "")
                {
                    strSql_Field += ",CreateTime";
                    strSql_Value += ",@CreateTime";
                }
                else
                {
                    strSql_Field = "CreateTime";
                    strSql_Value = "@CreateTime";
                }

            }
            if (strSql_Field != "")
            {
                strSql_Field += ",ProductCount";
                strSql_Value += ",@ProductCount";
            }
            else
            {
                strSql_Field = "ProductCount";
                strSql_Value = "@ProductCount";
            }
            strSql = strSql + " (" + strSql_Field + ")";
            strSql = strSql + " Values (" + strSql_Value + ")";

            SqlCommand myCmd = new SqlCommand(strSql);
            myCmd = ParameterElse(myCmd, w_productcategorys_obj);

            try
            {
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(myCmd);
            }
            catch
            {

                isSucceed = false;
            }

            return isSucceed;
        }

        #endregion

        #region Update 方法
        /// <summary>
        /// 按PCID更新数据表w_ProductCategorys中的记录
        /// w_productcategorys_obj数据实体类
        /// 可能抛出数据库类的异常--不捕捉
        /// </summary>
        /// <param name="w_productcategorys_obj">数实体类</param>
        /// <returns>所影响的记录行数</returns>
        public static Int32 Update(DataClasses.w_ProductCategorys w_productcategorys_obj)
        {
            String strSql = "";
            String strSql_sqlWhere = "";
            SqlCommand mySqlCommand = new SqlCommand();
            mySqlCommand.Parameters.AddWithValue("@PCID", w_productcategorys_obj.PCID);
            mySqlCommand.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            // strSql_sqlWhere always starts empty, so the WHERE clause is always exactly
            // PCID=@PCID.
            if (strSql_sqlWhere != "")
            {
                strSql_sqlWhere += " and PCID=@PCID";
            }
            else
            {
                strSql_sqlWhere += "PCID=@PCID";
            }
            if (w_productcategorys_obj.CategoryName != null)
            {
                mySqlCommand.Parameters.AddWithValue("@CategoryName", w_productcategorys_obj.CategoryName);
                mySqlCommand.Parameters["@CategoryName"].SqlDbType = SqlDbType.NVarChar;
                if (strSql != "")
                {
                    strSql += ",CategoryName=@CategoryName";
                }
                else
                {
                    strSql += "CategoryName=@CategoryName";
                }
            }
            mySqlCommand.Parameters.AddWithValue("@ParentID", w_productcategorys_obj.ParentID);
            mySqlCommand.Parameters["@ParentID"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql += ",ParentID=@ParentID";
            }
            else
            {
                strSql += "ParentID=@ParentID";
            }
            if (w_productcategorys_obj.CategoryInfo != null)
            {
                mySqlCommand.Parameters.AddWithValue("@CategoryInfo", w_productcategorys_obj.CategoryInfo);
                mySqlCommand.Parameters["@CategoryInfo"].SqlDbType = SqlDbType.NVarChar;
                if (strSql != "")
                {
                    strSql += ",CategoryInfo=@CategoryInfo";
                }
                else
                {
                    strSql += "CategoryInfo=@CategoryInfo";
                }
            }
            // Unlike the Insert builders, there is no null test here; only the cutoff comparison
            // decides whether CreateTime is written.
            if (w_productcategorys_obj.CreateTime > Convert.ToDateTime("1753-01-02"))
            {
                mySqlCommand.Parameters.AddWithValue("@CreateTime", w_productcategorys_obj.CreateTime);
                mySqlCommand.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
                if (strSql != "")
                {
                    strSql += ",CreateTime=@CreateTime";
                }
                else
                {
                    strSql += "CreateTime=@CreateTime";
                }
            }
            mySqlCommand.Parameters.AddWithValue("@ProductCount", w_productcategorys_obj.ProductCount);
            mySqlCommand.Parameters["@ProductCount"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql += ",ProductCount=@ProductCount";
            }
            else
            {
                strSql += "ProductCount=@ProductCount";
            }
            // Example: name set, info null and a default time give Update w_ProductCategorys Set
            // CategoryName=@CategoryName,ParentID=@ParentID,ProductCount=@ProductCount Where
            // PCID=@PCID.
            mySqlCommand.CommandText = "Update w_ProductCategorys Set " + strSql + " Where " + strSql_sqlWhere;
            SqlConn sqlUpdateCommand = new SqlConn();
            return sqlUpdateCommand.sqlUpdate(mySqlCommand);
        }
        /// <summary>
        /// Builds the SET list exactly as the one-argument Update does. isRowlock only decides
        /// whether With(rowlock) follows the table name.
        /// </summary>
        public static Int32 Update(DataClasses.w_ProductCategorys w_productcategorys_obj, Boolean isRowlock)
        {
            String strSql = "";
            String strSql_sqlWhere = "";
            SqlCommand mySqlCommand = new SqlCommand();
            mySqlCommand.Parameters.AddWithValue("@PCID", w_productcategorys_obj.PCID);
            mySqlCommand.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if (strSql_sqlWhere != "")
            {
                strSql_sqlWhere += " and PCID=@PCID";
            }
            else
            {
                strSql_sqlWhere += "PCID=@PCID";
            }
            if (w_productcategorys_obj.CategoryName != null)
            {
                mySqlCommand.Parameters.AddWithValue("@CategoryName", w_productcategorys_obj.CategoryName);
                mySqlCommand.Parameters["@CategoryName"].SqlDbType = SqlDbType.NVarChar;
                if (strSql != "")
                {
                    strSql += ",CategoryName=@CategoryName";
                }
                else
                {
                    strSql += "CategoryName=@CategoryName";
                }
            }
            mySqlCommand.Parameters.AddWithValue("@ParentID", w_productcategorys_obj.ParentID);
            mySqlCommand.Parameters["@ParentID"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql += ",ParentID=@ParentID";
            }
            else
            {
                strSql += "ParentID=@ParentID";
            }
            if (w_productcategorys_obj.CategoryInfo != null)
            {
                mySqlCommand.Parameters.AddWithValue("@CategoryInfo", w_productcategorys_obj.CategoryInfo);
                mySqlCommand.Parameters["@CategoryInfo"].SqlDbType = SqlDbType.NVarChar;
                if (strSql != "")
                {
                    strSql += ",CategoryInfo=@CategoryInfo";
                }
                else
                {
                    strSql += "CategoryInfo=@CategoryInfo";
                }
            }
            if (w_productcategorys_obj.CreateTime > Convert.ToDateTime("1753-01-02"))
            {
                mySqlCommand.Parameters.AddWithValue("@CreateTime", w_productcategorys_obj.CreateTime);
                mySqlCommand.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
                if (strSql != "")
                {
                    strSql += ",CreateTime=@CreateTime";
                }
                else
                {
                    strSql += "CreateTime=@CreateTime";
                }
            }
            mySqlCommand.Parameters.AddWithValue("@ProductCount", w_productcategorys_obj.ProductCount);
            mySqlCommand.Parameters["@ProductCount"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql += ",ProductCount=@ProductCount";
            }
            else
            {
                strSql += "ProductCount=@ProductCount";
            }
            if (isRowlock)
            {
                mySqlCommand.CommandText = "Update w_ProductCategorys With(rowlock) Set " + strSql + " Where " + strSql_sqlWhere;
            }
            else
            {
                mySqlCommand.CommandText = "Update w_ProductCategorys Set " + strSql + " Where " + strSql_sqlWhere;
            }
            SqlConn sqlUpdateCommand = new SqlConn();
            return sqlUpdateCommand.sqlUpdate(mySqlCommand);
        }
        /// <summary>
        /// 更新品类的简介和名称
        /// </summary>
        public static Boolean Update(String Intro, String Name, int pcid)
        {
            SqlCommand cmd = new SqlCommand("UPDATE w_ProductCategorys SET CategoryInfo=@Intro,CategoryName=@Name WHERE PCID=@PCID");
            cmd.Parameters.Add("@Intro", SqlDbType.NVarChar, 128).Value = Intro;
            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 64).Value = Name;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = pcid;
            return new SqlConn().sqlUpdate(cmd) == 1;
        }

        /// <summary>
        /// Renames a category with its clash check done in the same SQL batch, so the check and the
        /// update run in a single round trip.
        /// </summary>
        public static Int32 UpdateProductCategory(String Intro, String Name, int pcid)
        {
            // relatedList gathers the categories tied to @PCID through w_CateSelect in either
            // direction, with the CASE picking the other end of each link. It also takes every
            // category sharing @PCID's ParentID, @PCID included. pc.pcid <> @PCID then drops the
            // category itself, so keeping its own name is allowed. On a clash the batch selects -1
            // without updating; otherwise it updates and selects @@ROWCOUNT.
            SqlCommand cmd = new SqlCommand(@"IF EXISTS(select * from (
select @PCID as PCID,case when PCID=@PCID then w_P_PCID else PCID end as relatedPCID 
from w_CateSelect(nolock) where PCID=@PCID or w_p_pcid=@PCID
UNION SELECT brothers.PCID,brothers.PCID FROM w_ProductCategorys(nolock) selfCate
INNER JOIN dbo.w_ProductCategorys(nolock) brothers ON selfCate.ParentID = brothers.ParentID
WHERE selfCate.PCID=@PCID) relatedList
inner join w_ProductCategorys(nolock) pc on relatedList.relatedPCID = pc.pcid 
where pc.pcid <> @PCID and pc.CateGoryName = @Name)
					BEGIN
						SELECT -1;
					END
					ELSE BEGIN
						UPDATE w_ProductCategorys SET CategoryInfo=@Intro,CategoryName=@Name WHERE PCID=@PCID
					SELECT @@ROWCOUNT;
					END");
            cmd.Parameters.Add("@Intro", SqlDbType.NVarChar, 128).Value = Intro;
            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 64).Value = Name;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = pcid;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Like the three-argument Update but also sets PCLink, sized 356. Returns true only when
        /// exactly one row changed.
        /// </summary>
        public static Boolean Update(String PCLink, String Intro, String Name, int pcid)
        {
            SqlCommand cmd = new SqlCommand("UPDATE w_ProductCategorys SET PCLink=@PCLink, CategoryInfo=@Intro,CategoryName=@Name WHERE PCID=@PCID");
            cmd.Parameters.Add("@PCLink", SqlDbType.NVarChar, 356).Value = PCLink;
            cmd.Parameters.Add("@Intro", SqlDbType.NVarChar, 128).Value = Intro;
            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 64).Value = Name;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = pcid;
            return new SqlConn().sqlUpdate(cmd) == 1;
        }

        /// <summary>
        /// sqlSet and sqlWhere are inserted verbatim with no empty-string handling, so both must be
        /// non-empty, valid SQL fragments.
        /// </summary>
        public static int Update(String sqlSet, String sqlWhere)
        {
            String strSql = "Update w_ProductCategorys Set " + sqlSet + " Where " + sqlWhere;
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(strSql);
        }

        /// <summary>
        /// Lets callers bind values for placeholders in sqlSet or sqlWhere by passing them on a
        /// separate SqlCommand that only carries parameters.
        /// </summary>
        public static int Update(String sqlSet, SqlCommand setParameters, String sqlWhere)
        {
            String strSql = "Update w_ProductCategorys Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand myCmd = new SqlCommand(strSql);
            // Each parameter is rebuilt by name, type, size and value instead of being moved. An
            // SqlParameter already in one command's collection cannot be added to another.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(myCmd);
        }

        /// <summary>
        /// Raw-fragment update with an optional WITH (ROWLOCK) hint. The same rules for sqlSet and
        /// sqlWhere apply as in Update(sqlSet, sqlWhere).
        /// </summary>
        public static int Update_Row(String sqlSet, String sqlWhere, Boolean isRowlock)
        {
            String strSql = "";
            if (isRowlock)
            {
                strSql = "Update w_ProductCategorys WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update w_ProductCategorys Set " + sqlSet + " Where " + sqlWhere;
            }
            
            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(strSql);
        }

        /// <summary>
        /// Combines the optional row-lock hint with the parameter-copying loop of Update(sqlSet,
        /// setParameters, sqlWhere).
        /// </summary>
        public static int Update_Row(String sqlSet, SqlCommand setParameters, String sqlWhere, Boolean isRowlock)
        {
            String strSql = "";
            if (isRowlock)
            {
                strSql = "Update w_ProductCategorys WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update w_ProductCategorys Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand myCmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                myCmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                myCmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn sqlConn = new SqlConn();
            return sqlConn.sqlUpdate(myCmd);

        }

        /// <summary>
        /// Moves ThisPCID under ParentPCID through the w_Category_MoveCate procedure and returns
        /// the integer in the first cell of its first result table. Returns -3 when ExecProcedures
        /// gives a null first element. Exceptions are not caught here.
        /// </summary>
        public static int UpdateParent(int ThisPCID, int ParentPCID)
        {
            SqlCommand cmd = new SqlCommand("w_Category_MoveCate");
            SqlParameter paramId = new SqlParameter("@PCID", SqlDbType.Int);
            paramId.Value = ThisPCID;
            SqlParameter paramPId = new SqlParameter("@ParentID", SqlDbType.Int);
            paramPId.Value = ParentPCID;
            cmd.Parameters.Add(paramId);
            cmd.Parameters.Add(paramPId);
            cmd.CommandType = CommandType.StoredProcedure;
            SqlConns conns = new SqlConns();
            // The flag is set to 0 here, unlike the read-only fetch in GetThisCateAndAll.
            conns.isReadOnly = 0;

            object[] objs = conns.ExecProcedures(cmd);
            if (objs[0] != null)
            {
                // The cell is parsed from its string form, so an empty first table throws here
                // instead of falling back to -3.
                return Int32.Parse(((DataSet)objs[0]).Tables[0].Rows[0][0].ToString());
            }
            else
                return -3;
        }

        //删除品类排序
        public static Int32 DeleteCateSort(String PCID)
        {
            // Returns 1 once the w_Category_Sub_CollectSort procedure runs without error, and -1
            // otherwise. The conversion sits inside the try, so a non-numeric PCID string also
            // gives -1.
            String strSql = "w_Category_Sub_CollectSort";
            try
            {
                SqlCommand cmd = new SqlCommand(strSql);
                cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = Convert.ToInt32(PCID);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlConn sqlConn = new SqlConn();
                sqlConn.sqlUpdate(cmd);
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Removes a category and the rows that refer to it, returning 1 on success and -1 if any
        /// step throws. Each statement runs on its own SqlConn, so steps finished before a failure
        /// are not undone by this method.
        /// </summary>
        public static Int32 Delete(string PCID)
        {
            //如果品类被删除，已经选择了该品类的品类属性仍旧在品类属性表中存在
            //此处把相关的品类属性删除适应新的接口调用
            DeleteCateSort(PCID);
            try
            {
                // Property data is cleared only for root categories, whose ParentID reads as "0".
                // A PCID with no row makes Rows[0] throw, and the method returns -1 after the sort
                // cleanup has already run.
                if (new SqlConn().sqlExecute("SELECT ParentID FROM w_ProductCategorys WHERE PCID=" + StringOper.SqlSafeString(PCID, true)).Rows[0][0].ToString() == "0")
                {
                    DataTable CPIDdt = new SqlConn().sqlExecute("SELECT CPID FROM w_CategoryProperty WHERE PCID=" + StringOper.SqlSafeString(PCID, true));
                    // Deletion runs from the bottom up: first the w_ProCatePro rows for each
                    // value, then each property's values, then the properties. That way no level
                    // is removed while rows below it still carry its id.
                    foreach (DataRow dr in CPIDdt.Rows)
                    {
                        DataTable CPVIDdt = new SqlConn().sqlExecute("SELECT CPVID FROM w_CateProValue WHERE CPID=" + dr["CPID"].ToString());
                        foreach (DataRow dr2 in CPVIDdt.Rows)
                        {
                            SqlConn sqlConn = new SqlConn();
                            sqlConn.sqlUpdate("DELETE FROM w_ProCatePro WHERE CPVID=" + dr2["CPVID"].ToString());
                        }
                        SqlConn sqlConn2 = new SqlConn();
                        sqlConn2.sqlUpdate("DELETE FROM w_CateProValue WHERE CPID=" + dr["CPID"].ToString());
                    }
                    SqlConn sqlConn3 = new SqlConn();
                    sqlConn3.sqlUpdate("DELETE FROM w_CategoryProperty WHERE PCID=" + StringOper.SqlSafeString(PCID, true));
                }
                // These four deletes run for every category, root or not: its size rows, its
                // w_CateSelect links on both sides, and then the category row. The category row
                // goes last, so its link rows are already gone.
                String strSql4 = "DELETE FROM w_CateProSize WHERE PCID=" + StringOper.SqlSafeString(PCID, true);
                String strSql5 = "Delete w_CateSelect Where w_P_PCID=" + StringOper.SqlSafeString(PCID, true);
                String strSql6 = "Delete w_CateSelect where PCID=" + StringOper.SqlSafeString(PCID, true);
                String strSql7 = "Delete w_ProductCategorys Where PCID=" + StringOper.SqlSafeString(PCID, true);
                SqlConn sqlConn4 = new SqlConn();
                sqlConn4.sqlUpdate(strSql4);
                SqlConn sqlConn5 = new SqlConn();
                sqlConn5.sqlUpdate(strSql5);
                SqlConn sqlConn6 = new SqlConn();
                sqlConn6.sqlUpdate(strSql6);
                SqlConn sqlConn7 = new SqlConn();
                sqlConn7.sqlUpdate(strSql7);
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Adds one typed parameter for each placeholder the Insert builders list, using the same
        /// tests. It changes and returns the command that was passed in, so callers get the same
        /// object back.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ProductCategorys w_productcategorys_obj)
        {
            if (w_productcategorys_obj.CategoryName != null)
            {
                cmd.Parameters.AddWithValue("@CategoryName", w_productcategorys_obj.CategoryName);
                cmd.Parameters["@CategoryName"].SqlDbType = SqlDbType.NVarChar;
            }

            cmd.Parameters.AddWithValue("@ParentID", w_productcategorys_obj.ParentID);
            cmd.Parameters["@ParentID"].SqlDbType = SqlDbType.Int;

            if (w_productcategorys_obj.CategoryInfo != null)
            {
                cmd.Parameters.AddWithValue("@CategoryInfo", w_productcategorys_obj.CategoryInfo);
                cmd.Parameters["@CategoryInfo"].SqlDbType = SqlDbType.NVarChar;
            }

            // This must stay identical to the CreateTime test in the Insert builders. If it admits
            // fewer values, an @CreateTime placeholder is left with no value and the command
            // fails.
            if (w_productcategorys_obj.CreateTime != null && w_productcategorys_obj.CreateTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@CreateTime", w_productcategorys_obj.CreateTime);
                cmd.Parameters["@CreateTime"].SqlDbType = SqlDbType.DateTime;
            }

            cmd.Parameters.AddWithValue("@ProductCount", w_productcategorys_obj.ProductCount);
            cmd.Parameters["@ProductCount"].SqlDbType = SqlDbType.Int;

            return cmd;
        }

        public static void UpdateSort(Int32 PCID, Int32 SortVal)
        {
            SqlCommand cmd = new SqlCommand("w_Category_SetSort");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = PCID;
            cmd.Parameters.Add("@Sort", SqlDbType.Int).Value = SortVal;

            SqlConn sqlConn = new SqlConn();
            sqlConn.sqlUpdate(cmd);
        }

        public static void UpdateSortNew(Int32 PCID, Int32 SortVal)
        {
            SqlCommand cmd = new SqlCommand("w_Category_SetSort_pro");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = PCID;
            cmd.Parameters.Add("@newSort", SqlDbType.Int).Value = SortVal;
            SqlConn sqlConn = new SqlConn();
            sqlConn.sqlUpdate(cmd);
        }

        #endregion
    }
}
