/*
 * Data access for the w_ClothesAndProduct table. Paged reads go through Exec.Pagination_Currencys.
 * Unpaged reads, updates and deletes paste caller-supplied where, sort and set text into SQL as it
 * stands. Inserts and entity updates take the DataClasses object of the same name: CTLID is always
 * written, and ProductCode only when it is not null. ParameterElse adds the parameters that match
 * the insert column list. Insert turns any exception into false, while the Update, Update_Row and
 * Delete methods return sqlUpdate's result and let exceptions pass to the caller.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// All members are static, and each call creates its own SqlConn, so nothing is shared between
    /// calls.
    /// </summary>
    public class w_ClothesAndProduct
    {
        #region 添加查询方法,重载
        /// <summary>
        /// Copies every argument into a Pagination_Currency, runs it through
        /// Exec.Pagination_Currencys and returns the table it produces. RecordCount is passed by
        /// ref: it goes in on the object and is read back from the same object after the call.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination_currency = new Pagination_Currency();
            pagination_currency.TableName = TableName;
            pagination_currency.Fields = Fields;
            pagination_currency.PKName = PKName;
            pagination_currency.sqlWhere = sqlWhere;
            pagination_currency.sqlSort = sqlSort;
            pagination_currency.IndexPage = IndexPage;
            pagination_currency.PageSize = PageSize;
            pagination_currency.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pagination_currency);
            // This copy-back is what carries the total out through the ref parameter. Without it,
            // the caller would keep the value it passed in.
            RecordCount = pagination_currency.RecordCount;

            return dt;
        }
        /// <summary>
        /// Same as the overload above, except the table name is fixed to w_ClothesAndProduct.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination_currency = new Pagination_Currency();
            pagination_currency.TableName = "w_ClothesAndProduct";
            pagination_currency.Fields = Fields;
            pagination_currency.PKName = PKName;
            pagination_currency.sqlWhere = sqlWhere;
            pagination_currency.sqlSort = sqlSort;
            pagination_currency.IndexPage = IndexPage;
            pagination_currency.PageSize = PageSize;
            pagination_currency.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pagination_currency);
            RecordCount = pagination_currency.RecordCount;

            return dt;
        }
        /// <summary>
        /// Uses RID as the key column and * as the field list. For example, Select_("CTLID=3", "RID
        /// desc", 2, 20, ref n) asks for page 2 of 20 rows matching CTLID=3.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("RID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Passes empty filter and sort strings, which reach the paging object unchanged.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("RID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion


        #region //查询操作
        /// <summary>
        /// 查询,参数,排序
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="Sort"></param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();

            string sql = "SELECT * FROM w_ClothesAndProduct";
            // Only the exact empty string leaves out the WHERE clause. Any other value is appended
            // after " WHERE " as it stands.
            if (sqlWhere != "")
            {
                sql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                // For example, Select("CTLID=5", "RID desc") sends SELECT * FROM
                // w_ClothesAndProduct WHERE CTLID=5 Order by RID desc.
                sql += " Order by " + Sort;
            }

            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }
        /// <summary>
        /// 查询,参数
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            return Select("", "");
        }
        #endregion


        #region //插入操作
        /// <summary>
        /// 插入操作,参数
        /// </summary>
        /// <param name="w_clothesandproduct_obj"></param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothesAndProduct w_clothesandproduct_obj)
        {
            // flag starts true and is set to false only in the catch below.
            bool flag = true;

            string sql = "Insert Into w_ClothesAndProduct ";
            string sqlField = "";
            string sqlValues = "";
            // Every column uses the same pattern: put a comma in front only when something is
            // already in the list, so the column list and the values list never start with a
            // comma.
            if (sqlField != "")
            {
                sqlField += ",CTLID";
                sqlValues += ",@CTLID";
            }
            else
            {
                sqlField = "CTLID";
                sqlValues = "@CTLID";
            }
            // A null ProductCode is left out of the insert entirely, so that column gets no value
            // from this statement.
            if (w_clothesandproduct_obj.ProductCode != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",ProductCode";
                    sqlValues += ",@ProductCode";
                }
                else
                {
                    sqlField = "ProductCode";
                    sqlValues = "@ProductCode";
                }
            }
            // With ProductCode set, the final text is Insert Into w_ClothesAndProduct
            // (CTLID,ProductCode) Values (@CTLID,@ProductCode).
            sql += " (" + sqlField + ")";
            sql += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse adds @CTLID every time and adds @ProductCode under the same null test
            // used above, so each placeholder has a matching parameter.
            cmd = ParameterElse(cmd, w_clothesandproduct_obj);

            // Any exception from the insert is caught and reported only as false, so the caller
            // gets no error detail.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// 插入操作
        /// </summary>
        /// <param name="isRowlock">是否行加锁</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothesAndProduct w_clothesandproduct_obj, bool isRowlock)
        {
            // Works like the Insert overload above, except it can add a row-lock hint.
            bool flag = true;

            string sql = "Insert Into w_ClothesAndProduct ";


            // The hint goes between the table name and the column list, giving Insert Into
            // w_ClothesAndProduct  WITH (ROWLOCK) (CTLID,...).
            if (isRowlock)
                sql += @" WITH (ROWLOCK)";

            string sqlField = "";
            string sqlValues = "";
            if (sqlField != "")
            {
                sqlField += ",CTLID";
                sqlValues += ",@CTLID";
            }
            else
            {
                sqlField = "CTLID";
                sqlValues = "@CTLID";
            }
            if (w_clothesandproduct_obj.ProductCode != null)
            {
                if (sqlField != "")
                {
                    sqlField += ",ProductCode";
                    sqlValues += ",@ProductCode";
                }
                else
                {
                    sqlField = "ProductCode";
                    sqlValues = "@ProductCode";
                }
            }
            sql += " (" + sqlField + ")";
            sql += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, w_clothesandproduct_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        #endregion


        #region //更新操作
        /// <summary>
        /// 更新操作,参数
        /// </summary>
        /// <param name="w_clothesandproduct_obj"></param>
        /// <returns></returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothesAndProduct w_clothesandproduct_obj)
        {
            // Builds an update keyed on RID. CTLID is always in SET, and ProductCode is added only
            // when it is not null, so a null ProductCode leaves the stored value unchanged rather
            // than clearing it.
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@RID", w_clothesandproduct_obj.RID);
            // Each parameter is created with AddWithValue and then has its SqlDbType set
            // explicitly, here Int for RID.
            cmd.Parameters["@RID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and RID=@RID";
            }
            else
            {
                sqlWhere += "RID=@RID";
            }

            cmd.Parameters.AddWithValue("@CTLID", w_clothesandproduct_obj.CTLID);
            cmd.Parameters["@CTLID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",CTLID=@CTLID";
            }
            else
            {
                sqlSet += "CTLID=@CTLID";
            }
            if (w_clothesandproduct_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_clothesandproduct_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ProductCode=@ProductCode";
                }
                else
                {
                    sqlSet += "ProductCode=@ProductCode";
                }
            }

            // With ProductCode set, the text is Update w_ClothesAndProduct Set
            // CTLID=@CTLID,ProductCode=@ProductCode Where RID=@RID. Unlike Insert, this method
            // does not catch exceptions, and it returns sqlUpdate's result unchanged.
            cmd.CommandText = "Update w_ClothesAndProduct Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新操作(是否加行锁)
        /// </summary>
        /// <param name="w_clothesandproduct_obj"></param>
        /// <returns></returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothesAndProduct w_clothesandproduct_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE text as the Update overload above.
            string sqlSet = "";
            string sqlWhere = "";

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@RID", w_clothesandproduct_obj.RID);
            cmd.Parameters["@RID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
            {
                sqlWhere += " and RID=@RID";
            }
            else
            {
                sqlWhere += "RID=@RID";
            }

            cmd.Parameters.AddWithValue("@CTLID", w_clothesandproduct_obj.CTLID);
            cmd.Parameters["@CTLID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",CTLID=@CTLID";
            }
            else
            {
                sqlSet += "CTLID=@CTLID";
            }
            if (w_clothesandproduct_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_clothesandproduct_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",ProductCode=@ProductCode";
                }
                else
                {
                    sqlSet += "ProductCode=@ProductCode";
                }
            }


            // When isRowlock is true, the With(rowlock) hint goes between the table name and Set.
            // Otherwise the text matches the plain Update.
            if (isRowlock)
                cmd.CommandText = "Update w_ClothesAndProduct With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            else
                cmd.CommandText = "Update w_ClothesAndProduct Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 根据条件(SQL字符串)修改
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted as they stand and Where is always emitted, so the caller
            // must pass a non-empty sqlWhere.
            string sql = "Update w_ClothesAndProduct Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(sql);
        }
        
        /// <summary>
        /// 根据条件修改
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="setParameters"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // sqlSet and sqlWhere refer to parameters by name; setParameters only carries those
            // parameters, and its own CommandText is not used.
            string sql = "Update w_ClothesAndProduct Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(sql);

            // Each parameter is rebuilt on the new command from its name, SqlDbType and Size, and
            // then its Value is copied. A SqlParameter can belong to only one collection at a
            // time, so copying leaves the caller's command intact. Other properties, such as
            // Direction, are not carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        
        /// <summary>
        /// 根据条件修改
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            // When isRowlock is false, the text is the same as Update(sqlSet, sqlWhere). When it
            // is true, WITH (ROWLOCK) follows the table name.
            if (isRowlock)
                sql = "Update w_ClothesAndProduct WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sql = "Update w_ClothesAndProduct Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(sql);
        }
        /// <summary>
        /// 根据条件修改
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="setParameters"></param>
        /// <param name="sqlWhere"></param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
                sql = "Update w_ClothesAndProduct WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sql = "Update w_ClothesAndProduct Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(sql);

            // Uses the same parameter copy as Update(sqlSet, setParameters, sqlWhere): name, type,
            // size and value only.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // Where is always emitted, so sqlWhere must be a non-empty condition. For example,
            // Delete("RID=7") sends Delete w_ClothesAndProduct Where RID=7.
            string sql = "Delete w_ClothesAndProduct Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sql);
        }
        #endregion

        #region//特殊操作
        /// <summary>
        /// Both Insert overloads use this method. It adds parameters to the command passed in and
        /// returns that same command object.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_ClothesAndProduct w_clothesandproduct_obj)
        {
            cmd.Parameters.AddWithValue("@CTLID", w_clothesandproduct_obj.CTLID);
            cmd.Parameters["@CTLID"].SqlDbType = SqlDbType.Int;
            // This null test must stay the same as the one that builds the insert column list.
            // Otherwise a placeholder would lack its parameter, or an unused parameter would be
            // sent.
            if (w_clothesandproduct_obj.ProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", w_clothesandproduct_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            return cmd;
        }
        #endregion
    }
}
