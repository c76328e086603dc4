/*
 * Reads and writes rows of the Transfer table by building SQL text and passing it to the SqlConn
 * helper, or, for paged reads, by filling a Pagination_Currency object and passing it to
 * Exec.Pagination_Currencys. The typed Insert and Update build their column lists from the same
 * null checks that ParameterElse uses to add parameters, so placeholders in the text and
 * parameters on the command stay matched. TransferPrice, IsEnable and IsCOD are always included.
 * The string-based Select, Update, Update_Row and Delete overloads splice the caller's where, set
 * and sort text into the statement exactly as given. The class has no fields, and each statement
 * creates its own SqlConn object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///表名：Transfer
    ///描述：对表“Transfer”的操作类
    /// </summary>
    public class Transfer
    {

        #region 公共Select方法

        //Select 公共方法--存储过程
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every paging argument is copied onto one new Pagination_Currency, including the
            // incoming RecordCount, so a single object carries the inputs to the call and the
            // count back out.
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
            // RecordCount is read back from the parameter object after the call, so whatever total
            // the call leaves there reaches the caller through the ref argument. Without this line
            // the caller would only see the value it passed in.
            RecordCount = pgParameters.RecordCount;
            return dt;
        }

        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pgParameters = new Pagination_Currency();
            // The table name is fixed to Transfer. Otherwise this matches the overload above, and
            // the caller still chooses PKName and Fields.
            pgParameters.TableName = "Transfer";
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
            // The key column defaults to TransferID and the field list to "*", so every column
            // comes back and only the filter, sort and page vary.
            return Transfer.Select_("TransferID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty where and sort strings are passed on. For example, Select_(2, 20, ref n) asks
            // for page index 2 of size 20 over the whole table, keyed on TransferID.
            return Transfer.Select_("TransferID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        #endregion 

        #region 公共Sql方法

        //根据条件表达式取得数据表---公共方法
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is replaced by the result of sqlExecute, so it matters only if that
            // call is removed.
            DataTable dt = new DataTable();
            string Sql = "SELECT * FROM Transfer";
            // Only an exact empty string skips a clause, and the text is appended as written. For
            // example, Select("IsEnable=1", "TransferPrice") gives SELECT * FROM Transfer WHERE
            // IsEnable=1 Order by TransferPrice.
            if (sqlWhere != "")
                Sql += " WHERE " + sqlWhere;

            if (Sort != "")
                Sql += " Order by " + Sort;

            Selnotec.PMethod.Sql.SqlConn sql = new Selnotec.PMethod.Sql.SqlConn();
            dt = sql.sqlExecute(Sql);
            return dt;
        }

        //根据条件表达式取得数据表---公共方法

        public static DataTable Select(string sqlWhere)
        {
            // This passes an empty sort, so no Order by clause is added.
            return Select(sqlWhere, "");
        }

        //取得所有数据
        public static DataTable Select()
        {
            // Both strings are empty, so the statement is plain SELECT * FROM Transfer.
            return Select("", "");
        }

        #endregion 

        #region 执行Insert方法
        #region 公共的Insert方法

        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Transfer transfer_obj)
        {
            // Succ starts true and becomes false only when sqlUpdate throws. The exception itself
            // is discarded, so a caller learns of a failure only from the false return value.
            bool Succ = true;
            string sqlInsert = "Insert Into Transfer ";
            string sqlFields = "";
            string sqlValues = "";


            // An optional column is listed only when its property is non-null, and ParameterElse
            // uses the same check to decide whether the matching parameter exists. Changing one
            // side without the other leaves a placeholder with no parameter, or a parameter with
            // no placeholder.
            if (transfer_obj.TransferID != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "TransferID";
                    sqlValues += "," + "@TransferID";
                }
                else
                {
                    sqlFields = "TransferID";
                    sqlValues = "@TransferID";
                }
            }


            if (transfer_obj.TransferWay != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "TransferWay";
                    sqlValues += "," + "@TransferWay";
                }
                else
                {
                    sqlFields = "TransferWay";
                    sqlValues = "@TransferWay";
                }
            }


            // TransferPrice is listed on every insert without a null check, matching the
            // unconditional @TransferPrice in ParameterElse.
            if (sqlFields != "")
            {
                sqlFields += "," + "TransferPrice";
                sqlValues += "," + "@TransferPrice";
            }
            else
            {
                sqlFields = "TransferPrice";
                sqlValues = "@TransferPrice";
            }


            // IsEnable is always listed, like TransferPrice, and ParameterElse always supplies
            // @IsEnable as a Bit.
            if (sqlFields != "")
            {
                sqlFields += "," + "IsEnable";
                sqlValues += "," + "@IsEnable";
            }
            else
            {
                sqlFields = "IsEnable";
                sqlValues = "@IsEnable";
            }


            // Intro follows the same rule as TransferID and TransferWay: it is listed only when
            // non-null, in step with ParameterElse.
            if (transfer_obj.Intro != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "Intro";
                    sqlValues += "," + "@Intro";
                }
                else
                {
                    sqlFields = "Intro";
                    sqlValues = "@Intro";
                }
            }


            // IsCOD is the last column and is always present, so the column list can never be
            // empty when the statement is assembled.
            if (sqlFields != "")
            {
                sqlFields += "," + "IsCOD";
                sqlValues += "," + "@IsCOD";
            }
            else
            {
                sqlFields = "IsCOD";
                sqlValues = "@IsCOD";
            }


            // With TransferID set and TransferWay and Intro null, the text becomes Insert Into
            // Transfer  (TransferID,TransferPrice,IsEnable,IsCOD) Values
            // (@TransferID,@TransferPrice,@IsEnable,@IsCOD).
            sqlInsert += " (" + sqlFields + ")";
            sqlInsert += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(sqlInsert);
            // Parameters are added outside the try block, so an exception while building them
            // reaches the caller instead of becoming a false result.
            cmd = ParameterElse(cmd, transfer_obj);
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

        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Transfer transfer_obj, bool isRowlock)
        {
            bool Succ = true;
            string sqlInsert = "Insert Into Transfer ";
            // The hint goes directly after the table name, giving Insert Into Transfer  WITH
            // (ROWLOCK) (...) Values (...). Apart from this, the method builds the same column and
            // value lists as the plain Insert.
            if (isRowlock)
            {
                sqlInsert += " WITH (ROWLOCK)";
            }
            string sqlFields = "";
            string sqlValues = "";


            if (transfer_obj.TransferID != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "TransferID";
                    sqlValues += "," + "@TransferID";
                }
                else
                {
                    sqlFields = "TransferID";
                    sqlValues = "@TransferID";
                }
            }


            if (transfer_obj.TransferWay != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "TransferWay";
                    sqlValues += "," + "@TransferWay";
                }
                else
                {
                    sqlFields = "TransferWay";
                    sqlValues = "@TransferWay";
                }
            }


            if (sqlFields != "")
            {
                sqlFields += "," + "TransferPrice";
                sqlValues += "," + "@TransferPrice";
            }
            else
            {
                sqlFields = "TransferPrice";
                sqlValues = "@TransferPrice";
            }


            if (sqlFields != "")
            {
                sqlFields += "," + "IsEnable";
                sqlValues += "," + "@IsEnable";
            }
            else
            {
                sqlFields = "IsEnable";
                sqlValues = "@IsEnable";
            }


            if (transfer_obj.Intro != null)
            {
                if (sqlFields != "")
                {
                    sqlFields += "," + "Intro";
                    sqlValues += "," + "@Intro";
                }
                else
                {
                    sqlFields = "Intro";
                    sqlValues = "@Intro";
                }
            }


            if (sqlFields != "")
            {
                sqlFields += "," + "IsCOD";
                sqlValues += "," + "@IsCOD";
            }
            else
            {
                sqlFields = "IsCOD";
                sqlValues = "@IsCOD";
            }


            sqlInsert += " (" + sqlFields + ")";
            sqlInsert += " Values (" + sqlValues + ")";

            SqlCommand cmd = new SqlCommand(sqlInsert);
            // As in the plain Insert, parameter building happens before the try. Only a failure
            // inside sqlUpdate is turned into false.
            cmd = ParameterElse(cmd, transfer_obj);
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


        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Transfer transfer_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            // One command collects the parameters while sqlSet and sqlWhere collect the clause
            // text. CommandText is set only at the end, once both strings are complete.
            SqlCommand cmd = new SqlCommand();
            // TransferID goes into the WHERE clause and never into SET, so it selects the row
            // rather than changing it. It is sent as Char.
            if (transfer_obj.TransferID != null)
            {
                cmd.Parameters.AddWithValue("@TransferID", transfer_obj.TransferID);
                cmd.Parameters["@TransferID"].SqlDbType = System.Data.SqlDbType.Char;

                if (sqlWhere != "")
                    sqlWhere += " and TransferID=@TransferID";
                else
                    sqlWhere += "TransferID=@TransferID";
            }

            // An optional column joins SET only when it is non-null, so a null TransferWay or
            // Intro leaves the stored value as it is rather than clearing it.
            if (transfer_obj.TransferWay != null)
            {
                cmd.Parameters.AddWithValue("@TransferWay", transfer_obj.TransferWay);
                cmd.Parameters["@TransferWay"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet += "," + "TransferWay=@TransferWay";
                else
                    sqlSet += "TransferWay=@TransferWay";
            }

            // TransferPrice, IsEnable and IsCOD are always written, so sqlSet is never empty. For
            // example, with TransferWay set and Intro null, SET becomes
            // TransferWay=@TransferWay,TransferPrice=@TransferPrice,IsEnable=@IsEnable,IsCOD=@IsCOD.
            cmd.Parameters.AddWithValue("@TransferPrice", transfer_obj.TransferPrice);
            cmd.Parameters["@TransferPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
                sqlSet += "," + "TransferPrice=@TransferPrice";
            else
                sqlSet += "TransferPrice=@TransferPrice";

            cmd.Parameters.AddWithValue("@IsEnable", transfer_obj.IsEnable);
            cmd.Parameters["@IsEnable"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
                sqlSet += "," + "IsEnable=@IsEnable";
            else
                sqlSet += "IsEnable=@IsEnable";

            if (transfer_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", transfer_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet += "," + "Intro=@Intro";
                else
                    sqlSet += "Intro=@Intro";
            }

            cmd.Parameters.AddWithValue("@IsCOD", transfer_obj.IsCOD);
            cmd.Parameters["@IsCOD"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
                sqlSet += "," + "IsCOD=@IsCOD";
            else
                sqlSet += "IsCOD=@IsCOD";

            cmd.CommandText = "Update Transfer Set " + sqlSet + " Where " + sqlWhere;
            // This returns whatever SqlConn.sqlUpdate returns for the command. Unlike Insert, no
            // exception is caught here.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Transfer transfer_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            // The parameters and clauses are built exactly as in the Update above. Only the table
            // hint chosen at the end differs.
            if (transfer_obj.TransferID != null)
            {
                cmd.Parameters.AddWithValue("@TransferID", transfer_obj.TransferID);
                cmd.Parameters["@TransferID"].SqlDbType = System.Data.SqlDbType.Char;

                if (sqlWhere != "")
                    sqlWhere += " and TransferID=@TransferID";
                else
                    sqlWhere += "TransferID=@TransferID";
            }

            if (transfer_obj.TransferWay != null)
            {
                cmd.Parameters.AddWithValue("@TransferWay", transfer_obj.TransferWay);
                cmd.Parameters["@TransferWay"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet += "," + "TransferWay=@TransferWay";
                else
                    sqlSet += "TransferWay=@TransferWay";
            }

            cmd.Parameters.AddWithValue("@TransferPrice", transfer_obj.TransferPrice);
            cmd.Parameters["@TransferPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            if (sqlSet != "")
                sqlSet += "," + "TransferPrice=@TransferPrice";
            else
                sqlSet += "TransferPrice=@TransferPrice";

            cmd.Parameters.AddWithValue("@IsEnable", transfer_obj.IsEnable);
            cmd.Parameters["@IsEnable"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
                sqlSet += "," + "IsEnable=@IsEnable";
            else
                sqlSet += "IsEnable=@IsEnable";

            if (transfer_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", transfer_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = System.Data.SqlDbType.NVarChar;
                if (sqlSet != "")
                    sqlSet += "," + "Intro=@Intro";
                else
                    sqlSet += "Intro=@Intro";
            }

            cmd.Parameters.AddWithValue("@IsCOD", transfer_obj.IsCOD);
            cmd.Parameters["@IsCOD"].SqlDbType = System.Data.SqlDbType.Bit;
            if (sqlSet != "")
                sqlSet += "," + "IsCOD=@IsCOD";
            else
                sqlSet += "IsCOD=@IsCOD";

            // With(rowlock) sits between the table name and Set, e.g. Update Transfer
            // With(rowlock) Set ... Where TransferID=@TransferID.
            if (isRowlock)
            {
                cmd.CommandText = "Update Transfer With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update Transfer Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }



        //更新方法---公共方法
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both strings are inserted verbatim. For example, Update("IsEnable=0",
            // "TransferID='A1'") gives Update Transfer Set IsEnable=0 Where TransferID='A1'.
            string Sql = "Update Transfer Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
        }

        //更新方法---公共方法
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sql = "Update Transfer Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sql);
            // Only the name, SqlDbType, Size and Value of each parameter are copied into a fresh
            // command. The CommandText of setParameters and its other parameter settings are not
            // used, so it serves only as a carrier for values named in sqlSet and sqlWhere.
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
            // The only difference from Update(string, string) is the optional WITH (ROWLOCK) hint
            // after the table name.
            if (isRowlock)
            {
                Sql = "Update Transfer WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update Transfer Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
        }

        //更新方法---公共方法
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string Sql = "";
            if (isRowlock)
            {
                Sql = "Update Transfer WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                Sql = "Update Transfer Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(Sql);
            // Parameters are copied the same way as in Update(string, SqlCommand, string): name,
            // type, size and value only.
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
            // sqlWhere is appended as given and alone decides which rows are deleted. The return
            // value comes straight from sqlUpdate.
            string Sql = "Delete Transfer Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(Sql);
        }

        #endregion 
        #endregion 

        #region 公共Parameter方法

        /// <summary>
        /// 对SqlCommand类赋参数(带自增标志字段)
        /// </summary>
        /// <param name="cmd">SqlCommand类的对象</param>
        /// <param name="transfer_obj">Transfer类的对象</param>
        /// <returns>SqlCommand对象</returns>

        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Transfer transfer_obj)
        {

            // Parameters are added under the same null checks Insert uses for its column list. The
            // method returns the command it was given, so the reassignment in Insert keeps the
            // same object.
            if (transfer_obj.TransferID != null)
            {
                cmd.Parameters.AddWithValue("@TransferID", transfer_obj.TransferID);
                cmd.Parameters["@TransferID"].SqlDbType = System.Data.SqlDbType.Char;
            }
            if (transfer_obj.TransferWay != null)
            {
                cmd.Parameters.AddWithValue("@TransferWay", transfer_obj.TransferWay);
                cmd.Parameters["@TransferWay"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // Each AddWithValue is followed by an explicit SqlDbType, so this code sets the type
            // rather than the value's runtime type. TransferID is Char, the text columns are
            // NVarChar, TransferPrice is Decimal and the two flags are Bit.
            cmd.Parameters.AddWithValue("@TransferPrice", transfer_obj.TransferPrice);
            cmd.Parameters["@TransferPrice"].SqlDbType = System.Data.SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@IsEnable", transfer_obj.IsEnable);
            cmd.Parameters["@IsEnable"].SqlDbType = System.Data.SqlDbType.Bit;
            if (transfer_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", transfer_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsCOD", transfer_obj.IsCOD);
            cmd.Parameters["@IsCOD"].SqlDbType = System.Data.SqlDbType.Bit;

            return cmd;
        }

        #endregion 
    }
}
