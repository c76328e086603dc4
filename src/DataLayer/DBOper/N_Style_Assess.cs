/*
 * Reads and writes rows of the N_Style_Assess table of per-style ratings and reviews through
 * static methods that build SQL text and pass a SqlCommand or string to SqlConn to run. Two report
 * queries sit beside the generic access code. One computes, for each rating dimension of a style,
 * the most common grade and its share. The other lists recent top-rated reviews for a set of
 * categories. The Select_ overloads hand paging to Pagination_Currency and Exec, narrowing step by
 * step to this table and the key SAID. Insert builds its column list under the same null and date
 * checks that ParameterElse uses to add parameters, so the two must change together; Update
 * repeats those checks inline and picks the row by SAID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.Sql;
using N_Style_Assess_Obj = Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Assess;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// 评价表，是对每一种款式的评价 的操作类。
	/// </summary>
    public class N_Style_Assess
    {

        /// <summary>
        ///  研究用的，目的是给定一个款式编号，把这种款式下的评价的真实评价 算出来
        /// </summary>
        /// <param name="styleid"></param>
        /// <returns></returns>
        public static DataTable PointByPercent(int styleid)
        {
            // The query turns the seven rating columns of each visible assessment of the style
            // into (class, grade) rows. It counts each grade per class and returns one row per
            // class, holding its most frequent grade and that grade's share among all positive
            // grades of the class.
            StringBuilder str = new StringBuilder();
            str.AppendLine(" SELECT ");
            // Only two rows per class survive the inner filter: the ROLLUP subtotal, whose grade
            // is NULL and whose count is the class total, and the most frequent grade. MAX(grade)
            // ignores the NULL and yields that grade, and MIN(c)/MAX(c) is its count over the
            // total; the 1.00* makes the division decimal instead of integer. Example: Comfort
            // grades 5,5,5,5,5,5,4,4,4,3 give a subtotal of 10 and grade 5 with 6, so the row is
            // Comfort, 5, 0.60.
            str.AppendLine(" 	class,MAX(grade) as grade,1.00*MIN(c) /MAX(c) AS perc");
            str.AppendLine(" FROM");
            str.AppendLine(" (");
            str.AppendLine(" 	SELECT ");
            str.AppendLine(" 		class,grade,COUNT(*) AS c,");
            // Ordering by count descending puts the ROLLUP subtotal of each class first, because
            // it is at least as large as any single grade count; the most frequent grade comes
            // second. When two grades tie for most frequent, this ordering does not fix which one
            // gets number 2.
            str.AppendLine(" 		ROW_NUMBER() OVER(PARTITION BY class ORDER BY COUNT(*) DESC) AS RowNumberPartition /* 每年产生一个唯一的序列 */");
            str.AppendLine(" 	FROM");
            str.AppendLine(" 	(");
            str.AppendLine(" 	SELECT");
            str.AppendLine(" 		Appearance,Comfort,Match,Thickness,Weight,Soft,Breathable");
            str.AppendLine(" 	FROM N_Style_Assess As nsa WITH(NOLOCK)");
            // An assessment counts only if its ProductCode belongs to the given style in
            // N_Style_Product and that product code also exists in Product.
            str.AppendLine(" 	WHERE EXISTS(");
            str.AppendLine(" 		SELECT * FROM N_Style_Product AS nsp WITH(NOLOCK)");
            str.AppendLine(" 		WHERE StyleID = @styleid");
            str.AppendLine(" 		AND EXISTS");
            str.AppendLine(" 		(");
            str.AppendLine(" 			SELECT * FROM Product WITH(NOLOCK)");
            str.AppendLine(" 			WHERE nsp.ProductCode = ProductCode");
            str.AppendLine(" 			");
            str.AppendLine(" 		)");
            str.AppendLine(" 		AND	nsa.ProductCode = ProductCode");
            str.AppendLine(" 	)");
            str.AppendLine(" 	AND IsShow = 1");
            str.AppendLine(" 	) AS p");
            // UNPIVOT drops NULL ratings, so an assessment with an empty column contributes
            // nothing for that class.
            str.AppendLine(" 	UNPIVOT");
            str.AppendLine(" 	(");
            str.AppendLine(" 		grade FOR class IN (Appearance,Comfort,Match,Thickness,Weight,Soft,Breathable)");
            str.AppendLine(" 	) AS u");
            // Zero and negative grades are removed before grouping, so they neither form a group
            // nor add to the class total used as the denominator.
            str.AppendLine(" 	WHERE grade > 0");
            str.AppendLine(" 	GROUP BY class,grade");
            // ROLLUP adds a per-class row with grade NULL and one grand-total row with class NULL;
            // the outer query relies on both.
            str.AppendLine(" 	WITH ROLLUP");
            str.AppendLine(" ) AS a");
            // Removes the grand-total row, which has no class.
            str.AppendLine(" WHERE class IS NOT NULL");
            // For a class with a single distinct grade, the subtotal and grade counts are equal,
            // so perc comes out 1.00 for that grade.
            str.AppendLine(" AND RowNumberPartition < 3");
            str.AppendLine(" GROUP BY class");

            // Only @styleid is bound; the rest of the text is fixed.
            SqlCommand cmd = new SqlCommand(str.ToString());
            cmd.Parameters.Add(new SqlParameter("@styleid", SqlDbType.Int) { Value = styleid });


            // Exceptions raised while running the query are not caught here and reach the caller.
            return new SqlConn().sqlExecute(cmd);
        }


        /// <summary>
        /// 得到热评评价--根据产品主分类
        /// </summary>
        /// <param name="pcid"></param>
        /// <param name="top"></param>
        /// <returns></returns>
        public static DataTable GetHotAssessByCategoryId(string pcid, int top)
        {


            // Starts empty so that a failed query still returns a table with no rows rather than
            // null.
            DataTable dt = new DataTable();
            SqlCommand strCom = new SqlCommand();
            // Each comma-separated category id becomes its own parameter, named @pcid0, @pcid1 and
            // so on, and those names are joined into the IN list. Example: " 12, 15" binds '12'
            // and '15' and yields IN (@pcid0,@pcid1). A null pcid becomes a single parameter
            // holding an empty string.
            string[] pcids = (pcid ?? "").Split(',');
            string[] pcidParams = new string[pcids.Length];
            for (int i = 0; i < pcids.Length; i++)
            {
                pcidParams[i] = "@pcid" + i;
                strCom.Parameters.AddWithValue(pcidParams[i], pcids[i].Trim());
            }
            // top is an int, so only a number can enter the TOP clause. Categories are widened
            // through w_CateSelect, which maps each given PCID to w_P_PCID values; styles in those
            // categories are joined to their products and the products' assessments. Only shown
            // assessments with Colligation, Appearance and Comfort of 5 and Match of 2 qualify,
            // newest first. The photo join is LEFT, so a product without a main photo of type 0
            // still appears, with PhotoPath NULL. DISTINCT collapses identical rows produced by
            // several matching categories.
            string strSql = string.Format(@"SELECT DISTINCT TOP {0}  N_Style_Assess.Content,dbo.N_Style_Assess.ProductCode,Product.ProductName,dbo.N_Style_Product.StyleID,dbo.N_Style_Assess.AddTime,PhotoPath FROM dbo.N_Style_Assess
                INNER JOIN dbo.Product ON dbo.N_Style_Assess.ProductCode = dbo.Product.ProductCode
                INNER JOIN dbo.N_Style_Product ON dbo.Product.ProductCode = dbo.N_Style_Product.ProductCode
                INNER JOIN
				(
					SELECT StyleID FROM dbo.N_Style_Category(NOLOCK)
					INNER JOIN
					(
						SELECT w_P_PCID pcid FROM dbo.w_CateSelect(NOLOCK) 
						WHERE PCID in ({1})
					)PCIDS ON PCIDS.pcid = dbo.N_Style_Category.PCID
				)nsc ON nsc.StyleID = N_Style_Product.StyleID
                LEFT JOIN dbo.w_ProductPhotos ON dbo.w_ProductPhotos.ProductCode = dbo.N_Style_Product.ProductCode and IsMain = 1 AND PhotoType = 0
                WHERE Colligation = 5 
                AND Appearance = 5 
                AND Comfort = 5
                AND Match = 2
                AND dbo.N_Style_Assess.IsShow = 1
                ORDER BY dbo.N_Style_Assess.AddTime DESC", top, string.Join(",", pcidParams));

            // The parameters added in the loop stay on this command, so the placeholders in the IN
            // list resolve against them.
            strCom.CommandText = strSql;
            // Any failure while running the query is swallowed and the empty table from above is
            // returned, so callers see the same result for an error as for no matches.
            try
            {
                dt = new SqlConn().sqlExecute(strCom);
            }
            catch
            {
                ;
            }
            return dt;
        }

        /// <summary>
        /// 查询 并返回记录集
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">查询字段,*表示所有字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页条数</param>
        /// <param name="RecordCount">记录总数量</param>
        /// <returns>Data.DataTable</returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Paging is delegated: the settings go into a Pagination_Currency object,
            // Exec.Pagination_Currencys runs it, and the same object carries the count back.
            Pagination_Currency _oPagination_Currency = new Pagination_Currency();
            _oPagination_Currency.TableName = TableName;
            _oPagination_Currency.Fields = Fields;
            _oPagination_Currency.PKName = PKName;
            _oPagination_Currency.sqlWhere = sqlWhere;
            _oPagination_Currency.sqlSort = sqlSort;
            _oPagination_Currency.IndexPage = IndexPage;
            _oPagination_Currency.PageSize = PageSize;
            // The incoming RecordCount is passed along too; what the caller finally receives
            // through ref is the value read back after the call.
            _oPagination_Currency.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(_oPagination_Currency);
            // Copied out after the call, so the ref parameter reports the count that the paging
            // call wrote into the object.
            RecordCount = _oPagination_Currency.RecordCount;
            return dt;
        }


        /// <summary>
        /// 查询 并返回记录集
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">查询字段,*表示所有字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页条数</param>
        /// <param name="RecordCount">记录总数量</param>
        /// <returns>Data.DataTable</returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency _oPagination_Currency = new Pagination_Currency();
            // Same as the overload above, with the table fixed to N_Style_Assess.
            _oPagination_Currency.TableName = "N_Style_Assess";
            _oPagination_Currency.Fields = Fields;
            _oPagination_Currency.PKName = PKName;
            _oPagination_Currency.sqlWhere = sqlWhere;
            _oPagination_Currency.sqlSort = sqlSort;
            _oPagination_Currency.IndexPage = IndexPage;
            _oPagination_Currency.PageSize = PageSize;
            _oPagination_Currency.RecordCount = RecordCount;
            // Reads back the count the paging call wrote, as in the overload above.
            DataTable dt = Exec.Pagination_Currencys(_oPagination_Currency);
            RecordCount = _oPagination_Currency.RecordCount;
            return dt;
        }

        /// <summary>
        /// 查询 并返回记录集
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页条数</param>
        /// <param name="RecordCount">记录总数量</param>
        /// <returns>Data.DataTable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // SAID is used as the paging key and every column is selected.
            return N_Style_Assess.Select_("SAID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 查询 并返回记录集
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">分页条数</param>
        /// <param name="RecordCount">记录总数量</param>
        /// <returns>Data.DataTable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // An empty condition and an empty sort are passed, so no rows are filtered out before
            // paging.
            return N_Style_Assess.Select_("SAID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 查询数据并返回记录集
        /// </summary>
        /// <param name="sqlWhere">SQL查询条件</param>
        /// <param name="Sort">排序字段</param>
        /// <returns>Data.DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM N_Style_Assess";
            // Only the empty string skips a clause; any other text is appended as written, so
            // callers pass complete SQL fragments.
            if (sqlWhere != "")
            {
                // The WHERE keyword is supplied here, so sqlWhere must not begin with it.
                sql = sql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                // ORDER BY is supplied here as well, so Sort holds only the columns and their
                // directions.
                sql = sql + " Order by " + Sort;
            }
            // Runs as plain text with no parameters, so any values must already be embedded in
            // sqlWhere and Sort.
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }

        /// <summary>
        /// 查询数据并返回记录集
        /// </summary>
        /// <param name="sqlWhere">SQL查询条件</param>
        /// <returns>Data.DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Passes an empty sort so no ORDER BY is added.
            return N_Style_Assess.Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询所有数据并返回记录集
        /// </summary>
        /// <returns>Data.DataTable</returns>
        public static DataTable Select()
        {
            // With both arguments empty the text is SELECT * FROM N_Style_Assess, with no filter
            // or order.
            return N_Style_Assess.Select("", "");
        }

		/// <summary>
		/// 添加记录 成功返回true 失败返回false
		/// </summary>
		/// <param name="n_style_assess_obj">"款式评论" 的操作类</param>
		/// <returns>bool</returns>
		public static bool Insert(N_Style_Assess_Obj n_style_assess_obj)
		{
			// Starts true and turns false only if running the statement throws; the row count from
			// sqlUpdate is not checked.
			bool isSucceed = true;
			string sql="Insert Into N_Style_Assess ";
			// sqlField and sqlValue grow in parallel, one column name and one @name per included
			// field, in the same order. Each step appends with a leading comma unless the list is
			// still empty, and only the first step ever takes the empty branch.
			string sqlField="";
			string sqlValue="";

			// FormCode, UserID, the four ratings, IsShow, IsHot, UseLess, UseFull and Integral are
			// always included. The string fields are included only when not null, so a null leaves
			// that column out of the statement.
			if(sqlField!="") {sqlField+=",FormCode";sqlValue+=",@FormCode";} else {sqlField= "FormCode";sqlValue= "@FormCode";}
			if(n_style_assess_obj.ProductCode!=null)
			{
				if(sqlField!="") {sqlField+=",ProductCode";sqlValue+=",@ProductCode";} else {sqlField= "ProductCode";sqlValue= "@ProductCode";}
			}
			if(n_style_assess_obj.ClothesCode!=null)
			{
				if(sqlField!="") {sqlField+=",ClothesCode";sqlValue+=",@ClothesCode";} else {sqlField= "ClothesCode";sqlValue= "@ClothesCode";}
			}
			if(sqlField!="") {sqlField+=",UserID";sqlValue+=",@UserID";} else {sqlField= "UserID";sqlValue= "@UserID";}
			if(n_style_assess_obj.UserName!=null)
			{
				if(sqlField!="") {sqlField+=",UserName";sqlValue+=",@UserName";} else {sqlField= "UserName";sqlValue= "@UserName";}
			}
			if(n_style_assess_obj.Title!=null)
			{
				if(sqlField!="") {sqlField+=",Title";sqlValue+=",@Title";} else {sqlField= "Title";sqlValue= "@Title";}
			}
			if(n_style_assess_obj.Content!=null)
			{
				if(sqlField!="") {sqlField+=",Content";sqlValue+=",@Content";} else {sqlField= "Content";sqlValue= "@Content";}
			}
			if(sqlField!="") {sqlField+=",Colligation";sqlValue+=",@Colligation";} else {sqlField= "Colligation";sqlValue= "@Colligation";}
			if(sqlField!="") {sqlField+=",Appearance";sqlValue+=",@Appearance";} else {sqlField= "Appearance";sqlValue= "@Appearance";}
			if(sqlField!="") {sqlField+=",Comfort";sqlValue+=",@Comfort";} else {sqlField= "Comfort";sqlValue= "@Comfort";}
			if(sqlField!="") {sqlField+=",Match";sqlValue+=",@Match";} else {sqlField= "Match";sqlValue= "@Match";}
			if(sqlField!="") {sqlField+=",IsShow";sqlValue+=",@IsShow";} else {sqlField= "IsShow";sqlValue= "@IsShow";}
			// AddTime is included only when it is later than 1753-1-2. An unset DateTime is
			// 0001-01-01, which SQL Server's datetime type cannot hold, so such a value keeps the
			// column out of the statement.
			if(n_style_assess_obj.AddTime>Convert.ToDateTime("1753-1-2"))
			{
				if(sqlField!="") {sqlField+=",AddTime";sqlValue+=",@AddTime";} else {sqlField= "AddTime";sqlValue= "@AddTime";}
			}
			if(sqlField!="") {sqlField+=",IsHot";sqlValue+=",@IsHot";} else {sqlField= "IsHot";sqlValue= "@IsHot";}
			if(sqlField!="") {sqlField+=",UseLess";sqlValue+=",@UseLess";} else {sqlField= "UseLess";sqlValue= "@UseLess";}
			if(sqlField!="") {sqlField+=",UseFull";sqlValue+=",@UseFull";} else {sqlField= "UseFull";sqlValue= "@UseFull";}
			if(sqlField!="") {sqlField+=",Integral";sqlValue+=",@Integral";} else {sqlField= "Integral";sqlValue= "@Integral";}
			// Example: with Title null and every other field set, the text reads Insert Into
			// N_Style_Assess
			// (FormCode,ProductCode,ClothesCode,UserID,UserName,Content,...,Integral) Values
			// (@FormCode,...,@Integral).
			sql+=" ("+sqlField+")";
			sql+=" Values ("+sqlValue+")";

			SqlCommand myCmd=new SqlCommand(sql);
			// ParameterElse adds parameters under the very same conditions, so each @name in the
			// Values list has a matching parameter. Changing a condition here requires the same
			// change there.
			myCmd=N_Style_Assess.ParameterElse(myCmd,n_style_assess_obj);

			try
			{
				// Any exception from running the statement, such as a constraint or conversion
				// error, is caught and reported as false.
				new SqlConn().sqlUpdate(myCmd);
			}
			catch
			{
				// The exception itself is discarded, so the reason for the failure does not reach
				// the caller.
				isSucceed=false;
			}
			return isSucceed;
		}
		/// <summary>
		/// 添加记录 成功返回true 失败返回false
		/// </summary>
		/// <param name="n_style_assess_obj">"款式评论" 的操作类</param>
		/// <param name="isRowlock">使用数据锁定，默认值false不锁定。</param>
		/// <returns>bool</returns>
		public static bool Insert(N_Style_Assess_Obj n_style_assess_obj, bool isRowlock)
		{
			// Behaves like the one-argument Insert apart from the optional table hint.
			bool isSucceed = true;
			string sql="Insert Into N_Style_Assess ";

			if (isRowlock)
			{
				// The hint sits between the table name and the column list, giving Insert Into
				// N_Style_Assess  WITH (ROWLOCK) (...) Values (...).
				sql+=" WITH (ROWLOCK)";	
			}
			string sqlField="";
			string sqlValue="";

			// The column list must stay identical to the one in the one-argument Insert, because
			// both rely on ParameterElse for their parameters.
			if(sqlField!="") {sqlField+=",FormCode";sqlValue+=",@FormCode";} else {sqlField= "FormCode";sqlValue= "@FormCode";}
			if(n_style_assess_obj.ProductCode!=null)
			{
				if(sqlField!="") {sqlField+=",ProductCode";sqlValue+=",@ProductCode";} else {sqlField= "ProductCode";sqlValue= "@ProductCode";}
			}
			if(n_style_assess_obj.ClothesCode!=null)
			{
				if(sqlField!="") {sqlField+=",ClothesCode";sqlValue+=",@ClothesCode";} else {sqlField= "ClothesCode";sqlValue= "@ClothesCode";}
			}
			if(sqlField!="") {sqlField+=",UserID";sqlValue+=",@UserID";} else {sqlField= "UserID";sqlValue= "@UserID";}
			if(n_style_assess_obj.UserName!=null)
			{
				if(sqlField!="") {sqlField+=",UserName";sqlValue+=",@UserName";} else {sqlField= "UserName";sqlValue= "@UserName";}
			}
			if(n_style_assess_obj.Title!=null)
			{
				if(sqlField!="") {sqlField+=",Title";sqlValue+=",@Title";} else {sqlField= "Title";sqlValue= "@Title";}
			}
			if(n_style_assess_obj.Content!=null)
			{
				if(sqlField!="") {sqlField+=",Content";sqlValue+=",@Content";} else {sqlField= "Content";sqlValue= "@Content";}
			}
			if(sqlField!="") {sqlField+=",Colligation";sqlValue+=",@Colligation";} else {sqlField= "Colligation";sqlValue= "@Colligation";}
			if(sqlField!="") {sqlField+=",Appearance";sqlValue+=",@Appearance";} else {sqlField= "Appearance";sqlValue= "@Appearance";}
			if(sqlField!="") {sqlField+=",Comfort";sqlValue+=",@Comfort";} else {sqlField= "Comfort";sqlValue= "@Comfort";}
			if(sqlField!="") {sqlField+=",Match";sqlValue+=",@Match";} else {sqlField= "Match";sqlValue= "@Match";}
			if(sqlField!="") {sqlField+=",IsShow";sqlValue+=",@IsShow";} else {sqlField= "IsShow";sqlValue= "@IsShow";}
			// The same 1753-1-2 cutoff as in Insert and ParameterElse keeps the column and its
			// parameter in step.
			if(n_style_assess_obj.AddTime>Convert.ToDateTime("1753-1-2"))
			{
				if(sqlField!="") {sqlField+=",AddTime";sqlValue+=",@AddTime";} else {sqlField= "AddTime";sqlValue= "@AddTime";}
			}
			if(sqlField!="") {sqlField+=",IsHot";sqlValue+=",@IsHot";} else {sqlField= "IsHot";sqlValue= "@IsHot";}
			if(sqlField!="") {sqlField+=",UseLess";sqlValue+=",@UseLess";} else {sqlField= "UseLess";sqlValue= "@UseLess";}
			if(sqlField!="") {sqlField+=",UseFull";sqlValue+=",@UseFull";} else {sqlField= "UseFull";sqlValue= "@UseFull";}
			if(sqlField!="") {sqlField+=",Integral";sqlValue+=",@Integral";} else {sqlField= "Integral";sqlValue= "@Integral";}
			sql+=" ("+sqlField+")";
			sql+=" Values ("+sqlValue+")";

			SqlCommand myCmd=new SqlCommand(sql);
			myCmd=N_Style_Assess.ParameterElse(myCmd,n_style_assess_obj);

			try
			{
				// Failures are folded into the false return, as in the one-argument Insert.
				new SqlConn().sqlUpdate(myCmd);
			}
			catch
			{
				isSucceed=false;
			}
			return isSucceed;
		}

		/// <summary>
		/// 更新记录 返回成功更新的记录数
		/// </summary>
		/// <param name="n_style_assess_obj">"款式评论"的操作类</param>
		/// <returns>int 成功更新的记录数</returns>
		public static int Update(N_Style_Assess_Obj n_style_assess_obj)
		{

			// Unlike Insert, this method adds each parameter next to its SET fragment instead of
			// calling ParameterElse, so its field conditions have to be kept in sync by hand.
			string sqlSet="";
			string sqlWhere="";
			SqlCommand myCmd=new SqlCommand();

			// The row is chosen only by SAID. sqlWhere is always empty at this point, so it
			// becomes exactly SAID=@SAID, and SAID itself never appears in the SET list.
			myCmd.Parameters.AddWithValue("@SAID",n_style_assess_obj.SAID);myCmd.Parameters["@SAID"].SqlDbType= SqlDbType.Int;
			if (sqlWhere!="")
			{
				sqlWhere+=" and SAID=@SAID";
			}
			else
			{
				sqlWhere+="SAID=@SAID";
			}
			// Each AddWithValue is followed by an explicit SqlDbType, so the parameter type does
			// not depend on the type inferred from the value.
			myCmd.Parameters.AddWithValue("@FormCode",n_style_assess_obj.FormCode);myCmd.Parameters["@FormCode"].SqlDbType= SqlDbType.BigInt;
			if (sqlSet!="")
			{
				sqlSet+=",FormCode=@FormCode";
			}
			else
			{
				sqlSet+="FormCode=@FormCode";
			}
			// A null string property leaves its column unchanged in the row, while value-type
			// properties are always written. A zero or false in the object therefore overwrites
			// the stored value.
			if(n_style_assess_obj.ProductCode!=null)
			{
				myCmd.Parameters.AddWithValue("@ProductCode",n_style_assess_obj.ProductCode);myCmd.Parameters["@ProductCode"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",ProductCode=@ProductCode";
				}
				else
				{
					sqlSet+="ProductCode=@ProductCode";
				}
			}
			if(n_style_assess_obj.ClothesCode!=null)
			{
				myCmd.Parameters.AddWithValue("@ClothesCode",n_style_assess_obj.ClothesCode);myCmd.Parameters["@ClothesCode"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",ClothesCode=@ClothesCode";
				}
				else
				{
					sqlSet+="ClothesCode=@ClothesCode";
				}
			}
			// UserID is always written, even when it is zero.
			myCmd.Parameters.AddWithValue("@UserID",n_style_assess_obj.UserID);myCmd.Parameters["@UserID"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",UserID=@UserID";
			}
			else
			{
				sqlSet+="UserID=@UserID";
			}
			if(n_style_assess_obj.UserName!=null)
			{
				myCmd.Parameters.AddWithValue("@UserName",n_style_assess_obj.UserName);myCmd.Parameters["@UserName"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",UserName=@UserName";
				}
				else
				{
					sqlSet+="UserName=@UserName";
				}
			}
			if(n_style_assess_obj.Title!=null)
			{
				myCmd.Parameters.AddWithValue("@Title",n_style_assess_obj.Title);myCmd.Parameters["@Title"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",Title=@Title";
				}
				else
				{
					sqlSet+="Title=@Title";
				}
			}
			if(n_style_assess_obj.Content!=null)
			{
				myCmd.Parameters.AddWithValue("@Content",n_style_assess_obj.Content);myCmd.Parameters["@Content"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",Content=@Content";
				}
				else
				{
					sqlSet+="Content=@Content";
				}
			}
			myCmd.Parameters.AddWithValue("@Colligation",n_style_assess_obj.Colligation);myCmd.Parameters["@Colligation"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Colligation=@Colligation";
			}
			else
			{
				sqlSet+="Colligation=@Colligation";
			}
			myCmd.Parameters.AddWithValue("@Appearance",n_style_assess_obj.Appearance);myCmd.Parameters["@Appearance"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Appearance=@Appearance";
			}
			else
			{
				sqlSet+="Appearance=@Appearance";
			}
			myCmd.Parameters.AddWithValue("@Comfort",n_style_assess_obj.Comfort);myCmd.Parameters["@Comfort"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Comfort=@Comfort";
			}
			else
			{
				sqlSet+="Comfort=@Comfort";
			}
			myCmd.Parameters.AddWithValue("@Match",n_style_assess_obj.Match);myCmd.Parameters["@Match"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Match=@Match";
			}
			else
			{
				sqlSet+="Match=@Match";
			}
			myCmd.Parameters.AddWithValue("@IsShow",n_style_assess_obj.IsShow);myCmd.Parameters["@IsShow"].SqlDbType= SqlDbType.Bit;
			if (sqlSet!="")
			{
				sqlSet+=",IsShow=@IsShow";
			}
			else
			{
				sqlSet+="IsShow=@IsShow";
			}
			// An AddTime at or before 1753-1-2, such as an unset DateTime, keeps the stored time.
			if(n_style_assess_obj.AddTime>Convert.ToDateTime("1753-1-2"))
			{
				myCmd.Parameters.AddWithValue("@AddTime",n_style_assess_obj.AddTime);myCmd.Parameters["@AddTime"].SqlDbType= SqlDbType.DateTime;
				if (sqlSet!="")
				{
					sqlSet+=",AddTime=@AddTime";
				}
				else
				{
					sqlSet+="AddTime=@AddTime";
				}
			}
			myCmd.Parameters.AddWithValue("@IsHot",n_style_assess_obj.IsHot);myCmd.Parameters["@IsHot"].SqlDbType= SqlDbType.Bit;
			if (sqlSet!="")
			{
				sqlSet+=",IsHot=@IsHot";
			}
			else
			{
				sqlSet+="IsHot=@IsHot";
			}
			myCmd.Parameters.AddWithValue("@UseLess",n_style_assess_obj.UseLess);myCmd.Parameters["@UseLess"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",UseLess=@UseLess";
			}
			else
			{
				sqlSet+="UseLess=@UseLess";
			}
			myCmd.Parameters.AddWithValue("@UseFull",n_style_assess_obj.UseFull);myCmd.Parameters["@UseFull"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",UseFull=@UseFull";
			}
			else
			{
				sqlSet+="UseFull=@UseFull";
			}
			myCmd.Parameters.AddWithValue("@Integral",n_style_assess_obj.Integral);myCmd.Parameters["@Integral"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Integral=@Integral";
			}
			else
			{
				sqlSet+="Integral=@Integral";
			}
			// Because FormCode is always added, sqlSet is never empty and the SET clause always
			// has at least one assignment.
			myCmd.CommandText="Update N_Style_Assess Set "+ sqlSet + " Where " + sqlWhere;
			SqlConn myConn=new SqlConn();
			// Exceptions are not caught here, unlike in Insert, so failures reach the caller
			// instead of turning into a return value.
			return myConn.sqlUpdate(myCmd);

		}
		/// <summary>
		/// 更新记录 返回成功更新的记录数
		/// </summary>
		/// <param name="n_style_assess_obj">"款式评论"的操作类</param>
		/// <param name="isRowlock">使用数据锁定，默认值false不锁定。</param>
		/// <returns>int 成功更新的记录数</returns>
		public static int Update(N_Style_Assess_Obj n_style_assess_obj, bool isRowlock)
		{
			// Builds the same SET list and parameters as the one-argument Update; only the table
			// hint in the final text differs.
			string sqlSet="";
			string sqlWhere="";
			SqlCommand myCmd=new SqlCommand();

			myCmd.Parameters.AddWithValue("@SAID",n_style_assess_obj.SAID);myCmd.Parameters["@SAID"].SqlDbType= SqlDbType.Int;
			if (sqlWhere!="")
			{
				sqlWhere+=" and SAID=@SAID";
			}
			else
			{
				sqlWhere+="SAID=@SAID";
			}
			myCmd.Parameters.AddWithValue("@FormCode",n_style_assess_obj.FormCode);myCmd.Parameters["@FormCode"].SqlDbType= SqlDbType.BigInt;
			if (sqlSet!="")
			{
				sqlSet+=",FormCode=@FormCode";
			}
			else
			{
				sqlSet+="FormCode=@FormCode";
			}
			if(n_style_assess_obj.ProductCode!=null)
			{
				myCmd.Parameters.AddWithValue("@ProductCode",n_style_assess_obj.ProductCode);myCmd.Parameters["@ProductCode"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",ProductCode=@ProductCode";
				}
				else
				{
					sqlSet+="ProductCode=@ProductCode";
				}
			}
			if(n_style_assess_obj.ClothesCode!=null)
			{
				myCmd.Parameters.AddWithValue("@ClothesCode",n_style_assess_obj.ClothesCode);myCmd.Parameters["@ClothesCode"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",ClothesCode=@ClothesCode";
				}
				else
				{
					sqlSet+="ClothesCode=@ClothesCode";
				}
			}
			myCmd.Parameters.AddWithValue("@UserID",n_style_assess_obj.UserID);myCmd.Parameters["@UserID"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",UserID=@UserID";
			}
			else
			{
				sqlSet+="UserID=@UserID";
			}
			if(n_style_assess_obj.UserName!=null)
			{
				myCmd.Parameters.AddWithValue("@UserName",n_style_assess_obj.UserName);myCmd.Parameters["@UserName"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",UserName=@UserName";
				}
				else
				{
					sqlSet+="UserName=@UserName";
				}
			}
			if(n_style_assess_obj.Title!=null)
			{
				myCmd.Parameters.AddWithValue("@Title",n_style_assess_obj.Title);myCmd.Parameters["@Title"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",Title=@Title";
				}
				else
				{
					sqlSet+="Title=@Title";
				}
			}
			if(n_style_assess_obj.Content!=null)
			{
				myCmd.Parameters.AddWithValue("@Content",n_style_assess_obj.Content);myCmd.Parameters["@Content"].SqlDbType= SqlDbType.NVarChar;
				if (sqlSet!="")
				{
					sqlSet+=",Content=@Content";
				}
				else
				{
					sqlSet+="Content=@Content";
				}
			}
			myCmd.Parameters.AddWithValue("@Colligation",n_style_assess_obj.Colligation);myCmd.Parameters["@Colligation"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Colligation=@Colligation";
			}
			else
			{
				sqlSet+="Colligation=@Colligation";
			}
			myCmd.Parameters.AddWithValue("@Appearance",n_style_assess_obj.Appearance);myCmd.Parameters["@Appearance"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Appearance=@Appearance";
			}
			else
			{
				sqlSet+="Appearance=@Appearance";
			}
			myCmd.Parameters.AddWithValue("@Comfort",n_style_assess_obj.Comfort);myCmd.Parameters["@Comfort"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Comfort=@Comfort";
			}
			else
			{
				sqlSet+="Comfort=@Comfort";
			}
			myCmd.Parameters.AddWithValue("@Match",n_style_assess_obj.Match);myCmd.Parameters["@Match"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Match=@Match";
			}
			else
			{
				sqlSet+="Match=@Match";
			}
			myCmd.Parameters.AddWithValue("@IsShow",n_style_assess_obj.IsShow);myCmd.Parameters["@IsShow"].SqlDbType= SqlDbType.Bit;
			if (sqlSet!="")
			{
				sqlSet+=",IsShow=@IsShow";
			}
			else
			{
				sqlSet+="IsShow=@IsShow";
			}
			if(n_style_assess_obj.AddTime>Convert.ToDateTime("1753-1-2"))
			{
				myCmd.Parameters.AddWithValue("@AddTime",n_style_assess_obj.AddTime);myCmd.Parameters["@AddTime"].SqlDbType= SqlDbType.DateTime;
				if (sqlSet!="")
				{
					sqlSet+=",AddTime=@AddTime";
				}
				else
				{
					sqlSet+="AddTime=@AddTime";
				}
			}
			myCmd.Parameters.AddWithValue("@IsHot",n_style_assess_obj.IsHot);myCmd.Parameters["@IsHot"].SqlDbType= SqlDbType.Bit;
			if (sqlSet!="")
			{
				sqlSet+=",IsHot=@IsHot";
			}
			else
			{
				sqlSet+="IsHot=@IsHot";
			}
			myCmd.Parameters.AddWithValue("@UseLess",n_style_assess_obj.UseLess);myCmd.Parameters["@UseLess"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",UseLess=@UseLess";
			}
			else
			{
				sqlSet+="UseLess=@UseLess";
			}
			myCmd.Parameters.AddWithValue("@UseFull",n_style_assess_obj.UseFull);myCmd.Parameters["@UseFull"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",UseFull=@UseFull";
			}
			else
			{
				sqlSet+="UseFull=@UseFull";
			}
			myCmd.Parameters.AddWithValue("@Integral",n_style_assess_obj.Integral);myCmd.Parameters["@Integral"].SqlDbType= SqlDbType.Int;
			if (sqlSet!="")
			{
				sqlSet+=",Integral=@Integral";
			}
			else
			{
				sqlSet+="Integral=@Integral";
			}
			// WITH (rowlock) goes after the table name and before SET.
			if (isRowlock)
			{
				myCmd.CommandText="Update N_Style_Assess With(rowlock) Set "+ sqlSet + " Where " + sqlWhere;
			}
			else
			{
				myCmd.CommandText="Update N_Style_Assess Set "+ sqlSet + " Where " + sqlWhere;
			}
			SqlConn myConn=new SqlConn();
			return myConn.sqlUpdate(myCmd);
		}

		/// <summary>
		/// 更新记录 返回成功更新的记录数
		/// </summary>
		/// <param name="sqlSet">SQL更新记录</param>
		/// <param name="sqlWhere">SQL更新条件</param>
		/// <returns>int 成功更新的记录数</returns>
		public static int Update(string sqlSet, string sqlWhere)
		{
			// Both fragments are inserted as raw SQL. sqlSet must hold assignments such as
			// IsShow=0, and sqlWhere must hold a full condition.
			string sql= "Update N_Style_Assess Set "+ sqlSet +" Where "+ sqlWhere;
			SqlConn myConn=new SqlConn();
			// The string overload of sqlUpdate runs the text without parameters.
			return myConn.sqlUpdate(sql);
		}

		/// <summary>
		/// 更新记录 返回成功更新的记录数
		/// </summary>
		/// <param name="sqlSet">SQL更新记录</param>
		/// <param name="setParameters">SQL更新记录参数</param>
		/// <param name="sqlWhere">SQL更新条件</param>
		/// <returns>int 成功更新的记录数</returns>
		public static int Update(string sqlSet,SqlCommand setParameters, string sqlWhere)
		{
			string sql= "Update N_Style_Assess Set "+ sqlSet +" Where "+ sqlWhere;
			// Parameters are copied into a fresh command by name, type, size and value rather than
			// moved. A SqlParameter can belong to only one parameter collection at a time, so
			// adding the caller's objects directly would throw.
			SqlCommand myCmd=new SqlCommand(sql);
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				myCmd.Parameters.Add(setParameters.Parameters[i].ParameterName ,setParameters.Parameters[i].SqlDbType , setParameters.Parameters[i].Size);
				// Only the four properties copied above carry over; other settings of the source
				// parameters, such as Direction, are not copied.
				myCmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value ; 
			}
			SqlConn myConn=new SqlConn();
			return myConn.sqlUpdate(myCmd);
		}

		/// <summary>
		/// 更新记录 返回成功更新的记录数
		/// </summary>
		/// <param name="sqlSet">SQL更新记录</param>
		/// <param name="sqlWhere">SQL更新条件</param>
		/// <param name="isRowlock">使用数据锁定，默认值false不锁定。</param>
		/// <returns>int 成功更新的记录数</returns>
		public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
		{
			// Starts empty and is set in exactly one of the two branches below.
			string sql="";
			
			if (isRowlock)
			{
				// Same text as Update(sqlSet, sqlWhere), with the ROWLOCK hint after the table
				// name.
				sql= "Update N_Style_Assess WITH (ROWLOCK) Set "+ sqlSet +" Where "+ sqlWhere;
			}
			else
			{
				sql= "Update N_Style_Assess Set "+ sqlSet +" Where "+ sqlWhere;
			}
			SqlConn myConn=new SqlConn();
			return myConn.sqlUpdate(sql);
		}
		/// <summary>
		/// 更新记录 返回成功更新的记录数
		/// </summary>
		/// <param name="sqlSet">SQL更新记录</param>
		/// <param name="setParameters">SQL更新记录参数</param>
		/// <param name="sqlWhere">SQL更新条件</param>
		/// <param name="isRowlock">使用数据锁定，默认值false不锁定。</param>
		/// <returns>int 成功更新的记录数</returns>
		public static int Update_Row(string sqlSet,SqlCommand setParameters, string sqlWhere, bool isRowlock)
		{
			string sql="";
			
			if (isRowlock)
			{
				sql= "Update N_Style_Assess WITH (ROWLOCK) Set "+ sqlSet +" Where "+ sqlWhere;
			}
			else
			{
				sql= "Update N_Style_Assess Set "+ sqlSet +" Where "+ sqlWhere;
			}
			SqlCommand myCmd=new SqlCommand(sql);
			// Copied as in the three-argument Update, because the caller's parameters stay owned
			// by setParameters.
			for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				myCmd.Parameters.Add(setParameters.Parameters[i].ParameterName ,setParameters.Parameters[i].SqlDbType , setParameters.Parameters[i].Size);
				myCmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value ; 
			}
			SqlConn myConn=new SqlConn();
			return myConn.sqlUpdate(myCmd);
		}

		/// <summary>
		/// 删除记录 返回成功更新的记录数
		/// </summary>
		/// <param name="sqlWhere">SQL删除条件</param>
		/// <returns>int 成功删除的记录数</returns>
		public static int Delete(string sqlWhere)
		{
			// There is no form without a condition: sqlWhere is required text and is inserted
			// verbatim. Example: a sqlWhere of SAID=5 deletes the rows whose SAID is 5.
			string sql= "Delete N_Style_Assess Where "+ sqlWhere;
			SqlConn myConn=new SqlConn();
			return myConn.sqlUpdate(sql);
		}


		/// <summary>
		/// 为"款式评论"操作类的参数赋值
		/// </summary>
		/// <param name="cmd">SqlCommand 为参数赋值的SQL参数</param>
		/// <param name="n_style_assess_obj">"款式评论" 的操作类</param>
		/// <returns>SqlCommand 返回已赋值的SQL参数</returns>
		public static SqlCommand ParameterElse(SqlCommand cmd, N_Style_Assess_Obj n_style_assess_obj)
		{
			// Parameters are added under the same conditions Insert uses for its column list:
			// always for value fields, only when not null for strings, and for AddTime only after
			// 1753-1-2. The command is changed in place and also returned.
			cmd.Parameters.AddWithValue("@FormCode",n_style_assess_obj.FormCode);cmd.Parameters["@FormCode"].SqlDbType= SqlDbType.BigInt;
			// A null string gets no parameter, matching Insert, which leaves that column out.
			if(n_style_assess_obj.ProductCode!=null)
			{
				cmd.Parameters.AddWithValue("@ProductCode",n_style_assess_obj.ProductCode);cmd.Parameters["@ProductCode"].SqlDbType= SqlDbType.NVarChar;
			}
			if(n_style_assess_obj.ClothesCode!=null)
			{
				cmd.Parameters.AddWithValue("@ClothesCode",n_style_assess_obj.ClothesCode);cmd.Parameters["@ClothesCode"].SqlDbType= SqlDbType.NVarChar;
			}
			cmd.Parameters.AddWithValue("@UserID",n_style_assess_obj.UserID);cmd.Parameters["@UserID"].SqlDbType= SqlDbType.Int;
			if(n_style_assess_obj.UserName!=null)
			{
				cmd.Parameters.AddWithValue("@UserName",n_style_assess_obj.UserName);cmd.Parameters["@UserName"].SqlDbType= SqlDbType.NVarChar;
			}
			if(n_style_assess_obj.Title!=null)
			{
				cmd.Parameters.AddWithValue("@Title",n_style_assess_obj.Title);cmd.Parameters["@Title"].SqlDbType= SqlDbType.NVarChar;
			}
			if(n_style_assess_obj.Content!=null)
			{
				cmd.Parameters.AddWithValue("@Content",n_style_assess_obj.Content);cmd.Parameters["@Content"].SqlDbType= SqlDbType.NVarChar;
			}
			cmd.Parameters.AddWithValue("@Colligation",n_style_assess_obj.Colligation);cmd.Parameters["@Colligation"].SqlDbType= SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Appearance",n_style_assess_obj.Appearance);cmd.Parameters["@Appearance"].SqlDbType= SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Comfort",n_style_assess_obj.Comfort);cmd.Parameters["@Comfort"].SqlDbType= SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Match",n_style_assess_obj.Match);cmd.Parameters["@Match"].SqlDbType= SqlDbType.Int;
			cmd.Parameters.AddWithValue("@IsShow",n_style_assess_obj.IsShow);cmd.Parameters["@IsShow"].SqlDbType= SqlDbType.Bit;
			// Same cutoff as in Insert; adding @AddTime here without the column there, or the
			// column there without the parameter here, would make the statement fail.
			if(n_style_assess_obj.AddTime>Convert.ToDateTime("1753-1-2"))
			{
				cmd.Parameters.AddWithValue("@AddTime",n_style_assess_obj.AddTime);cmd.Parameters["@AddTime"].SqlDbType= SqlDbType.DateTime;
			}
			cmd.Parameters.AddWithValue("@IsHot",n_style_assess_obj.IsHot);cmd.Parameters["@IsHot"].SqlDbType= SqlDbType.Bit;
			cmd.Parameters.AddWithValue("@UseLess",n_style_assess_obj.UseLess);cmd.Parameters["@UseLess"].SqlDbType= SqlDbType.Int;
			cmd.Parameters.AddWithValue("@UseFull",n_style_assess_obj.UseFull);cmd.Parameters["@UseFull"].SqlDbType= SqlDbType.Int;
			cmd.Parameters.AddWithValue("@Integral",n_style_assess_obj.Integral);cmd.Parameters["@Integral"].SqlDbType= SqlDbType.Int;
			// Returns the same instance that was passed in.
			return cmd;
		}

    }
}
