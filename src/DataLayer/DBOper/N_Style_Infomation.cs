  /*
   * Static data-access helpers for style records in N_Style_Infomation and the tables that link a
   * style to categories, washing notes, attribute values, property settings and products. Reads
   * either concatenate SQL text or build parameterized SqlCommands and pass them to
   * SqlConn.sqlExecute, which hands back a DataTable. Writes put a delete of a style's existing
   * links and the inserts of the new ones into one command text, so a link set is replaced as a
   * whole rather than merged. Insert builds its column list under the same conditions that
   * ParameterElse uses to add parameters, so the two must be changed together. Each call creates
   * its own command, and no state is kept between calls.
   */
  using System.Configuration;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 款式信息处理类
    /// </summary>
    public class N_Style_Infomation
    {

        #region  Method

        /// <summary>
        /// 获取分类列表
        /// </summary>
        /// <param name="StyleID">款式ID</param>
        /// <returns></returns>
        public static System.Data.DataTable GetPCList(int styleId)
        {
            // Passes an empty name and a pcid of 0, which pass both filters in the full overload,
            // so every leaf category comes back with its path and link flag.
            return GetPCList(styleId, "",0);
        }

        /// <summary>
        /// 获取分类列表
        /// </summary>
        public static System.Data.DataTable GetPCList(int styleId, string name, int pcid)
        {
            // Loads the whole category table once; the parent walk below runs DataTable.Select on
            // this in-memory copy instead of querying once per level.
            string sqlP = "SELECT PCID,ParentID,CategoryName FROM w_ProductCategorys";
            System.Data.DataTable dataP = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlP);

            // Loads this style's category links once; each leaf row looks here to fill its isHave
            // column.
            string sqlN = "SELECT SACID,PCID FROM N_Style_Category WHERE N_Style_Category.StyleID = " + styleId;
            System.Data.DataTable dataN = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlN);

            System.Data.DataTable dt = new System.Data.DataTable();
            // Columns added by name alone are string-typed, so PCID and RootID hold text. isHave
            // stays DBNull for leaves the style is not linked to.
            dt.Columns.Add("PCID"); dt.Columns.Add("RootID"); dt.Columns.Add("CName"); dt.Columns.Add("isHave");



            // A category only yields a row when it is a leaf, meaning no other category names it
            // as ParentID; inner nodes only add their names to their descendants' paths.
            for (int cnt1 = 0; cnt1 < dataP.Rows.Count; cnt1++)
            {
                System.Data.DataRow[] rowP = dataP.Select(" ParentID =  " + dataP.Rows[cnt1]["PCID"].ToString());

                if (rowP != null && rowP.Length == 0)
                {
                    // val0 collects the dash-joined path starting from the leaf name, and val1
                    // holds the id of the ancestor about to be looked up.
                    string val0 = dataP.Rows[cnt1]["CategoryName"].ToString();
                    string val1 = dataP.Rows[cnt1]["ParentID"].ToString();
                    // Climbs one level per pass. Example: A(PCID 1, ParentID 0) > B(2, 1) > leaf
                    // C(3, 2). The walk starts with "C" and "2", finds B whose parent "1" is not
                    // "0" and gets "B-C" and "1", then finds A whose parent is "0", giving CName
                    // "A-B-C" and RootID "1". The loop only ends through one of the breaks below.
                    while (true)
                    {
                        System.Data.DataRow[] val2 = dataP.Select(" PCID = " + val1);

                        // Keeps climbing while the ancestor exists and is not itself top-level. A
                        // missing parent row drops to the else branch with val1 still holding the
                        // missing id.
                        if (val2 != null && val2.Length != 0 && val2[0]["ParentID"].ToString() != "0")
                        {
                            val0 = val2[0]["CategoryName"].ToString() + "-" + val0;
                            val1 = val2[0]["ParentID"].ToString();
                        }
                        else
                        {
                            // The top-level ancestor's name is added, but val1 is not moved on, so
                            // it ends as that ancestor's own PCID. A leaf whose ParentID is 0
                            // finds nothing, keeps its bare name and gets RootID "0".
                            if (val2 != null && val2.Length != 0)
                            {
                                val0 = val2[0]["CategoryName"].ToString() + "-" + val0;
                            }

                            // Substring match against the whole joined path, so a name that
                            // matches an ancestor keeps every leaf under it.
                            if (name.Length == 0 || val0.ToString().IndexOf(name) > -1)
                            {
                                // pcid filters on the root id, compared as text with val1. A pcid
                                // of 0 turns the filter off.
                                if (pcid == 0 || (val1 == pcid.ToString()))
                                {
                                    System.Data.DataRow newRow = dt.NewRow();
                                    // Only the first matching link is used, and its SACID becomes
                                    // isHave. Any non-empty value there tells the caller the style
                                    // is already in this category.
                                    System.Data.DataRow[] val3 = dataN.Select(" PCID = " + dataP.Rows[cnt1]["PCID"].ToString());
                                    if (val3 != null && val3.Length > 0)
                                    {
                                        newRow["isHave"] = val3[0]["SACID"].ToString();
                                    }
                                    newRow["PCID"] = dataP.Rows[cnt1]["PCID"].ToString();
                                    newRow["RootID"] = val1;
                                    newRow["CName"] = val0;
                                    dt.Rows.Add(newRow);
                                    // Leaves the climb for this leaf once its row is added; the
                                    // outer loop moves on to the next category.
                                    break;
                                }
                                else
                                {
                                    // A leaf rejected by the root filter or the name filter is
                                    // skipped without a row.
                                    break;
                                }

                            }
                            else
                            {
                                break;
                            }

                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 获取款式洗涤方式
        /// </summary>
        /// <param name="StyleID">款式ID</param>
        public static System.Data.DataTable GetStyleWashing(int styleId)
        {
            // Returns every washing note. The derived table keeps only enabled (IsEnable=0) links
            // for this style, and DISTINCT stops duplicate link rows from repeating a note, so
            // isHave is the note id when linked and NULL otherwise.
            string strSql = @"SELECT id,imgpath,note,nsw.wid AS isHave FROM w_Product_Washing_note wpw LEFT JOIN (select DISTINCT wid from N_Style_Washing nsw WHERE styleid = @styleId and IsEnable=0) nsw ON wpw.ID = nsw.wid ";
            System.Data.SqlClient.SqlParameter parameterstyleId = new System.Data.SqlClient.SqlParameter("@styleId", System.Data.SqlDbType.Int, 4);
            parameterstyleId.Value = styleId;
            System.Data.SqlClient.SqlCommand sqlc = new System.Data.SqlClient.SqlCommand();
            sqlc.CommandText = strSql;
            sqlc.Parameters.Add(parameterstyleId);

            System.Data.DataTable dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlc);
            return dt;
        }

        public static System.Data.DataTable GetStyleAttribute(int styleId)
        {
            // CTE t collects every property and value pair for the categories that w_CateSelect
            // maps from the style's linked categories. The outer query adds each category name and
            // sets isHave to the CPVID when N_Style_Attribute already holds that value for the
            // style, otherwise NULL.
            string strSql = @"WITH t AS 
                    (
                        SELECT p.CPID,
                               p.CPNameCN,
                               c.CPVID,
                               c.CPVname,
                               p.PCID
                        FROM   w_CategoryProperty AS p
                               INNER JOIN w_CateProValue AS c
                                    ON  p.CPID = c.CPID
                        WHERE  p.PCID IN (
                                          SELECT pcid FROM w_CateSelect wcs WHERE wcs.w_P_PCID in (		
										      SELECT  nsc2.PCID
                                                  FROM   N_Style_Category nsc2 INNER JOIN w_ProductCategorys wpc
                                                  ON nsc2.PCID = wpc.PCID
                                                  WHERE  nsc2.StyleID =" + styleId + @" 
                                                )
                                         )
                    )

                    SELECT t1.*,cp.CategoryName,
                           t2.cpvid AS isHave
                    FROM   t t1
                            inner join W_ProductCategorys(nolock) cp on t1.PCID=cp.PCID
                           LEFT JOIN (
                                    SELECT cpvid
                                    FROM   t
                                    WHERE  t.cpvid IN (SELECT cpvid
                                                       FROM   N_Style_Attribute
                                                       WHERE  StyleID = " + styleId + @")
                                ) t2
                                ON  t1.cpvid = t2.cpvid
                    ORDER BY CPNameCN";

            // Runs the concatenated text directly; styleId appears as plain digits in both places
            // it is inserted.
            System.Data.DataTable dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(strSql);
            return dt;
        }

        /// <summary>
        /// 绑定属性
        /// </summary>
        /// <param name="styleId">款式ID</param>
        /// <param name="idList">属性ID字符串</param>
        public static bool BingCvp(int styleId, string idList)
        {
            // Replaces the style's full set of attribute values: one statement deletes them all,
            // then one insert follows per id, all sent in one command. Any exception, from parsing
            // or from the database, comes back as false.
            try
            {
                System.Text.StringBuilder sqlAll = new System.Text.StringBuilder();

                sqlAll.Append(" DELETE FROM [N_Style_Attribute] WHERE [StyleID] = @StyleID;");

                // An empty idList leaves only the delete, which clears every attribute value of
                // the style.
                if (idList.Length > 0)
                {
                    // Empty entries are kept, so "4,,7" or a trailing comma makes int.Parse throw
                    // while the text is still being built. The catch then returns false before
                    // anything reaches the database.
                    string[] arr = idList.Split(new char[]{  ',' });
                    for (int cnt = 0; cnt < arr.Length; cnt++)
                    {
                        // AddTime goes in as a quoted literal from DateTime.Now.ToString(), so its
                        // format follows the current culture, and the server has to be able to
                        // read that format.
                        sqlAll.Append(
                            "INSERT INTO [N_Style_Attribute]([StyleID],[CPVID],[AddTime])" +
                                    "VALUES(@StyleID," + int.Parse(arr[cnt]) + ",'" + System.DateTime.Now.ToString() + "');");
                    }



                }

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandText = sqlAll.ToString();
                System.Data.SqlClient.SqlParameter parameterStyleID = new System.Data.SqlClient.SqlParameter("@StyleID", System.Data.SqlDbType.Int, 4);
                parameterStyleID.Value = styleId;
                cmd.Parameters.Add(parameterStyleID);
                // The count that sqlUpdate returns is ignored; true only means the batch ran
                // without an exception.
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 绑定分类
        /// </summary>
        /// <param name="pcid">分类ID</param>
        /// <param name="oldIdList">旧的款式ID列表</param>
        /// <param name="nowIdList">新的款式ID列表</param>
        public static bool BingPc(int pcid, string oldIdList, string nowIdList)
        {
            // Works from one category's side. It removes that category's links for every style in
            // oldIdList, then links every style in nowIdList, so a style listed in both ends up
            // linked once again.
            try
            {
                // An empty oldIdList returns false with nothing written, so a caller that only
                // adds styles still has to pass at least one old id.
                if (oldIdList.Length == 0) return false;

                System.Text.StringBuilder sqlAll = new System.Text.StringBuilder();

                // Old ids go through int.Parse before joining. Example: "3,5" becomes "STYLEID IN
                // (3,5)". An empty entry throws FormatException and returns false through the
                // catch.
                sqlAll.Append("DELETE FROM [N_Style_Category] WHERE PCID = @PCID AND STYLEID IN (" + string.Join(",", System.Array.ConvertAll(oldIdList.Split(','), int.Parse)) + ");");

                // Empty entries are dropped here, so an empty nowIdList only runs the delete.
                string[] arr = nowIdList.Split(new char[]{  ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                for (int cnt = 0; cnt < arr.Length; cnt++)
                {
                    sqlAll.Append(
                        "INSERT INTO [N_Style_Category]([StyleID],[PCID],[AddTime])" +
                                "VALUES(" + int.Parse(arr[cnt]) + ",@PCID,'" + System.DateTime.Now.ToString() + "');");
                }


                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandText = sqlAll.ToString();
                System.Data.SqlClient.SqlParameter parameterPCID = new System.Data.SqlClient.SqlParameter("@PCID", System.Data.SqlDbType.Int, 4);
                parameterPCID.Value = pcid;
                cmd.Parameters.Add(parameterPCID);
                // As in BingCvp, true only means that building and running the batch threw no
                // exception.
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Works from one style's side. The batch deletes the listed old category links, deletes
        /// links whose category row no longer exists (the LEFT JOIN finds no CreateTime), inserts
        /// the new links, and then rebuilds w_ProductsAndCategorys for the style's products.
        /// </summary>
        public static bool BingPc(string styleId, string oldIdList, string nowIdList)
        {
            try
            {
                // An empty oldIdList returns false with nothing written.
                if (oldIdList.Length == 0) return false;

                // Everything below goes into one command text, so the product-category rebuild at
                // the end sees the links inserted earlier in the same batch.
                System.Text.StringBuilder sqlAll = new System.Text.StringBuilder();

                //先删除原来对应分类的数据
                sqlAll.Append("DELETE FROM [N_Style_Category] WHERE styleId = @styleId AND PCID IN (" + string.Join(",", System.Array.ConvertAll(oldIdList.Split(','), int.Parse)) + ");");

                //删除断链的分类
                sqlAll.Append(@"DELETE 
                            FROM   [N_Style_Category]
                            WHERE  styleId = @styleId
                                   AND PCID IN (SELECT PCID
                                                FROM   (
                                                           SELECT nsc.pcid
                                                                 ,WPC.CreateTime
                                                           FROM   N_Style_Category nsc
                                                                  LEFT JOIN w_ProductCategorys wpc
                                                                       ON  nsc.PCID = wpc.PCID
                                                           WHERE  styleId = @styleId
                                                       ) T
                                                WHERE  createtime IS NULL);");
                // New category ids drop empty entries; a non-numeric entry throws FormatException
                // and returns false before execution.
                string[] arr = nowIdList.Split(new char[]{  ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                for (int cnt = 0; cnt < arr.Length; cnt++)
                {
                    sqlAll.Append(
                        "INSERT INTO [N_Style_Category]([StyleID],[PCID],[AddTime])" +
                                "VALUES(@styleId," + int.Parse(arr[cnt]) + ",'" + System.DateTime.Now.ToString() + "');");
                }

                //先删除再添加配置Product商品的分类
                sqlAll.Append(@"DELETE 
FROM   [w_ProductsAndCategorys]
WHERE  ProductCode IN (SELECT [ProductCode]
                         FROM   [N_Style_Product]
                         WHERE  [StyleID] = @StyleID);

INSERT INTO [w_ProductsAndCategorys]
  (
    [PCID]
   ,[ProductCode]
   ,[IsNew]
  )
SELECT PCID
      ,PRODUCTcode
      ,0
FROM   (
           SELECT PCID
                 ,productcode
           FROM   N_Style_Category nsc
                 ,product P
           WHERE  P.ProductCode IN (SELECT [ProductCode]
                                    FROM   [N_Style_Product]
                                    WHERE  [StyleID] = @StyleID)
                  AND nsc.StyleID = @StyleID
       ) T");

                // The product rebuild pairs every linked category with every product of the style.
                // Example: 2 categories and 3 products give 6 rows, each with IsNew 0.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandText = sqlAll.ToString();
                System.Data.SqlClient.SqlParameter parameterPCID = new System.Data.SqlClient.SqlParameter("@styleId", System.Data.SqlDbType.Int, 4);
                // styleId is a string placed in an Int parameter, so a non-numeric value fails
                // when the command runs and the catch returns false.
                parameterPCID.Value = styleId;
                cmd.Parameters.Add(parameterPCID);
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取款式列表
        /// </summary>
        /// <param name="pcid">分类ID</param>
        /// <param name="styleName">款式Name</param>
        /// <param name="IndexPage">当前页</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">记录总数</param>
        /// <returns></returns>
        public static System.Data.DataTable GetList(int pcid,string styleName, int IndexPage, int PageSize, ref int RecordCount)
        {
            // @Start and @End bound one page of rows. @RecordCount is an output parameter that
            // reports how many rows matched before paging.
            System.Data.SqlClient.SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Start", System.Data.SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@End", System.Data.SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@RecordCount", System.Data.SqlDbType.Int,4)};

            // IndexPage is 1-based; @Start is exclusive and @End inclusive. Example: IndexPage 2
            // and PageSize 20 give Start 20 and End 40, which is rows 21 to 40. IndexPage 0 gives
            // -20 and 0, which matches no row because ROW_NUMBER starts at 1.
            parameters[0].Value = (IndexPage) * PageSize - PageSize;
            parameters[1].Value = (IndexPage) * PageSize;
            parameters[2].Direction = System.Data.ParameterDirection.Output;
            string strWhere = "";
            // The name filter is added only for a non-empty styleName. @StyleName is added below
            // in every case, even when the text does not use it.
            if (styleName.Length > 0)
            {
                strWhere = " where nsi.name like '%' + @StyleName + '%'";
            }
            // Every style is returned, numbered newest AddTime first, and isHave is non-null when
            // the style is linked to pcid. Copying into #T lets the count and the page slice come
            // from the same row set.
            string strSql = @"SELECT *  INTO #T FROM (
SELECT ROW_NUMBER () OVER (ORDER BY AddTime desc) AS row,
nsi.*,nsc.styleid AS isHave FROM N_Style_Infomation nsi LEFT JOIN (SELECT styleid FROM N_Style_Category  WHERE PCID = " + pcid + ") nsc " +
  "ON nsi.StyleID = nsc.StyleID " + strWhere + @"  ) t 


SELECT @RecordCount = COUNT(*) FROM #T;

SELECT * FROM #T WHERE row>@Start and row <=@End;
";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = strSql;
            foreach (System.Data.SqlClient.SqlParameter parameter in parameters)
            {
                cmd.Parameters.Add(parameter);
            }
            cmd.Parameters.AddWithValue("@StyleName", styleName);
            System.Data.DataTable dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(cmd);
            // The output value is read after sqlExecute returns. COUNT(*) always yields a number,
            // so the value is set whenever the batch runs.
            RecordCount = int.Parse(parameters[2].Value.ToString()); //输出参数的值
            return dt;
        }

        #region SELECT
        /// <summary>
        /// 调用存储过程分页返回结果
        /// </summary>
        /// <param name="TableName">TableName</param>
        /// <param name="PKName">PKName</param>
        /// <param name="Fields">欲选择字段 *</param>
        /// <param name="Where">条件 如 where id=0</param>
        /// <param name="OrderBy">排序 如 order by id</param>
        /// <param name="PageSIZE">页大小 :20</param>
        /// <param name="PageIndex">当前页:1</param>
        /// <returns></returns>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies all paging inputs onto a Pagination_Currency object and hands it to
            // Pagination_Currencys. sqlWhere and sqlSort go through as SQL text.
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_Currency_Par = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pagination_Currency_Par.TableName = TableName;
            pagination_Currency_Par.Fields = Fields;
            pagination_Currency_Par.PKName = PKName;
            pagination_Currency_Par.sqlWhere = sqlWhere;
            pagination_Currency_Par.sqlSort = sqlSort;
            pagination_Currency_Par.IndexPage = IndexPage;
            pagination_Currency_Par.PageSize = PageSize;
            pagination_Currency_Par.RecordCount = RecordCount;

            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_Currency_Par);
            // RecordCount is copied back from the parameter object after the call, so whatever
            // Pagination_Currencys leaves in that property reaches the caller.
            RecordCount = pagination_Currency_Par.RecordCount;
            return dt;
        }
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the previous overload with the table fixed to N_Style_Infomation.
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_Currency_Par = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            pagination_Currency_Par.TableName = "N_Style_Infomation";
            pagination_Currency_Par.Fields = Fields;
            pagination_Currency_Par.PKName = PKName;
            pagination_Currency_Par.sqlWhere = sqlWhere;
            pagination_Currency_Par.sqlSort = sqlSort;
            pagination_Currency_Par.IndexPage = IndexPage;
            pagination_Currency_Par.PageSize = PageSize;
            pagination_Currency_Par.RecordCount = RecordCount;

            System.Data.DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_Currency_Par);
            RecordCount = pagination_Currency_Par.RecordCount;
            return dt;



        }
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses StyleID as the key and selects every column.
            return Select_("StyleID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings page through all styles with no filter or explicit
            // sort.
            return Select_("StyleID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 根据条件和排序获取记录
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            // sqlWhere and Sort are raw SQL fragments placed after WHERE and Order by. Only an
            // empty string leaves a clause out.
            System.Data.DataTable dt = new System.Data.DataTable();
            string sqlAll = "SELECT * FROM N_Style_Infomation";
            if (sqlWhere != "") sqlAll = sqlAll + @" WHERE " + sqlWhere;
            if (Sort != "") sqlAll = sqlAll + @" Order by " + Sort;
            dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlAll);
            return dt;

        }
        /// <summary>
        /// 根据条件获取记录
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            // Empty sort keeps whatever row order the server returns.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 获取所有记录
        /// </summary>
        public static System.Data.DataTable Select()
        {
            // With both strings empty, every row of N_Style_Infomation is returned.
            return Select("", "");
        }
        #endregion


        #region INSERT
        /// <summary>
        /// 数据插入到表中
        /// </summary>
        /// <param name="n_style_infomation_obj">N_Style_Infomation对象</param>
        /// <returns></returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Infomation n_style_infomation_obj, string wIdList, string pcIdList, string pcIdAllList)
        {
            // Takes a new StyleID, builds an INSERT of only the columns that have values, then in
            // the same batch replaces the style's washing and category links and adds four fixed
            // property-config rows. The result depends on the row count of the first statement.
            bool returnbool = true;
            // An empty id from GetIDFromSerial returns false before anything is written.
            string _styleId = Selnotec.www.DatasInfo.Proc.ProcGetIDFromSerial.GetIDFromSerial(1);
            if (_styleId == "")
                return false;

            // This parse is outside the try, so a non-numeric id throws rather than returning
            // false. The new id is also written onto the caller's object before the insert runs,
            // and stays there if the insert fails.
            n_style_infomation_obj.StyleID = int.Parse(_styleId);
            string strSql = "Insert Into N_Style_Infomation ";
            // The column list and the parameter list grow in step, so the n-th column always pairs
            // with the n-th parameter name.
            string field = " styleID", parameter = " @styleID";
            // A null string column is left out of the insert, so the row takes that column's
            // default or NULL. ParameterElse skips the matching parameter under the same test.
            if (n_style_infomation_obj.Name != null)
            {
                if (field != "")
                {
                    field += ",Name";
                    parameter += ",@Name";
                }
                else
                {
                    field = "Name";
                    parameter = "@Name";
                }

            }
            if (n_style_infomation_obj.Description != null)
            {
                if (field != "")
                {
                    field += ",Description";
                    parameter += ",@Description";
                }
                else
                {
                    field = "Description";
                    parameter = "@Description";
                }

            }
            if (n_style_infomation_obj.Recommended != null)
            {
                if (field != "")
                {
                    field += ",Recommended";
                    parameter += ",@Recommended";
                }
                else
                {
                    field = "Recommended";
                    parameter = "@Recommended";
                }

            }
            if (n_style_infomation_obj.Related != null)
            {
                if (field != "")
                {
                    field += ",Related";
                    parameter += ",@Related";
                }
                else
                {
                    field = "Related";
                    parameter = "@Related";
                }

            }
            if (n_style_infomation_obj.Commend != null)
            {
                if (field != "")
                {
                    field += ",Commend";
                    parameter += ",@Commend";
                }
                else
                {
                    field = "Commend";
                    parameter = "@Commend";
                }

            }
            // A DateTime left at its default (year 1) fails this test, so AddTime is omitted and
            // the column's default applies.
            if (n_style_infomation_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                if (field != "")
                {
                    field += ",AddTime";
                    parameter += ",@AddTime";
                }
                else
                {
                    field = "AddTime";
                    parameter = "@AddTime";
                }

            }
            // IsOff, IsShow, Thickness, Temperature and SizeID are always included, with no null
            // or range check, matching the unconditional parameters in ParameterElse.
            if (field != "")
            {
                field += ",IsOff";
                parameter += ",@IsOff";
            }
            else
            {
                field = "IsOff";
                parameter = "@IsOff";
            }
            if (field != "")
            {
                field += ",IsShow";
                parameter += ",@IsShow";
            }
            else
            {
                field = "IsShow";
                parameter = "@IsShow";
            }
            if (field != "")
            {
                field += ",Thickness";
                parameter += ",@Thickness";
            }
            else
            {
                field = "Thickness";
                parameter = "@Thickness";
            }
            if (field != "")
            {
                field += ",Temperature";
                parameter += ",@Temperature";
            }
            else
            {
                field = "Temperature";
                parameter = "@Temperature";
            }
            if (field != "")
            {
                field += ",SizeID";
                parameter += ",@SizeID";
            }
            else
            {
                field = "SizeID";
                parameter = "@SizeID";
            }
            // Example result: "Insert Into N_Style_Infomation  (
            // styleID,Name,IsOff,IsShow,Thickness,Temperature,SizeID) Values (
            // @styleID,@Name,...);" when only Name among the optional values is set.
            strSql += " (" + field + ")";
            strSql += " Values (" + parameter + ");";
            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
            // ParameterElse adds the parameters to the same command and returns it, so every name
            // in the VALUES list has a parameter.
            sqlCommand = ParameterElse(sqlCommand, n_style_infomation_obj);

            System.Text.StringBuilder sqlAll = new System.Text.StringBuilder();
            sqlAll.Append(strSql);
            // SELECT @@ROWCOUNT follows the insert directly; the first cell of the returned table
            // is parsed at the end as the inserted count.
            sqlAll.Append("SELECT @@ROWCOUNT;DELETE FROM [N_Style_Washing] WHERE StyleID=@StyleID;");

            // An empty wIdList leaves the washing links deleted with none added.
            if (wIdList.Length > 0)
            {
                string[] arr = wIdList.Split(new char[]{  ',' });
                for (int cnt = 0; cnt < arr.Length; cnt++)
                {
                    int wid;
                    // An entry that fails TryParse, an empty one included, returns false before
                    // the batch runs, so no row is written at all.
                    if (!int.TryParse(arr[cnt], out wid)) return false;
                    sqlAll.Append(
                        "INSERT INTO [N_Style_Washing]([StyleID],[WID],[IsEnable],[AddTime])" +
                                "VALUES(@StyleID," + wid + ",0,'" + System.DateTime.Now.ToString() + "');");
                }



            }

            // Category links are replaced the same way, each new link starting with SortVal 0.
            sqlAll.Append("DELETE FROM [N_Style_Category] WHERE StyleID=@StyleID;");
            if (pcIdList.Length > 0)
            {
                string[] arr = pcIdList.Split(new char[]{  ',' });
                for (int cnt = 0; cnt < arr.Length; cnt++)
                {
                    int pcid;
                    // As with washing ids, one bad entry abandons the whole insert before
                    // execution.
                    if (!int.TryParse(arr[cnt], out pcid)) return false;
                    sqlAll.Append(
                        "INSERT INTO [N_Style_Category]([StyleID],[PCID],[AddTime],[SortVal])" +
                                "VALUES(@StyleID," + pcid + ",'" + System.DateTime.Now.ToString() + "',0);");
                }



            }
            //插入属性配置
            sqlAll.Append(@";INSERT INTO N_Style_PropertyConfig
	                (		
		                StyleID,
		                SPID,
		                Position,
		                SortVal,
		                AddTime,
		                UpdateTime
	                )
	                VALUES
	                (
		                @StyleID,
		                1,
		                0,
		                1,
		                GETDATE(),
		                GETDATE()
	                );
	                INSERT INTO N_Style_PropertyConfig
	                (		
		                StyleID,
		                SPID,
		                Position,
		                SortVal,
		                AddTime,
		                UpdateTime
	                )
	                VALUES
	                (
		                @StyleID,
		                2,
		                1,
		                2,
		                GETDATE(),
		                GETDATE()
	                );
	                INSERT INTO N_Style_PropertyConfig
	                (		
		                StyleID,
		                SPID,
		                Position,
		                SortVal,
		                AddTime,
		                UpdateTime
	                )
	                VALUES
	                (
		                @StyleID,
		                3,
		                1,
		                3,
		                GETDATE(),
		                GETDATE()
	                );
	                INSERT INTO N_Style_PropertyConfig
	                (		
		                StyleID,
		                SPID,
		                Position,
		                SortVal,
		                AddTime,
		                UpdateTime
	                )
	                VALUES
	                (
		                @StyleID,
		                4,
		                1,
		                4,
		                GETDATE(),
		                GETDATE()
	                );");
            // The finished text holds the style insert, the row count query, both link
            // replacements and the four property-config inserts, which take their times from
            // GETDATE().
            sqlCommand.CommandText = sqlAll.ToString();
            // Only the execution sits in the try, so a database error gives false while earlier
            // parse failures have already returned.
            try
            {
                System.Data.DataTable dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlCommand);
                // Succeeds only when the first cell is a count above 0. A null table gives false,
                // and an empty one throws inside the try and also gives false.
                if (dt != null && int.Parse(dt.Rows[0][0].ToString()) > 0)
                {
                    returnbool = true;
                }
                else
                {
                    returnbool = false;
                }
            }
            catch (System.Exception)
            {
                returnbool = false;
            }
            return returnbool;
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// 更新N_Style_Infomation对象
        /// </summary>
        /// <param name="n_style_infomation_obj">N_Style_Infomation对象</param>
        /// <returns></returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Infomation n_style_infomation_obj, string wIdList)
        {
            // Builds a SET list from the object, updates the row with that StyleID, then replaces
            // the style's washing links in the same batch.
            string strfield = "", strWhere = "";
            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

            sqlCommand.Parameters.AddWithValue("@StyleID", n_style_infomation_obj.StyleID);
            sqlCommand.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere += " and StyleID=@StyleID";
            }
            else
            {
                strWhere += "StyleID=@StyleID";
            }
            // Null strings are left out of SET, so those columns keep their stored values.
            if (n_style_infomation_obj.Name != null)
            {
                sqlCommand.Parameters.AddWithValue("@Name", n_style_infomation_obj.Name);
                sqlCommand.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Name=@Name";
                }
                else
                {
                    strfield += "Name=@Name";
                }

            }
            if (n_style_infomation_obj.Description != null)
            {
                sqlCommand.Parameters.AddWithValue("@Description", n_style_infomation_obj.Description);
                sqlCommand.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Description=@Description";
                }
                else
                {
                    strfield += "Description=@Description";
                }

            }
            if (n_style_infomation_obj.Commend != null)
            {
                sqlCommand.Parameters.AddWithValue("@Commend", n_style_infomation_obj.Commend);
                sqlCommand.Parameters["@Commend"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Commend=@Commend";
                }
                else
                {
                    strfield += "Commend=@Commend";
                }

            }
            if (n_style_infomation_obj.Recommended != null)
            {
                sqlCommand.Parameters.AddWithValue("@Recommended", n_style_infomation_obj.Recommended);
                sqlCommand.Parameters["@Recommended"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Recommended=@Recommended";
                }
                else
                {
                    strfield += "Recommended=@Recommended";
                }

            }
            if (n_style_infomation_obj.Related != null)
            {
                sqlCommand.Parameters.AddWithValue("@Related", n_style_infomation_obj.Related);
                sqlCommand.Parameters["@Related"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Related=@Related";
                }
                else
                {
                    strfield += "Related=@Related";
                }

            }
            // A default AddTime is left out, so the stored time is kept.
            if (n_style_infomation_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                sqlCommand.Parameters.AddWithValue("@AddTime", n_style_infomation_obj.AddTime);
                sqlCommand.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (strfield != "")
                {
                    strfield += ",AddTime=@AddTime";
                }
                else
                {
                    strfield += "AddTime=@AddTime";
                }
            }
            // The five integer columns are always written, so the caller must load their current
            // values first even when only changing a name.
            sqlCommand.Parameters.AddWithValue("@IsOff", n_style_infomation_obj.IsOff);
            sqlCommand.Parameters["@IsOff"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",IsOff=@IsOff";
            }
            else
            {
                strfield += "IsOff=@IsOff";
            }
            sqlCommand.Parameters.AddWithValue("@IsShow", n_style_infomation_obj.IsShow);
            sqlCommand.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",IsShow=@IsShow";
            }
            else
            {
                strfield += "IsShow=@IsShow";
            }
            sqlCommand.Parameters.AddWithValue("@Thickness", n_style_infomation_obj.Thickness);
            sqlCommand.Parameters["@Thickness"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",Thickness=@Thickness";
            }
            else
            {
                strfield += "Thickness=@Thickness";
            }
            sqlCommand.Parameters.AddWithValue("@Temperature", n_style_infomation_obj.Temperature);
            sqlCommand.Parameters["@Temperature"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",Temperature=@Temperature";
            }
            else
            {
                strfield += "Temperature=@Temperature";
            }
            sqlCommand.Parameters.AddWithValue("@SizeID", n_style_infomation_obj.SizeID);
            sqlCommand.Parameters["@SizeID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",SizeID=@SizeID";
            }
            else
            {
                strfield += "SizeID=@SizeID";
            }

            // SELECT @@ROWCOUNT right after the UPDATE reports how many style rows changed, before
            // the washing statements run.
            System.Text.StringBuilder sqlAll = new System.Text.StringBuilder();
            sqlAll.Append("Update N_Style_Infomation Set " + strfield + " Where " + strWhere);
            sqlAll.Append(";SELECT @@ROWCOUNT;");

            sqlAll.Append("DELETE FROM [N_Style_Washing] WHERE StyleID=@StyleID;");
            // An empty wIdList removes all of the style's washing links.
            if (wIdList.Length > 0)
            {
                // int.Parse is not in a try here; an empty or non-numeric entry throws out of the
                // method before anything runs.
                string[] arr = wIdList.Split(new char[]{  ',' });
                for (int cnt = 0; cnt < arr.Length; cnt++)
                {
                    sqlAll.Append(
                        "INSERT INTO [N_Style_Washing]([StyleID],[WID],[IsEnable],[AddTime])" +
                                "VALUES(@StyleID," + int.Parse(arr[cnt]) + ",0,'" + System.DateTime.Now.ToString() + "');");
                }



            }
            sqlCommand.CommandText = sqlAll.ToString();

            // No try surrounds this call, so database errors reach the caller.
            System.Data.DataTable dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlCommand);

            // Returns 1 only when exactly one row was updated; zero rows, or more than one, gives
            // 0.
            if (dt != null && dt.Rows[0][0].ToString() == "1")
            {
                return 1;
            }
            else
            {
                return 0;
            }



        }

        /// <summary>
        /// 更新N_Style_Infomation对象
        /// </summary>
        /// <param name="n_style_infomation_obj">N_Style_Infomation对象</param>
        /// <param name="isRowlock">是否ROWLOCK锁定行</param>
        /// <returns></returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Infomation n_style_infomation_obj, bool isRowlock)
        {
            // Builds the same SET list as the overload above but runs the UPDATE alone, without
            // touching washing links.
            string strfield = "", strWhere = "";
            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();

            sqlCommand.Parameters.AddWithValue("@StyleID", n_style_infomation_obj.StyleID);
            sqlCommand.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strWhere != "")
            {
                strWhere += " and StyleID=@StyleID";
            }
            else
            {
                strWhere += "StyleID=@StyleID";
            }
            if (n_style_infomation_obj.Name != null)
            {
                sqlCommand.Parameters.AddWithValue("@Name", n_style_infomation_obj.Name);
                sqlCommand.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Name=@Name";
                }
                else
                {
                    strfield += "Name=@Name";
                }

            }
            if (n_style_infomation_obj.Description != null)
            {
                sqlCommand.Parameters.AddWithValue("@Description", n_style_infomation_obj.Description);
                sqlCommand.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Description=@Description";
                }
                else
                {
                    strfield += "Description=@Description";
                }

            }
            if (n_style_infomation_obj.Commend != null)
            {
                sqlCommand.Parameters.AddWithValue("@Commend", n_style_infomation_obj.Commend);
                sqlCommand.Parameters["@Commend"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Commend=@Commend";
                }
                else
                {
                    strfield += "Commend=@Commend";
                }

            }
            if (n_style_infomation_obj.Recommended != null)
            {
                sqlCommand.Parameters.AddWithValue("@Recommended", n_style_infomation_obj.Recommended);
                sqlCommand.Parameters["@Recommended"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Recommended=@Recommended";
                }
                else
                {
                    strfield += "Recommended=@Recommended";
                }

            }
            if (n_style_infomation_obj.Related != null)
            {
                sqlCommand.Parameters.AddWithValue("@Related", n_style_infomation_obj.Related);
                sqlCommand.Parameters["@Related"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (strfield != "")
                {
                    strfield += ",Related=@Related";
                }
                else
                {
                    strfield += "Related=@Related";
                }

            }

            if (n_style_infomation_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                sqlCommand.Parameters.AddWithValue("@AddTime", n_style_infomation_obj.AddTime);
                sqlCommand.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
                if (strfield != "")
                {
                    strfield += ",AddTime=@AddTime";
                }
                else
                {
                    strfield += "AddTime=@AddTime";
                }
            }
            sqlCommand.Parameters.AddWithValue("@IsOff", n_style_infomation_obj.IsOff);
            sqlCommand.Parameters["@IsOff"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",IsOff=@IsOff";
            }
            else
            {
                strfield += "IsOff=@IsOff";
            }
            sqlCommand.Parameters.AddWithValue("@IsShow", n_style_infomation_obj.IsShow);
            sqlCommand.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",IsShow=@IsShow";
            }
            else
            {
                strfield += "IsShow=@IsShow";
            }
            sqlCommand.Parameters.AddWithValue("@Thickness", n_style_infomation_obj.Thickness);
            sqlCommand.Parameters["@Thickness"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",Thickness=@Thickness";
            }
            else
            {
                strfield += "Thickness=@Thickness";
            }
            sqlCommand.Parameters.AddWithValue("@Temperature", n_style_infomation_obj.Temperature);
            sqlCommand.Parameters["@Temperature"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",Temperature=@Temperature";
            }
            else
            {
                strfield += "Temperature=@Temperature";
            }
            sqlCommand.Parameters.AddWithValue("@SizeID", n_style_infomation_obj.SizeID);
            sqlCommand.Parameters["@SizeID"].SqlDbType = System.Data.SqlDbType.Int;
            if (strfield != "")
            {
                strfield += ",SizeID=@SizeID";
            }
            else
            {
                strfield += "SizeID=@SizeID";
            }
            // isRowlock adds the WITH(rowlock) table hint; the SET and WHERE text is the same
            // either way.
            if (isRowlock)
            {
                sqlCommand.CommandText = "Update N_Style_Infomation With(rowlock) Set " + strfield + " Where " + strWhere;
            }
            else
            {
                sqlCommand.CommandText = "Update N_Style_Infomation Set " + strfield + " Where " + strWhere;
            }
            // Returns sqlUpdate's integer result unchanged.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlCommand);



        }

        /// <summary>
        /// 按照条件更新表
        /// </summary>
        public static int Update(
            string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are raw SQL fragments, and the caller is responsible for their
            // syntax and values.
            string sqlAll = "Update N_Style_Infomation Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlAll);

        }
        /// <summary>
        /// 按照条件更新表
        /// </summary>
        public static int Update(
            string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere)
        {
            // Builds a fresh command around the given SET and WHERE text and copies parameters
            // into it.
            string sql = "Update N_Style_Infomation Set " + sqlSet + " Where " + sqlWhere;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only the name, type and size are copied here and the value on the next line, so
                // other parameter settings such as Direction are not carried over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 按照条件更新表
        /// </summary>
        public static int Update_Row(
            string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Same as Update(sqlSet, sqlWhere) with an optional WITH (ROWLOCK) hint.
            string sqlAll = "";
            if (isRowlock)
            {
                sqlAll = "Update N_Style_Infomation WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlAll = "Update N_Style_Infomation Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlAll);

        }

        /// <summary>
        /// Parameterized form of Update_Row, copying parameters the same way as the overload
        /// without the lock option.
        /// </summary>
        public static int Update_Row(
            string sqlSet, System.Data.SqlClient.SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sql = "";
            if (isRowlock)
            {
                sql = "Update N_Style_Infomation WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update N_Style_Infomation Set " + sqlSet + " Where " + sqlWhere;
            }
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        #endregion


        #region DELETE
        /// <summary>
        /// 根据条件删除表中数据
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere must be non-empty, since the text always ends with "Where " followed by it.
            string sqlAll = "Delete N_Style_Infomation Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlAll);
        }
        #endregion


        /// <summary>
        /// 此方法只接受表表示层中全部子表参数,添加方法自动识别不需要赋值的参数
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="n_style_infomation_obj">N_Style_Infomation对象</param>
        /// <returns></returns>
        public static System.Data.SqlClient.SqlCommand ParameterElse(
            System.Data.SqlClient.SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Infomation n_style_infomation_obj)
        {
            // Adds one parameter per column that Insert names: strings only when non-null, AddTime
            // only past the same threshold, and the integers and style id always. Within this
            // class, Insert calls it.
            if (n_style_infomation_obj.Name != null)
            {
                cmd.Parameters.AddWithValue("@Name", n_style_infomation_obj.Name);
                cmd.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (n_style_infomation_obj.Description != null)
            {
                cmd.Parameters.AddWithValue("@Description", n_style_infomation_obj.Description);
                cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            if (n_style_infomation_obj.Commend != null)
            {
                cmd.Parameters.AddWithValue("@Commend", n_style_infomation_obj.Commend);
                cmd.Parameters["@Commend"].SqlDbType = System.Data.SqlDbType.NVarChar;

            }
            if (n_style_infomation_obj.Recommended != null)
            {
                cmd.Parameters.AddWithValue("@Recommended", n_style_infomation_obj.Recommended);
                cmd.Parameters["@Recommended"].SqlDbType = System.Data.SqlDbType.NVarChar;

            }
            if (n_style_infomation_obj.Related != null)
            {
                cmd.Parameters.AddWithValue("@Related", n_style_infomation_obj.Related);
                cmd.Parameters["@Related"].SqlDbType = System.Data.SqlDbType.NVarChar;

            }
            // The threshold matches the one in Insert; if they differ, the column list and the
            // parameters fall out of step.
            if (n_style_infomation_obj.AddTime > new System.DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_infomation_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // These five parameters and @styleID are added with no condition, matching the columns
            // Insert always lists.
            cmd.Parameters.AddWithValue("@IsOff", n_style_infomation_obj.IsOff);
            cmd.Parameters["@IsOff"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsShow", n_style_infomation_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Thickness", n_style_infomation_obj.Thickness);
            cmd.Parameters["@Thickness"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@Temperature", n_style_infomation_obj.Temperature);
            cmd.Parameters["@Temperature"].SqlDbType = System.Data.SqlDbType.Int;
            cmd.Parameters.AddWithValue("@SizeID", n_style_infomation_obj.SizeID);
            cmd.Parameters["@SizeID"].SqlDbType = System.Data.SqlDbType.Int;
            // Added last, after all the column values; the INSERT matches parameters by name, so
            // their order in the collection does not matter.
            cmd.Parameters.AddWithValue("@styleID", n_style_infomation_obj.StyleID);
            cmd.Parameters["@styleID"].SqlDbType = System.Data.SqlDbType.Int;
            return cmd;
        }

        #endregion
        #region 动态配置

        /// <summary>
        /// 获取本站点类型
        /// </summary>
        /// <returns></returns>
        public static int GetSiteType()
        {
            // Reads the "website" appSettings value as an integer and falls back to 1 on any
            // failure.
            int siteType;
            try
            {
                // A missing key makes ToString throw on null, and text such as "" or "abc" makes
                // Convert.ToInt32 throw FormatException. The catch turns both into 1.
                siteType = System.Convert.ToInt32(ConfigurationManager.AppSettings["website"].ToString());
            }
            catch
            {
                siteType = 1;
            }
            return siteType;

        }

        #endregion
    }
}
