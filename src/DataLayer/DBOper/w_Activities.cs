/*
 * Static data-access helpers for the w_Activities table. They build SQL text, bind parameters from
 * a DataClasses.w_Activities object and run each statement on a new SqlConn. Insert lists ActCode
 * in every statement, adds the other columns when their values pass null or date checks, and then
 * calls ParameterElse to bind those placeholders, so the two must stay in step. Update targets
 * rows whose ActCode matches, writes name, description, product code and enabled flag on every
 * call, and writes the two dates only when they are later than 1753-01-02.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;   
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 数据表操作类
    /// </summary>
    public class w_Activities
    {
    
        /// <summary>
        /// 查询数据库
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            // A clause is added only for a non-empty argument, e.g. Select("ActIsEnabled=1",
            // "ActStartTime desc") becomes SELECT * FROM w_Activities WHERE ActIsEnabled=1 Order
            // by ActStartTime desc. Both fragments are used verbatim.
            string sqlStrs = "SELECT * FROM w_Activities";

            if (sqlWhere != "")
            {
                sqlStrs += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlStrs += " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(sqlStrs);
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
        /// 插入数据
        /// </summary>
        /// <param name="o"></param>
        /// <returns>返回是否成功</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Activities o)
        {
            // Only an exception from sqlUpdate makes the result false; the count it returns is
            // ignored.
            bool isTrue = true;
            string sqlStr = "Insert Into w_Activities ";
            string strField = "";
            string strValue = "";
            // strField is still empty here, so the else branch always runs and ActCode is the
            // first column of every insert, with no null check.
            if (strField != "")
            {
                strField = strField + ",ActCode";
                strValue = strValue + ",@ActCode";
            }
            else
            {
                strField = "ActCode";
                strValue = "@ActCode";
            }
            if (o.ActName != null)
            {
                if (strField != "")
                {
                    strField = strField + ",ActName";
                    strValue = strValue + ",@ActName";
                }
                else
                {
                    strField = "ActName";
                    strValue = "@ActName";
                }
            }
            if (o.ActDesc != null)
            {
                if (strField != "")
                {
                    strField = strField + ",ActDesc";
                    strValue = strValue + ",@ActDesc";
                }
                else
                {
                    strField = "ActDesc";
                    strValue = "@ActDesc";
                }
            }
            // Each date is listed only when later than 1753-01-02. Otherwise both its column name
            // and its placeholder are omitted, and ParameterElse skips binding it by the same
            // test.
            if (o.ActStartTime != null && o.ActStartTime > new DateTime(1753, 1, 2))//日期为空时,要去此插入语句,防止插入0001-01-01 00:00:00的数据,sqlconn中塞值时也做了同样判断
            {
                if (strField != "")
                {
                    strField = strField + ",ActStartTime";
                    strValue = strValue + ",@ActStartTime";
                }
                else
                {
                    strField = "ActStartTime";
                    strValue = "@ActStartTime";
                }
            }
            if (o.ActEndTime != null && o.ActEndTime > new DateTime(1753, 1, 2))//日期为空时,要去此插入语句,防止插入0001-01-01 00:00:00的数据,sqlconn中塞值时也做了同样判断
            {
                if (strField != "")
                {
                    strField = strField + ",ActEndTime";
                    strValue = strValue + ",@ActEndTime";
                }
                else
                {
                    strField = "ActEndTime";
                    strValue = "@ActEndTime";
                }
            }
            if (o.ActProductCode != null)
            {
                if (strField != "")
                {
                    strField = strField + ",ActProductCode";
                    strValue = strValue + ",@ActProductCode";
                }
                else
                {
                    strField = "ActProductCode";
                    strValue = "@ActProductCode";
                }
            }
            if (o.ActIsEnabled != null)
            {
                if (strField != "")
                {
                    strField = strField + ",ActIsEnabled";
                    strValue = strValue + ",@ActIsEnabled";
                }
                else
                {
                    strField = "ActIsEnabled";
                    strValue = "@ActIsEnabled";
                }
            }
            // Example: with ActName and ActIsEnabled set, ActDesc and ActProductCode null, and
            // both dates at default, the text is Insert Into w_Activities
            // (ActCode,ActName,ActIsEnabled) Values (@ActCode,@ActName,@ActIsEnabled).
            sqlStr += " (" + strField + ")";
            sqlStr += " Values (" + strValue + ")";
            SqlCommand objSqlCommand = new SqlCommand(sqlStr);
            // ParameterElse has to bind a value for every placeholder in strValue. It applies the
            // same tests to ActName, ActDesc, the dates and ActProductCode.
            objSqlCommand = ParameterElse(objSqlCommand, o);
            try
            {

                // The catch takes any exception from sqlUpdate and reports it only as a false
                // result.
                new SqlConn().sqlUpdate(objSqlCommand);
            }
            catch
            {
                isTrue = false;
            }
            return isTrue;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="o"></param>
        /// <returns>返回影响行数</returns>
        public static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Activities o)
        {    
            string strSet = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            // ActCode is the key: it is bound as VarChar, and strWhere, empty at this point,
            // becomes ActCode=@ActCode, so every row carrying that code is updated.
            cmd.Parameters.AddWithValue("@ActCode", o.ActCode);
            cmd.Parameters["@ActCode"].SqlDbType = SqlDbType.VarChar;
            if (strWhere != "")
            {
                strWhere = strWhere + " and ActCode=@ActCode";
            }
            else
            {
                strWhere = strWhere + "ActCode=@ActCode";
            }
            // ActName, ActDesc, ActProductCode and ActIsEnabled are bound and added to SET with no
            // null check, so each call overwrites them with the object's current values.
            cmd.Parameters.AddWithValue("@ActName", o.ActName);
            cmd.Parameters["@ActName"].SqlDbType = SqlDbType.NVarChar;
            if (strSet != "")
            {
                strSet = strSet + ",ActName=@ActName";
            }
            else
            {
                strSet = strSet + "ActName=@ActName";
            }
            cmd.Parameters.AddWithValue("@ActDesc", o.ActDesc);
            cmd.Parameters["@ActDesc"].SqlDbType = SqlDbType.NVarChar;
            if (strSet != "")
            {
                strSet = strSet + ",ActDesc=@ActDesc";
            }
            else
            {
                strSet = strSet + "ActDesc=@ActDesc";
            }
            // The dates are the only conditional columns here. A start or end time at or before
            // 1753-01-02 is left out of SET and keeps its stored value.
            if (o.ActStartTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@ActStartTime", o.ActStartTime);
                cmd.Parameters["@ActStartTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet = strSet + ",ActStartTime=@ActStartTime";
                }
                else
                {
                    strSet = strSet + "ActStartTime=@ActStartTime";
                }
            }
            if (o.ActEndTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@ActEndTime", o.ActEndTime);
                cmd.Parameters["@ActEndTime"].SqlDbType = SqlDbType.DateTime;
                if (strSet != "")
                {
                    strSet = strSet + ",ActEndTime=@ActEndTime";
                }
                else
                {
                    strSet = strSet + "ActEndTime=@ActEndTime";
                }
            }
            cmd.Parameters.AddWithValue("@ActProductCode", o.ActProductCode);
            cmd.Parameters["@ActProductCode"].SqlDbType = SqlDbType.NVarChar;
            if (strSet != "")
            {
                strSet = strSet + ",ActProductCode=@ActProductCode";
            }
            else
            {
                strSet = strSet + "ActProductCode=@ActProductCode";
            }
            cmd.Parameters.AddWithValue("@ActIsEnabled", o.ActIsEnabled);
            cmd.Parameters["@ActIsEnabled"].SqlDbType = SqlDbType.Int;
            if (strSet != "")
            {
                strSet = strSet + ",ActIsEnabled=@ActIsEnabled";
            }
            else
            {
                strSet = strSet + "ActIsEnabled=@ActIsEnabled";
            }
            // Example: with both dates at default the text is Update w_Activities Set
            // ActName=@ActName,ActDesc=@ActDesc,ActProductCode=@ActProductCode,ActIsEnabled=@ActIsEnabled
            // Where ActCode=@ActCode. Because four columns are always present, the SET list is
            // never empty.
            cmd.CommandText = "Update w_Activities Set " + strSet + " Where " + strWhere;

            // There is no try/catch, so exceptions from sqlUpdate reach the caller.
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 根据Where语句修改Set中的特定字段,不允许包含参数
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are inserted verbatim, e.g. Update("ActIsEnabled=0", "ActCode='A1'")
            // runs Update w_Activities Set ActIsEnabled=0 Where ActCode='A1'.
            string SqlStrs = "Update w_Activities Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(SqlStrs);
        }
        /// <summary>
        /// 根据Where语句修改Set中的特定字段  允许包含参数
        /// </summary>
        /// <param name="sqlSet"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string SqlStrs = "Update w_Activities Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(SqlStrs);
            // Each parameter is rebuilt in the new command from its name, SqlDbType, Size and
            // Value. setParameters is only a carrier, and its names must match placeholders in
            // sqlSet or sqlWhere.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 删除数据(如果where为空则清空整个表)
        /// </summary>
        /// <param name="sqlWhere">where语句</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // The filter is used unchanged: Delete("ActCode='A1'") runs Delete w_Activities Where
            // ActCode='A1', and any exception reaches the caller.
            string SqlStrs = "Delete w_Activities Where " + sqlWhere;
            return new SqlConn().sqlUpdate(SqlStrs);
        }
        /// <summary>
        /// 塞入其他参数值的共有重复代码
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="o"></param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_Activities o)
        {
            // @ActCode is bound on every call because Insert always lists ActCode; the checks that
            // follow mirror Insert's column tests for the optional fields.
            cmd.Parameters.AddWithValue("@ActCode", o.ActCode);
            cmd.Parameters["@ActCode"].SqlDbType = SqlDbType.VarChar;
            if (o.ActName != null)
            {
                cmd.Parameters.AddWithValue("@ActName", o.ActName);
                cmd.Parameters["@ActName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (o.ActDesc != null)
            {
                cmd.Parameters.AddWithValue("@ActDesc", o.ActDesc);
                cmd.Parameters["@ActDesc"].SqlDbType = SqlDbType.NVarChar;
            }
            if (o.ActStartTime != null && o.ActStartTime > new DateTime(1753, 1, 2))//日期为空时,要去此插入语句,防止插入0001-01-01 00:00:00的数据,sqlconn中塞值时也做了同样判断
            {
                cmd.Parameters.AddWithValue("@ActStartTime", o.ActStartTime);
                cmd.Parameters["@ActStartTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (o.ActEndTime != null && o.ActEndTime > new DateTime(1753, 1, 2))//日期为空时,要去此插入语句,防止插入0001-01-01 00:00:00的数据,sqlconn中塞值时也做了同样判断
            {
                cmd.Parameters.AddWithValue("@ActEndTime", o.ActEndTime);
                cmd.Parameters["@ActEndTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (o.ActProductCode != null)
            {
                cmd.Parameters.AddWithValue("@ActProductCode", o.ActProductCode);
                cmd.Parameters["@ActProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            // @ActIsEnabled is bound on every call and typed Int, with no null test in this
            // method.
            cmd.Parameters.AddWithValue("@ActIsEnabled", o.ActIsEnabled);
            cmd.Parameters["@ActIsEnabled"].SqlDbType = SqlDbType.Int;
            return cmd;
        }

    }
}
