/*
 * Reads, inserts, updates and deletes rows of the Suit table by building SQL text at run time and
 * running it through SqlConn. Paged reads fill a Pagination_Currency object, pass it to a shared
 * paging executor, and copy its row count back to the caller through a ref argument. Insert and
 * the object-based Update overloads check each of SuitCode, SuitName, MoneyType, Image and Intro
 * for null to decide whether to include it, and always include VPrice, Price, BrandID and IsShow.
 * ParameterElse supplies Insert's parameters, so its null checks must match Insert's column list.
 * The string-based Update, Update_Row and Delete overloads insert the caller's clauses into the
 * statement text unchanged.
 */
using System;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Every member is static, so callers use the type directly and never need an instance.
    /// </summary>
    public class Suit
    {
        /// <summary>
        /// Copies each argument into the paging object, including the incoming RecordCount, and
        /// runs the paging executor. It then writes para.RecordCount back, so the caller receives
        /// whatever value the executor left there, or its own value if the executor left it
        /// unchanged.
        /// </summary>
        static public DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency para = new Pagination_Currency();
            para.TableName = TableName;
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            para.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;
            return dt;
        }
        /// <summary>
        /// Works the same way as the overload above, with TableName fixed to Suit.
        /// </summary>
        static public DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency para = new Pagination_Currency();
            para.TableName = "Suit";
            para.Fields = Fields;
            para.PKName = PKName;
            para.sqlWhere = sqlWhere;
            para.sqlSort = sqlSort;
            para.IndexPage = IndexPage;
            para.PageSize = PageSize;
            para.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(para);
            RecordCount = para.RecordCount;
            return dt;
        }
        /// <summary>
        /// Uses SuitCode as the key column and "*" for all columns. The sqlWhere and sqlSort
        /// strings are passed through as given, so empty strings reach the paging executor
        /// unchanged.
        /// </summary>
        static public DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("SuitCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Asks for an unfiltered, unsorted page of the whole table; only IndexPage and PageSize
        /// vary.
        /// </summary>
        static public DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("SuitCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// Appends WHERE and ORDER BY only for non-empty strings. For example, "IsShow=1" and
        /// "AddTime desc" give SELECT * FROM Suit WHERE IsShow=1 Order by AddTime desc. A caller
        /// must pass "" rather than null to leave a clause out, because null fails the != "" test.
        /// </summary>
        static public DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlCommand = "SELECT * FROM Suit";
            if (sqlWhere != "")
            {
                sqlCommand += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlCommand += " Order by " + Sort;
            }
            // Uses the parameterless SqlConn and no parameters, so any value in sqlWhere must be
            // written into the text itself.
            dt = new SqlConn().sqlExecute(sqlCommand);
            return dt;
        }
        static public DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        static public DataTable Select()
        {
            return Select("", "");
        }
        static public bool Insert(DataClasses.Suit suit_obj)
        {
            bool result = true;
            string sqlCommand = "Insert Into Suit ";
            string sqlFiled = "";
            string sqlValue = "";
            // Each block adds a leading comma only when something is already listed. SuitCode
            // comes first, so when it is set it always takes the else branch.
            if (suit_obj.SuitCode != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",SuitCode";
                    sqlValue += ",@SuitCode";
                }
                else
                {
                    sqlFiled = "SuitCode";
                    sqlValue = "@SuitCode";
                }
            }
            // Example: with SuitCode null and SuitName set, the lists begin as SuitName and
            // @SuitName. The next included column then makes them SuitName,MoneyType and
            // @SuitName,@MoneyType.
            if (suit_obj.SuitName != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",SuitName";
                    sqlValue += ",@SuitName";
                }
                else
                {
                    sqlFiled = "SuitName";
                    sqlValue = "@SuitName";
                }
            }
            if (suit_obj.MoneyType != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",MoneyType";
                    sqlValue += ",@MoneyType";
                }
                else
                {
                    sqlFiled = "MoneyType";
                    sqlValue = "@MoneyType";
                }
            }
            // From here on, the value columns are appended without a null check. If all three
            // strings above were null, VPrice becomes the first column through the else branch.
            if (sqlFiled != "")
            {
                sqlFiled += ",VPrice";
                sqlValue += ",@VPrice";
            }
            else
            {
                sqlFiled = "VPrice";
                sqlValue = "@VPrice";
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",Price";
                sqlValue += ",@Price";
            }
            else
            {
                sqlFiled = "Price";
                sqlValue = "@Price";
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",BrandID";
                sqlValue += ",@BrandID";
            }
            else
            {
                sqlFiled = "BrandID";
                sqlValue = "@BrandID";
            }
            // Image and Intro again depend on null checks, so they can drop out of the middle of
            // the list while the later AddTime and IsShow still follow.
            if (suit_obj.Image != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Image";
                    sqlValue += ",@Image";
                }
                else
                {
                    sqlFiled = "Image";
                    sqlValue = "@Image";
                }
            }
            if (suit_obj.Intro != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Intro";
                    sqlValue += ",@Intro";
                }
                else
                {
                    sqlFiled = "Intro";
                    sqlValue = "@Intro";
                }
            }
            // AddTime is always inserted, even a default value. SQL Server's datetime type starts
            // at 1 January 1753, so a year-1 value fails at the database, and Insert then returns
            // false.
            if (sqlFiled != "")
            {
                sqlFiled += ",AddTime";
                sqlValue += ",@AddTime";
            }
            else
            {
                sqlFiled = "AddTime";
                sqlValue = "@AddTime";
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",IsShow";
                sqlValue += ",@IsShow";
            }
            else
            {
                sqlFiled = "IsShow";
                sqlValue = "@IsShow";
            }
            // Example with every string set: Insert Into Suit
            // (SuitCode,SuitName,MoneyType,VPrice,Price,BrandID,Image,Intro,AddTime,IsShow) Values
            // (@SuitCode,@SuitName,@MoneyType,@VPrice,@Price,@BrandID,@Image,@Intro,@AddTime,@IsShow).
            sqlCommand += " (" + sqlFiled + ")";
            sqlCommand += " Values (" + sqlValue + ")";
            SqlCommand cmd;
            cmd = new SqlCommand(sqlCommand);
            // ParameterElse adds parameters under the same null checks used above, so each
            // placeholder in the Values list gets exactly one parameter.
            cmd = ParameterElse(cmd, suit_obj);
            // Any exception from execution is caught and reported only as false; the affected-row
            // count is discarded.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }catch{result = false;}
            return result;
        }
        /// <summary>
        /// Builds the same column and placeholder lists as the first Insert; any change to one
        /// overload's column logic must be repeated here.
        /// </summary>
        static public bool Insert(DataClasses.Suit suit_obj, bool isRowlock){
            bool result = true;
            string sqlCommand = "Insert Into Suit ";
            // The hint goes between the table name and the column list, giving "Insert Into Suit
            // WITH (ROWLOCK) (...) Values (...)".
            if(isRowlock)
            {
                sqlCommand += " WITH (ROWLOCK)";
            }
            string sqlFiled = "";
            string sqlValue = "";
            if (suit_obj.SuitCode != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",SuitCode";
                    sqlValue += ",@SuitCode";
                }
                else
                {
                    sqlFiled = "SuitCode";
                    sqlValue = "@SuitCode";
                }
            }
            if (suit_obj.SuitName != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",SuitName";
                    sqlValue += ",@SuitName";
                }
                else
                {
                    sqlFiled = "SuitName";
                    sqlValue = "@SuitName";
                }
            }
            if (suit_obj.MoneyType != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",MoneyType";
                    sqlValue += ",@MoneyType";
                }
                else
                {
                    sqlFiled = "MoneyType";
                    sqlValue = "@MoneyType";
                }
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",VPrice";
                sqlValue += ",@VPrice";
            }
            else
            {
                sqlFiled = "VPrice";
                sqlValue = "@VPrice";
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",Price";
                sqlValue += ",@Price";
            }
            else
            {
                sqlFiled = "Price";
                sqlValue = "@Price";
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",BrandID";
                sqlValue += ",@BrandID";
            }
            else
            {
                sqlFiled = "BrandID";
                sqlValue = "@BrandID";
            }
            if (suit_obj.Image != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Image";
                    sqlValue += ",@Image";
                }
                else
                {
                    sqlFiled = "Image";
                    sqlValue = "@Image";
                }
            }
            if (suit_obj.Intro != null)
            {
                if (sqlFiled != "")
                {
                    sqlFiled += ",Intro";
                    sqlValue += ",@Intro";
                }
                else
                {
                    sqlFiled = "Intro";
                    sqlValue = "@Intro";
                }
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",AddTime";
                sqlValue += ",@AddTime";
            }
            else
            {
                sqlFiled = "AddTime";
                sqlValue = "@AddTime";
            }
            if (sqlFiled != "")
            {
                sqlFiled += ",IsShow";
                sqlValue += ",@IsShow";
            }
            else
            {
                sqlFiled = "IsShow";
                sqlValue = "@IsShow";
            }
            sqlCommand += " (" + sqlFiled + ")";
            sqlCommand += " Values (" + sqlValue + ")";
            SqlCommand cmd;
            cmd = new SqlCommand(sqlCommand);
            cmd = ParameterElse(cmd, suit_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }catch{result = false;}
            return result;
        }
        /// <summary>
        /// Uses SuitCode as the only WHERE condition and sets the other columns that pass their
        /// checks. Each block adds its parameter and its SET item together, so every placeholder is
        /// bound. Returns the affected-row count from sqlUpdate, and unlike Insert it lets
        /// exceptions reach the caller.
        /// </summary>
        static public int Update(DataClasses.Suit suit_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            // SuitCode is required. When it is null, no condition is added and the text ends in
            // "Where " with nothing after it, so the command fails to parse instead of touching
            // every row.
            if (suit_obj.SuitCode != null)
            {
                cmd.Parameters.AddWithValue("@SuitCode", suit_obj.SuitCode);
                // AddWithValue infers NVarChar from a .NET string, and this line then overrides
                // the type to VarChar.
                cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.VarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and SuitCode=@SuitCode";
                }
                else
                {
                    sqlWhere += "SuitCode=@SuitCode";
                }
            }
            if (suit_obj.SuitName != null)
            {
                cmd.Parameters.AddWithValue("@SuitName", suit_obj.SuitName);
                cmd.Parameters["@SuitName"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",SuitName=@SuitName";
                }
                else
                {
                    sqlSet += "SuitName=@SuitName";
                }
            }
            if (suit_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", suit_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",MoneyType=@MoneyType";
                }
                else
                {
                    sqlSet += "MoneyType=@MoneyType";
                }
            }
            // VPrice, Price and BrandID are written on every call, so whatever the object holds
            // replaces the stored values.
            cmd.Parameters.AddWithValue("@VPrice", suit_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",VPrice=@VPrice";
            }
            else
            {
                sqlSet += "VPrice=@VPrice";
            }
            cmd.Parameters.AddWithValue("@Price", suit_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",Price=@Price";
            }
            else
            {
                sqlSet += "Price=@Price";
            }
            cmd.Parameters.AddWithValue("@BrandID", suit_obj.BrandID);
            cmd.Parameters["@BrandID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",BrandID=@BrandID";
            }
            else
            {
                sqlSet += "BrandID=@BrandID";
            }
            if (suit_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", suit_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Image=@Image";
                }
                else
                {
                    sqlSet += "Image=@Image";
                }
            }
            if (suit_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", suit_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Intro=@Intro";
                }
                else
                {
                    sqlSet += "Intro=@Intro";
                }
            }
            // AddTime is written only when it is later than 2 January 1753. A default year-1 value
            // fails this test and leaves the stored time unchanged, which keeps it inside
            // datetime's range.
            if (suit_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", suit_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet += "AddTime=@AddTime";
                }
            }
            // IsShow is always written, so the stored flag always ends up equal to the object's
            // value.
            cmd.Parameters.AddWithValue("@IsShow", suit_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsShow=@IsShow";
            }
            else
            {
                sqlSet += "IsShow=@IsShow";
            }
            // Example with Image and Intro null: Update Suit Set
            // SuitName=@SuitName,MoneyType=@MoneyType,VPrice=@VPrice,Price=@Price,BrandID=@BrandID,AddTime=@AddTime,IsShow=@IsShow
            // Where SuitCode=@SuitCode.
            cmd.CommandText = "Update Suit Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// Builds the same SET and WHERE clauses as Update above; only the optional table hint
        /// differs.
        /// </summary>
        static public int Update(DataClasses.Suit suit_obj, bool isRowlock){
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            if (suit_obj.SuitCode != null)
            {
                cmd.Parameters.AddWithValue("@SuitCode", suit_obj.SuitCode);
                cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.VarChar;
                if (sqlWhere != "")
                {
                    sqlWhere += " and SuitCode=@SuitCode";
                }
                else
                {
                    sqlWhere += "SuitCode=@SuitCode";
                }
            }
            if (suit_obj.SuitName != null)
            {
                cmd.Parameters.AddWithValue("@SuitName", suit_obj.SuitName);
                cmd.Parameters["@SuitName"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",SuitName=@SuitName";
                }
                else
                {
                    sqlSet += "SuitName=@SuitName";
                }
            }
            if (suit_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", suit_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",MoneyType=@MoneyType";
                }
                else
                {
                    sqlSet += "MoneyType=@MoneyType";
                }
            }
            cmd.Parameters.AddWithValue("@VPrice", suit_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",VPrice=@VPrice";
            }
            else
            {
                sqlSet += "VPrice=@VPrice";
            }
            cmd.Parameters.AddWithValue("@Price", suit_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "")
            {
                sqlSet += ",Price=@Price";
            }
            else
            {
                sqlSet += "Price=@Price";
            }
            cmd.Parameters.AddWithValue("@BrandID", suit_obj.BrandID);
            cmd.Parameters["@BrandID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
            {
                sqlSet += ",BrandID=@BrandID";
            }
            else
            {
                sqlSet += "BrandID=@BrandID";
            }
            if (suit_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", suit_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Image=@Image";
                }
                else
                {
                    sqlSet += "Image=@Image";
                }
            }
            if (suit_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", suit_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "")
                {
                    sqlSet += ",Intro=@Intro";
                }
                else
                {
                    sqlSet += "Intro=@Intro";
                }
            }
            if (suit_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", suit_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                {
                    sqlSet += ",AddTime=@AddTime";
                }
                else
                {
                    sqlSet += "AddTime=@AddTime";
                }
            }
            cmd.Parameters.AddWithValue("@IsShow", suit_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "")
            {
                sqlSet += ",IsShow=@IsShow";
            }
            else
            {
                sqlSet += "IsShow=@IsShow";
            }
            // The WITH(rowlock) hint sits between the table name and Set, which is where UPDATE
            // accepts table hints.
            if(isRowlock)
            {
                cmd.CommandText = "Update Suit With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }else{
                cmd.CommandText = "Update Suit Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// Both clauses are required, because " Where " is always emitted. No parameters are
        /// attached, so the clauses may hold only literal values.
        /// </summary>
        static public int Update(string sqlSet, string sqlWhere)
        {
            string sqlCommand = "Update Suit Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlCommand);
        }
        /// <summary>
        /// Copies each parameter into a new command instead of moving the originals. A SqlParameter
        /// can belong to only one collection, so adding the caller's objects here would throw.
        /// </summary>
        static public int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlCommand = "Update Suit Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlCommand);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only name, type, size and value are copied. Direction, precision and scale take
                // their defaults, so output parameters or decimal settings on the source do not
                // carry over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// Same as Update(sqlSet, sqlWhere), with an optional WITH (ROWLOCK) hint; returns the
        /// affected-row count.
        /// </summary>
        static public int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlCommand = "";
            if(isRowlock)
            {
                sqlCommand = "Update Suit WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }else{
                sqlCommand = "Update Suit Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(sqlCommand);
        }
        /// <summary>
        /// The parameterised form of Update_Row. It copies parameters the same way as
        /// Update(sqlSet, setParameters, sqlWhere) and adds the optional hint.
        /// </summary>
        static public int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlCommand = "";
            if(isRowlock)
            {
                sqlCommand = "Update Suit WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }else{
                sqlCommand = "Update Suit Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlCommand);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// The Where keyword is always emitted, so an empty sqlWhere makes the text invalid instead
        /// of deleting every row. Returns the affected-row count from sqlUpdate.
        /// </summary>
        static public int Delete(string sqlWhere)
        {
            string sqlCommand = "Delete Suit Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlCommand);
        }
        /// <summary>
        /// Adds one parameter for each column Insert can reference, using the same null checks, and
        /// returns the same command it was given. SuitCode, SuitName and MoneyType go as VarChar,
        /// and Image and Intro as NVarChar.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.Suit suit_obj)
        {
            if (suit_obj.SuitCode != null)
            {
                cmd.Parameters.AddWithValue("@SuitCode", suit_obj.SuitCode);
                cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.VarChar;
            }
            if (suit_obj.SuitName != null)
            {
                cmd.Parameters.AddWithValue("@SuitName", suit_obj.SuitName);
                cmd.Parameters["@SuitName"].SqlDbType = SqlDbType.VarChar;
            }
            if (suit_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", suit_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.VarChar;
            }
            // These three are added on every call, to match the columns Insert always lists.
            cmd.Parameters.AddWithValue("@VPrice", suit_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@Price", suit_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@BrandID", suit_obj.BrandID);
            cmd.Parameters["@BrandID"].SqlDbType = SqlDbType.Int;
            if (suit_obj.Image != null)
            {
                cmd.Parameters.AddWithValue("@Image", suit_obj.Image);
                cmd.Parameters["@Image"].SqlDbType = SqlDbType.NVarChar;
            }
            if (suit_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", suit_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;
            }
            // AddTime is added without the 1753 check that Update applies, so whatever value the
            // object holds reaches the database.
            cmd.Parameters.AddWithValue("@AddTime", suit_obj.AddTime);
            cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            cmd.Parameters.AddWithValue("@IsShow", suit_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            return cmd;
        }
    }
}
