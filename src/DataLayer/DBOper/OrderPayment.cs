/*
 * Reads and writes rows of the OrderPayment table through static helpers. Paged reads fill a
 * Pagination_Currency parameter object and pass it to Selnotec.SqlProc.Exec.Pagination_Currencys.
 * Plain reads, string-driven updates and deletes splice caller-supplied SQL fragments into a
 * statement and run it on a new SqlConn. The entity-based Insert and Update build their column
 * lists field by field, leave out optional fields that are null, and bind values as typed
 * parameters. Insert relies on ParameterElse adding exactly the parameters its column list names.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// The class has no fields, and every method is static and creates its own SqlConn or goes
    /// through the pagination executor, so methods affect each other only through the rows they
    /// change.
    /// </summary>
    public class OrderPayment
    {

        #region 扩展方法



        /// <summary>
        /// 分页显示 OrderPayment 
        /// </summary>
        /// <param name="TableName">表名(联接方式写在这儿)</param>
        /// <param name="PKName">PKName</param>
        /// <param name="Fields">Fields</param>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        /// <param name="sqlSort">排序表达式，形如 "SONO asc"</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">RecordSet中记录数,若返回值为 -1 查询语句错误，</param>
        static public DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Each argument is copied onto the parameter object unchanged and nothing is
            // validated, so whatever join text is in TableName reaches the pagination executor
            // verbatim, as do Fields, sqlWhere and sqlSort.
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_curr = new Selnotec.SqlProc.Parameter.Pagination_Currency();

            pagination_curr.TableName = TableName;
            pagination_curr.Fields = Fields;
            pagination_curr.PKName = PKName;
            pagination_curr.sqlWhere = sqlWhere;
            pagination_curr.sqlSort = sqlSort;
            pagination_curr.IndexPage = IndexPage;
            pagination_curr.PageSize = PageSize;
            // RecordCount goes in as well as coming out, so the value already in the caller's
            // variable is handed to the executor before the call.
            pagination_curr.RecordCount = RecordCount;

            DataTable objDataTable = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_curr);
            // The count is read back from the parameter object after the executor returns, so the
            // caller's ref variable ends up with whatever Pagination_Currencys left in
            // pagination_curr.RecordCount.
            RecordCount = pagination_curr.RecordCount;
            return objDataTable;

        }

        /// <summary>
        /// 分页显示 OrderPayment
        /// </summary>
        /// <param name="PKName">PKName</param>
        /// <param name="Fields">Fields</param>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        /// <param name="sqlSort">排序表达式，形如 "SONO asc"</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">RecordSet中记录数,若返回值为 -1 查询语句错误，</param>
        static public DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency pagination_curr = new Selnotec.SqlProc.Parameter.Pagination_Currency();

            // Same steps as the first overload except that the table is fixed to OrderPayment, so
            // no join can be expressed through this overload.
            pagination_curr.TableName = "OrderPayment";
            pagination_curr.Fields = Fields;
            pagination_curr.PKName = PKName;
            pagination_curr.sqlWhere = sqlWhere;
            pagination_curr.sqlSort = sqlSort;
            pagination_curr.IndexPage = IndexPage;
            pagination_curr.PageSize = PageSize;
            pagination_curr.RecordCount = RecordCount;

            DataTable objDataTable = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination_curr);
            RecordCount = pagination_curr.RecordCount;
            return objDataTable;

        }




        /// <summary>
        /// 分页显示 OrderPayment 用自身的参数2， AutoID
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        /// <param name="sqlSort">排序表达式</param>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">RecordSet中记录数,若返回值为 -1 查询语句错误，</param>
        static public DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key to AutoID and the field list to *. Example: Select_("IsCancel=0",
            // "AutoID desc", 2, 20, ref n) becomes Select_("AutoID", "*", "IsCancel=0", "AutoID
            // desc", 2, 20, ref n), which then pages OrderPayment with those settings.
            return Select_("AutoID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);

        }


        /// <summary>
        /// 分页显示 OrderPayment 用自身的参数1
        /// </summary>
        /// <param name="IndexPage">当前页码</param>
        /// <param name="PageSize">每页显示记录数</param>
        /// <param name="RecordCount">RecordSet中记录数,若返回值为 -1 查询语句错误，</param>
        static public DataTable Select_( int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both condition and sort, so how an unfiltered, unsorted
            // page is produced is left to Pagination_Currencys.
            return Select_("AutoID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }

        #endregion



        /// <summary>
        /// 查找 OrderPayment 记录
        /// </summary>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        /// <param name="Sort">排序表达式，形如 "SONO asc"</param>
        static public DataTable Select(string sqlWhere, string Sort)
        {
            DataTable objDataTable = new DataTable();

            // The statement is built by plain concatenation, so sqlWhere and Sort must already be
            // valid SQL fragments. Example: Select("IsCancel=0", "AutoID desc") runs SELECT * FROM
            // OrderPayment WHERE IsCancel=0 Order by AutoID desc.
            string strSQL = "SELECT * FROM OrderPayment";
            // Only an exact empty string drops the WHERE clause; a null sqlWhere is not equal to
            // "" and leaves a WHERE keyword with nothing after it.
            if (sqlWhere != "")
            {
                strSQL += " WHERE " + sqlWhere;
            }

            // Sort follows the same rule: an empty string omits ORDER BY and leaves row order to
            // the server.
            if (Sort != "")
            {
                strSQL += " Order by " + Sort;
            }

            SqlConn conn = new SqlConn();
            // The table returned is whatever SqlConn.sqlExecute yields for the finished statement;
            // exceptions are not caught here.
            objDataTable = conn.sqlExecute(strSQL);

            return objDataTable;

        }



        /// <summary>
        /// 查找 OrderPayment 记录，不排序
        /// </summary>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        static public DataTable Select(string sqlWhere)
        {
            // Forwards with an empty sort, so no ORDER BY is added.
            return Select(sqlWhere, "");

        }


        /// <summary>
        /// 查找 OrderPayment 记录
        /// </summary>
        static public DataTable Select()
        {
            // Both arguments are empty, so the statement is just SELECT * FROM OrderPayment and
            // returns every row.
            return Select("", ""); ;

        }

        /// <summary>
        /// 增加 OrderPayment 记录，
        /// 值为null的字段不插入
        /// 注意：对全表插入有效
        /// </summary>
        /// <param name="orderpayment_obj">OrderPaymentobj</param>
        /// <returns>boolean</returns>
        static public bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPayment orderpayment_obj)
        {

            // Stays true unless running the statement throws; the method reports failure only
            // through this flag.
            bool flag = true;

            string strSQL = "Insert Into OrderPayment ";
            string strSQL_Columns = "";
            string strSQL_Values = "";
            // Both lists start empty, so this test is false here and FormCode always becomes the
            // first column with no leading comma; every later column then takes the comma branch.
            if (strSQL_Columns != "")
            { strSQL_Columns += ",FormCode"; strSQL_Values += ",@FormCode"; }
            else
            { strSQL_Columns = "FormCode"; strSQL_Values = "@FormCode"; }

            // Each optional column is listed only when its value is non-null, and the same null
            // test in ParameterElse decides whether its parameter is added, so the two lists stay
            // matched; changing one condition without the other leaves a placeholder with no value
            // or a value with no placeholder.
            if (orderpayment_obj.PaymentTypeID != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentTypeID"; strSQL_Values += ",@PaymentTypeID"; }
                else
                { strSQL_Columns = "PaymentTypeID"; strSQL_Values = "@PaymentTypeID"; }
            }

            if (orderpayment_obj.PaymentBank != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentBank"; strSQL_Values += ",@PaymentBank"; }
                else
                { strSQL_Columns = "PaymentBank"; strSQL_Values = "@PaymentBank"; }
            }

            if (orderpayment_obj.PaymentComment != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentComment"; strSQL_Values += ",@PaymentComment"; }
                else
                { strSQL_Columns = "PaymentComment"; strSQL_Values = "@PaymentComment"; }
            }

            // PaymentSum is listed unconditionally, like FormCode and IsCancel, so those three
            // columns appear in every insert.
            if (strSQL_Columns != "")
            { strSQL_Columns += ",PaymentSum"; strSQL_Values += ",@PaymentSum"; }
            else
            { strSQL_Columns = "PaymentSum"; strSQL_Values = "@PaymentSum"; }

            if (orderpayment_obj.PaymentTime != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentTime"; strSQL_Values += ",@PaymentTime"; }
                else
                { strSQL_Columns = "PaymentTime"; strSQL_Values = "@PaymentTime"; }
            }

            if (orderpayment_obj.CardNum != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",CardNum"; strSQL_Values += ",@CardNum"; }
                else
                { strSQL_Columns = "CardNum"; strSQL_Values = "@CardNum"; }
            }

            if (orderpayment_obj.MoneyType != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",MoneyType"; strSQL_Values += ",@MoneyType"; }
                else
                { strSQL_Columns = "MoneyType"; strSQL_Values = "@MoneyType"; }
            }

            if (orderpayment_obj.InputMan != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",InputMan"; strSQL_Values += ",@InputMan"; }
                else
                { strSQL_Columns = "InputMan"; strSQL_Values = "@InputMan"; }
            }

            if (orderpayment_obj.ByPeople != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",ByPeople"; strSQL_Values += ",@ByPeople"; }
                else
                { strSQL_Columns = "ByPeople"; strSQL_Values = "@ByPeople"; }
            }

            if (strSQL_Columns != "")
            { strSQL_Columns += ",IsCancel"; strSQL_Values += ",@IsCancel"; }
            else
            { strSQL_Columns = "IsCancel"; strSQL_Values = "@IsCancel"; }


            // Example: with PaymentBank, PaymentTime and CardNum non-null and the other optional
            // fields null, the statement reads Insert Into OrderPayment
            // (FormCode,PaymentBank,PaymentSum,PaymentTime,CardNum,IsCancel) Values
            // (@FormCode,@PaymentBank,@PaymentSum,@PaymentTime,@CardNum,@IsCancel); columns left
            // out take whatever the table supplies for them.
            strSQL = strSQL + " (" + strSQL_Columns + ")";
            strSQL = strSQL + " Values (" + strSQL_Values + ")";

            SqlCommand cmd = new SqlCommand(strSQL);

            //参数赋值
            cmd = ParameterElse(cmd, orderpayment_obj);



            // Any exception from creating the connection or running the command is caught and
            // discarded, so the caller sees only false, with no message or logging.
            try { SqlConn conn = new SqlConn(); conn.sqlUpdate(cmd); }
            catch { flag = false; }

            return flag;

        }




        /// <summary>
        /// 增加 OrderPayment 记录，
        /// 值为null的字段不插入
        /// 注意：对全表插入有效
        /// </summary>
        /// <param name="orderpayment_obj">OrderPaymentobj</param>
        /// <param name="isRowlock">是否加(ROWLOCK)</param>
        static public bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPayment orderpayment_obj, bool isRowlock)
        {
            bool flag = true;

            string strSQL = "Insert Into OrderPayment ";
            // The table hint goes between the table name and the column list, giving Insert Into
            // OrderPayment  WITH (ROWLOCK) (FormCode,...).
            if (isRowlock) { strSQL += " WITH (ROWLOCK)"; }
            string strSQL_Columns = "";
            string strSQL_Values = "";
            // From here on the column building matches the single-argument Insert, so a change to
            // one overload's field rules has to be repeated in the other and in ParameterElse.
            if (strSQL_Columns != "")
            { strSQL_Columns += ",FormCode"; strSQL_Values += ",@FormCode"; }
            else
            { strSQL_Columns = "FormCode"; strSQL_Values = "@FormCode"; }

            if (orderpayment_obj.PaymentTypeID != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentTypeID"; strSQL_Values += ",@PaymentTypeID"; }
                else
                { strSQL_Columns = "PaymentTypeID"; strSQL_Values = "@PaymentTypeID"; }
            }

            if (orderpayment_obj.PaymentBank != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentBank"; strSQL_Values += ",@PaymentBank"; }
                else
                { strSQL_Columns = "PaymentBank"; strSQL_Values = "@PaymentBank"; }
            }

            if (orderpayment_obj.PaymentComment != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentComment"; strSQL_Values += ",@PaymentComment"; }
                else
                { strSQL_Columns = "PaymentComment"; strSQL_Values = "@PaymentComment"; }
            }

            if (strSQL_Columns != "")
            { strSQL_Columns += ",PaymentSum"; strSQL_Values += ",@PaymentSum"; }
            else
            { strSQL_Columns = "PaymentSum"; strSQL_Values = "@PaymentSum"; }

            if (orderpayment_obj.PaymentTime != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",PaymentTime"; strSQL_Values += ",@PaymentTime"; }
                else
                { strSQL_Columns = "PaymentTime"; strSQL_Values = "@PaymentTime"; }
            }

            if (orderpayment_obj.CardNum != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",CardNum"; strSQL_Values += ",@CardNum"; }
                else
                { strSQL_Columns = "CardNum"; strSQL_Values = "@CardNum"; }
            }

            if (orderpayment_obj.MoneyType != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",MoneyType"; strSQL_Values += ",@MoneyType"; }
                else
                { strSQL_Columns = "MoneyType"; strSQL_Values = "@MoneyType"; }
            }

            if (orderpayment_obj.InputMan != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",InputMan"; strSQL_Values += ",@InputMan"; }
                else
                { strSQL_Columns = "InputMan"; strSQL_Values = "@InputMan"; }
            }

            if (orderpayment_obj.ByPeople != null)
            {
                if (strSQL_Columns != "")
                { strSQL_Columns += ",ByPeople"; strSQL_Values += ",@ByPeople"; }
                else
                { strSQL_Columns = "ByPeople"; strSQL_Values = "@ByPeople"; }
            }

            if (strSQL_Columns != "")
            { strSQL_Columns += ",IsCancel"; strSQL_Values += ",@IsCancel"; }
            else
            { strSQL_Columns = "IsCancel"; strSQL_Values = "@IsCancel"; }


            strSQL = strSQL + " (" + strSQL_Columns + ")";
            strSQL = strSQL + " Values (" + strSQL_Values + ")";

            SqlCommand cmd = new SqlCommand(strSQL);

            //参数赋值
            cmd = ParameterElse(cmd, orderpayment_obj);

            // As in the other overload, a failure is swallowed and only turns the returned flag to
            // false.
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch { flag = false; }

            return flag;

        }




        /// <summary>
        /// 修改 OrderPayment 记录 AutoID
        /// 总是全表更新，适用于实体层修改插入，而不适合部分字段修改，有明确的sql字符串修改方法
        /// 注意：对全表修改有效
        /// </summary>
        /// <param name="orderpayment_obj">OrderPaymentobj</param>
        static public int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPayment orderpayment_obj)
        {
            // Binds parameters and collects SET items in one pass, so each column's condition
            // decides both at once; the row is located solely by AutoID.
            string sqlWhere = "";
            string cols = "";

            SqlCommand para = new SqlCommand();
            // AutoID is bound as Int and appears only in the WHERE clause, never in SET, so this
            // method cannot change a row's key.
            para.Parameters.AddWithValue("@AutoID", orderpayment_obj.AutoID);
            para.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
            //用作检索条件
            if (sqlWhere != "")
            {
                // sqlWhere is still empty here, so this branch is never taken and the condition is
                // always exactly AutoID=@AutoID.
                sqlWhere += " and AutoID=@AutoID";
            }
            else
            {
                sqlWhere += "AutoID=@AutoID";
            }


            // FormCode, PaymentSum and IsCancel are always written, so a caller must supply their
            // current values even when only another column is meant to change.
            para.Parameters.AddWithValue("@FormCode", orderpayment_obj.FormCode);
            para.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (cols != "")
            { cols += ",FormCode=@FormCode"; }
            else
            { cols += "FormCode=@FormCode"; }

            // A null optional field is left out of SET entirely rather than written as NULL, so
            // passing null keeps the stored value instead of clearing it.
            if (orderpayment_obj.PaymentTypeID != null)
            {
                para.Parameters.AddWithValue("@PaymentTypeID", orderpayment_obj.PaymentTypeID);
                para.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (cols != "")
                { cols += ",PaymentTypeID=@PaymentTypeID"; }
                else
                { cols += "PaymentTypeID=@PaymentTypeID"; }
            }

            if (orderpayment_obj.PaymentBank != null)
            {
                para.Parameters.AddWithValue("@PaymentBank", orderpayment_obj.PaymentBank);
                para.Parameters["@PaymentBank"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",PaymentBank=@PaymentBank"; }
                else
                { cols += "PaymentBank=@PaymentBank"; }
            }

            if (orderpayment_obj.PaymentComment != null)
            {
                para.Parameters.AddWithValue("@PaymentComment", orderpayment_obj.PaymentComment);
                para.Parameters["@PaymentComment"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",PaymentComment=@PaymentComment"; }
                else
                { cols += "PaymentComment=@PaymentComment"; }
            }

            para.Parameters.AddWithValue("@PaymentSum", orderpayment_obj.PaymentSum);
            para.Parameters["@PaymentSum"].SqlDbType = SqlDbType.Decimal;
            if (cols != "")
            { cols += ",PaymentSum=@PaymentSum"; }
            else
            { cols += "PaymentSum=@PaymentSum"; }

            // PaymentTime is written only when later than 2 January 1753, a cutoff just inside the
            // range of SQL Server's datetime type, which starts at 1 January 1753; an unset value
            // such as DateTime.MinValue is skipped and the stored time kept, and because the test
            // is strict, midnight of 2 January 1753 itself is skipped too.
            if (orderpayment_obj.PaymentTime > new DateTime(1753, 1, 2))
            {
                para.Parameters.AddWithValue("@PaymentTime", orderpayment_obj.PaymentTime);
                para.Parameters["@PaymentTime"].SqlDbType = SqlDbType.DateTime;
                if (cols != "")
                { cols += ",PaymentTime=@PaymentTime"; }
                else
                { cols += "PaymentTime=@PaymentTime"; }
            }

            if (orderpayment_obj.CardNum != null)
            {
                para.Parameters.AddWithValue("@CardNum", orderpayment_obj.CardNum);
                para.Parameters["@CardNum"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",CardNum=@CardNum"; }
                else
                { cols += "CardNum=@CardNum"; }
            }

            if (orderpayment_obj.MoneyType != null)
            {
                para.Parameters.AddWithValue("@MoneyType", orderpayment_obj.MoneyType);
                para.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",MoneyType=@MoneyType"; }
                else
                { cols += "MoneyType=@MoneyType"; }
            }

            if (orderpayment_obj.InputMan != null)
            {
                para.Parameters.AddWithValue("@InputMan", orderpayment_obj.InputMan);
                para.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
                if (cols != "")
                { cols += ",InputMan=@InputMan"; }
                else
                { cols += "InputMan=@InputMan"; }
            }

            if (orderpayment_obj.ByPeople != null)
            {
                para.Parameters.AddWithValue("@ByPeople", orderpayment_obj.ByPeople);
                para.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
                if (cols != "")
                { cols += ",ByPeople=@ByPeople"; }
                else
                { cols += "ByPeople=@ByPeople"; }
            }

            // IsCancel is bound as Bit and, like FormCode and PaymentSum, is included with no
            // condition.
            para.Parameters.AddWithValue("@IsCancel", orderpayment_obj.IsCancel);
            para.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            if (cols != "")
            { cols += ",IsCancel=@IsCancel"; }
            else
            { cols += "IsCancel=@IsCancel"; }




            // Example: with only PaymentBank set among the optional fields and a PaymentTime past
            // the cutoff, the text is Update OrderPayment Set
            // FormCode=@FormCode,PaymentBank=@PaymentBank,PaymentSum=@PaymentSum,PaymentTime=@PaymentTime,IsCancel=@IsCancel
            // Where AutoID=@AutoID.
            para.CommandText = "Update OrderPayment Set " + cols + " Where " + sqlWhere;

            SqlConn conn = new SqlConn();
            // The int is passed straight through from SqlConn.sqlUpdate; unlike Insert, exceptions
            // are not caught here and reach the caller.
            return conn.sqlUpdate(para);
        }



        /// <summary>
        /// 修改 OrderPayment 记录 AutoID
        /// 总是全表更新，适用于实体层修改插入，而不适合部分字段修改，有明确的sql字符串修改方法
        /// 注意：对全表修改有效
        /// </summary>
        /// <param name="orderpayment_obj">OrderPaymentobj</param>
        /// <param name="isRowlock">是否加(ROWLOCK)</param>
        static public int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPayment orderpayment_obj, bool isRowlock)
        {
            // Builds the same SET list and AutoID condition as the single-argument Update; only
            // the statement text differs when isRowlock is true.
            string sqlWhere = "";
            string cols = "";

            SqlCommand para = new SqlCommand();
            para.Parameters.AddWithValue("@AutoID", orderpayment_obj.AutoID);
            para.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
            //用作检索条件
            if (sqlWhere != "")
            {
                sqlWhere += " and AutoID=@AutoID";
            }
            else
            {
                sqlWhere += "AutoID=@AutoID";
            }


            para.Parameters.AddWithValue("@FormCode", orderpayment_obj.FormCode);
            para.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (cols != "")
            { cols += ",FormCode=@FormCode"; }
            else
            { cols += "FormCode=@FormCode"; }

            if (orderpayment_obj.PaymentTypeID != null)
            {
                para.Parameters.AddWithValue("@PaymentTypeID", orderpayment_obj.PaymentTypeID);
                para.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (cols != "")
                { cols += ",PaymentTypeID=@PaymentTypeID"; }
                else
                { cols += "PaymentTypeID=@PaymentTypeID"; }
            }

            if (orderpayment_obj.PaymentBank != null)
            {
                para.Parameters.AddWithValue("@PaymentBank", orderpayment_obj.PaymentBank);
                para.Parameters["@PaymentBank"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",PaymentBank=@PaymentBank"; }
                else
                { cols += "PaymentBank=@PaymentBank"; }
            }

            if (orderpayment_obj.PaymentComment != null)
            {
                para.Parameters.AddWithValue("@PaymentComment", orderpayment_obj.PaymentComment);
                para.Parameters["@PaymentComment"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",PaymentComment=@PaymentComment"; }
                else
                { cols += "PaymentComment=@PaymentComment"; }
            }

            para.Parameters.AddWithValue("@PaymentSum", orderpayment_obj.PaymentSum);
            para.Parameters["@PaymentSum"].SqlDbType = SqlDbType.Decimal;
            if (cols != "")
            { cols += ",PaymentSum=@PaymentSum"; }
            else
            { cols += "PaymentSum=@PaymentSum"; }

            if (orderpayment_obj.PaymentTime > new DateTime(1753, 1, 2))
            {
                para.Parameters.AddWithValue("@PaymentTime", orderpayment_obj.PaymentTime);
                para.Parameters["@PaymentTime"].SqlDbType = SqlDbType.DateTime;
                if (cols != "")
                { cols += ",PaymentTime=@PaymentTime"; }
                else
                { cols += "PaymentTime=@PaymentTime"; }
            }

            if (orderpayment_obj.CardNum != null)
            {
                para.Parameters.AddWithValue("@CardNum", orderpayment_obj.CardNum);
                para.Parameters["@CardNum"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",CardNum=@CardNum"; }
                else
                { cols += "CardNum=@CardNum"; }
            }

            if (orderpayment_obj.MoneyType != null)
            {
                para.Parameters.AddWithValue("@MoneyType", orderpayment_obj.MoneyType);
                para.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
                if (cols != "")
                { cols += ",MoneyType=@MoneyType"; }
                else
                { cols += "MoneyType=@MoneyType"; }
            }

            if (orderpayment_obj.InputMan != null)
            {
                para.Parameters.AddWithValue("@InputMan", orderpayment_obj.InputMan);
                para.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
                if (cols != "")
                { cols += ",InputMan=@InputMan"; }
                else
                { cols += "InputMan=@InputMan"; }
            }

            if (orderpayment_obj.ByPeople != null)
            {
                para.Parameters.AddWithValue("@ByPeople", orderpayment_obj.ByPeople);
                para.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
                if (cols != "")
                { cols += ",ByPeople=@ByPeople"; }
                else
                { cols += "ByPeople=@ByPeople"; }
            }

            para.Parameters.AddWithValue("@IsCancel", orderpayment_obj.IsCancel);
            para.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            if (cols != "")
            { cols += ",IsCancel=@IsCancel"; }
            else
            { cols += "IsCancel=@IsCancel"; }



            // The hint sits right after the table name, giving Update OrderPayment With(rowlock)
            // Set ... Where AutoID=@AutoID.
            if (isRowlock) { para.CommandText = "Update OrderPayment With(rowlock) Set " + cols + " Where " + sqlWhere; }
            else { para.CommandText = "Update OrderPayment Set " + cols + " Where " + sqlWhere; }


            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(para);
        }


        /// <summary>
        /// 本表中，用字符串修改OrderPayment
        /// </summary>
        /// <param name="sqlSet">字段修改语句，形如 "FormName='zh',FormTab='159'"</param>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        static public int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim with no parameters, so any values inside them
            // must already be quoted and escaped by the caller, and sqlWhere must be non-empty
            // because Where is always appended.
            string strSQL = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(strSQL);
        }



        /// <summary>
        /// 本表中，用字符串修改OrderPayment
        /// </summary>
        /// <param name="sqlSet">字段修改语句，形如 "FormName='zh',FormTab='159'"</param>
        /// <param name="setParameters">SqlCommand，sqlSet涉及的参数,在select、update、delete语句中有where等参数。
        ///             以免与 set、 where中的参数数组混乱，参数统一命名“set参数+?”,如 @ID_0,@ID_1</param>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        static public int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Same statement as the two-string overload, but values can be bound through
            // setParameters instead of being written into the text.
            string strSQL = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand sCmd = new SqlCommand(strSQL);
            // Parameters are recreated rather than moved because a SqlParameter can belong to only
            // one SqlParameterCollection at a time; only name, SqlDbType, Size and Value carry
            // over, so Direction, Precision or Scale set on the source parameters are not copied,
            // and an empty collection adds nothing.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                sCmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                sCmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(sCmd);
        }

        /// <summary>
        /// 本表中，用字符串修改OrderPayment
        /// </summary>
        /// <param name="sqlSet">字段修改语句，形如 "FormName='zh',FormTab='159'"</param>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        /// <param name="isRowlock">是否加(ROWLOCK)</param>
        static public int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSQL = "";
            // Same text as Update(sqlSet, sqlWhere) except for the optional WITH (ROWLOCK) hint
            // after the table name.
            if (isRowlock) { strSQL = "Update OrderPayment WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere; }
            else { strSQL = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere; }


            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(strSQL);
        }



        /// <summary>
        /// 本表中，用字符串修改OrderPayment
        /// </summary>
        /// <param name="sqlSet">字段修改语句，形如 "FormName='zh',FormTab='159'"</param>
        /// <param name="setParameters">SqlCommand，sqlSet涉及的参数,在select、update、delete语句中有where等参数。
        ///             以免与 set、 where中的参数数组混乱，参数统一命名“set参数+?”,如 @ID_0,@ID_1</param>
        /// <param name="sqlWhere">条件表达式，形如"ceNO='a' and SONO like '15%'"</param>
        /// <param name="isRowlock">是否加(ROWLOCK)</param>
        static public int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSQL = "";
            if (isRowlock) { strSQL = "Update OrderPayment WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere; }
            else { strSQL = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere; }

            // Parameters are copied exactly as in Update(string, SqlCommand, string), with the
            // same limits on which settings carry over.
            SqlCommand sCmd = new SqlCommand(strSQL);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                sCmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                sCmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(sCmd);
        }



        /// <summary>
        /// 删除 OrderPayment 记录
        /// </summary>
        /// <param name="sqlWhere">条件表达式</param>
        static public int Delete(string sqlWhere)
        {
            // Uses DELETE without FROM, which T-SQL accepts; because Where is always appended, an
            // empty sqlWhere produces an incomplete statement rather than deleting every row.
            string strSQL = "Delete OrderPayment Where " + sqlWhere;

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(strSQL);
        }


        /// <summary>
        /// 给ADO.NET Command中的Parameters添加值( OrderPayment类 除了主键之外和Update)
        /// 注意：不包含用做为条件的主键部分
        /// </summary>
        /// <param name="cmd">添加了sql语句的Command</param>
        /// <param name="orderpayment_obj">OrderPaymentobj</param>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.OrderPayment orderpayment_obj)
        {
            // Adds parameters to the given command and returns that same object. Every field
            // except AutoID is covered, and each parameter gets an explicit SqlDbType that
            // replaces the type AddWithValue infers from the value.
            cmd.Parameters.AddWithValue("@FormCode", orderpayment_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (orderpayment_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderpayment_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
            }
            if (orderpayment_obj.PaymentBank != null)
            {
                cmd.Parameters.AddWithValue("@PaymentBank", orderpayment_obj.PaymentBank);
                cmd.Parameters["@PaymentBank"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderpayment_obj.PaymentComment != null)
            {
                cmd.Parameters.AddWithValue("@PaymentComment", orderpayment_obj.PaymentComment);
                cmd.Parameters["@PaymentComment"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@PaymentSum", orderpayment_obj.PaymentSum);
            cmd.Parameters["@PaymentSum"].SqlDbType = SqlDbType.Decimal;
            // PaymentTime uses a null test here to match Insert's column rule; Update applies its
            // own date cutoff and does not call this method.
            if (orderpayment_obj.PaymentTime != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTime", orderpayment_obj.PaymentTime);
                cmd.Parameters["@PaymentTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (orderpayment_obj.CardNum != null)
            {
                cmd.Parameters.AddWithValue("@CardNum", orderpayment_obj.CardNum);
                cmd.Parameters["@CardNum"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderpayment_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", orderpayment_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderpayment_obj.InputMan != null)
            {
                cmd.Parameters.AddWithValue("@InputMan", orderpayment_obj.InputMan);
                cmd.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
            }
            if (orderpayment_obj.ByPeople != null)
            {
                cmd.Parameters.AddWithValue("@ByPeople", orderpayment_obj.ByPeople);
                cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
            }
            cmd.Parameters.AddWithValue("@IsCancel", orderpayment_obj.IsCancel);
            cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;

            // The returned command has text from the caller and parameters from this method, ready
            // for SqlConn.sqlUpdate.
            return cmd;
        }


    }
}
