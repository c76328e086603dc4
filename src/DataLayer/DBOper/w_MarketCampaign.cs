/*
 * Three static data-access classes run SQL Server commands through helper connection objects and
 * hand results back as DataTables or integer results. w_MarketCampaign reads a user's auction rows
 * and campaign-order links, and stamps still-open links with one shared order number and time.
 * After that stamp, those links stop matching GetCampaignResultInfo, because it only returns rows
 * whose FormCode is still null. w_EmailOrderList and w_CategoryPhotos each offer paged and plain
 * selects, inserts and updates built from an entity object, updates and deletes from
 * caller-supplied SQL fragments, and a ParameterElse helper. The insert methods rely on
 * ParameterElse adding exactly the parameters whose placeholders they wrote.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///数据层:营销活动表 
    /// </summary>
    public class w_MarketCampaign
    {
        /// <summary>
        /// 获取用户参加竞拍
        /// </summary>
        public static DataTable GetAuctionProductTable(int paid, int userid, string skus)
        {
            // Each comma-separated code becomes its own parameter, so the IN list length follows
            // the input. An empty skus string still yields one empty code, and a null skus throws
            // here before any SQL is built.
            string[] codes = skus.Split(',');
            string[] codeNames = new string[codes.Length];
            for (int i = 0; i < codes.Length; i++)
            {
                // Names are numbered by position. For example, "A1, B2" gives @ClothesCode0 and
                // @ClothesCode1, and the loop below binds values to those same names.
                codeNames[i] = "@ClothesCode" + i;
            }
            // Only the placeholder names are concatenated into the text; the codes themselves go
            // in as parameters. With two codes the tail reads "ClothesCode
            // in(@ClothesCode0,@ClothesCode1)".
            string strSQL = "SELECT * FROM w_PointAuction(NOLOCK) PA INNER JOIN w_PointAuctionConfig(NOLOCK) PAC ON PA.PACId = PAC.PACId WHERE PAId=@PAId AND userid=@UserId AND ClothesCode in(" + string.Join(",", codeNames) + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            // The names @PAId and @UserId must match the placeholders in strSQL exactly, or
            // execution fails with an undeclared-variable error.
            cmd.Parameters.Add("@PAId", SqlDbType.Int).Value = paid;
            cmd.Parameters.Add("@UserId", SqlDbType.Int).Value = userid;
            for (int i = 0; i < codes.Length; i++)
            {
                // Trim removes the spaces left by Split, so " B2" is sent as "B2". Index i ties
                // each value to the placeholder name built in the first loop.
                cmd.Parameters.Add(codeNames[i], SqlDbType.NVarChar, 20).Value = codes[i].Trim();
            }
            SqlConns db = new SqlConns();
            // isReadOnly is set before the query runs; this read uses 1, while SetOrderFormTime
            // uses 0 for its write.
            db.isReadOnly = 1;
            DataTable dt = db.sqlExecute(cmd);
            // The connection is closed explicitly once the table has been returned by sqlExecute.
            db.SqlClose();
            return dt;
        }

        /// <summary>
        /// 用户参加竞拍，生成的订单统一生成订单时间和订单号
        /// </summary>
        public static void SetOrderFormTime(int campaignId, int operId, long formCode, int userId)
        {
            // The update only touches links that are not cancelled and have no order number yet. A
            // second call for the same campaign, operator and user therefore matches no rows, and
            // the first stamp stays in place.
            string strSQL = "UPDATE w_CampaignAndOrderFormRelation " +
                                                 " SET FormCode=@FormCode,PostTime=@PostTime WHERE IsCanel=0 AND FormCode IS NULL AND CampaignId=@CampaigId AND OperId=@OperId AND UserId=@UserId";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = formCode;
            // Every matched row gets the same application-side timestamp, so all orders from one
            // call share one order time as well as one FormCode.
            cmd.Parameters.Add("@PostTime", SqlDbType.DateTime).Value = DateTime.Now;
            cmd.Parameters.Add("@CampaigId", SqlDbType.Int).Value = campaignId;
            cmd.Parameters.Add("@OperId", SqlDbType.Int).Value = operId;
            cmd.Parameters.AddWithValue("@UserId", SqlDbType.Int).Value = userId;
            SqlConns db = new SqlConns();
            // isReadOnly is 0 because this command writes.
            db.isReadOnly = 0;
            db.sqlUpdate(cmd);
            db.SqlClose();
        }

        /// <summary>
        /// 获取当前特定用户竞拍结果
        /// </summary>
        public static DataTable GetCampaignResultInfo(int campaignId, int operId, int userId)
        {
            // Returns the same set of rows that SetOrderFormTime would stamp: not cancelled and
            // FormCode still null. Once those rows are stamped, this query returns an empty table
            // for that campaign, operator and user.
            string strSQL = "SELECT * FROM w_CampaignAndOrderFormRelation(nolock) where CampaignId=@CampaignId and OperId=@OperId and UserId=@UserId and FormCode is null and IsCanel=0";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd.Parameters.AddWithValue("@CampaignId", campaignId);
            cmd.Parameters.AddWithValue("@OperId", operId);
            cmd.Parameters.AddWithValue("@UserId", userId);
            SqlConns db = new SqlConns();
            db.isReadOnly = 0;
            DataTable dt = db.sqlExecute(cmd);
            db.SqlClose();
            return dt;
        }
    }
    /// <summary>
    ///数据层:邮件订单表 
    /// </summary>
    public class w_EmailOrderList
    {
        #region Select
        /// <summary>
        /// 查找,带参数
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // All paging inputs are copied into one Pagination_Currency object, which
            // Exec.Pagination_Currencys receives as its only argument.
            Pagination_Currency par = new Pagination_Currency();
            par.TableName = TableName;
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            // The incoming RecordCount is handed to the call as well as read back afterwards, so
            // callers should pass an initialised value.
            par.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(par);
            // par.RecordCount is read after the call, so whatever count the call stores there
            // reaches the caller through the ref parameter.
            RecordCount = par.RecordCount;
            return dt;
        }
        /// <summary>
        /// 查找,带参数,表名默认w_EmailOrderList
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same flow as the overload above, but the table name is fixed to w_EmailOrderList
            // instead of coming from the caller.
            Pagination_Currency par = new Pagination_Currency();
            par.TableName = "w_EmailOrderList";
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(par);
            RecordCount = par.RecordCount;
            return dt;
        }
        /// <summary>
        /// 查找,带参数,表名默认w_EmailOrderList,PKName默认ID,Fields默认*
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Forwards to the fixed-table overload with key column "ID" and all columns.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查找,带参数,PKName默认ID,Fields默认*,sqlWhere默认""，sqlSort默认""
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passing "" for both the filter and the sort hands Pagination_Currencys an
            // unfiltered, unsorted request for one page.
            return Select_("ID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查找指定对象,带参数
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable _obj = new DataTable();
            string strSQL = "SELECT * FROM w_EmailOrderList";
            // Only the exact empty string leaves out the WHERE clause. A null is not equal to "",
            // so it would still append the bare keyword.
            if (sqlWhere != "")
            {
                // sqlWhere is appended as raw SQL text, so the caller must supply a complete,
                // valid condition.
                strSQL = strSQL + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSQL = strSQL + " Order by " + Sort;
            }
            // The whole table matching the condition is returned in one DataTable, with no paging.
            SqlConn db = new SqlConn();
            _obj = db.sqlExecute(strSQL);
            return _obj;
        }
        /// <summary>
        /// Forwards with an empty sort, so no ORDER BY clause is added.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return w_EmailOrderList.Select(sqlWhere, "");
        }
        /// <summary>
        /// Forwards with both clauses empty, which selects every row of w_EmailOrderList.
        /// </summary>
        public static DataTable Select()
        {
            return w_EmailOrderList.Select("", "");
        }
        #endregion
        #region Insert
        /// <summary>
        /// 插入
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_EmailOrderList w_emailorderlist_obj)
        {
            // The method starts out optimistic; only an exception thrown by sqlUpdate turns the
            // result into false.
            bool result = true;
            string strSQL = "Insert Into w_EmailOrderList ";
            string Cols = "";
            string Vals = "";
            // Only non-null fields become columns. Columns left out of the statement get whatever
            // the table supplies for missing columns.
            if (w_emailorderlist_obj.Email != null)
            {
                if (Cols != "")
                {
                    Cols += ",Email";
                    Vals += ",@Email";
                }
                else
                {
                    Cols = "Email";
                    Vals = "@Email";
                }
            }
            // A DateTime left at its default (year 1) fails this test, so OrderDateTime is left
            // out instead of sending a date SQL Server's datetime type cannot hold.
            if (w_emailorderlist_obj.OrderDateTime > Convert.ToDateTime("1753-01-02"))
            {
                if (Cols != "")
                {
                    Cols += ",OrderDateTime";
                    Vals += ",@OrderDateTime";
                }
                else
                {
                    Cols = "OrderDateTime";
                    Vals = "@OrderDateTime";
                }
            }
            // If neither Email nor OrderDateTime is set, the column list is "()". SQL Server
            // rejects that statement, and the catch below reports false.
            strSQL = strSQL + " (" + Cols + ")";
            strSQL = strSQL + " Values (" + Vals + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            // ParameterElse applies the same two tests as above, so each placeholder in Vals gets
            // exactly one parameter.
            cmd = ParameterElse(cmd, w_emailorderlist_obj);
            SqlConn db = new SqlConn();
            try
            {
                db.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 插入
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_EmailOrderList w_emailorderlist_obj, bool isRowlock)
        {
            bool result = true;
            string strSQL = "Insert Into w_EmailOrderList ";
            // The ROWLOCK hint is placed straight after the table name, before the column list.
            // Apart from the hint, this overload builds the same statement as the one above.
            if (isRowlock)
            {
                strSQL += " WITH (ROWLOCK)";
            }
            string Cols = "";
            string Vals = "";
            if (w_emailorderlist_obj.Email != null)
            {
                if (Cols != "")
                {
                    Cols += ",Email";
                    Vals += ",@Email";
                }
                else
                {
                    Cols = "Email";
                    Vals = "@Email";
                }
            }
            if (w_emailorderlist_obj.OrderDateTime > Convert.ToDateTime("1753-01-02"))
            {
                if (Cols != "")
                {
                    Cols += ",OrderDateTime";
                    Vals += ",@OrderDateTime";
                }
                else
                {
                    Cols = "OrderDateTime";
                    Vals = "@OrderDateTime";
                }
            }
            strSQL = strSQL + " (" + Cols + ")";
            strSQL = strSQL + " Values (" + Vals + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd = ParameterElse(cmd, w_emailorderlist_obj);
            SqlConn db = new SqlConn();
            try
            {
                db.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        #endregion
        #region Update
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_EmailOrderList w_emailorderlist_obj)
        {
            // Unlike Insert, this method has no try/catch, so database errors reach the caller.
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_emailorderlist_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            // strWhere is always empty at this point, so the else branch runs and the filter is
            // just "ID=@ID".
            if (strWhere != "")
            {
                strWhere += " and ID=@ID";
            }
            else
            {
                strWhere += "ID=@ID";
            }
            // A null Email is left out of SET, so the stored value is kept. Email is sent as
            // VarChar, whereas the photo text fields use NVarChar.
            if (w_emailorderlist_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", w_emailorderlist_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.VarChar;
                if (strSet != "")
                {
                    strSet += ",Email=@Email";
                }
                else
                {
                    strSet += "Email=@Email";
                }
            }
            // The same year-1 test as in Insert decides whether OrderDateTime is written. A
            // default date therefore leaves the stored value unchanged.
            if (w_emailorderlist_obj.OrderDateTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@OrderDateTime", w_emailorderlist_obj.OrderDateTime);
                cmd.Parameters["@OrderDateTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet += ",OrderDateTime=@OrderDateTime";
                }
                else
                {
                    strSet += "OrderDateTime=@OrderDateTime";
                }
            }
            // When neither optional field is set, strSet is empty, the text reads "Set  Where
            // ID=@ID", and the database rejects it.
            cmd.CommandText = "Update w_EmailOrderList Set " + strSet + " Where " + strWhere;
            SqlConn db = new SqlConn();
            // The integer comes straight from sqlUpdate; this method does not interpret it.
            return db.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_EmailOrderList w_emailorderlist_obj, bool isRowlock)
        {
            // Builds the same SET list and ID filter as the overload above; only the table hint
            // depends on isRowlock.
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", w_emailorderlist_obj.ID);
            cmd.Parameters["@ID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere += " and ID=@ID";
            }
            else
            {
                strWhere += "ID=@ID";
            }
            if (w_emailorderlist_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", w_emailorderlist_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.VarChar;
                if (strSet != "")
                {
                    strSet += ",Email=@Email";
                }
                else
                {
                    strSet += "Email=@Email";
                }
            }
            if (w_emailorderlist_obj.OrderDateTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@OrderDateTime", w_emailorderlist_obj.OrderDateTime);
                cmd.Parameters["@OrderDateTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet += ",OrderDateTime=@OrderDateTime";
                }
                else
                {
                    strSet += "OrderDateTime=@OrderDateTime";
                }
            }
            // isRowlock only chooses whether "With(rowlock)" follows the table name; the SET list
            // and WHERE clause are identical either way.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_EmailOrderList With(rowlock) Set " + strSet + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update w_EmailOrderList Set " + strSet + " Where " + strWhere;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim with no parameters. sqlWhere must be non-empty,
            // since a bare trailing Where is invalid SQL.
            string strSQL = "Update w_EmailOrderList Set " + sqlSet + " Where " + sqlWhere;
            SqlConn db = new SqlConn();
            return db.sqlUpdate(strSQL);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Placeholders named in sqlSet or sqlWhere are expected to be carried by
            // setParameters; only its Parameters collection is used.
            string strSQL = "Update w_EmailOrderList Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSQL);
            // Parameters are rebuilt from name, type, size and value rather than moved. A
            // SqlParameter already in one command's collection cannot be added to another.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same as Update(sqlSet, sqlWhere), with an optional ROWLOCK hint after the table
            // name.
            string strSQL = "";
            if (isRowlock)
            {
                strSQL = "Update w_EmailOrderList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSQL = "Update w_EmailOrderList Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(strSQL);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the optional ROWLOCK hint with parameters copied from setParameters, in the
            // same way as the parameterised Update overload.
            string strSQL = "";
            if (isRowlock)
            {
                strSQL = "Update w_EmailOrderList WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSQL = "Update w_EmailOrderList Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSQL);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(cmd);
        }
        #endregion
        #region Delete
        /// <summary>
        /// 删除
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // Deletes every row matching the raw condition. An empty sqlWhere leaves a trailing
            // Where that the database rejects, so the table is never cleared by accident through
            // "".
            string strSQL = "Delete w_EmailOrderList Where " + sqlWhere;
            SqlConn db = new SqlConn();
            return db.sqlUpdate(strSQL);
        }
        #endregion
        #region ParameterElse
        /// <summary>
        /// 公用参数(必传与可选)
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_EmailOrderList w_emailorderlist_obj)
        {
            // The tests here must stay identical to the column tests in Insert. A placeholder
            // without a parameter, or a parameter without a placeholder in the text, makes the
            // statement fail.
            if (w_emailorderlist_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", w_emailorderlist_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.VarChar;
            }
            // Uses the same year-1 test as Insert, so @OrderDateTime exists exactly when the
            // OrderDateTime column was written.
            if (w_emailorderlist_obj.OrderDateTime > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@OrderDateTime", w_emailorderlist_obj.OrderDateTime);
                cmd.Parameters["@OrderDateTime"].SqlDbType = SqlDbType.DateTime;
            }
            // Returns the same command it was given, now carrying the added parameters.
            return cmd;
        }
        #endregion
    }
    /// <summary>
    ///数据层:活动品牌图片表 
    /// </summary>
    public class w_CategoryPhotos
    {
        #region Select
        /// <summary>
        /// 查找,带参数
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same paging flow as w_EmailOrderList.Select_: the inputs are copied into
            // Pagination_Currency, and RecordCount is read back after the call.
            Pagination_Currency par = new Pagination_Currency();
            par.TableName = TableName;
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(par);
            RecordCount = par.RecordCount;
            return dt;
        }
        /// <summary>
        /// 查找,带参数,表名默认w_CategoryPhotos
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency par = new Pagination_Currency();
            // The table name is fixed to w_CategoryPhotos; every other paging argument comes from
            // the caller.
            par.TableName = "w_CategoryPhotos";
            par.Fields = Fields;
            par.PKName = PKName;
            par.sqlWhere = sqlWhere;
            par.sqlSort = sqlSort;
            par.IndexPage = IndexPage;
            par.PageSize = PageSize;
            par.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(par);
            RecordCount = par.RecordCount;
            return dt;
        }
        /// <summary>
        /// 查找,带参数,表名默认w_CategoryPhotos,PKName默认ID,Fields默认*
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The key column passed on is "PhotoID", even though the summary above says ID.
            return Select_("PhotoID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查找,带参数,PKName默认ID,Fields默认*,sqlWhere默认""，sqlSort默认""
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Forwards with key "PhotoID", all columns and empty filter and sort, so one page of
            // the whole table is requested.
            return Select_("PhotoID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 查找指定对象,带参数
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable _obj = new DataTable();
            // Pass "" to leave out WHERE or ORDER BY; both fragments are appended as raw SQL text.
            string strSQL = "SELECT * FROM w_CategoryPhotos";
            if (sqlWhere != "")
            {
                strSQL = strSQL + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSQL = strSQL + " Order by " + Sort;
            }
            SqlConn db = new SqlConn();
            _obj = db.sqlExecute(strSQL);
            return _obj;
        }
        public static DataTable Select(string sqlWhere)
        {
            return w_CategoryPhotos.Select(sqlWhere, "");
        }
        public static DataTable Select()
        {
            return w_CategoryPhotos.Select("", "");
        }
        #endregion
        #region Insert
        /// <summary>
        /// 插入
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CategoryPhotos w_categoryphotos_obj)
        {
            // Column order is PhotoHtml, PhotoName, PhotoNote, PCID, UploadDate. For example, with
            // only PhotoName set and a default UploadDate, the statement becomes "(PhotoName,PCID)
            // Values (@PhotoName,@PCID)".
            bool result = true;
            string strSQL = "Insert Into w_CategoryPhotos ";
            string Cols = "";
            string Vals = "";
            // Each text field is written only when non-null. An empty string is not null, so it is
            // still inserted.
            if (w_categoryphotos_obj.PhotoHtml != null)
            {
                if (Cols != "")
                {
                    Cols += ",PhotoHtml";
                    Vals += ",@PhotoHtml";
                }
                else
                {
                    Cols = "PhotoHtml";
                    Vals = "@PhotoHtml";
                }
            }
            if (w_categoryphotos_obj.PhotoName != null)
            {
                if (Cols != "")
                {
                    Cols += ",PhotoName";
                    Vals += ",@PhotoName";
                }
                else
                {
                    Cols = "PhotoName";
                    Vals = "@PhotoName";
                }
            }
            if (w_categoryphotos_obj.PhotoNote != null)
            {
                if (Cols != "")
                {
                    Cols += ",PhotoNote";
                    Vals += ",@PhotoNote";
                }
                else
                {
                    Cols = "PhotoNote";
                    Vals = "@PhotoNote";
                }
            }
            // PCID is added unconditionally, so the column list is never empty. A PCID of 0 is
            // inserted as 0, not skipped.
            if (Cols != "")
            {
                Cols += ",PCID";
                Vals += ",@PCID";
            }
            else
            {
                Cols = "PCID";
                Vals = "@PCID";
            }
            // A default UploadDate (year 1) leaves the column out of the insert.
            if (w_categoryphotos_obj.UploadDate > Convert.ToDateTime("1753-01-02"))
            {
                if (Cols != "")
                {
                    Cols += ",UploadDate";
                    Vals += ",@UploadDate";
                }
                else
                {
                    Cols = "UploadDate";
                    Vals = "@UploadDate";
                }
            }
            // Cols and Vals grew in step, so the nth column always lines up with the nth
            // placeholder.
            strSQL = strSQL + " (" + Cols + ")";
            strSQL = strSQL + " Values (" + Vals + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            // ParameterElse adds @PCID unconditionally and the optional parameters under the same
            // null and date tests used to build Cols.
            cmd = ParameterElse(cmd, w_categoryphotos_obj);
            SqlConn db = new SqlConn();
            try
            {
                db.sqlUpdate(cmd);
            }
            catch
            {
                // Any exception from sqlUpdate is reduced to false, and no error detail reaches
                // the caller.
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 插入
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CategoryPhotos w_categoryphotos_obj, bool isRowlock)
        {
            bool result = true;
            string strSQL = "Insert Into w_CategoryPhotos ";
            // The hint is placed after the table name and before the column list, giving "Insert
            // Into w_CategoryPhotos  WITH (ROWLOCK) (...)".
            if (isRowlock)
            {
                strSQL += " WITH (ROWLOCK)";
            }
            string Cols = "";
            string Vals = "";
            if (w_categoryphotos_obj.PhotoHtml != null)
            {
                if (Cols != "")
                {
                    Cols += ",PhotoHtml";
                    Vals += ",@PhotoHtml";
                }
                else
                {
                    Cols = "PhotoHtml";
                    Vals = "@PhotoHtml";
                }
            }
            if (w_categoryphotos_obj.PhotoName != null)
            {
                if (Cols != "")
                {
                    Cols += ",PhotoName";
                    Vals += ",@PhotoName";
                }
                else
                {
                    Cols = "PhotoName";
                    Vals = "@PhotoName";
                }
            }
            if (w_categoryphotos_obj.PhotoNote != null)
            {
                if (Cols != "")
                {
                    Cols += ",PhotoNote";
                    Vals += ",@PhotoNote";
                }
                else
                {
                    Cols = "PhotoNote";
                    Vals = "@PhotoNote";
                }
            }
            if (Cols != "")
            {
                Cols += ",PCID";
                Vals += ",@PCID";
            }
            else
            {
                Cols = "PCID";
                Vals = "@PCID";
            }
            if (w_categoryphotos_obj.UploadDate > Convert.ToDateTime("1753-01-02"))
            {
                if (Cols != "")
                {
                    Cols += ",UploadDate";
                    Vals += ",@UploadDate";
                }
                else
                {
                    Cols = "UploadDate";
                    Vals = "@UploadDate";
                }
            }
            strSQL = strSQL + " (" + Cols + ")";
            strSQL = strSQL + " Values (" + Vals + ")";
            SqlCommand cmd = new SqlCommand(strSQL);
            cmd = ParameterElse(cmd, w_categoryphotos_obj);
            SqlConn db = new SqlConn();
            try
            {
                db.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        #endregion
        #region Update
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CategoryPhotos w_categoryphotos_obj)
        {
            // No try/catch: unlike Insert, failures propagate to the caller as exceptions.
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            if (w_categoryphotos_obj.PhotoHtml != null)
            {
                cmd.Parameters.AddWithValue("@PhotoHtml", w_categoryphotos_obj.PhotoHtml);
                cmd.Parameters["@PhotoHtml"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet += ",PhotoHtml=@PhotoHtml";
                }
                else
                {
                    strSet += "PhotoHtml=@PhotoHtml";
                }
            }
            if (w_categoryphotos_obj.PhotoName != null)
            {
                cmd.Parameters.AddWithValue("@PhotoName", w_categoryphotos_obj.PhotoName);
                cmd.Parameters["@PhotoName"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet += ",PhotoName=@PhotoName";
                }
                else
                {
                    strSet += "PhotoName=@PhotoName";
                }
            }
            // PhotoID is used only in the WHERE clause, so this method never changes a row's
            // PhotoID. strWhere is empty here, so the filter is "PhotoID=@PhotoID".
            cmd.Parameters.AddWithValue("@PhotoID", w_categoryphotos_obj.PhotoID);
            cmd.Parameters["@PhotoID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere += " and PhotoID=@PhotoID";
            }
            else
            {
                strWhere += "PhotoID=@PhotoID";
            }
            if (w_categoryphotos_obj.PhotoNote != null)
            {
                cmd.Parameters.AddWithValue("@PhotoNote", w_categoryphotos_obj.PhotoNote);
                cmd.Parameters["@PhotoNote"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet += ",PhotoNote=@PhotoNote";
                }
                else
                {
                    strSet += "PhotoNote=@PhotoNote";
                }
            }
            // PCID is always written, so the SET list is never empty. An object whose PCID was
            // never assigned overwrites the stored PCID with that int's default of 0.
            cmd.Parameters.AddWithValue("@PCID", w_categoryphotos_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if (strSet != "")
            {
                strSet += ",PCID=@PCID";
            }
            else
            {
                strSet += "PCID=@PCID";
            }
            // Only a real UploadDate replaces the stored value; a default date leaves it as it
            // was.
            if (w_categoryphotos_obj.UploadDate > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UploadDate", w_categoryphotos_obj.UploadDate);
                cmd.Parameters["@UploadDate"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet += ",UploadDate=@UploadDate";
                }
                else
                {
                    strSet += "UploadDate=@UploadDate";
                }
            }
            // Example: with only PhotoNote set and a default UploadDate, the text is "Update
            // w_CategoryPhotos Set PhotoNote=@PhotoNote,PCID=@PCID Where PhotoID=@PhotoID".
            cmd.CommandText = "Update w_CategoryPhotos Set " + strSet + " Where " + strWhere;
            SqlConn db = new SqlConn();
            return db.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CategoryPhotos w_categoryphotos_obj, bool isRowlock)
        {
            // Builds the same SET list and PhotoID filter as the overload above.
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            if (w_categoryphotos_obj.PhotoHtml != null)
            {
                cmd.Parameters.AddWithValue("@PhotoHtml", w_categoryphotos_obj.PhotoHtml);
                cmd.Parameters["@PhotoHtml"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet += ",PhotoHtml=@PhotoHtml";
                }
                else
                {
                    strSet += "PhotoHtml=@PhotoHtml";
                }
            }
            if (w_categoryphotos_obj.PhotoName != null)
            {
                cmd.Parameters.AddWithValue("@PhotoName", w_categoryphotos_obj.PhotoName);
                cmd.Parameters["@PhotoName"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet += ",PhotoName=@PhotoName";
                }
                else
                {
                    strSet += "PhotoName=@PhotoName";
                }
            }
            cmd.Parameters.AddWithValue("@PhotoID", w_categoryphotos_obj.PhotoID);
            cmd.Parameters["@PhotoID"].SqlDbType = SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere += " and PhotoID=@PhotoID";
            }
            else
            {
                strWhere += "PhotoID=@PhotoID";
            }
            if (w_categoryphotos_obj.PhotoNote != null)
            {
                cmd.Parameters.AddWithValue("@PhotoNote", w_categoryphotos_obj.PhotoNote);
                cmd.Parameters["@PhotoNote"].SqlDbType = SqlDbType.NVarChar;
                if (strSet != "")
                {
                    strSet += ",PhotoNote=@PhotoNote";
                }
                else
                {
                    strSet += "PhotoNote=@PhotoNote";
                }
            }
            cmd.Parameters.AddWithValue("@PCID", w_categoryphotos_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if (strSet != "")
            {
                strSet += ",PCID=@PCID";
            }
            else
            {
                strSet += "PCID=@PCID";
            }
            if (w_categoryphotos_obj.UploadDate > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UploadDate", w_categoryphotos_obj.UploadDate);
                cmd.Parameters["@UploadDate"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet += ",UploadDate=@UploadDate";
                }
                else
                {
                    strSet += "UploadDate=@UploadDate";
                }
            }
            // isRowlock only inserts "With(rowlock)" after the table name; everything else matches
            // the overload above.
            if (isRowlock)
            {
                cmd.CommandText = "Update w_CategoryPhotos With(rowlock) Set " + strSet + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update w_CategoryPhotos Set " + strSet + " Where " + strWhere;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are used verbatim with no parameters attached, and sqlWhere must not
            // be empty.
            string strSQL = "Update w_CategoryPhotos Set " + sqlSet + " Where " + sqlWhere;
            SqlConn db = new SqlConn();
            return db.sqlUpdate(strSQL);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Copies each parameter from setParameters into the new command by name, type, size
            // and value. Every placeholder in sqlSet or sqlWhere needs a matching entry.
            string strSQL = "Update w_CategoryPhotos Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSQL);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(cmd);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Raw-fragment update with an optional ROWLOCK hint placed after the table name.
            string strSQL = "";
            if (isRowlock)
            {
                strSQL = "Update w_CategoryPhotos WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSQL = "Update w_CategoryPhotos Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(strSQL);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the ROWLOCK choice with the parameter copying used by the parameterised
            // Update.
            string strSQL = "";
            if (isRowlock)
            {
                strSQL = "Update w_CategoryPhotos WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSQL = "Update w_CategoryPhotos Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSQL);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn db = new SqlConn();
            return db.sqlUpdate(cmd);
        }
        #endregion
        #region Delete
        /// <summary>
        /// 删除
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // Every row matching the raw condition is deleted; an empty condition produces invalid
            // SQL instead of a full delete.
            string strSQL = "Delete w_CategoryPhotos Where " + sqlWhere;
            SqlConn db = new SqlConn();
            return db.sqlUpdate(strSQL);
        }
        #endregion
        #region ParameterElse
        /// <summary>
        /// 公用参数(必传与可选)
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_CategoryPhotos w_categoryphotos_obj)
        {
            // These tests mirror Insert's column tests exactly, which keeps the placeholders and
            // parameters paired one to one.
            if (w_categoryphotos_obj.PhotoHtml != null)
            {
                cmd.Parameters.AddWithValue("@PhotoHtml", w_categoryphotos_obj.PhotoHtml);
                cmd.Parameters["@PhotoHtml"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_categoryphotos_obj.PhotoName != null)
            {
                cmd.Parameters.AddWithValue("@PhotoName", w_categoryphotos_obj.PhotoName);
                cmd.Parameters["@PhotoName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_categoryphotos_obj.PhotoNote != null)
            {
                cmd.Parameters.AddWithValue("@PhotoNote", w_categoryphotos_obj.PhotoNote);
                cmd.Parameters["@PhotoNote"].SqlDbType = SqlDbType.NVarChar;
            }
            // @PCID is always added, matching the unconditional PCID column in Insert.
            cmd.Parameters.AddWithValue("@PCID", w_categoryphotos_obj.PCID);
            cmd.Parameters["@PCID"].SqlDbType = SqlDbType.Int;
            if (w_categoryphotos_obj.UploadDate > Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UploadDate", w_categoryphotos_obj.UploadDate);
                cmd.Parameters["@UploadDate"].SqlDbType = SqlDbType.DateTime;
            }
            // Returns the same command object that was passed in, with the parameters attached.
            return cmd;
        }
        #endregion
    }
}
