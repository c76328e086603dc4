/*
 * Static data-access helpers for the DictProp table. Paged reads go through one pagination
 * parameter object. SELECT, UPDATE and DELETE statements are built as text and run on a new
 * SqlConn created in each call. Insert is paired with ParameterElse so that every column named in
 * VALUES gets a parameter. ParaNo is the one field always written or matched, while RootCode,
 * CategoryCode, PropCode and PropName take part only when not null. The object-based Update treats
 * RootCode, CategoryCode, ParaNo and PropCode as the row's identity and writes only PropName.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///DictProp表的数据查询操作
    /// </summary>
    public class DictProp
    {
        /// <summary>
        /// 数据表查询
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">查询的字段，为多个字段时用“，”隔开，如id,name</param>
        /// <param name="sqlWhere">查询的where条件，如id=1 and name="xiaoming"</param>
        /// <param name="sqlSort">查询的sql的排序，如（id Desc）</param>
        /// <param name="IndexPage">索引页代码，从1开始</param>
        /// <param name="PageSize">每页显示的数据条数</param>
        /// <param name="RecordCount">返回查询出来的数据条数</param>
        /// <returns>DataTable:返回的查询数据表</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // All paging inputs travel on one Pagination_Currency object. Because TableName is
            // supplied by the caller, this overload is not limited to DictProp.
            Selnotec.SqlProc.Parameter.Pagination_Currency parm = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            parm.TableName = TableName;
            parm.Fields = Fields;
            parm.PKName = PKName;
            parm.sqlWhere = sqlWhere;
            parm.sqlSort = sqlSort;
            parm.IndexPage = IndexPage;
            parm.PageSize = PageSize;
            // RecordCount goes in with the other inputs and is read back from parm after the call.
            // If Pagination_Currencys does not change parm.RecordCount, the caller's input value
            // is what returns.
            parm.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(parm);
            RecordCount = parm.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same as the overload above with the table fixed to DictProp. The body is a copy, not a
        /// call, so paging changes must be made in both.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency parm = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            parm.TableName = "DictProp";
            parm.Fields = Fields;
            parm.PKName = PKName;
            parm.sqlWhere = sqlWhere;
            parm.sqlSort = sqlSort;
            parm.IndexPage = IndexPage;
            parm.PageSize = PageSize;
            parm.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(parm);
            RecordCount = parm.RecordCount;
            return dt;
        }
        /// <summary>
        /// Defaults the key column to ID and the field list to *. For example, ("ParaNo=2", "ID",
        /// 1, 10, ref n) asks for the first 10 matching rows sorted by ID.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Selnotec.www.DatasInfo.DataLayer.DBOper.DictProp.Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Both fragments are passed as empty strings, so filtering and order are left to
            // Pagination_Currencys.
            return Selnotec.www.DatasInfo.DataLayer.DBOper.DictProp.Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查询DictProp表
        /// </summary>
        /// <param name="sqlWhere">Where的查询条件</param>
        /// <param name="Sort">排序字段名</param>
        /// <returns>返回查询出来的DataTable</returns> 
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dtDictProp = new DataTable();
            string sqlstr = "";
            // Clauses follow in WHERE then ORDER BY order. For example, Select("ParaNo=2",
            // "PropCode") runs "SELECT * FROM DictProp WHERE ParaNo=2 Order by PropCode".
            sqlstr = "SELECT * FROM DictProp";

            // Only "" skips a clause. A null sqlWhere or Sort is not equal to "", and
            // concatenating null adds nothing, so the statement ends in a bare keyword.
            if (sqlWhere != "")
            {
                sqlstr = sqlstr + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlstr = sqlstr + " Order by " + Sort;
            }

            // A new SqlConn is made for each call, and sqlExecute's DataTable is returned
            // unchanged.
            SqlConn sqObj = new SqlConn();
            dtDictProp = sqObj.sqlExecute(sqlstr);

            return dtDictProp;
        }

        /// <summary>
        /// 查询DictProp表
        /// </summary>
        /// <param name="sqlWhere">Where的查询条件</param>
        /// <returns>返回查询出来的DataTable</returns> 
        public static DataTable Select(string sqlWhere)
        {
            // Delegates with an empty sort, so no Order by is added.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询DictProp表
        /// </summary>
        /// <returns>返回查询出来的DataTable</returns> 
        public static DataTable Select()
        {
            // Both fragments are empty, so the whole DictProp table is read with no clauses.
            return Select("", "");
        }

        /// <summary>
        /// 插入数据到DictProp表
        /// </summary>
        /// <param name="dictprop_obj">DictProp类的对象</param>
        /// <returns>bool：成功返回真，否则返回假</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProp dictprop_obj)
        {
            // isSuccess turns false only when the execution in the try throws. Building the
            // command happens outside the try, so a null dictprop_obj throws to the caller instead
            // of returning false.
            bool isSuccess = true;
            string sqlstr = "Insert Into DictProp ";
            // c holds the column names and v the matching parameter names. A comma is prefixed
            // only when a list already has an entry, which keeps both lists aligned.
            string c = "";
            string v = "";

            // RootCode is the first candidate. Because c is empty at this point, it always takes
            // the else branch when present; when RootCode is null, CategoryCode can start the list
            // without a leading comma.
            if (dictprop_obj.RootCode != null)
            {
                if (c != "")
                {
                    c = c + ",RootCode";
                    v = v + ",@RootCode";
                }
                else
                {
                    c = "RootCode";
                    v = "@RootCode";
                }
            }
            if (dictprop_obj.CategoryCode != null)
            {
                if (c != "")
                {
                    c = c + ",CategoryCode";
                    v = v + ",@CategoryCode";
                }
                else
                {
                    c = "CategoryCode";
                    v = "@CategoryCode";
                }
            }
            // ParaNo is listed unconditionally. It starts the list only when both codes before it
            // are null, and its presence means the list can never be empty.
            if (c != "")
            {
                c = c + ",ParaNo";
                v = v + ",@ParaNo";
            }
            else
            {
                c = "ParaNo";
                v = "@ParaNo";
            }
            // PropCode and PropName are listed only when not null. ParameterElse applies the same
            // tests, so these conditions must stay identical to avoid naming a parameter that was
            // never added.
            if (dictprop_obj.PropCode != null)
            {
                if (c != "")
                {
                    c = c + ",PropCode";
                    v = v + ",@PropCode";
                }
                else
                {
                    c = "PropCode";
                    v = "@PropCode";
                }
            }
            if (dictprop_obj.PropName != null)
            {
                if (c != "")
                {
                    c = c + ",PropName";
                    v = v + ",@PropName";
                }
                else
                {
                    c = "PropName";
                    v = "@PropName";
                }
            }

            // Example: RootCode "A", CategoryCode null, PropCode "P1" and PropName "Size" give
            // "Insert Into DictProp  (RootCode,ParaNo,PropCode,PropName) Values
            // (@RootCode,@ParaNo,@PropCode,@PropName)".
            sqlstr = sqlstr + " (" + c + ")";
            sqlstr = sqlstr + " Values (" + v + ")";

            SqlCommand scmd = new SqlCommand(sqlstr);
            // ParameterElse fills this same command and returns it, so the one instance is kept.
            scmd = Selnotec.www.DatasInfo.DataLayer.DBOper.DictProp.ParameterElse(scmd, dictprop_obj);

            try
            {
                SqlConn sqObj = new SqlConn();
                // sqlUpdate's result is ignored; success means only that no exception was thrown.
                sqObj.sqlUpdate(scmd);
            }
            catch
            {
                // All exception types end here as false, with no detail passed on.
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// 插入数据到DictProp表
        /// </summary>
        /// <param name="dictprop_obj">DictProp类的对象</param>
        /// <param name="isRowlock">是否进行过锁定</param>
        /// <returns>bool：成功返回真，否则返回假</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProp dictprop_obj, bool isRowlock)
        {
            bool isSuccess = true;
            string sqlstr = "Insert Into DictProp ";
            // Apart from this hint, the method matches the one-argument Insert. A true isRowlock
            // inserts WITH (ROWLOCK) after the table name, before the column list.
            if (isRowlock == true)
            {
                sqlstr = sqlstr + " WITH (ROWLOCK)";
            }
            string c = "";
            string v = "";

            // These steps repeat the one-argument Insert. A new column must be added there, here
            // and in ParameterElse.
            if (dictprop_obj.RootCode != null)
            {
                if (c != "")
                {
                    c = c + ",RootCode";
                    v = v + ",@RootCode";
                }
                else
                {
                    c = "RootCode";
                    v = "@RootCode";
                }
            }
            if (dictprop_obj.CategoryCode != null)
            {
                if (c != "")
                {
                    c = c + ",CategoryCode";
                    v = v + ",@CategoryCode";
                }
                else
                {
                    c = "CategoryCode";
                    v = "@CategoryCode";
                }
            }
            if (c != "")
            {
                c = c + ",ParaNo";
                v = v + ",@ParaNo";
            }
            else
            {
                c = "ParaNo";
                v = "@ParaNo";
            }
            if (dictprop_obj.PropCode != null)
            {
                if (c != "")
                {
                    c = c + ",PropCode";
                    v = v + ",@PropCode";
                }
                else
                {
                    c = "PropCode";
                    v = "@PropCode";
                }
            }
            if (dictprop_obj.PropName != null)
            {
                if (c != "")
                {
                    c = c + ",PropName";
                    v = v + ",@PropName";
                }
                else
                {
                    c = "PropName";
                    v = "@PropName";
                }
            }

            sqlstr = sqlstr + " (" + c + ")";
            sqlstr = sqlstr + " Values (" + v + ")";

            SqlCommand scmd = new SqlCommand(sqlstr);
            scmd = Selnotec.www.DatasInfo.DataLayer.DBOper.DictProp.ParameterElse(scmd, dictprop_obj);

            try
            {
                SqlConn sqObj = new SqlConn();
                sqObj.sqlUpdate(scmd);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// 更新DictProp表
        /// </summary>
        /// <param name="dictprop_obj">DictProp类的对象</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProp dictprop_obj)
        {
            // where collects the identifying columns and set collects the assigned ones. Four
            // fields feed where, and only PropName feeds set.
            string set = "";
            string where = "";

            SqlCommand scmd = new SqlCommand();

            // A null RootCode drops that condition, and the same applies to CategoryCode and
            // PropCode, widening the match to rows with any value in that column. For example,
            // RootCode null with ParaNo 2 matches every row whose other listed keys match,
            // whatever its RootCode.
            if (dictprop_obj.RootCode != null)
            {
                scmd.Parameters.AddWithValue("@RootCode", dictprop_obj.RootCode);
                scmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;
                if (where != "")
                {
                    where = where + " and RootCode=@RootCode";
                }
                else
                {
                    where = where + "RootCode=@RootCode";
                }
            }
            if (dictprop_obj.CategoryCode != null)
            {
                scmd.Parameters.AddWithValue("@CategoryCode", dictprop_obj.CategoryCode);
                scmd.Parameters["@CategoryCode"].SqlDbType = System.Data.SqlDbType.Char;
                if (where != "")
                {
                    where = where + " and CategoryCode=@CategoryCode";
                }
                else
                {
                    where = where + "CategoryCode=@CategoryCode";
                }
            }
            // ParaNo is always part of the condition, so where is never empty and the statement
            // always has a filter.
            scmd.Parameters.AddWithValue("@ParaNo", dictprop_obj.ParaNo);
            scmd.Parameters["@ParaNo"].SqlDbType = System.Data.SqlDbType.Int;
            if (where != "")
            {
                where = where + " and ParaNo=@ParaNo";
            }
            else
            {
                where = where + "ParaNo=@ParaNo";
            }
            if (dictprop_obj.PropCode != null)
            {
                scmd.Parameters.AddWithValue("@PropCode", dictprop_obj.PropCode);
                scmd.Parameters["@PropCode"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (where != "")
                {
                    where = where + " and PropCode=@PropCode";
                }
                else
                {
                    where = where + "PropCode=@PropCode";
                }
            }
            // PropName is the only assignment. When it is null, set stays empty, and the statement
            // reads "Update DictProp Set  Where ...", which the server rejects.
            if (dictprop_obj.PropName != null)
            {
                scmd.Parameters.AddWithValue("@PropName", dictprop_obj.PropName);
                scmd.Parameters["@PropName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set = set + ",PropName=@PropName";
                }
                else
                {
                    set = set + "PropName=@PropName";
                }
            }

            // Example: RootCode "A", CategoryCode "C", ParaNo 2, PropCode null and PropName "Size"
            // give "Update DictProp Set PropName=@PropName Where RootCode=@RootCode and
            // CategoryCode=@CategoryCode and ParaNo=@ParaNo".
            scmd.CommandText = "Update DictProp Set " + set + " Where " + where;

            SqlConn sqObj = new SqlConn();
            // No exception is caught, and the int from sqlUpdate is returned directly.
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 更新DictProp表
        /// </summary>
        /// <param name="dictprop_obj">DictProp类的对象</param>
        /// <param name="isRowlock">是否进行过锁定</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProp dictprop_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE as the one-argument Update, and only the final text
            // differs. Changes to the column rules belong in both methods.
            string set = "";
            string where = "";

            SqlCommand scmd = new SqlCommand();

            if (dictprop_obj.RootCode != null)
            {
                scmd.Parameters.AddWithValue("@RootCode", dictprop_obj.RootCode);
                scmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;
                if (where != "")
                {
                    where = where + " and RootCode=@RootCode";
                }
                else
                {
                    where = where + "RootCode=@RootCode";
                }
            }
            if (dictprop_obj.CategoryCode != null)
            {
                scmd.Parameters.AddWithValue("@CategoryCode", dictprop_obj.CategoryCode);
                scmd.Parameters["@CategoryCode"].SqlDbType = System.Data.SqlDbType.Char;
                if (where != "")
                {
                    where = where + " and CategoryCode=@CategoryCode";
                }
                else
                {
                    where = where + "CategoryCode=@CategoryCode";
                }
            }
            scmd.Parameters.AddWithValue("@ParaNo", dictprop_obj.ParaNo);
            scmd.Parameters["@ParaNo"].SqlDbType = System.Data.SqlDbType.Int;
            if (where != "")
            {
                where = where + " and ParaNo=@ParaNo";
            }
            else
            {
                where = where + "ParaNo=@ParaNo";
            }
            if (dictprop_obj.PropCode != null)
            {
                scmd.Parameters.AddWithValue("@PropCode", dictprop_obj.PropCode);
                scmd.Parameters["@PropCode"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (where != "")
                {
                    where = where + " and PropCode=@PropCode";
                }
                else
                {
                    where = where + "PropCode=@PropCode";
                }
            }
            if (dictprop_obj.PropName != null)
            {
                scmd.Parameters.AddWithValue("@PropName", dictprop_obj.PropName);
                scmd.Parameters["@PropName"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (set != "")
                {
                    set = set + ",PropName=@PropName";
                }
                else
                {
                    set = set + "PropName=@PropName";
                }
            }

            // A true isRowlock adds the With(rowlock) hint after the table name, e.g. "Update
            // DictProp With(rowlock) Set PropName=@PropName Where ParaNo=@ParaNo" when the three
            // code fields are null.
            if (isRowlock == true)
            {
                scmd.CommandText = "Update DictProp With(rowlock) Set " + set + " Where " + where;
            }
            else
            {
                scmd.CommandText = "Update DictProp Set " + set + " Where " + where;
            }

            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 更新DictProp表
        /// </summary>
        /// <param name="sqlSet">更新字符</param>
        /// <param name="sqlWhere">条件</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // The fragments are inserted verbatim, e.g. ("PropName=NULL", "ParaNo=2") gives
            // "Update DictProp Set PropName=NULL Where ParaNo=2". An empty sqlWhere leaves a bare
            // Where that the server rejects.
            string sqlstr = "Update DictProp Set " + sqlSet + " Where " + sqlWhere;

            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(sqlstr);
        }
        /// <summary>
        /// setParameters only carries the parameters that the fragments refer to, and its own
        /// command text is not used.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlstr = "Update DictProp Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand scmd = new SqlCommand(sqlstr);

            // Parameters are recreated by name, SqlDbType, Size and Value because an SqlParameter
            // held by one command's collection cannot be added to another. Settings beyond these
            // four are not copied.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                scmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                scmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 更新DictProp表
        /// </summary>
        /// <param name="sqlSet">更新字符</param>
        /// <param name="sqlWhere">条件</param>
        /// <param name="isRowlock">是否进行过锁定</param>
        /// <returns>int:最终操作影响的行数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // With isRowlock false, the text equals Update(sqlSet, sqlWhere). With it true, WITH
            // (ROWLOCK) follows the table name.
            string sqlstr = "";
            if (isRowlock == true)
            {
                sqlstr = "Update DictProp WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstr = "Update DictProp Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(sqlstr);
        }
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice with the parameter copying used by Update(sqlSet,
            // setParameters, sqlWhere).
            string sqlstr = "";
            if (isRowlock == true)
            {
                sqlstr = "Update DictProp WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlstr = "Update DictProp Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand scmd = new SqlCommand(sqlstr);

            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                scmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                scmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(scmd);
        }

        /// <summary>
        /// 删除DictProp表
        /// </summary>
        /// <param name="sqlWhere">删除的条件</param>
        /// <returns>int:最终操作影响的行数</returns> 
        public static int Delete(string sqlWhere)
        {
            // A condition is required. Delete("ParaNo=2") runs "Delete DictProp Where ParaNo=2",
            // while an empty sqlWhere produces a bare Where that the server rejects.
            string sqlstr = "Delete DictProp Where " + sqlWhere;

            SqlConn sqObj = new SqlConn();
            return sqObj.sqlUpdate(sqlstr);
        }

        /// <summary>
        /// 设置SQL参数信息
        /// </summary>
        /// <param name="cmd">设置的参数</param>
        /// <returns>SQLCommand</returns> 
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.DictProp dictprop_obj)
        {
            // Adds parameters under the same tests Insert uses for its column list. The codes are
            // typed Char, PropCode VarChar and PropName NVarChar, each set after AddWithValue to
            // replace the inferred type.
            if (dictprop_obj.RootCode != null)
            {
                cmd.Parameters.AddWithValue("@RootCode", dictprop_obj.RootCode);
                cmd.Parameters["@RootCode"].SqlDbType = System.Data.SqlDbType.Char;
            }
            if (dictprop_obj.CategoryCode != null)
            {
                cmd.Parameters.AddWithValue("@CategoryCode", dictprop_obj.CategoryCode);
                cmd.Parameters["@CategoryCode"].SqlDbType = System.Data.SqlDbType.Char;
            }
            // ParaNo is always added, matching its unconditional place in Insert's column list.
            cmd.Parameters.AddWithValue("@ParaNo", dictprop_obj.ParaNo);
            cmd.Parameters["@ParaNo"].SqlDbType = System.Data.SqlDbType.Int;
            if (dictprop_obj.PropCode != null)
            {
                cmd.Parameters.AddWithValue("@PropCode", dictprop_obj.PropCode);
                cmd.Parameters["@PropCode"].SqlDbType = System.Data.SqlDbType.VarChar;
            }
            if (dictprop_obj.PropName != null)
            {
                cmd.Parameters.AddWithValue("@PropName", dictprop_obj.PropName);
                cmd.Parameters["@PropName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }

            // The command passed in is modified in place and returned, so the caller's reference
            // and the result are the same object.
            return cmd;
        }
    }
}
