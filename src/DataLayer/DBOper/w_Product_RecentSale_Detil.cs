/*
 * Reads and writes rows of the w_Product_RecentSale_Detil table, whose typed Insert and Update
 * bind PCID, RSID and RSOrder as Int parameters and use ID as the row key. Filters, sort orders
 * and SET lists from callers are pasted into the SQL text as given. Insert writes the column list
 * and relies on ParameterElse to bind one parameter per placeholder, so the two must name the same
 * columns. Paged reads go through Exec.Pagination_Currencys, and other statements each run on a
 * new SqlConn. The isRowlock overloads add a ROWLOCK table hint and otherwise match their plain
 * counterparts.
 */
using System.Data;
using System.Data.SqlClient;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// CLASS NAME:w_Product_RecentSale_Detil
    /// TABLE NAME:w_Product_RecentSale_Detil
    /// </summary>
    public class w_Product_RecentSale_Detil
    {
        /// <summary>
        /// Pages the whole table keyed on ID, with every column and no filter or sort.
        /// </summary>
        public static DataTable Select_( int IndexPage,int PageSize, ref  int RecordCount)
        {
            return  Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Fixes the key to ID and the fields to *, forwarding the caller's filter and sort
        /// unchanged.
        /// </summary>
        public static DataTable Select_( string sqlWhere, string sqlSort,int IndexPage,int PageSize, ref  int RecordCount)
        {
            return  Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Builds the pager request for this table, runs it, and writes p.RecordCount back to the
        /// ref argument; the value passed in is also given to the pager before the call.
        /// </summary>
        public static DataTable Select_(string PKName,string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = "w_Product_RecentSale_Detil";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }

        /// <summary>
        /// The table name comes from the caller, so this overload is not limited to
        /// w_Product_RecentSale_Detil.
        /// </summary>
        public static DataTable Select_(string TableName,string PKName,string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;
            return dt;
        }
        /// <summary>
        /// Unsorted filtered read: the empty sort means no ORDER BY.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// Both fragments are empty, so every row is returned in no stated order.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }
        /// <summary>
        /// An empty sqlWhere or Sort omits its clause. Example: sqlWhere "RSID=3" and Sort
        /// "RSOrder" give SELECT * FROM w_Product_RecentSale_Detil WHERE RSID=3 Order by RSOrder.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strsql = "SELECT * FROM w_Product_RecentSale_Detil";
            if (sqlWhere != "")
            {
                strsql = strsql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strsql = strsql + " Order by " + Sort;
            }
            // The empty DataTable made above is replaced by sqlExecute's result.
            dt = new SqlConn().sqlExecute(strsql);
            return dt;
        }
        /// <summary>
        /// Where is always written, so sqlWhere must hold a condition; the result is sqlUpdate's
        /// return value.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
             string strSql = "Delete w_Product_RecentSale_Detil Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }
        /// <summary>
        /// Both fragments go into the text as given, and the statement runs without parameters.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string strSql = "Update w_Product_RecentSale_Detil Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// setParameters' own text is not used; only each parameter's name, SqlDbType, Size and
        /// Value are copied onto the new command, so sqlSet and sqlWhere must refer to those names.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
             string strSql = "Update w_Product_RecentSale_Detil Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
                
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        public static int Update(DataClasses.w_Product_RecentSale_Detil w_product_recentsale_detil_obj)
        {
            string strSql = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_product_recentsale_detil_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            // strWhere is empty at this point, so the condition is always ID=@ID.
            if (strWhere != "")
            {
                strWhere = strWhere + " and ID=@ID";
            }
            else
            {
                strWhere = strWhere + "ID=@ID";
            }

            cmd.Parameters.AddWithValue("@PCID", w_product_recentsale_detil_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            // PCID is the first assignment, so it always takes the else branch; later columns take
            // the comma branch.
            if (strSql != "")
            {
                strSql = strSql + ",PCID=@PCID";
            }
            else
            {
                strSql = strSql + "PCID=@PCID";
            }

            cmd.Parameters.AddWithValue("@RSID", w_product_recentsale_detil_obj.RSID);
            cmd.Parameters["@RSID"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",RSID=@RSID";
            }
            else
            {
                strSql = strSql + "RSID=@RSID";
            }

            cmd.Parameters.AddWithValue("@RSOrder", w_product_recentsale_detil_obj.RSOrder);
            cmd.Parameters["@RSOrder"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",RSOrder=@RSOrder";
            }
            else
            {
                strSql = strSql + "RSOrder=@RSOrder";
            }

            // Parameters were added as each assignment was written, so the text and the parameters
            // line up.
            cmd.CommandText = "Update w_Product_RecentSale_Detil Set " + strSql + " Where " + strWhere;
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// Always inserts all three columns and leaves ID out. Returns false if running the
        /// statement throws and true otherwise, with no row count.
        /// </summary>
        public static bool Insert(DataClasses.w_Product_RecentSale_Detil w_product_recentsale_detil_obj)
        {
            bool ret = true;
            string strSQL = "Insert Into w_Product_RecentSale_Detil ";
            string strSql = "";
            string strSqlValues = "";
            // strSql starts empty and no column is conditional, so the result is always
            // (PCID,RSID,RSOrder) Values (@PCID,@RSID,@RSOrder).
            if (strSql != "")
            {
                strSql = strSql + ",PCID";
                strSqlValues = strSqlValues + ",@PCID";
            }
            else
            {
                strSql = "PCID";
                strSqlValues = "@PCID";
            }
            if (strSql != "")
            {
                strSql = strSql + ",RSID";
                strSqlValues = strSqlValues + ",@RSID";
            }
            else
            {
                strSql = "RSID";
                strSqlValues = "@RSID";
            }
            if (strSql != "")
            {
                strSql = strSql + ",RSOrder";
                strSqlValues = strSqlValues + ",@RSOrder";
            }
            else
            {
                strSql = "RSOrder";
                strSqlValues = "@RSOrder";
            }
            strSQL = strSQL + " (" + strSql + ")";
            strSQL = strSQL + " Values (" + strSqlValues + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            // ParameterElse fills in the three values on the same command and returns it.
            cmd = ParameterElse(cmd, w_product_recentsale_detil_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Binds exactly the three placeholders Insert writes, each typed as Int; a column added to
        /// the insert list needs a matching parameter here.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_Product_RecentSale_Detil w_product_recentsale_detil_obj)
        {
            cmd.Parameters.AddWithValue("@PCID", w_product_recentsale_detil_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@RSID", w_product_recentsale_detil_obj.RSID);
            cmd.Parameters["@RSID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@RSOrder", w_product_recentsale_detil_obj.RSOrder);
            cmd.Parameters["@RSOrder"].SqlDbType = SqlDbType.Int;
            return cmd;
        }

        /// <summary>
        /// isRowlock true puts WITH (ROWLOCK) after the table name; otherwise the text matches
        /// Update(sqlSet, sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update w_Product_RecentSale_Detil WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else 
            {
                strSql = "Update w_Product_RecentSale_Detil Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// Rowlock variant of the parameter-copying Update, carrying over the same four properties
        /// of each parameter.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update w_Product_RecentSale_Detil WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update w_Product_RecentSale_Detil Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
                
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// With isRowlock true the hint follows the table name, as in Insert Into
        /// w_Product_RecentSale_Detil WITH (ROWLOCK) (PCID,RSID,RSOrder) Values (...). Failures are
        /// reported as in Insert above.
        /// </summary>
        public static bool Insert(DataClasses.w_Product_RecentSale_Detil w_product_recentsale_detil_obj,bool isRowlock)
        {
            bool ret = true;
            string strSQL = "Insert Into w_Product_RecentSale_Detil ";
               if (isRowlock == true)
               {
            strSQL = strSQL + "WITH (ROWLOCK)";
               }
            string strSql = "";
            string strSqlValues = "";
            if (strSql != "")
            {
                strSql = strSql + ",PCID";
                strSqlValues = strSqlValues + ",@PCID";
            }
            else
            {
                strSql = "PCID";
                strSqlValues = "@PCID";
            }
            if (strSql != "")
            {
                strSql = strSql + ",RSID";
                strSqlValues = strSqlValues + ",@RSID";
            }
            else
            {
                strSql = "RSID";
                strSqlValues = "@RSID";
            }
            if (strSql != "")
            {
                strSql = strSql + ",RSOrder";
                strSqlValues = strSqlValues + ",@RSOrder";
            }
            else
            {
                strSql = "RSOrder";
                strSqlValues = "@RSOrder";
            }
            strSQL = strSQL + " (" + strSql + ")";
            strSQL = strSQL + " Values (" + strSqlValues + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd = ParameterElse(cmd, w_product_recentsale_detil_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        public static int Update(DataClasses.w_Product_RecentSale_Detil w_product_recentsale_detil_obj,bool isRowlock)
        {
            string strSql = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_product_recentsale_detil_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere = strWhere + " and ID=@ID";
            }
            else
            {
                strWhere = strWhere + "ID=@ID";
            }

            cmd.Parameters.AddWithValue("@PCID", w_product_recentsale_detil_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",PCID=@PCID";
            }
            else
            {
                strSql = strSql + "PCID=@PCID";
            }

            cmd.Parameters.AddWithValue("@RSID", w_product_recentsale_detil_obj.RSID);
            cmd.Parameters["@RSID"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",RSID=@RSID";
            }
            else
            {
                strSql = strSql + "RSID=@RSID";
            }

            cmd.Parameters.AddWithValue("@RSOrder", w_product_recentsale_detil_obj.RSOrder);
            cmd.Parameters["@RSOrder"].SqlDbType = SqlDbType.Int;
            if (strSql != "")
            {
                strSql = strSql + ",RSOrder=@RSOrder";
            }
            else
            {
                strSql = strSql + "RSOrder=@RSOrder";
            }

            // The hint is added last, after every parameter is bound, so both branches run the
            // same parameter set.
            if (isRowlock == true)
            {
                 cmd.CommandText = "Update w_Product_RecentSale_Detil With(rowlock) Set " + strSql + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update w_Product_RecentSale_Detil Set " + strSql + " Where " + strWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

    }
}
