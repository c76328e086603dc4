// Stand-in for Selnotec.SqlProc of the maker's paging library: one page of any table, query or
// join, with the total count of its rows written back.
using System.Data;
using Selnotec.PMethod.Sql;

namespace Selnotec.SqlProc.Parameter
{
    public class Pagination_Currency
    {
        /// <summary>A table, or tables with their joins: "table1 a inner join table2 b on a.id=b.id".</summary>
        public string TableName;
        /// <summary>The fields of the page: "id,name" or "*".</summary>
        public string Fields;
        /// <summary>The key field (the generated callers pass "ID" by default).</summary>
        public string PKName;
        public string sqlWhere;
        public string sqlSort;
        /// <summary>The page, from 1.</summary>
        public int IndexPage;
        public int PageSize;
        /// <summary>The total count of rows, written back; -1 going in: not counted.</summary>
        public int RecordCount;
    }
}

namespace Selnotec.SqlProc
{
    public static class Exec
    {
        /// <summary>Page IndexPage of PageSize rows of the fields of TableName that meet sqlWhere,
        /// in the order of sqlSort; RecordCount gets the count of all such rows unless it is -1.</summary>
        public static DataTable Pagination_Currencys(Parameter.Pagination_Currency pa)
        {
            string where = string.IsNullOrEmpty(pa.sqlWhere) ? "" : " WHERE " + pa.sqlWhere;
            string sql = "SELECT " + (string.IsNullOrEmpty(pa.Fields) ? "*" : pa.Fields) + " FROM " + pa.TableName + where;
            if (!string.IsNullOrEmpty(pa.sqlSort)) sql += " ORDER BY " + pa.sqlSort;
            SqlConn conn = new SqlConn();
            if (pa.RecordCount != -1)
                pa.RecordCount = System.Convert.ToInt32(conn.sqlExecute("SELECT COUNT(*) FROM " + pa.TableName + where).Rows[0][0]);
            int page = pa.IndexPage < 1 ? 1 : pa.IndexPage;
            string limit = pa.PageSize > 0 ? " LIMIT " + (page - 1) * pa.PageSize + ", " + pa.PageSize : "";
            return conn.Query(TSqlDialect.ToMariaDb(sql) + limit);
        }
    }
}
