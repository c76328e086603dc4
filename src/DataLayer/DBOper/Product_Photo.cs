/*
 * Reads and writes rows of the Product_Photo table in SQL Server through static methods that build
 * T-SQL text and hand it to SqlConn. The Select_ overloads forward to a shared paging call and
 * copy the total row count back through a ref argument. The Select overloads build a plain SELECT
 * with optional WHERE and ORDER BY text. Insert and Update read a DataClasses.Product_Photo object
 * and add a column only when its value passes a presence test, and ParameterElse supplies the
 * matching parameters for Insert. The remaining Update, Update_Row and Delete overloads splice
 * caller-supplied SET and WHERE text in verbatim.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class Product_Photo
    {
        /// <summary>
        /// Copies every argument into a Pagination_Currency object, runs it through
        /// Exec.Pagination_Currencys and returns the resulting DataTable. The incoming RecordCount
        /// is passed in, then overwritten with pc.RecordCount after the call, so the caller reads
        /// back whatever value the paging call leaves there. Fields, sqlWhere and sqlSort are raw
        /// SQL fragments.
        /// </summary>
        public static DataTable Select_(String TableName, String PKName, String Fields, String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            // Must come after the call; reading pc.RecordCount before it would only hand back the
            // caller's own input.
            RecordCount = pc.RecordCount;
            return dt;
        }

        /// <summary>
        /// Same as the first overload, with the table fixed to Product_Photo; the two shorter
        /// Select_ overloads reach the paging call through here.
        /// </summary>
        public static DataTable Select_(String PKName, String Fields, String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pc = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pc.TableName = "Product_Photo";
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }

        public static DataTable Select_(String sqlWhere, String sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pages on primary key ID and returns every column. For example, Select_("IsMain=1",
            // "ID desc", 1, 20, ref n) becomes PKName ID and Fields *, with the filter and sort
            // passed on unchanged.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Pages through the whole table by ID, passing empty filter and sort strings.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Appends each clause only when its text is not the empty string. Select("", "") yields
        /// SELECT * FROM Product_Photo, and Select("ID=5", "ID") yields SELECT * FROM Product_Photo
        /// WHERE ID=5 Order by ID. Both strings are inserted verbatim, so they must be valid T-SQL
        /// for this table.
        /// </summary>
        public static DataTable Select(String sqlWhere, String Sort)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM Product_Photo";
            if (sqlWhere != "") sql += " WHERE " + sqlWhere;
            if (Sort != "") sql += " Order by " + Sort;
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }

        public static DataTable Select(String sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            return Select("", "");
        }

        public static Boolean Insert(DataClasses.Product_Photo product_photo_obj)
        {
            bool re = true;
            string sql = "Insert Into Product_Photo ";
            string fields = "";
            string fieldsP = "";
            if (product_photo_obj.ProductCode != null)
            {
                // Each block prepends a comma only when something is already in the list. With
                // ProductCode "P1", Image null and ImageNote "front", the lists read
                // ProductCode,ImageNote,IsMain and @ProductCode,@ImageNote,@IsMain before the date
                // is considered.
                if (fields != "")
                {
                    fields = fields + ",ProductCode";
                    fieldsP = fieldsP + ",@ProductCode";
                }
                else
                {
                    fields = "ProductCode";
                    fieldsP = "@ProductCode";
                }
            }
            if (product_photo_obj.Image != null)
            {
                if (fields != "")
                {
                    fields = fields + ",Image";
                    fieldsP = fieldsP + ",@Image";
                }
                else
                {
                    fields = "Image";
                    fieldsP = "@Image";
                }
            }
            if (product_photo_obj.ImageNote != null)
            {
                if (fields != "")
                {
                    fields = fields + ",ImageNote";
                    fieldsP = fieldsP + ",@ImageNote";
                }
                else
                {
                    fields = "ImageNote";
                    fieldsP = "@ImageNote";
                }
            }
            // IsMain has no presence test, so the column list is never empty and the statement
            // always names at least one column.
            if (fields != "")
            {
                fields = fields + ",IsMain";
                fieldsP = fieldsP + ",@IsMain";
            }
            else
            {
                fields = "IsMain";
                fieldsP = "@IsMain";
            }
            // This test must stay identical to the one in ParameterElse. If the column is listed
            // here but its parameter is not added there, the @UpLoadDate placeholder has no value
            // and the insert fails.
            if (product_photo_obj.UpLoadDate.GetType().FullName != "System.DBNull")
            {
                if (fields != "")
                {
                    fields = fields + ",UpLoadDate";
                    fieldsP = fieldsP + ",@UpLoadDate";
                }
                else
                {
                    fields = "UpLoadDate";
                    fieldsP = "@UpLoadDate";
                }
            }

            sql = sql + " (" + fields + ")";
            sql = sql + " Values (" + fieldsP + ")";
            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse repeats the same tests, so it adds a parameter for exactly the columns
            // chosen above and keeps placeholders and parameters in step.
            cmd = ParameterElse(cmd, product_photo_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                re = false;
            }
            return re;
        }

        /// <summary>
        /// Uses the same column selection as Insert above, but when isRowlock is true the table
        /// name is followed by WITH (ROWLOCK), a SQL Server hint requesting row-level locks. Any
        /// change to the column rules must be made in both Insert overloads and in ParameterElse.
        /// </summary>
        public static Boolean Insert(DataClasses.Product_Photo product_photo_obj, Boolean isRowlock)
        {
            bool re = true;
            string sql = "Insert Into Product_Photo ";
            if (isRowlock)
            {
                sql += " WITH (ROWLOCK)";
            }
            string fields = "";
            string fieldsP = "";
            if (product_photo_obj.ProductCode != null)
            {
                if (fields != "")
                {
                    fields = fields + ",ProductCode";
                    fieldsP = fieldsP + ",@ProductCode";
                }
                else
                {
                    fields = "ProductCode";
                    fieldsP = "@ProductCode";
                }
            }
            if (product_photo_obj.Image != null)
            {
                if (fields != "")
                {
                    fields = fields + ",Image";
                    fieldsP = fieldsP + ",@Image";
                }
                else
                {
                    fields = "Image";
                    fieldsP = "@Image";
                }
            }
            if (product_photo_obj.ImageNote != null)
            {
                if (fields != "")
                {
                    fields = fields + ",ImageNote";
                    fieldsP = fieldsP + ",@ImageNote";
                }
                else
                {
                    fields = "ImageNote";
                    fieldsP = "@ImageNote";
                }
            }
            if (fields != "")
            {
                fields = fields + ",IsMain";
                fieldsP = fieldsP + ",@IsMain";
            }
            else
            {
                fields = "IsMain";
                fieldsP = "@IsMain";
            }
            if (product_photo_obj.UpLoadDate.GetType().FullName != "System.DBNull")
            {
                if (fields != "")
                {
                    fields = fields + ",UpLoadDate";
                    fieldsP = fieldsP + ",@UpLoadDate";
                }
                else
                {
                    fields = "UpLoadDate";
                    fieldsP = "@UpLoadDate";
                }
            }

            sql = sql + " (" + fields + ")";
            sql = sql + " Values (" + fieldsP + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, product_photo_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                re = false;
            }
            return re;
        }

        /// <summary>
        /// Builds an UPDATE that matches one row by ID and sets only the fields that are present:
        /// string fields when not null, IsMain always, and UpLoadDate only when it is later than
        /// 1753-01-02. Each parameter is added as its SET item is appended, so text and parameters
        /// cannot drift apart. Unlike Insert, exceptions from the database call are not caught
        /// here, and the return value is whatever sqlUpdate returns.
        /// </summary>
        public static int Update(DataClasses.Product_Photo product_photo_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", product_photo_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            // sqlWhere starts empty, so this always yields ID=@ID.
            if (sqlWhere != "")
                sqlWhere = sqlWhere + " and ID=@ID";
            else
                sqlWhere = sqlWhere + "ID=@ID";
            if (product_photo_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", product_photo_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",ProductCode=@ProductCode";
                else
                    sqlSet = sqlSet + "ProductCode=@ProductCode";
            }
            if (product_photo_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", product_photo_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",Image=@Image";
                else
                    sqlSet = sqlSet + "Image=@Image";
            }
            if (product_photo_obj.ImageNote != null)
            {
                cmd.Parameters.AddWithValue("@ImageNote", product_photo_obj.ImageNote);
                cmd.Parameters["@ImageNote"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",ImageNote=@ImageNote";
                else
                    sqlSet = sqlSet + "ImageNote=@ImageNote";
            }
            cmd.Parameters.AddWithValue("@IsMain", product_photo_obj.IsMain);
            cmd.Parameters["@IsMain"].SqlDbType = SqlDbType.Bit;
            // Because IsMain is always added, the SET list is never empty and the generated
            // statement is always complete.
            if (sqlSet != "")
                sqlSet = sqlSet + ",IsMain=@IsMain";
            else
                sqlSet = sqlSet + "IsMain=@IsMain";
            // SQL Server's datetime type starts at 1753-01-01. A date at or before 1753-01-02,
            // such as DateTime.MinValue, is therefore not sent, and the stored UpLoadDate stays
            // unchanged.
            if (product_photo_obj.UpLoadDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@UpLoadDate", product_photo_obj.UpLoadDate);
                cmd.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",UpLoadDate=@UpLoadDate";
                else
                    sqlSet = sqlSet + "UpLoadDate=@UpLoadDate";
            }
            cmd.CommandText = "Update Product_Photo Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Same as Update above, adding the WITH (ROWLOCK) hint after the table name when isRowlock
        /// is true.
        /// </summary>
        public static int Update(DataClasses.Product_Photo product_photo_obj, Boolean isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", product_photo_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
                sqlWhere = sqlWhere + " and ID=@ID";
            else
                sqlWhere = sqlWhere + "ID=@ID";
            if (product_photo_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", product_photo_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",ProductCode=@ProductCode";
                else
                    sqlSet = sqlSet + "ProductCode=@ProductCode";
            }
            if (product_photo_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", product_photo_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",Image=@Image";
                else
                    sqlSet = sqlSet + "Image=@Image";
            }
            if (product_photo_obj.ImageNote != null)
            {
                cmd.Parameters.AddWithValue("@ImageNote", product_photo_obj.ImageNote);
                cmd.Parameters["@ImageNote"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",ImageNote=@ImageNote";
                else
                    sqlSet = sqlSet + "ImageNote=@ImageNote";
            }
            cmd.Parameters.AddWithValue("@IsMain", product_photo_obj.IsMain);
            cmd.Parameters["@IsMain"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
                sqlSet = sqlSet + ",IsMain=@IsMain";
            else
                sqlSet = sqlSet + "IsMain=@IsMain";
            if (product_photo_obj.UpLoadDate > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@UpLoadDate", product_photo_obj.UpLoadDate);
                cmd.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                    sqlSet = sqlSet + ",UpLoadDate=@UpLoadDate";
                else
                    sqlSet = sqlSet + "UpLoadDate=@UpLoadDate";
            }
            if (isRowlock)
            {
                cmd.CommandText = "Update Product_Photo With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update Product_Photo Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// sqlSet and sqlWhere are spliced in verbatim without parameters. For example,
        /// Update("IsMain=0", "ProductCode='P1'") yields Update Product_Photo Set IsMain=0 Where
        /// ProductCode='P1'.
        /// </summary>
        public static int Update(String sqlSet, String sqlWhere)
        {
            String sql = "Update Product_Photo Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        public static int Update(String sqlSet, SqlCommand setParameters, String sqlWhere)
        {
            String sql = "Update Product_Photo Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            // Each parameter is recreated from its name, type, size and value rather than moved,
            // because a SqlParameter already in one command's collection cannot be added to
            // another's.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// A string-only update like Update(sqlSet, sqlWhere), with the ROWLOCK hint when isRowlock
        /// is true.
        /// </summary>
        public static Int32 Update_Row(String sqlSet, String sqlWhere, Boolean isRowlock)
        {
            String sql = "";
                if (isRowlock)
                {
                    sql = "Update Product_Photo WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
                }
                else
                {
                    sql = "Update Product_Photo Set " + sqlSet + " Where " + sqlWhere;
                }
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// Combines the parameter copying of Update(sqlSet, setParameters, sqlWhere) with the
        /// optional ROWLOCK hint.
        /// </summary>
        public static Int32 Update_Row(String sqlSet, SqlCommand setParameters, String sqlWhere, Boolean isRowlock)
        {
            String sql = "";
                if (isRowlock)
                {
                    sql = "Update Product_Photo WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
                }
                else
                {
                    sql = "Update Product_Photo Set " + sqlSet + " Where " + sqlWhere;
                }
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// The WHERE keyword is always written, so an empty sqlWhere produces incomplete SQL that
        /// the server rejects rather than deleting every row.
        /// </summary>
        public static int Delete(String sqlWhere)
        {
            String sql = "Delete Product_Photo Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// Adds a typed parameter for each column Insert listed, using the same presence tests in
        /// the same order. It mutates and returns the command it was given. ProductCode, Image and
        /// ImageNote are sent as NVarChar, IsMain as Bit and UpLoadDate as DateTime, and both
        /// Insert overloads use it.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.Product_Photo product_photo_obj)
        {
            if (product_photo_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", product_photo_obj.ProductCode);
                // Setting SqlDbType after AddWithValue overrides the type inferred from the value.
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (product_photo_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", product_photo_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = SqlDbType.NVarChar;
            }
            if (product_photo_obj.ImageNote != null)
            {
                cmd.Parameters.AddWithValue("@ImageNote", product_photo_obj.ImageNote);
                cmd.Parameters["@ImageNote"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsMain", product_photo_obj.IsMain);
            cmd.Parameters["@IsMain"].SqlDbType = SqlDbType.Bit;
            if (product_photo_obj.UpLoadDate.GetType().FullName != "System.DBNull")
            {
                cmd.Parameters.AddWithValue("@UpLoadDate", product_photo_obj.UpLoadDate);
                cmd.Parameters["@UpLoadDate"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }
    }
}
