/*
 * Gives static data access to the table named by Maping.N_Question.__TableName. It offers paged
 * reads through Exec.Pagination_Currencys, plain SELECTs, inserts and updates built from a
 * DataClasses.N_Question object, updates and deletes from caller-supplied SQL fragments, and a
 * style-to-product lookup. The object-based Insert and Update overloads decide per field whether
 * to include it: UserID, IsShow, IsHot and Checkuser always, the three strings only when not null,
 * and the three dates only when later than 2 January 1753. Insert relies on ParameterElse to add
 * parameters under those same tests, while Update adds its own. Each method creates its own
 * connection object.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

using Maping = Selnotec.www.DatasInfo.DataLayer.DataMap;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	///<summary>
	///N_Question 的摘要说明 
	///</summary>
	public class N_Question
    {
        /// <summary>
        /// Fills a Pagination_Currency request from the arguments and runs it. sqlWhere and sqlSort
        /// are passed through as SQL text, and RecordCount goes in as the caller's current value.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(pc);
            // Copying pc.RecordCount back after the call is what makes the ref parameter an
            // output; without this line the caller would keep the value it passed in.
            RecordCount = pc.RecordCount;
            return dt;
        }

        /// <summary>
        /// Same as the first overload, except that the table is always the one named by
        /// Maping.N_Question.__TableName.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pc = new Pagination_Currency();
            pc.TableName = Maping.N_Question.__TableName;
            pc.Fields = Fields;
            pc.PKName = PKName;
            pc.sqlWhere = sqlWhere;
            pc.sqlSort = sqlSort;
            pc.IndexPage = IndexPage;
            pc.PageSize = PageSize;
            pc.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(pc);
            RecordCount = pc.RecordCount;
            return dt;
        }

        /// <summary>
        /// Defaults the key to QID and the field list to *, so callers supply only filter, order
        /// and paging. Example: Select_("IsShow=1", "AddTime desc", 1, 20, ref n) calls the
        /// seven-argument overload with ("QID", "*", "IsShow=1", "AddTime desc", 1, 20, ref n).
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("QID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both filter and sort, leaving Exec.Pagination_Currencys to
            // handle the unfiltered, unsorted case.
            return Select_("QID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Builds the SELECT text and appends WHERE and Order by only for non-empty arguments.
        /// Example: Select("IsShow=1", "AddTime desc") runs SELECT * FROM &lt;table&gt; WHERE
        /// IsShow=1 Order by AddTime desc, while Select("", "") runs the bare SELECT * FROM
        /// &lt;table&gt;.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sql = "SELECT * FROM " + Maping.N_Question.__TableName;
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            // Uses SqlConn rather than SqlConns: no isReadOnly flag is set and no SqlClose call is
            // made here.
            SqlConn sc = new SqlConn();
            dt = sc.sqlExecute(sql);

            return dt;
        }

        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
        /// 插入N_Question表,
		///N_Question_obj:待插入的对象,
		///返回值:是否成功
        /// </summary>
        public static bool Insert(DataClasses.N_Question n_question_obj)
        {
            // Starts true and is turned false only by an exception from the connection or the
            // command, so callers get a flag instead of an exception.
            bool ReturnValue = true;
            // The column list and the placeholder list grow side by side: each included column
            // adds name to FieldsList and @name to FieldsCount, so both stay the same length and
            // in the same order.
            string sql = "Insert Into " + Maping.N_Question.__TableName + " ";
            string FieldsList = "";
            string FieldsCount = "";

            // Both lists are empty at this point, so UserID is always written and always comes
            // first.
            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.UserID;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.UserID;
            }
            else
            {
                FieldsList = Maping.N_Question.UserID;
                FieldsCount = "@" + Maping.N_Question.UserID;
            }

            // A null string leaves its column out of the INSERT, so the column gets whatever the
            // table gives an omitted column; an empty string is still written.
            if (n_question_obj.UserName != null)
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.UserName;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.UserName;

                }
                else
                {
                    FieldsList = Maping.N_Question.UserName;
                    FieldsCount = "@" + Maping.N_Question.UserName;
                }
            }


            if (n_question_obj.Title != null)
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.Title;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.Title;

                }
                else
                {
                    FieldsList = Maping.N_Question.Title;
                    FieldsCount = "@" + Maping.N_Question.Title;
                }
            }


            if (n_question_obj.Content != null)
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.Content;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.Content;

                }
                else
                {
                    FieldsList = Maping.N_Question.Content;
                    FieldsCount = "@" + Maping.N_Question.Content;
                }
            }


            // A date column is written only when it is later than 2 January 1753; a DateTime left
            // at its default value of 1 January of year 1 fails this test and is omitted.
            if (n_question_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.AddTime;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.AddTime;

                }
                else
                {
                    FieldsList = Maping.N_Question.AddTime;
                    FieldsCount = "@" + Maping.N_Question.AddTime;
                }
            }


            // IsShow, IsHot and Checkuser are ints and are always written, so a zero in the object
            // is stored as zero rather than skipped.
            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.IsShow;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.IsShow;
            }
            else
            {
                FieldsList = Maping.N_Question.IsShow;
                FieldsCount = "@" + Maping.N_Question.IsShow;
            }

            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.IsHot;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.IsHot;
            }
            else
            {
                FieldsList = Maping.N_Question.IsHot;
                FieldsCount = "@" + Maping.N_Question.IsHot;
            }

            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.Checkuser;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.Checkuser;
            }
            else
            {
                FieldsList = Maping.N_Question.Checkuser;
                FieldsCount = "@" + Maping.N_Question.Checkuser;
            }


            // CheckTime and TreatStartTime use the same date test as AddTime, so on a freshly
            // built object left at defaults neither column is written.
            if (n_question_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.CheckTime;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.CheckTime;

                }
                else
                {
                    FieldsList = Maping.N_Question.CheckTime;
                    FieldsCount = "@" + Maping.N_Question.CheckTime;
                }
            }


            if (n_question_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.TreatStartTime;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.TreatStartTime;

                }
                else
                {
                    FieldsList = Maping.N_Question.TreatStartTime;
                    FieldsCount = "@" + Maping.N_Question.TreatStartTime;
                }
            }


            // Example, writing each Maping constant by its member name: with Title and AddTime
            // set, UserName and Content null, and the other two dates at default, the text becomes
            // (UserID,Title,AddTime,IsShow,IsHot,Checkuser) Values
            // (@UserID,@Title,@AddTime,@IsShow,@IsHot,@Checkuser).
            sql = sql + " (" + FieldsList + ")";
            sql = sql + " Values (" + FieldsCount + ")";
            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse must add a parameter for exactly the placeholders built above; it
            // repeats the same null and date tests, so a condition changed in one place must be
            // changed in the other as well.
            cmd = ParameterElse(cmd, n_question_obj);
            try
            {
                // Any exception raised here, from a failed connection or a value the server
                // rejects, is swallowed by the catch and reported only through the false return.
                SqlConn sc = new SqlConn();
                sc.sqlUpdate(cmd);
            }
            catch
            {
                ReturnValue = false;
            }
            // True means only that no exception occurred; the number of affected rows is not
            // checked.
            return ReturnValue;
        }

        /// <summary>
        /// 插入N_Question表，带Rowlock,
		///N_Question_obj:待插入的对象,
		///返回值:是否成功
        /// </summary>
        public static bool Insert(DataClasses.N_Question n_question_obj, bool isRowlock)
        {
            // Builds the same statement as the single-argument Insert, except that isRowlock adds
            // the WITH (ROWLOCK) table hint.
            bool ReturnValue = true;
            string sql = "Insert Into " + Maping.N_Question.__TableName + " ";
            if (isRowlock)
            {
                // The hint is placed after the table name and before the column list, giving
                // Insert Into <table>  WITH (ROWLOCK) (columns) Values (...).
                sql = sql + " WITH (ROWLOCK)";
            }


            string FieldsList = "";
            string FieldsCount = "";

            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.UserID;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.UserID;
            }
            else
            {
                FieldsList = Maping.N_Question.UserID;
                FieldsCount = "@" + Maping.N_Question.UserID;
            }

            if (n_question_obj.UserName != null)
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.UserName;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.UserName;

                }
                else
                {
                    FieldsList = Maping.N_Question.UserName;
                    FieldsCount = "@" + Maping.N_Question.UserName;
                }
            }


            if (n_question_obj.Title != null)
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.Title;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.Title;

                }
                else
                {
                    FieldsList = Maping.N_Question.Title;
                    FieldsCount = "@" + Maping.N_Question.Title;
                }
            }


            if (n_question_obj.Content != null)
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.Content;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.Content;

                }
                else
                {
                    FieldsList = Maping.N_Question.Content;
                    FieldsCount = "@" + Maping.N_Question.Content;
                }
            }


            if (n_question_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.AddTime;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.AddTime;

                }
                else
                {
                    FieldsList = Maping.N_Question.AddTime;
                    FieldsCount = "@" + Maping.N_Question.AddTime;
                }
            }


            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.IsShow;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.IsShow;
            }
            else
            {
                FieldsList = Maping.N_Question.IsShow;
                FieldsCount = "@" + Maping.N_Question.IsShow;
            }

            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.IsHot;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.IsHot;
            }
            else
            {
                FieldsList = Maping.N_Question.IsHot;
                FieldsCount = "@" + Maping.N_Question.IsHot;
            }

            if (FieldsList != "")
            {
                FieldsList = FieldsList + "," + Maping.N_Question.Checkuser;
                FieldsCount = FieldsCount + ",@" + Maping.N_Question.Checkuser;
            }
            else
            {
                FieldsList = Maping.N_Question.Checkuser;
                FieldsCount = "@" + Maping.N_Question.Checkuser;
            }


            if (n_question_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.CheckTime;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.CheckTime;

                }
                else
                {
                    FieldsList = Maping.N_Question.CheckTime;
                    FieldsCount = "@" + Maping.N_Question.CheckTime;
                }
            }


            if (n_question_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                if (FieldsList != "")
                {
                    FieldsList = FieldsList + "," + Maping.N_Question.TreatStartTime;
                    FieldsCount = FieldsCount + ",@" + Maping.N_Question.TreatStartTime;

                }
                else
                {
                    FieldsList = Maping.N_Question.TreatStartTime;
                    FieldsCount = "@" + Maping.N_Question.TreatStartTime;
                }
            }


            sql = sql + " (" + FieldsList + ")";
            sql = sql + " Values (" + FieldsCount + ")";
            SqlCommand cmd = new SqlCommand(sql);
            // As in the other Insert, ParameterElse supplies the values and must stay in step with
            // the conditions above.
            cmd = ParameterElse(cmd, n_question_obj);
            try
            {
                SqlConn sc = new SqlConn();
                sc.sqlUpdate(cmd);
            }
            catch
            {
                ReturnValue = false;
            }
            return ReturnValue;
        }

        /// <summary>
        /// 更新N_Question表,
		///N_Question_obj:待更新的对象,
		///返回值:更新记录数
        /// </summary>
        public static int Update(DataClasses.N_Question n_question_obj)
        {

            // 更新字段
            string FieldStr;
            // 更新条件
            string WhereStr;
            // SET and WHERE are built separately: QID alone forms the WHERE clause and is never
            // written to SET, while the other fields follow the same inclusion tests as Insert.
            FieldStr = "";
            WhereStr = "";
            // The command starts without text; CommandText is assigned only after all parameters
            // and both clauses are built.
            SqlCommand cmd = new SqlCommand();

            // 添加更新条件	
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.QID, n_question_obj.QID);
            // Setting SqlDbType after AddWithValue overrides the type inferred from the .NET value
            // and fixes each parameter to the type named in the comment above it.
            cmd.Parameters["@" + Maping.N_Question.QID].SqlDbType = System.Data.SqlDbType.Int;

            // WhereStr is empty at this point, so the else branch runs and the clause becomes
            // QID=@QID.
            if (WhereStr != "")
            {
                WhereStr += " and " + Maping.N_Question.QID + "=@" + Maping.N_Question.QID;
            }
            else
            {
                WhereStr += Maping.N_Question.QID + "=@" + Maping.N_Question.QID;
            }
            // 添加更新字段

            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.UserID, n_question_obj.UserID);
            // UserID is always set, so updating an object whose UserID was left at 0 overwrites
            // the stored value with 0.
            cmd.Parameters["@" + Maping.N_Question.UserID].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.UserID + "=@" + Maping.N_Question.UserID;
            }
            else
            {
                FieldStr += Maping.N_Question.UserID + "=@" + Maping.N_Question.UserID;
            }

            // A null string is left out of SET, so its stored value is kept; an empty string
            // overwrites it.
            if (n_question_obj.UserName != null)
            {
                // string
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.UserName, n_question_obj.UserName);
                cmd.Parameters["@" + Maping.N_Question.UserName].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.UserName + "=@" + Maping.N_Question.UserName;
                }
                else
                {
                    FieldStr += Maping.N_Question.UserName + "=@" + Maping.N_Question.UserName;
                }
            }

            if (n_question_obj.Title != null)
            {
                // string
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.Title, n_question_obj.Title);
                cmd.Parameters["@" + Maping.N_Question.Title].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.Title + "=@" + Maping.N_Question.Title;
                }
                else
                {
                    FieldStr += Maping.N_Question.Title + "=@" + Maping.N_Question.Title;
                }
            }

            if (n_question_obj.Content != null)
            {
                // string
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.Content, n_question_obj.Content);
                cmd.Parameters["@" + Maping.N_Question.Content].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.Content + "=@" + Maping.N_Question.Content;
                }
                else
                {
                    FieldStr += Maping.N_Question.Content + "=@" + Maping.N_Question.Content;
                }
            }

            // DataTime
            if (n_question_obj.AddTime > new DateTime(1753, 1, 2))
            {
                // A default or earlier date is left out of SET, so the stored date is kept rather
                // than overwritten.
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.AddTime, n_question_obj.AddTime);
                cmd.Parameters["@" + Maping.N_Question.AddTime].SqlDbType = System.Data.SqlDbType.DateTime;
                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.AddTime + "=@" + Maping.N_Question.AddTime;
                }
                else
                {
                    FieldStr += Maping.N_Question.AddTime + "=@" + Maping.N_Question.AddTime;
                }
            }
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.IsShow, n_question_obj.IsShow);
            // IsShow, IsHot and Checkuser are always set, so every update writes the object's
            // current values for them, including zero.
            cmd.Parameters["@" + Maping.N_Question.IsShow].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.IsShow + "=@" + Maping.N_Question.IsShow;
            }
            else
            {
                FieldStr += Maping.N_Question.IsShow + "=@" + Maping.N_Question.IsShow;
            }
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.IsHot, n_question_obj.IsHot);
            cmd.Parameters["@" + Maping.N_Question.IsHot].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.IsHot + "=@" + Maping.N_Question.IsHot;
            }
            else
            {
                FieldStr += Maping.N_Question.IsHot + "=@" + Maping.N_Question.IsHot;
            }
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.Checkuser, n_question_obj.Checkuser);
            cmd.Parameters["@" + Maping.N_Question.Checkuser].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.Checkuser + "=@" + Maping.N_Question.Checkuser;
            }
            else
            {
                FieldStr += Maping.N_Question.Checkuser + "=@" + Maping.N_Question.Checkuser;
            }

            // CheckTime and TreatStartTime are skipped under the same date test and keep their
            // stored values.
            if (n_question_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.CheckTime, n_question_obj.CheckTime);
                cmd.Parameters["@" + Maping.N_Question.CheckTime].SqlDbType = System.Data.SqlDbType.DateTime;
                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.CheckTime + "=@" + Maping.N_Question.CheckTime;
                }
                else
                {
                    FieldStr += Maping.N_Question.CheckTime + "=@" + Maping.N_Question.CheckTime;
                }
            }
            // DataTime
            if (n_question_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.TreatStartTime, n_question_obj.TreatStartTime);
                cmd.Parameters["@" + Maping.N_Question.TreatStartTime].SqlDbType = System.Data.SqlDbType.DateTime;
                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.TreatStartTime + "=@" + Maping.N_Question.TreatStartTime;
                }
                else
                {
                    FieldStr += Maping.N_Question.TreatStartTime + "=@" + Maping.N_Question.TreatStartTime;
                }
            }
            // Example, using the Maping member names: with QID 7, only Title among the strings and
            // no dates set, the text is Update <table> Set
            // UserID=@UserID,Title=@Title,IsShow=@IsShow,IsHot=@IsHot,Checkuser=@Checkuser Where
            // QID=@QID.
            cmd.CommandText = "Update " + Maping.N_Question.__TableName + " Set " + FieldStr + " Where " + WhereStr;

            SqlConn sc = new SqlConn();
            // Exceptions from sqlUpdate reach the caller, because unlike Insert this method has no
            // try/catch.
            return sc.sqlUpdate(cmd);

        }

        /// <summary>
        /// 更新N_Question表,
		///N_Question_obj:待更新的对象,
		///返回值:更新记录数
        /// </summary>
        public static int Update(DataClasses.N_Question n_question_obj, bool isRowlock)
        {

            // 更新字段
            string FieldStr;
            // 更新条件
            string WhereStr;
            // Builds the same SET and WHERE clauses as the one-argument Update; only the table
            // hint in the final CommandText differs.
            FieldStr = "";
            WhereStr = "";
            SqlCommand cmd = new SqlCommand();

            // 添加更新条件	
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.QID, n_question_obj.QID);
            cmd.Parameters["@" + Maping.N_Question.QID].SqlDbType = System.Data.SqlDbType.Int;

            if (WhereStr != "")
            {
                WhereStr += " and " + Maping.N_Question.QID + "=@" + Maping.N_Question.QID;
            }
            else
            {
                WhereStr += Maping.N_Question.QID + "=@" + Maping.N_Question.QID;
            }
            // 添加更新字段

            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.UserID, n_question_obj.UserID);
            cmd.Parameters["@" + Maping.N_Question.UserID].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.UserID + "=@" + Maping.N_Question.UserID;
            }
            else
            {
                FieldStr += Maping.N_Question.UserID + "=@" + Maping.N_Question.UserID;
            }

            if (n_question_obj.UserName != null)
            {
                // string
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.UserName, n_question_obj.UserName);
                cmd.Parameters["@" + Maping.N_Question.UserName].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.UserName + "=@" + Maping.N_Question.UserName;
                }
                else
                {
                    FieldStr += Maping.N_Question.UserName + "=@" + Maping.N_Question.UserName;
                }
            }

            if (n_question_obj.Title != null)
            {
                // string
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.Title, n_question_obj.Title);
                cmd.Parameters["@" + Maping.N_Question.Title].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.Title + "=@" + Maping.N_Question.Title;
                }
                else
                {
                    FieldStr += Maping.N_Question.Title + "=@" + Maping.N_Question.Title;
                }
            }

            if (n_question_obj.Content != null)
            {
                // string
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.Content, n_question_obj.Content);
                cmd.Parameters["@" + Maping.N_Question.Content].SqlDbType = System.Data.SqlDbType.NVarChar;

                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.Content + "=@" + Maping.N_Question.Content;
                }
                else
                {
                    FieldStr += Maping.N_Question.Content + "=@" + Maping.N_Question.Content;
                }
            }

            // DataTime
            if (n_question_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.AddTime, n_question_obj.AddTime);
                cmd.Parameters["@" + Maping.N_Question.AddTime].SqlDbType = System.Data.SqlDbType.DateTime;
                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.AddTime + "=@" + Maping.N_Question.AddTime;
                }
                else
                {
                    FieldStr += Maping.N_Question.AddTime + "=@" + Maping.N_Question.AddTime;
                }
            }
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.IsShow, n_question_obj.IsShow);
            cmd.Parameters["@" + Maping.N_Question.IsShow].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.IsShow + "=@" + Maping.N_Question.IsShow;
            }
            else
            {
                FieldStr += Maping.N_Question.IsShow + "=@" + Maping.N_Question.IsShow;
            }
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.IsHot, n_question_obj.IsHot);
            cmd.Parameters["@" + Maping.N_Question.IsHot].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.IsHot + "=@" + Maping.N_Question.IsHot;
            }
            else
            {
                FieldStr += Maping.N_Question.IsHot + "=@" + Maping.N_Question.IsHot;
            }
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.Checkuser, n_question_obj.Checkuser);
            cmd.Parameters["@" + Maping.N_Question.Checkuser].SqlDbType = System.Data.SqlDbType.Int;

            if (FieldStr != "")
            {
                FieldStr += "," + Maping.N_Question.Checkuser + "=@" + Maping.N_Question.Checkuser;
            }
            else
            {
                FieldStr += Maping.N_Question.Checkuser + "=@" + Maping.N_Question.Checkuser;
            }

            // DataTime
            if (n_question_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.CheckTime, n_question_obj.CheckTime);
                cmd.Parameters["@" + Maping.N_Question.CheckTime].SqlDbType = System.Data.SqlDbType.DateTime;
                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.CheckTime + "=@" + Maping.N_Question.CheckTime;
                }
                else
                {
                    FieldStr += Maping.N_Question.CheckTime + "=@" + Maping.N_Question.CheckTime;
                }
            }
            // DataTime
            if (n_question_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.TreatStartTime, n_question_obj.TreatStartTime);
                cmd.Parameters["@" + Maping.N_Question.TreatStartTime].SqlDbType = System.Data.SqlDbType.DateTime;
                if (FieldStr != "")
                {
                    FieldStr += "," + Maping.N_Question.TreatStartTime + "=@" + Maping.N_Question.TreatStartTime;
                }
                else
                {
                    FieldStr += Maping.N_Question.TreatStartTime + "=@" + Maping.N_Question.TreatStartTime;
                }
            }
            // isRowlock inserts With(rowlock) between the table name and Set; otherwise the text
            // is exactly that of the one-argument Update.
            if (isRowlock)
            {
                cmd.CommandText = "Update " + Maping.N_Question.__TableName + " With(rowlock) Set " + FieldStr + " Where " + WhereStr;

            }
            else
            {
                cmd.CommandText = "Update " + Maping.N_Question.__TableName + " Set " + FieldStr + " Where " + WhereStr;
            }


            SqlConn sc = new SqlConn();
            return sc.sqlUpdate(cmd);

        }

        /// <summary>
        /// 更新N_Question表,
		///sqlSet:更新字段,
		///sqlWhere:更新条件,
		///返回值:更新记录数
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {

            // sqlSet and sqlWhere are inserted as raw SQL text and no parameters are attached, so
            // every value must already be in the strings. Example: Update("IsShow=0", "QID=7")
            // runs Update <table> Set IsShow=0 Where QID=7.
            string sql = "Update " + Maping.N_Question.__TableName + " Set " + sqlSet + " Where " + sqlWhere;

            SqlConn sc = new SqlConn();
            // Calls the string overload of sqlUpdate, since no SqlCommand is built.
            return sc.sqlUpdate(sql);
        }

        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // The statement text is the same as in the two-argument overload; only the parameter
            // handling differs.
            string sql = "Update " + Maping.N_Question.__TableName + " Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            // Each parameter is re-created from its name, SqlDbType, Size and Value rather than
            // moved, because an ADO.NET SqlParameter can belong to only one command's collection
            // at a time. An empty setParameters gives a command with no parameters.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // Direction is not copied, so every copied parameter is an input parameter in the
                // new command.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;

            }
            SqlConn sc = new SqlConn();
            return sc.sqlUpdate(cmd);
        }


        /// <summary>
        /// 更新N_Question表,
		///sqlSet:更新字段,
		///sqlWhere:更新条件,
		///isRowlock:行锁,
		///返回值:更新记录数
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {

            // Same as Update(sqlSet, sqlWhere), except that isRowlock inserts WITH (ROWLOCK) after
            // the table name.
            string sql = "";
            if (isRowlock)
            {
                sql = "Update " + Maping.N_Question.__TableName + " WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update " + Maping.N_Question.__TableName + " Set " + sqlSet + " Where " + sqlWhere;
            }
            Selnotec.PMethod.Sql.SqlConn sc = new Selnotec.PMethod.Sql.SqlConn();
            return sc.sqlUpdate(sql);
        }

        /// <summary>
        /// Combines the optional ROWLOCK hint with parameters copied from setParameters, which is
        /// how the three-argument Update fills its command.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {

            string sql = "";
            if (isRowlock)
            {
                sql = "Update " + Maping.N_Question.__TableName + " WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sql = "Update " + Maping.N_Question.__TableName + " Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sql);
            // Parameters are re-created rather than moved, for the same one-collection reason as
            // in the three-argument Update.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn sc = new SqlConn();
            return sc.sqlUpdate(cmd);
        }


       /// <summary>
       /// Finds the product linked to a style through N_Style_Product and returns
       /// "ProductCode,ProductName" from the first row, or an empty string when the style has none.
       /// Example: a first row with ProductCode P01 and ProductName Shirt returns "P01,Shirt".
       /// </summary>
       public static string GetProductCode(int styleID)
        {
            string sql = "SELECT nsp.ProductCode,p.ProductName FROM N_Style_Product nsp INNER JOIN Product p ON p.ProductCode = nsp.ProductCode "
                       + " WHERE nsp.StyleID = '" + styleID + "'";
            DataTable dt = new DataTable();
            Selnotec.PMethod.Sql.SqlConns sc = new Selnotec.PMethod.Sql.SqlConns();
            // Unlike the other reads in this class, this one uses SqlConns with isReadOnly set to
            // 1 and closes it before the rows are read; the returned DataTable is disconnected, so
            // it stays usable after SqlClose.
            sc.isReadOnly = 1;
            dt = sc.sqlExecute(sql);
            sc.SqlClose();
            // The query has no ORDER BY, so when a style has several products, which row comes
            // first is left to the server.
            if (dt.Rows.Count > 0)
            {
                // Both values come from the same row; a DBNull ProductName becomes an empty
                // string, which leaves a trailing comma after the code.
                return dt.Rows[0]["ProductCode"].ToString() + "," + dt.Rows[0]["ProductName"].ToString();
            }
            else return "";
        }


        /// <summary>
        /// 根据条件删除N_Question表,
		/// sqlWhere:删除条件,
		/// 返回值:删除记录数
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // The statement always contains Where, so sqlWhere must hold a condition. Example:
            // Delete("QID=7") runs Delete <table> Where QID=7, and an empty string leaves nothing
            // after Where, so the server rejects the statement.
            string sql = "Delete " + Maping.N_Question.__TableName + " Where " + sqlWhere;
            SqlConn sc = new SqlConn();
            return sc.sqlUpdate(sql);
        }


        /// <summary>
        /// 参数绑定(除主外键及特殊字段除外)
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.N_Question n_question_obj)
        {
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.UserID, n_question_obj.UserID);
            // Adds parameters only for the columns Insert includes: UserID, IsShow, IsHot and
            // Checkuser unconditionally, the strings when not null, and the dates when later than
            // 2 January 1753. QID is never added.
            cmd.Parameters["@" + Maping.N_Question.UserID].SqlDbType = System.Data.SqlDbType.Int;
            // string
            if (n_question_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.UserName, n_question_obj.UserName);
                cmd.Parameters["@" + Maping.N_Question.UserName].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // string
            if (n_question_obj.Title != null)
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.Title, n_question_obj.Title);
                cmd.Parameters["@" + Maping.N_Question.Title].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // string
            if (n_question_obj.Content != null)
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.Content, n_question_obj.Content);
                cmd.Parameters["@" + Maping.N_Question.Content].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // DataTime
            if (n_question_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.AddTime, n_question_obj.AddTime);
                cmd.Parameters["@" + Maping.N_Question.AddTime].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.IsShow, n_question_obj.IsShow);
            cmd.Parameters["@" + Maping.N_Question.IsShow].SqlDbType = System.Data.SqlDbType.Int;
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.IsHot, n_question_obj.IsHot);
            cmd.Parameters["@" + Maping.N_Question.IsHot].SqlDbType = System.Data.SqlDbType.Int;
            // int
            cmd.Parameters.AddWithValue("@" + Maping.N_Question.Checkuser, n_question_obj.Checkuser);
            cmd.Parameters["@" + Maping.N_Question.Checkuser].SqlDbType = System.Data.SqlDbType.Int;
            // DataTime
            if (n_question_obj.CheckTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.CheckTime, n_question_obj.CheckTime);
                cmd.Parameters["@" + Maping.N_Question.CheckTime].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // DataTime
            if (n_question_obj.TreatStartTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@" + Maping.N_Question.TreatStartTime, n_question_obj.TreatStartTime);
                cmd.Parameters["@" + Maping.N_Question.TreatStartTime].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            // The same command object is returned after its parameters are added, so callers may
            // use either the return value or their own reference.
            return cmd;
        }
    }
}
