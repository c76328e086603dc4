/*
 * Static data-access operations for the City table, with no state kept between calls. Paged reads
 * hand their arguments to Exec.Pagination_Currencys, while plain reads, inserts, updates and
 * deletes build SQL text and run it on a new SqlConn per call. The shorter Select_ and Select
 * overloads fill in defaults and call the fuller ones. Insert and the object-based Update choose
 * columns from which fields of a DataClasses.City are non-null, with IsShow always included.
 * Insert relies on ParameterElse repeating the same null tests so that every placeholder it writes
 * gets a matching parameter.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.WordSegment;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DataClasses.DataBasic;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// DBOper Class Library For Table [City]
    /// </summary>
    public class City
    {
        /// <summary>
        /// [数据层].[列表查询]
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref  int RecordCount)
        {
            // This method only moves its arguments onto a Pagination_Currency and back; the paging
            // itself happens in Exec.Pagination_Currencys. RecordCount is copied in before the
            // call and read back afterwards, so the caller's ref variable ends up holding whatever
            // count Pagination_Currencys left on the object.
            Pagination_Currency Pcurrency = new Pagination_Currency();
            Pcurrency.TableName = TableName;
            Pcurrency.Fields = Fields;
            Pcurrency.PKName = PKName;
            Pcurrency.sqlWhere = sqlWhere;
            Pcurrency.sqlSort = sqlSort;
            Pcurrency.IndexPage = IndexPage;
            Pcurrency.PageSize = PageSize;
            Pcurrency.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Pcurrency);
            // Reading the count back is what makes the ref parameter carry a result; without it
            // the caller would keep the value it passed in.
            RecordCount = Pcurrency.RecordCount;
            return dt;
        }

        /// <summary>
        /// [列表查询]
        /// </summary>
        /// 针对 表[City] 的分页存储过程
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref  int RecordCount)
        {
            // Same flow as the overload that takes a table name, but with the table fixed to City,
            // so callers choose only the key column, fields, filter, sort and page.
            Pagination_Currency Pcurrency = new Pagination_Currency();
            Pcurrency.TableName = "City";
            Pcurrency.Fields = Fields;
            Pcurrency.PKName = PKName;
            Pcurrency.sqlWhere = sqlWhere;
            Pcurrency.sqlSort = sqlSort;
            Pcurrency.IndexPage = IndexPage;
            Pcurrency.PageSize = PageSize;
            Pcurrency.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Pcurrency);
            RecordCount = Pcurrency.RecordCount;
            return dt;
        }

        /// <summary>
        /// Defaults the key column to cityID and the field list to "*". For example, Select_("",
        /// "CityName", 1, 20, ref n) asks for page 1 of 20 rows over every column of City, sorted
        /// by CityName.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref  int RecordCount)
        {
            return Select_("cityID","*",sqlWhere,sqlSort,IndexPage,PageSize,ref  RecordCount);
        }
        
        /// <summary>
        /// Passes an empty filter and an empty sort, so Pagination_Currencys decides what an
        /// unfiltered, unsorted page contains.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref  int RecordCount)
        {
            return Select_("cityID", "*", "", "", IndexPage, PageSize, ref  RecordCount);
        }

        /// <summary>
        /// [Select]
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is replaced by sqlExecute's result below.
            DataTable dt = new DataTable();
            string strSql = "SELECT * FROM City";
            // Only the empty string skips a clause, and both strings are inserted as raw SQL text.
            // For example, Select("father='x'", "CityName") runs SELECT * FROM City WHERE
            // father='x' Order by CityName.
            if (sqlWhere != "") strSql = strSql + " WHERE " + sqlWhere;
            if (Sort != "") strSql = strSql + " Order by " + Sort;
            dt = new SqlConn().sqlExecute(strSql);
            return dt;
        }

        /// <summary>
        /// An empty Sort means no Order by clause is added, so row order is left to the database.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// With both arguments empty the query is simply SELECT * FROM City, which returns every
        /// row.
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
        /// [Insert]
        /// </summary>
        public static bool Insert(DataClasses.City city_obj)
        {
            // Starts as true and is cleared only in the catch, so the result reports whether
            // sqlUpdate threw, not how many rows it touched.
            bool blnSuccess = true;
            string sql = "Insert Into City ";
            string sqlValues = "";
            string sqlColumns = "";
            // Each optional column is added only when its field is non-null; the first column
            // found starts the lists and later ones are appended after a comma. ParameterElse uses
            // the same null tests to decide which parameters exist, so the two must change
            // together or a placeholder will lack its parameter.
            if (city_obj.cityID != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",cityID";
                    sqlValues = sqlValues + ",@cityID";
                }
                else
                {
                    sqlColumns = "cityID";
                    sqlValues = "@cityID";
                }
            }
            if (city_obj.CityName != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",CityName";
                    sqlValues = sqlValues + ",@CityName";
                }
                else
                {
                    sqlColumns = "CityName";
                    sqlValues = "@CityName";
                }
            }
            if (city_obj.father != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",father";
                    sqlValues = sqlValues + ",@father";
                }
                else
                {
                    sqlColumns = "father";
                    sqlValues = "@father";
                }
            }
            // IsShow is not tested and always comes last, so the column list is never empty. For
            // example, with cityID null and CityName and father set, the text becomes "Insert Into
            // City  (CityName,father,IsShow) Values (@CityName,@father,@IsShow)".
            if (sqlColumns != "")
            {
                sqlColumns = sqlColumns + ",IsShow";
                sqlValues = sqlValues + ",@IsShow";
            }
            else
            {
                sqlColumns = "IsShow";
                sqlValues = "@IsShow";
            }
            sql = sql + " (" + sqlColumns + ")";
            sql = sql + " Values (" + sqlValues + ")";

            SqlCommand myCmd = new SqlCommand(sql);
            myCmd = ParameterElse(myCmd, city_obj);
            try
            {
                new SqlConn().sqlUpdate(myCmd);
            }
            catch
            {
                // Any exception from the database call ends here, so callers see only false and
                // get no error detail.
                blnSuccess = false;
            }
            return blnSuccess;
        }

        /// <summary>
        /// [Insert]
        /// </summary>
        public static bool Insert(DataClasses.City city_obj, bool isRowlock)
        {
            bool blnSuccess = true;
            string sql = "Insert Into City ";
            // The ROWLOCK hint goes straight after the table name and before the column list,
            // giving "Insert Into City  WITH (ROWLOCK) (...) Values (...)". Everything else
            // matches the single-argument Insert.
            if (isRowlock == true)
            {
                sql = sql + " WITH (ROWLOCK)";
            }
            string sqlValues = "";
            string sqlColumns = "";
            if (city_obj.cityID != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",cityID";
                    sqlValues = sqlValues + ",@cityID";
                }
                else
                {
                    sqlColumns = "cityID";
                    sqlValues = "@cityID";
                }
            }
            if (city_obj.CityName != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",CityName";
                    sqlValues = sqlValues + ",@CityName";
                }
                else
                {
                    sqlColumns = "CityName";
                    sqlValues = "@CityName";
                }
            }
            if (city_obj.father != null)
            {
                if (sqlColumns != "")
                {
                    sqlColumns = sqlColumns + ",father";
                    sqlValues = sqlValues + ",@father";
                }
                else
                {
                    sqlColumns = "father";
                    sqlValues = "@father";
                }
            }
            if (sqlColumns != "")
            {
                sqlColumns = sqlColumns + ",IsShow";
                sqlValues = sqlValues + ",@IsShow";
            }
            else
            {
                sqlColumns = "IsShow";
                sqlValues = "@IsShow";
            }
            sql = sql + " (" + sqlColumns + ")";
            sql = sql + " Values (" + sqlValues + ")";

            SqlCommand myCmd = new SqlCommand(sql);
            myCmd = ParameterElse(myCmd, city_obj);
            try
            {
                new SqlConn().sqlUpdate(myCmd);
            }
            catch
            {
                blnSuccess = false;
            }
            return blnSuccess;
        }

        /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(DataClasses.City city_obj)
        {
            // Unlike Insert, this method adds parameters as it builds the text instead of calling
            // ParameterElse. cityID feeds only the WHERE clause and never appears in SET, so it
            // selects the row but is not changed.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand myCmd = new SqlCommand();
            if (city_obj.cityID != null)
            {
                myCmd.Parameters.AddWithValue("@cityID", city_obj.cityID);
                myCmd.Parameters["@cityID"].SqlDbType = SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere = sqlWhere + " and cityID=@cityID";
                }
                else
                {
                    sqlWhere = sqlWhere + "cityID=@cityID";
                }
            }
            // CityName and father are set only when non-null, so a null field leaves that column's
            // stored value as it was instead of writing NULL.
            if (city_obj.CityName != null)
            {
                myCmd.Parameters.AddWithValue("@CityName", city_obj.CityName);
                myCmd.Parameters["@CityName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",CityName=@CityName";
                }
                else
                {
                    sqlSet = sqlSet + "CityName=@CityName";
                }
            }
            if (city_obj.father != null)
            {
                myCmd.Parameters.AddWithValue("@father", city_obj.father);
                myCmd.Parameters["@father"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",father=@father";
                }
                else
                {
                    sqlSet = sqlSet + "father=@father";
                }
            }
            // IsShow is always written, so the SET list is never empty. For example, cityID "5",
            // CityName "A" and father null give "Update City Set CityName=@CityName,IsShow=@IsShow
            // Where cityID=@cityID".
            myCmd.Parameters.AddWithValue("@IsShow", city_obj.IsShow);
            myCmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsShow=@IsShow";
            }
            else
            {
                sqlSet = sqlSet + "IsShow=@IsShow";
            }
            myCmd.CommandText = "Update City Set " + sqlSet + " Where " + sqlWhere;
            // The int from sqlUpdate for this command is passed back unchanged.
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(DataClasses.City city_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE lists as the single-argument Update; only the final
            // command text differs.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand myCmd = new SqlCommand();
            if (city_obj.cityID != null)
            {
                myCmd.Parameters.AddWithValue("@cityID", city_obj.cityID);
                myCmd.Parameters["@cityID"].SqlDbType = SqlDbType.NVarChar;
                if (sqlWhere != "")
                {
                    sqlWhere = sqlWhere + " and cityID=@cityID";
                }
                else
                {
                    sqlWhere = sqlWhere + "cityID=@cityID";
                }
            }
            if (city_obj.CityName != null)
            {
                myCmd.Parameters.AddWithValue("@CityName", city_obj.CityName);
                myCmd.Parameters["@CityName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",CityName=@CityName";
                }
                else
                {
                    sqlSet = sqlSet + "CityName=@CityName";
                }
            }
            if (city_obj.father != null)
            {
                myCmd.Parameters.AddWithValue("@father", city_obj.father);
                myCmd.Parameters["@father"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",father=@father";
                }
                else
                {
                    sqlSet = sqlSet + "father=@father";
                }
            }
            myCmd.Parameters.AddWithValue("@IsShow", city_obj.IsShow);
            myCmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",IsShow=@IsShow";
            }
            else
            {
                sqlSet = sqlSet + "IsShow=@IsShow";
            }
            // When isRowlock is true, the hint sits between the table name and Set, as in "Update
            // City With(rowlock) Set ...".
            if (isRowlock == true)
            {
                myCmd.CommandText = "Update City With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                myCmd.CommandText = "Update City Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are spliced in as raw SQL with no parameters, so the caller must
            // write any values into the text, as in Update("IsShow=0", "father='x'").
            string strSql = "Update City Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

              /// <summary>
        /// [Update]
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // sqlSet and sqlWhere may name parameters whose values come from setParameters; the
            // CommandText of setParameters is never read.
            string strSql = "Update City Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand myCmd = new SqlCommand(strSql);
            // Each parameter is recreated from its name, type and size and then given the source
            // value, instead of the original object being added. An SqlParameter already held by
            // one command's collection cannot be added to another.
            for (int index = 0; index < setParameters.Parameters.Count; index++)
            {
                myCmd.Parameters.Add(setParameters.Parameters[index].ParameterName, setParameters.Parameters[index].SqlDbType,setParameters.Parameters[index].Size);
                myCmd.Parameters[setParameters.Parameters[index].ParameterName].Value = setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Update] ROWLOCK
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same as Update(sqlSet, sqlWhere), except that isRowlock true adds WITH (ROWLOCK)
            // after the table name.
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update City WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update City Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// [Update] ROWLOCK
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice of the three-argument Update_Row with the parameter
            // copying of Update(sqlSet, setParameters, sqlWhere).
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update City WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update City Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand myCmd = new SqlCommand(strSql);
            for (int index = 0; index < setParameters.Parameters.Count; index++)
            {
                myCmd.Parameters.Add(setParameters.Parameters[index].ParameterName, setParameters.Parameters[index].SqlDbType,setParameters.Parameters[index].Size);
                myCmd.Parameters[setParameters.Parameters[index].ParameterName].Value = setParameters.Parameters[index].Value;
            }
            return new SqlConn().sqlUpdate(myCmd);
        }

        /// <summary>
        /// [Delete]
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // Unlike Select, there is no check for an empty string, so sqlWhere is always appended
            // after Where.
            string strSql = "Delete City Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// ParameterElse
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.City city_obj)
        {
            // Adds a parameter for each column Insert put into its list, using the same non-null
            // tests, and always adds @IsShow as Bit. It changes and returns the same command
            // object it was given.
            if (city_obj.cityID != null)
            {
                cmd.Parameters.AddWithValue("@cityID", city_obj.cityID);
                cmd.Parameters["@cityID"].SqlDbType = SqlDbType.NVarChar;
            }
            if (city_obj.CityName != null)
            {
                cmd.Parameters.AddWithValue("@CityName", city_obj.CityName);
                cmd.Parameters["@CityName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (city_obj.father != null)
            {
                cmd.Parameters.AddWithValue("@father", city_obj.father);
                cmd.Parameters["@father"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsShow", city_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            return cmd;
        }
    }
}
