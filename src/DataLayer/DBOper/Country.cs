/*
 * Runs SQL against the Country table through SqlConn, or through Exec.Pagination_Currencys for
 * paged reads, and returns DataTables or counts. The object-based Insert and Update overloads turn
 * each non-null property of a DataClasses.Country into a column and a placeholder. ParameterElse
 * or the Update body then binds a typed parameter for each of those placeholders, so the null
 * tests in both places must agree. The string-based Update, Update_Row and Delete overloads splice
 * caller-written SET and WHERE fragments into the statement as given. Each call creates its own
 * SqlConn, and nothing is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class Country
    {

        #region 通用分页存储过程
        /// 通用分页存储过程
        /// <summary>
        /// 通用分页存储过程
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">字段名,不带select语句，如:ID,Name,ParentID</param>
        /// <param name="sqlWhere">查询条件,不带where语句,如: Name = '张三'</param>
        /// <param name="sqlSort">排序条件,不带OrderBy语句,如:ID DESC，ParentId Asc</param>
        /// <param name="IndexPage">当前页索引</param>
        /// <param name="PageSize">每页尺寸</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fills a Pagination_Currency from the arguments and hands it to
            // Exec.Pagination_Currencys. The incoming RecordCount is stored first and
            // para.RecordCount is copied back afterwards, so whatever the call leaves in that
            // field reaches the caller through ref.
            Parameter.Pagination_Currency para = new Parameter.Pagination_Currency();
            para.TableName = TableName;
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;

            para.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;
            return dt;
        }

        /// <summary>
        /// Same steps as the overload above, with TableName fixed to Country; the two shorter
        /// overloads below both end up here.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Parameter.Pagination_Currency para = new Parameter.Pagination_Currency();
            para.TableName = "Country";
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;

            para.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;
            return dt;
        }

        /// <summary>
        /// Pages by CountryID with every column selected; e.g. Select_("", "CountryID", 2, 20, ref
        /// n) becomes Select_("CountryID", "*", "", "CountryID", 2, 20, ref n).
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("CountryID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Passes empty sqlWhere and sqlSort through to the paging call unchanged.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("CountryID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 查询方法  返回结果为DataTable
        /// <summary>
        /// Adds WHERE and ORDER BY only for arguments that differ from the empty string; e.g.
        /// ("CountryID='01'", "Country") runs SELECT * FROM Country WHERE CountryID='01' Order by
        /// Country.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSql = "SELECT * FROM Country";
            // A null sqlWhere is not equal to "" and still adds the WHERE keyword; only the empty
            // string skips it.
            if (sqlWhere != "")
            {
                strSql = strSql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql = strSql + " Order by " + Sort;
            }
            SqlConn sql = new SqlConn();
            dt = sql.sqlExecute(strSql);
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

        #region 插入方法 返回值为bool
        /// <summary>
        /// 插入方法.
        /// </summary>
        /// <param name="country_obj">插入的值.</param>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Country country_obj)
        {
            // Builds the column list (strSqlA) and placeholder list (strSqlB) in step, adding a
            // name only for non-null properties. With CountryID and Field set and Country_ null,
            // the text is Insert Into Country  (CountryID,Field) Values (@CountryID,@Field).
            bool rtnResult = true;
            string strSql = "Insert Into Country ";
            string strSqlA = "";
            string strSqlB = "";
            if (null != country_obj.CountryID)
            {
                if (strSqlA != "") { strSqlA += ",CountryID"; strSqlB += ",@CountryID"; } else { strSqlA = "CountryID"; strSqlB = "@CountryID"; }
            }

            if (null != country_obj.Country_)
            {
                if (strSqlA != "") { strSqlA += ",Country"; strSqlB += ",@Country"; } else { strSqlA = "Country"; strSqlB = "@Country"; }
            }

            if (null != country_obj.Field)
            {
                if (strSqlA != "") { strSqlA += ",Field"; strSqlB += ",@Field"; } else { strSqlA = "Field"; strSqlB = "@Field"; }
            }


            strSql = strSql + " (" + strSqlA + ")";
            strSql = strSql + " Values (" + strSqlB + ")";
            SqlCommand cmd = new SqlCommand(strSql);
            // ParameterElse binds one parameter per placeholder using the same null tests, so a
            // property added above must be added there too.
            cmd = ParameterElse(cmd, country_obj);
            // Any exception from opening or running the statement is caught and reported only as
            // false; the row count from sqlUpdate is not returned.
            try
            {
                SqlConn sql = new SqlConn();
                sql.sqlUpdate(cmd);
            }
            catch { rtnResult = false; }
            return rtnResult;
        }


        /// <summary>
        /// Same as Insert above, except that isRowlock places a WITH (ROWLOCK) hint after the table
        /// name, before the column list.
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Country country_obj, bool isRowlock)
        {
            bool rtnResult = true;
            string strSql = "Insert Into Country ";
            if (isRowlock)
            {
                strSql += " WITH (ROWLOCK)";
            }
            string strSqlA = "";
            string strSqlB = "";
            if (null != country_obj.CountryID)
            {
                if (strSqlA != "") { strSqlA += ",CountryID"; strSqlB += ",@CountryID"; } else { strSqlA = "CountryID"; strSqlB = "@CountryID"; }
            }

            if (null != country_obj.Country_)
            {
                if (strSqlA != "") { strSqlA += ",Country"; strSqlB += ",@Country"; } else { strSqlA = "Country"; strSqlB = "@Country"; }
            }

            if (null != country_obj.Field)
            {
                if (strSqlA != "") { strSqlA += ",Field"; strSqlB += ",@Field"; } else { strSqlA = "Field"; strSqlB = "@Field"; }
            }


            strSql = strSql + " (" + strSqlA + ")";
            strSql = strSql + " Values (" + strSqlB + ")";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd = ParameterElse(cmd, country_obj);
            try
            {
                SqlConn sql = new SqlConn();
                sql.sqlUpdate(cmd);
            }
            catch { rtnResult = false; }
            return rtnResult;
        }
        #endregion

        #region 更新方法 返回值为int
        //The mode to update data
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Country country_obj)
        {
            // CountryID alone forms the WHERE clause (strSqlD) and is never written to SET, while
            // Country_ and Field form SET (strSqlC). A call therefore needs a non-null CountryID
            // and at least one other non-null property. With all three set, the text is Update
            // Country Set Country=@Country,Field=@Field Where CountryID=@CountryID.
            string strSqlC = "";
            string strSqlD = "";
            SqlCommand cmd = new SqlCommand();
            if (null != country_obj.CountryID)
            {
                cmd.Parameters.AddWithValue("@CountryID", country_obj.CountryID);
                // AddWithValue infers a type from the value, so SqlDbType is overridden right
                // after: Char for CountryID and Field, VarChar for Country.
                cmd.Parameters["@CountryID"].SqlDbType = System.Data.SqlDbType.Char;
                if (strSqlD != "") { strSqlD += " and CountryID=@CountryID"; } else { strSqlD += "CountryID=@CountryID"; }
            }

            if (null != country_obj.Country_)
            {
                cmd.Parameters.AddWithValue("@Country", country_obj.Country_);
                cmd.Parameters["@Country"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (strSqlC != "") { strSqlC += ",Country=@Country"; } else { strSqlC += "Country=@Country"; }
            }

            if (null != country_obj.Field)
            {
                cmd.Parameters.AddWithValue("@Field", country_obj.Field);
                cmd.Parameters["@Field"].SqlDbType = System.Data.SqlDbType.Char;
                if (strSqlC != "") { strSqlC += ",Field=@Field"; } else { strSqlC += "Field=@Field"; }
            }


            cmd.CommandText = "Update Country Set " + strSqlC + " Where " + strSqlD;
            SqlConn sql = new SqlConn();
            // Returns what sqlUpdate returns; unlike Insert, exceptions are not caught here.
            return sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// Identical to the Update above, apart from the With(rowlock) hint chosen by isRowlock
        /// when the text is assembled at the end.
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Country country_obj, bool isRowlock)
        {
            string strSqlC = "";
            string strSqlD = "";
            SqlCommand cmd = new SqlCommand();
            if (null != country_obj.CountryID)
            {
                cmd.Parameters.AddWithValue("@CountryID", country_obj.CountryID);
                cmd.Parameters["@CountryID"].SqlDbType = System.Data.SqlDbType.Char;
                if (strSqlD != "") { strSqlD += " and CountryID=@CountryID"; } else { strSqlD += "CountryID=@CountryID"; }
            }

            if (null != country_obj.Country_)
            {
                cmd.Parameters.AddWithValue("@Country", country_obj.Country_);
                cmd.Parameters["@Country"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (strSqlC != "") { strSqlC += ",Country=@Country"; } else { strSqlC += "Country=@Country"; }
            }

            if (null != country_obj.Field)
            {
                cmd.Parameters.AddWithValue("@Field", country_obj.Field);
                cmd.Parameters["@Field"].SqlDbType = System.Data.SqlDbType.Char;
                if (strSqlC != "") { strSqlC += ",Field=@Field"; } else { strSqlC += "Field=@Field"; }
            }

            if (isRowlock)
            {
                cmd.CommandText = "Update Country With(rowlock) Set " + strSqlC + " Where " + strSqlD;
            }
            else
            {
                cmd.CommandText = "Update Country Set " + strSqlC + " Where " + strSqlD;
            }
            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(cmd);
        }

        /// <summary>
        /// sqlSet and sqlWhere are raw SQL fragments placed between the fixed keywords without
        /// checks; e.g. ("Field='A'", "CountryID='01'") runs Update Country Set Field='A' Where
        /// CountryID='01'.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string strSql = "Update Country Set " + sqlSet + " Where " + sqlWhere;
            SqlConn sql = new SqlConn();
            int EffectRow = sql.sqlUpdate(strSql);
            return EffectRow;
        }

        /// <summary>
        /// setParameters only carries parameters whose names appear in sqlSet or sqlWhere; its own
        /// CommandText is not used.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string strSql = "Update Country Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(strSql);
            // Each parameter is rebuilt on the new command from its name, SqlDbType, Size and
            // Value, because a SqlParameter can belong to only one parameter collection at a time.
            // Direction, Precision and Scale are not carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sql = new SqlConn();
            int EffectRow = sql.sqlUpdate(cmd);

            return EffectRow;
        }

        /// <summary>
        /// isRowlock only decides whether WITH (ROWLOCK) follows the table name; the rest matches
        /// Update(sqlSet, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update Country WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Country Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn sql = new SqlConn();
            int EffectRow = sql.sqlUpdate(strSql);
            return EffectRow;
        }

        /// <summary>
        /// Combines the rowlock choice of Update_Row with the parameter copying of Update(sqlSet,
        /// setParameters, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update Country WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Country Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sql = new SqlConn();
            int EffectRow = sql.sqlUpdate(cmd);

            return EffectRow;
        }
        #endregion

        #region 删除方法 返回结果为int
        /// <summary>
        /// Uses the T-SQL DELETE form without FROM. sqlWhere must hold a condition; an empty one
        /// leaves the text ending in a bare Where.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string strSql = "Delete Country Where " + sqlWhere;
            SqlConn sql = new SqlConn();
            int EffectRow = sql.sqlUpdate(strSql);
            return EffectRow;
        }
        #endregion
        /// <summary>
        /// Adds a typed parameter to cmd for each non-null property and returns the same command
        /// object. It leaves CommandText alone, so the placeholders must already be in the text, as
        /// the Insert overloads arrange.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Country country_obj)
        {
            if (null != country_obj.CountryID)
            {
                cmd.Parameters.AddWithValue("@CountryID", country_obj.CountryID);
                cmd.Parameters["@CountryID"].SqlDbType = System.Data.SqlDbType.Char;
            }
            if (null != country_obj.Country_)
            {
                cmd.Parameters.AddWithValue("@Country", country_obj.Country_);
                cmd.Parameters["@Country"].SqlDbType = System.Data.SqlDbType.VarChar;
            }
            if (null != country_obj.Field)
            {
                cmd.Parameters.AddWithValue("@Field", country_obj.Field);
                cmd.Parameters["@Field"].SqlDbType = System.Data.SqlDbType.Char;
            }
            return cmd;
        }
    }
}
