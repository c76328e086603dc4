/*
 * Reads and writes rows of the UserLevel table. Paged reads go through a Pagination_Currency
 * object and Exec.Pagination_Currencys; every other statement is built as text and run through a
 * new SqlConn object. LevelID and Discount are always part of a typed insert or update, while
 * LevelName is included only when non-null, both in the column text and in ParameterElse. In a
 * typed Update, LevelID is used only as the WHERE key and is sent as Int. The string-based
 * overloads splice the caller's set, where and sort text in as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///表名：UserLevel
    ///描述：对表“UserLevel”的操作类
    /// </summary>
    public class UserLevel
    {

        #region 公共Select方法

        //Select 公共方法--存储过程
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every paging argument, including the incoming RecordCount, goes onto one
            // Pagination_Currency object that is passed to the paging call.
            Pagination_Currency pgParameters = new Pagination_Currency();
            pgParameters.TableName = TableName;
            pgParameters.Fields = Fields;
            pgParameters.PKName = PKName;
            pgParameters.sqlWhere = sqlWhere;
            pgParameters.sqlSort = sqlSort;
            pgParameters.IndexPage = IndexPage;
            pgParameters.PageSize = PageSize;
            pgParameters.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pgParameters);
            // The count is read back from the parameter object, so the ref argument carries out
            // whatever total the call stored there.
            RecordCount = pgParameters.RecordCount;
            return dt;
        }

        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pgParameters = new Pagination_Currency();
            // The table is fixed to UserLevel, while the key column and field list still come from
            // the caller.
            pgParameters.TableName = "UserLevel";
            pgParameters.Fields = Fields;
            pgParameters.PKName = PKName;
            pgParameters.sqlWhere = sqlWhere;
            pgParameters.sqlSort = sqlSort;
            pgParameters.IndexPage = IndexPage;
            pgParameters.PageSize = PageSize;
            pgParameters.RecordCount = RecordCount;

            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pgParameters);
            RecordCount = pgParameters.RecordCount;
            return dt;
        }

        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // This defaults the key to LevelID and the field list to "*".
            return UserLevel.Select_("LevelID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty filter and sort strings mean the whole table is paged, keyed on LevelID.
            return UserLevel.Select_("LevelID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion 

        #region 公共Sql方法

        //根据条件表达式取得数据表---公共方法
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string Sql = "SELECT * FROM UserLevel";
            // Only an exact empty string skips the WHERE or Order by clause. For example,
            // Select("Discount<1", "LevelID") gives SELECT * FROM UserLevel WHERE Discount<1 Order
            // by LevelID.
            if (sqlWhere != "")
                Sql += " WHERE " + sqlWhere;

            if (Sort != "")
                Sql += " Order by " + Sort;

            // The DataTable created above is replaced by the one sqlExecute returns.
            dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(Sql);
            return dt;
        }

        //根据条件表达式取得数据表---公共方法

        public static DataTable Select(string sqlWhere)
        {
            // An empty sort means no Order by clause is added.
            return Select(sqlWhere, "");
        }

        //取得所有数据
        public static DataTable Select()
        {
            // Both strings are empty, giving SELECT * FROM UserLevel.
            return Select("", "");
        }

        #endregion 

        #region 执行Insert方法
        #region 公共的Insert方法

        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj)
        {
            // The result is false only when sqlUpdate throws. The exception is swallowed and never
            // rethrown.
            bool Succ = true;
            string sqlInsert = "Insert Into UserLevel ";
            string sqlFields = "";
            string sqlValues = "";


            // sqlFields is still empty here, so the else branch always runs and the column list
            // always starts with LevelID. ParameterElse supplies @LevelID without any condition to
            // match.
            if (sqlFields != "")
            {
                sqlFields += "," + "LevelID";
                sqlValues += "," + "@LevelID";
            }
            else
            {
                sqlFields = "LevelID";
                sqlValues = "@LevelID";
            }


            // LevelName is listed only when non-null, the same test ParameterElse applies before
            // adding @LevelName.
            if (userlevel_obj.LevelName != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "LevelName";
                    sqlValues += "," + "@LevelName";
                }
                else
                {
                    sqlFields = "LevelName";
                    sqlValues = "@LevelName";
                }
            }


            // Discount is always listed and always supplied, so every insert writes it.
            if (sqlFields != "")
            {
                sqlFields += "," + "Discount";
                sqlValues += "," + "@Discount";
            }
            else
            {
                sqlFields = "Discount";
                sqlValues = "@Discount";
            }


            // With LevelName null, the statement is Insert Into UserLevel  (LevelID,Discount)
            // Values (@LevelID,@Discount). When LevelName is set, it sits between the other two
            // columns.
            sqlInsert += " (" + sqlFields + ")";
            sqlInsert += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(sqlInsert);
            // ParameterElse runs before the try, so an exception while adding parameters
            // propagates instead of producing false.
            cmd = ParameterElse(cmd, userlevel_obj);
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                Succ = false;
            }
            return Succ;
        }

        
        //带行锁的Insert方法

        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj, bool isRowlock)
        {
            bool Succ = true;
            string sqlInsert = "Insert Into UserLevel ";
            if (isRowlock)
            {
                // The hint follows the table name, giving Insert Into UserLevel  WITH (ROWLOCK)
                // (...) Values (...). The column lists are built as in the plain Insert.
                sqlInsert += " WITH (ROWLOCK)";
            }
            string sqlFields = "";
            string sqlValues = "";


            if (sqlFields != "")
            {
                sqlFields += "," + "LevelID";
                sqlValues += "," + "@LevelID";
            }
            else
            {
                sqlFields = "LevelID";
                sqlValues = "@LevelID";
            }


            if (userlevel_obj.LevelName != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "LevelName";
                    sqlValues += "," + "@LevelName";
                }
                else
                {
                    sqlFields = "LevelName";
                    sqlValues = "@LevelName";
                }
            }


            if (sqlFields != "")
            {
                sqlFields += "," + "Discount";
                sqlValues += "," + "@Discount";
            }
            else
            {
                sqlFields = "Discount";
                sqlValues = "@Discount";
            }


            sqlInsert += " (" + sqlFields + ")";
            sqlInsert += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(sqlInsert);
            cmd = ParameterElse(cmd, userlevel_obj);
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                Succ = false;
            }
            return Succ;
        }

        #endregion 
        #endregion 

        #region 执行Update方法
        #region 公共Update方法


        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            // Parameters go onto this command while sqlSet and sqlWhere collect text. CommandText
            // is assigned only after both are complete.
            SqlCommand cmd = new SqlCommand();

            // LevelID is added without a null check and appears only in WHERE, so it picks the row
            // to change and is never itself updated.
            cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlWhere != "")
                sqlWhere += " and LevelID=@LevelID";
            else
                sqlWhere += "LevelID=@LevelID";

            // A null LevelName is left out of SET, which keeps the stored name unchanged rather
            // than clearing it.
            if (userlevel_obj.LevelName != null)
            {
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);
                cmd.Parameters["@LevelName"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (sqlSet != "")
                    sqlSet += "," + "LevelName=@LevelName";
                else
                    sqlSet += "LevelName=@LevelName";
            }

            // Discount is always written, so SET is never empty. For example, with LevelName set
            // it reads LevelName=@LevelName,Discount=@Discount.
            cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);
            cmd.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
                sqlSet += "," + "Discount=@Discount";
            else
                sqlSet += "Discount=@Discount";

            // This returns the value sqlUpdate gives for the command. Unlike Insert, errors are
            // not caught.
            cmd.CommandText = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            // This builds the same parameters and clauses as the Update above. Only the table hint
            // differs.
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = System.Data.SqlDbType.Int;

            if (sqlWhere != "")
                sqlWhere += " and LevelID=@LevelID";
            else
                sqlWhere += "LevelID=@LevelID";

            if (userlevel_obj.LevelName != null)
            {
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);
                cmd.Parameters["@LevelName"].SqlDbType = System.Data.SqlDbType.VarChar;
                if (sqlSet != "")
                    sqlSet += "," + "LevelName=@LevelName";
                else
                    sqlSet += "LevelName=@LevelName";
            }

            cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);
            cmd.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
                sqlSet += "," + "Discount=@Discount";
            else
                sqlSet += "Discount=@Discount";

            if (isRowlock)
            {
                // With(rowlock) goes between the table name and Set.
                cmd.CommandText = "Update UserLevel With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }



        //更新方法---公共方法
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both strings are used verbatim. For example, Update("Discount=0.9", "LevelID=3")
            // gives Update UserLevel Set Discount=0.9 Where LevelID=3.
            string Sql = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
        }

        //更新方法---公共方法
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sql = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            // Only the name, SqlDbType, Size and Value of each parameter are copied. The
            // CommandText of setParameters is ignored.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        #endregion 

                //更新方法---公共方法

        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string Sql = "";
            // This matches Update(string, string) apart from the optional WITH (ROWLOCK) hint
            // after the table name.
            if (isRowlock)
            {
                Sql = "Update UserLevel WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
        }

        //更新方法---公共方法
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string Sql = "";
            if (isRowlock)
            {
                Sql = "Update UserLevel WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update UserLevel Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(Sql);
            // The parameters are copied field by field into the new command, as in the non-rowlock
            // overload.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        #endregion 

        #region 执行Delete方法
        #region 公共Delete方法

        public static int Delete(string sqlWhere)
        {
            // The caller's condition is appended as given and alone decides which rows are
            // removed.
            string Sql = "Delete UserLevel Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
        }

        #endregion 
        #endregion 

        #region 公共Parameter方法

        /// <summary>
        /// 对SqlCommand类赋参数(带自增标志字段)
        /// </summary>
        /// <param name="cmd">SqlCommand类的对象</param>
        /// <param name="userlevel_obj">UserLevel类的对象</param>
        /// <returns>SqlCommand对象</returns>

        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.UserLevel userlevel_obj)
        {

            // @LevelID is always added as Int, which matches Insert always listing the LevelID
            // column.
            cmd.Parameters.AddWithValue("@LevelID", userlevel_obj.LevelID);
            cmd.Parameters["@LevelID"].SqlDbType = System.Data.SqlDbType.Int;
            if (userlevel_obj.LevelName != null)
            {
                cmd.Parameters.AddWithValue("@LevelName", userlevel_obj.LevelName);
                // LevelName is sent as VarChar and only when non-null, mirroring the column test
                // in Insert.
                cmd.Parameters["@LevelName"].SqlDbType = System.Data.SqlDbType.VarChar;
            }
            cmd.Parameters.AddWithValue("@Discount", userlevel_obj.Discount);
            cmd.Parameters["@Discount"].SqlDbType = System.Data.SqlDbType.Decimal;

            return cmd;
        }

        #endregion 
    }
}
