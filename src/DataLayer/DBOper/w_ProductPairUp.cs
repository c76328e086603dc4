/*
 * Static helpers read and write the w_ProductPairUp table, whose rows tie a ProductCode to a
 * Pro_ProductCode with a photo name, order, title and content. Reads return DataTables from
 * SqlConn.sqlExecute, paged reads go through Exec.Pagination_Currencys, and writes go through
 * SqlConn.sqlUpdate with a fresh SqlConn per call. The object-based Insert and Update build their
 * column or SET lists from the string fields that are non-null, plus PPUOrder every time.
 * ParameterElse adds parameters under the same tests, so the lists and the parameters must stay in
 * step. Several overloads place caller-supplied where, set and sort text into the SQL unchanged.
 */
using System;
using System.Web;

//Add
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class w_ProductPairUp
    {
        /// <summary>
        /// Returns true only when ProductCode exists in Product and no w_ProductPairup row yet has
        /// Pro_ProductCode equal to ProductCode and ProductCode equal to SrcProductCode. The first
        /// argument therefore goes into the Pro_ProductCode column. Both counts are queried before
        /// either is tested. Example: the product exists and one matching pair row is found, so the
        /// result is false.
        /// </summary>
        public static bool ExistPairProductCode(string ProductCode, string SrcProductCode)
        {
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM Product WHERE ProductCode=@PCode");
            cmd.Parameters.Add("@PCode", SqlDbType.NVarChar, 20).Value = ProductCode;
            // COUNT(*) returns a single row even when nothing matches, so Rows[0][0] is always
            // present and holds 0 for no match.
            int isexist_product = Convert.ToInt32((new SqlConn()).sqlExecute(cmd).Rows[0][0].ToString());
            SqlCommand cmd_pairup = new SqlCommand("select count(*) from w_ProductPairup where Pro_ProductCode=@ProPCode AND ProductCode=@PCode");
            cmd_pairup.Parameters.Add("@ProPCode", SqlDbType.NVarChar, 20).Value = ProductCode;
            cmd_pairup.Parameters.Add("@PCode", SqlDbType.NVarChar, 20).Value = SrcProductCode;
            int isexist_recordpairup = Convert.ToInt32((new SqlConn()).sqlExecute(cmd_pairup).Rows[0][0].ToString());
            if (isexist_product == 0)
            {
                return false;
            }
            else if (isexist_recordpairup == 0)
            {
                return true;
            }
            else
            {
                //存在要配对的产品，并且已经配对
                return false;
            }
        }
        /// <summary>
        /// Returns the pair row for the given pair of codes, with SrcName from Product A for
        /// ProductCode and ArrName from Product C for Pro_ProductCode. Because these are inner
        /// joins, a pair whose code has no Product row is not returned.
        /// </summary>
        public static DataTable Select_(string ProductCode, string Pro_ProductCode)
        {
            string sqlWhere = @"select A.ProductName SrcName,B.*,C.ProductName ArrName from Product A,w_ProductPairUp B,Product C where A.ProductCode=B.ProductCode and C.ProductCode=B.Pro_ProductCode AND B.ProductCode=@ProductCode ANd B.Pro_ProductCode=@Pro_ProductCode";
            SqlCommand cmd = new SqlCommand(sqlWhere);
            // A null code is sent as DBNull. Under the default ANSI_NULLS setting, "= NULL"
            // matches nothing, so the result is then empty.
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = (object)ProductCode ?? DBNull.Value;
            cmd.Parameters.Add("@Pro_ProductCode", SqlDbType.NVarChar).Value = (object)Pro_ProductCode ?? DBNull.Value;
            return (new SqlConn()).sqlExecute(cmd);
        }
        /// <summary>
        /// Generic paged read: copies every argument into a Pagination_Currency object and hands it
        /// to Exec.Pagination_Currencys, which returns the page's rows.
        /// </summary>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
        	Pagination_Currency objPar = new Pagination_Currency();
        	
        	objPar.TableName = TableName;
        	objPar.Fields = Fields;
        	objPar.PKName = PKName;
        	objPar.sqlWhere = sqlWhere;
        	objPar.sqlSort = sqlSort;
        	objPar.IndexPage = IndexPage;
        	objPar.PageSize = PageSize;
        	objPar.RecordCount = RecordCount;
        	
        	System.Data.DataTable objDT=Exec.Pagination_Currencys(objPar);
        	// RecordCount goes in as the caller's value and comes back from whatever the paging
        	// call left in objPar.RecordCount. This write-back is the only way the caller gets the
        	// total.
        	RecordCount = objPar.RecordCount;
 
        	return objDT;
        }
        
        /// <summary>
        /// Same paging path as the previous overload, with the table fixed to w_ProductPairUp.
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
        	Pagination_Currency objPar = new Pagination_Currency();
        	
        	objPar.TableName = "w_ProductPairUp";
        	objPar.Fields = Fields;
        	objPar.PKName = PKName;
        	objPar.sqlWhere = sqlWhere;
        	objPar.sqlSort = sqlSort;
        	objPar.IndexPage = IndexPage;
        	objPar.PageSize = PageSize;
        	objPar.RecordCount = RecordCount;
        	
        	System.Data.DataTable objDT=Exec.Pagination_Currencys(objPar);
        	RecordCount = objPar.RecordCount;
 
        	return objDT;
        }
        /// <summary>
        /// Defaults the key to PPUID and the field list to "*".
        /// </summary>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("PPUID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Pages the whole table with empty where and sort text, keyed on PPUID.
        /// </summary>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("PPUID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// An empty sqlWhere or Sort leaves out its clause. Example: Select("PPUID=3","PPUOrder")
        /// runs "SELECT * FROM w_ProductPairUp WHERE PPUID=3 Order by PPUOrder". A null argument is
        /// not equal to "", so the keyword is appended with nothing after it.
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt=new System.Data.DataTable();
            string sqlCommandText = "SELECT * FROM w_ProductPairUp";
            if (sqlWhere!="")
                sqlCommandText = sqlCommandText + " WHERE " + sqlWhere;
            if (Sort != "")
                sqlCommandText = sqlCommandText + " Order by " + Sort;
            dt= (new SqlConn()).sqlExecute(sqlCommandText);
            return dt;
        }
        public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        public static System.Data.DataTable Select()
        {
            return Select("", "");
        }
        /// <summary>
        /// Lists every pair row whose ProductCode equals ProductId, ordered by PPUOrder and read
        /// with nolock. ProductId is bound as a 20-character NVarChar.
        /// </summary>
        public static System.Data.DataTable Select_Pair(string ProductId)
        {
            string query = "select * from w_ProductPairup(nolock) where ProductCode=@ProductCode order by PPUOrder";
            SqlCommand cmd = new SqlCommand(query);
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20);
            cmd.Parameters["@ProductCode"].Value = ProductId;
            SqlConn sqlconn = new SqlConn();
            return sqlconn.sqlExecute(cmd);
        }
        public static bool Insert(DataClasses.w_ProductPairUp w_productpairup_obj)
        {
            bool result = true;
            string sqlCommandText = "Insert Into w_ProductPairUp ";
            string sqlKeyField = "";
            string sqlValueField = "";
            if (w_productpairup_obj.ProductCode != null)
            {
                // The first column added needs no leading comma. Every later one is prefixed with
                // ",".
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",ProductCode";
                    sqlValueField = sqlValueField + ",@ProductCode";
                }
                else
                {
                    sqlKeyField = "ProductCode";
                    sqlValueField = "@ProductCode";
                }
            }
            if (w_productpairup_obj.Pro_ProductCode != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",Pro_ProductCode";
                    sqlValueField = sqlValueField + ",@Pro_ProductCode";
                }
                else
                {
                    sqlKeyField = "Pro_ProductCode";
                    sqlValueField = "@Pro_ProductCode";
                }
            }
            if (w_productpairup_obj.PPUPhotoName != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",PPUPhotoName";
                    sqlValueField = sqlValueField + ",@PPUPhotoName";
                }
                else
                {
                    sqlKeyField = "PPUPhotoName";
                    sqlValueField = "@PPUPhotoName";
                }
            }
            // PPUOrder is appended without a null test, so the column list is never empty and the
            // statement always has at least one column.
            if (sqlKeyField != "")
            {
                sqlKeyField = sqlKeyField + ",PPUOrder";
                sqlValueField = sqlValueField + ",@PPUOrder";
            }
            else
            {
                sqlKeyField = "PPUOrder";
                sqlValueField = "@PPUOrder";
            }
            if (w_productpairup_obj.PPUTitle != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",PPUTitle";
                    sqlValueField = sqlValueField + ",@PPUTitle";
                }
                else
                {
                    sqlKeyField = "PPUTitle";
                    sqlValueField = "@PPUTitle";
                }
            }
            if (w_productpairup_obj.PPUContent != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",PPUContent";
                    sqlValueField = sqlValueField + ",@PPUContent";
                }
                else
                {
                    sqlKeyField = "PPUContent";
                    sqlValueField = "@PPUContent";
                }
            }
            sqlCommandText = sqlCommandText + " (" + sqlKeyField + ")";
            sqlCommandText = sqlCommandText + " Values (" + sqlValueField + ")";
            SqlCommand cmd = new SqlCommand(sqlCommandText);
            // ParameterElse must add a parameter for each placeholder chosen above. It uses the
            // same null tests, so both follow the same fields.
            cmd = ParameterElse(cmd, w_productpairup_obj);
            // Any exception from sqlUpdate turns into false. The affected-row count is ignored, so
            // true means only that no exception was thrown.
            try
            {
                (new SqlConn()).sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// Same column building as the other Insert. When isRowlock is set, the ROWLOCK hint goes
        /// right after the table name, as in "Insert Into w_ProductPairUp  WITH (ROWLOCK)
        /// (ProductCode,PPUOrder) Values (...)".
        /// </summary>
        public static bool Insert(DataClasses.w_ProductPairUp w_productpairup_obj, bool isRowlock)
        {
            bool result = true;
            string sqlCommandText = "Insert Into w_ProductPairUp ";
            if (isRowlock)
                sqlCommandText = sqlCommandText + " WITH (ROWLOCK)";
            string sqlKeyField = "";
            string sqlValueField = "";
            if (w_productpairup_obj.ProductCode != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",ProductCode";
                    sqlValueField = sqlValueField + ",@ProductCode";
                }
                else
                {
                    sqlKeyField = "ProductCode";
                    sqlValueField = "@ProductCode";
                }
            }
            if (w_productpairup_obj.Pro_ProductCode != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",Pro_ProductCode";
                    sqlValueField = sqlValueField + ",@Pro_ProductCode";
                }
                else
                {
                    sqlKeyField = "Pro_ProductCode";
                    sqlValueField = "@Pro_ProductCode";
                }
            }
            if (w_productpairup_obj.PPUPhotoName != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",PPUPhotoName";
                    sqlValueField = sqlValueField + ",@PPUPhotoName";
                }
                else
                {
                    sqlKeyField = "PPUPhotoName";
                    sqlValueField = "@PPUPhotoName";
                }
            }
            if (sqlKeyField != "")
            {
                sqlKeyField = sqlKeyField + ",PPUOrder";
                sqlValueField = sqlValueField + ",@PPUOrder";
            }
            else
            {
                sqlKeyField = "PPUOrder";
                sqlValueField = "@PPUOrder";
            }
            if (w_productpairup_obj.PPUTitle != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",PPUTitle";
                    sqlValueField = sqlValueField + ",@PPUTitle";
                }
                else
                {
                    sqlKeyField = "PPUTitle";
                    sqlValueField = "@PPUTitle";
                }
            }
            if (w_productpairup_obj.PPUContent != null)
            {
                if (sqlKeyField != "")
                {
                    sqlKeyField = sqlKeyField + ",PPUContent";
                    sqlValueField = sqlValueField + ",@PPUContent";
                }
                else
                {
                    sqlKeyField = "PPUContent";
                    sqlValueField = "@PPUContent";
                }
            }
            sqlCommandText = sqlCommandText + " (" + sqlKeyField + ")";
            sqlCommandText = sqlCommandText + " Values (" + sqlValueField + ")";
            SqlCommand cmd = new SqlCommand(sqlCommandText);
            cmd = ParameterElse(cmd, w_productpairup_obj);
            try
            {
                (new SqlConn()).sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return (result);
        }
        /// <summary>
        /// Rewrites title, content and photo name of the rows matching both codes and returns
        /// sqlUpdate's result. Unlike Update, a null title, content or photo is written as NULL
        /// rather than left unchanged. The two key codes are not null-coalesced.
        /// </summary>
        public static int Update_Edit(DataClasses.w_ProductPairUp wpp)
        {
            string sql = "UPDATE w_ProductPairUp SET PPUTitle=@PPUTitle,PPUContent=@PPUContent,PPUPhotoName=@PPUImgName WHERE ProductCode=@ProductCode AND Pro_ProductCode=@Pro_ProductCode";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@PPUTitle", SqlDbType.NVarChar).Value = (object)wpp.PPUTitle ?? DBNull.Value;
            cmd.Parameters.Add("@PPUContent", SqlDbType.NVarChar).Value = (object)wpp.PPUContent ?? DBNull.Value;
            cmd.Parameters.Add("@PPUImgName", SqlDbType.NVarChar).Value = (object)wpp.PPUPhotoName ?? DBNull.Value;
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = wpp.ProductCode;
            cmd.Parameters.Add("@Pro_ProductCode", SqlDbType.NVarChar).Value = wpp.Pro_ProductCode;
            return (new SqlConn()).sqlUpdate(cmd);
        }        
        public static int Update(DataClasses.w_ProductPairUp w_productpairup_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();

            // AddWithValue infers a type from the value. The next line then fixes it to Int, and
            // the NVarChar lines below do the same for strings.
            cmd.Parameters.AddWithValue("@PPUID", w_productpairup_obj.PPUID);
            cmd.Parameters["@PPUID"].SqlDbType = SqlDbType.Int;

            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and PPUID=@PPUID";
            }
            else
            {
                sqlWhere = sqlWhere + "PPUID=@PPUID";
            }
            if (w_productpairup_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productpairup_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",ProductCode=@ProductCode";
                }
                else
                {
                    sqlSet = sqlSet + "ProductCode=@ProductCode";
                }
            }
            if (w_productpairup_obj.Pro_ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@Pro_ProductCode", w_productpairup_obj.Pro_ProductCode);
                cmd.Parameters["@Pro_ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",Pro_ProductCode=@Pro_ProductCode";
                }
                else
                {
                    sqlSet = sqlSet + "Pro_ProductCode=@Pro_ProductCode";
                }
            }
            if (w_productpairup_obj.PPUPhotoName != null)
            {
                cmd.Parameters.AddWithValue("@PPUPhotoName", w_productpairup_obj.PPUPhotoName);
                cmd.Parameters["@PPUPhotoName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PPUPhotoName=@PPUPhotoName";
                }
                else
                {
                    sqlSet = sqlSet + "PPUPhotoName=@PPUPhotoName";
                }
            }
            // PPUOrder is always set, which keeps the SET list non-empty, so an object with
            // PPUOrder left at its default overwrites the stored order with that value.
            cmd.Parameters.AddWithValue("@PPUOrder", w_productpairup_obj.PPUOrder);
            cmd.Parameters["@PPUOrder"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",PPUOrder=@PPUOrder";
            }
            else
            {
                sqlSet = sqlSet + "PPUOrder=@PPUOrder";
            }
            if (w_productpairup_obj.PPUTitle != null)
            {
                cmd.Parameters.AddWithValue("@PPUTitle", w_productpairup_obj.PPUTitle);
                cmd.Parameters["@PPUTitle"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PPUTitle=@PPUTitle";
                }
                else
                {
                    sqlSet = sqlSet + "PPUTitle=@PPUTitle";
                }
            }
            if (w_productpairup_obj.PPUContent != null)
            {
                cmd.Parameters.AddWithValue("@PPUContent", w_productpairup_obj.PPUContent);
                cmd.Parameters["@PPUContent"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PPUContent=@PPUContent";
                }
                else
                {
                    sqlSet = sqlSet + "PPUContent=@PPUContent";
                }
            }
            cmd.CommandText = "Update w_ProductPairUp Set " + sqlSet + " Where " + sqlWhere;

            return (new SqlConn()).sqlUpdate(cmd);
        }
        /// <summary>
        /// Same SET and WHERE building as Update. When isRowlock is set, "With(rowlock)" is placed
        /// after the table name.
        /// </summary>
        public static int Update(DataClasses.w_ProductPairUp w_productpairup_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@PPUID", w_productpairup_obj.PPUID);
            cmd.Parameters["@PPUID"].SqlDbType = SqlDbType.Int;

            if (sqlWhere != "")
            {
                sqlWhere = sqlWhere + " and PPUID=@PPUID";
            }
            else
            {
                sqlWhere = sqlWhere + "PPUID=@PPUID";
            }
            if (w_productpairup_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productpairup_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",ProductCode=@ProductCode";
                }
                else
                {
                    sqlSet = sqlSet + "ProductCode=@ProductCode";
                }
            }
            if (w_productpairup_obj.Pro_ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@Pro_ProductCode", w_productpairup_obj.Pro_ProductCode);
                cmd.Parameters["@Pro_ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",Pro_ProductCode=@Pro_ProductCode";
                }
                else
                {
                    sqlSet = sqlSet + "Pro_ProductCode=@Pro_ProductCode";
                }
            }
            if (w_productpairup_obj.PPUPhotoName != null)
            {
                cmd.Parameters.AddWithValue("@PPUPhotoName", w_productpairup_obj.PPUPhotoName);
                cmd.Parameters["@PPUPhotoName"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PPUPhotoName=@PPUPhotoName";
                }
                else
                {
                    sqlSet = sqlSet + "PPUPhotoName=@PPUPhotoName";
                }
            }
            cmd.Parameters.AddWithValue("@PPUOrder", w_productpairup_obj.PPUOrder);
            cmd.Parameters["@PPUOrder"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet = sqlSet + ",PPUOrder=@PPUOrder";
            }
            else
            {
                sqlSet = sqlSet + "PPUOrder=@PPUOrder";
            }
            if (w_productpairup_obj.PPUTitle != null)
            {
                cmd.Parameters.AddWithValue("@PPUTitle", w_productpairup_obj.PPUTitle);
                cmd.Parameters["@PPUTitle"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PPUTitle=@PPUTitle";
                }
                else
                {
                    sqlSet = sqlSet + "PPUTitle=@PPUTitle";
                }
            }
            if (w_productpairup_obj.PPUContent != null)
            {
                cmd.Parameters.AddWithValue("@PPUContent", w_productpairup_obj.PPUContent);
                cmd.Parameters["@PPUContent"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet = sqlSet + ",PPUContent=@PPUContent";
                }
                else
                {
                    sqlSet = sqlSet + "PPUContent=@PPUContent";
                }
            }
            if (isRowlock)
                cmd.CommandText = "Update w_ProductPairUp With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            else
                cmd.CommandText = "Update w_ProductPairUp Set " + sqlSet + " Where " + sqlWhere;

            return (new SqlConn()).sqlUpdate(cmd);
        }
        /// <summary>
        /// sqlSet and sqlWhere are inserted into the statement unchanged, so they must be complete
        /// SQL fragments. An empty sqlWhere leaves "Where" with nothing after it.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string sql = "Update w_ProductPairUp Set " + sqlSet + " Where " + sqlWhere;
            return (new SqlConn()).sqlUpdate(sql);
        }
        /// <summary>
        /// Each parameter is copied by name, type, size and value into a new command, because a
        /// SqlParameter cannot belong to two parameter collections at once. Other settings such as
        /// Direction are not carried over.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string cmdText = "Update w_ProductPairUp Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(cmdText);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return (new SqlConn()).sqlUpdate(cmd);
        }
        /// <summary>
        /// Raw-text update like Update(string,string), adding the ROWLOCK hint after the table name
        /// when isRowlock is set.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
                sql = "Update w_ProductPairUp WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sql = "Update w_ProductPairUp Set " + sqlSet + " Where " + sqlWhere;
            return (new SqlConn()).sqlUpdate(sql);
        }
        /// <summary>
        /// Combines the ROWLOCK choice of Update_Row with the parameter copying of Update(string,
        /// SqlCommand, string).
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string cmdText = "";
            if (isRowlock)
                cmdText = "Update w_ProductPairUp WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                cmdText = "Update w_ProductPairUp Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(cmdText);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return (new SqlConn()).sqlUpdate(cmd);
        }
        /// <summary>
        /// Deletes every row that matches the given condition text and returns sqlUpdate's result.
        /// The condition is placed into the statement unchanged.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sql = "Delete w_ProductPairUp Where " + sqlWhere;
            return (new SqlConn()).sqlUpdate(sql);
        }
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.w_ProductPairUp w_productpairup_obj)
        {
            if (w_productpairup_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_productpairup_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_productpairup_obj.Pro_ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@Pro_ProductCode", w_productpairup_obj.Pro_ProductCode);
                cmd.Parameters["@Pro_ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_productpairup_obj.PPUPhotoName != null)
            {
                cmd.Parameters.AddWithValue("@PPUPhotoName", w_productpairup_obj.PPUPhotoName);
                cmd.Parameters["@PPUPhotoName"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@PPUOrder", w_productpairup_obj.PPUOrder);
            cmd.Parameters["@PPUOrder"].SqlDbType = SqlDbType.Int;
            if (w_productpairup_obj.PPUTitle != null)
            {
                cmd.Parameters.AddWithValue("@PPUTitle", w_productpairup_obj.PPUTitle);
                cmd.Parameters["@PPUTitle"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_productpairup_obj.PPUContent != null)
            {
                cmd.Parameters.AddWithValue("@PPUContent", w_productpairup_obj.PPUContent);
                cmd.Parameters["@PPUContent"].SqlDbType = SqlDbType.NVarChar;
            }
            return (cmd);
        }
    }
}
