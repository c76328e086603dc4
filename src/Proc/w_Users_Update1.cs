/*
 * Handles order cancellation against the web database. One method runs the cancel procedure, and
 * the other two read OrderFormCancel to see whether and how codes were cancelled. Connections open
 * on the DBCONNSTR_SELNOTEC_WEB setting with a true flag. Errors are caught: two methods log them
 * with the current request URL through Common.Logging and return 0, while the status query returns
 * null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Selnotec.PMethod.Sql;
using Common.Logging;
using System.Web;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_Users_Update1
    {
        public static int Exe_ProcOrderFormUserCancel(string FormCode, string UserName, string Mark, int ReasonID, string FatherCode)
        {

            int result = 0;
            SqlCommand cmd = new SqlCommand("w_OrderForm1_UserCancel");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("@formcode", SqlDbType.NVarChar, 4000).Value = FormCode;
            cmd.Parameters.Add("@FatherCode", SqlDbType.NVarChar, 50).Value = FatherCode;
            cmd.Parameters.Add("@oper", SqlDbType.NVarChar, 50).Value = UserName;
            cmd.Parameters.Add("@IP", SqlDbType.NVarChar, 20).Value = HttpContext.Current.Request.UserHostAddress;
            // ReasonID is an int sent through an NVarChar parameter, so it travels as its decimal
            // text.
            cmd.Parameters.Add("@ReasonID", SqlDbType.NVarChar, 200).Value = ReasonID;
            cmd.Parameters.Add("@Reason", SqlDbType.NVarChar, 300).Value = Mark;
            cmd.Parameters.Add("@returns", SqlDbType.Int).Value = 1;
            cmd.Parameters["@returns"].Direction = ParameterDirection.InputOutput;

            SqlConns conn = new SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
            object[] res = null;
            try
            {
                res = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();
            try
            {
                System.Collections.ArrayList arrayList = (System.Collections.ArrayList)res[1];
                if (arrayList[0] != null) result = Convert.ToInt32(arrayList[0]);
            }
            catch (Exception objExp)
            {
                try
                {
                    ILog Log = LogManager.GetLogger("logger");
                    if (objExp != null)
                        Log.Error(m => m("URL:{0}\r\nMessage:{1}", HttpContext.Current.Request.Url, objExp.Message), objExp);
                }
                catch { }
            }
            
            return result;

        }

        public static long OrderFormCancelExists(string FormCode)
        {
            long id=0;
            SqlCommand cmd = new SqlCommand("select AutoID FROM OrderFormCancel(nolock) WHERE FormCode=@FormCode ");
             // FormCode must be a whole number. Convert.ToInt64 runs before the try, so a bad
             // value throws to the caller.
             cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = Convert.ToInt64(FormCode);
             SqlConn conn = new SqlConn("DBCONNSTR_SELNOTEC_WEB", true);
             DataTable dt = null;
             try
             {
                 dt = conn.sqlExecute(cmd);
                 // Returns the AutoID of the first matching row, or 0 when nothing matches or the
                 // query fails.
                 if (dt != null && dt.Rows.Count >0)
                 {
                     id=Convert.ToInt64(dt.Rows[0]["AutoID"].ToString());
                 }
                 else
                 {
                     id=0;
                 }
             }
             catch (Exception objExp)
             {
                 try
                 {
                     ILog Log = LogManager.GetLogger("logger");
                     if (objExp != null)
                         Log.Error(m => m("URL:{0}\r\nMessage:{1}", HttpContext.Current.Request.Url, objExp.Message), objExp);
                 }
                 catch { }
             }
             return id;
        }
        public static DataTable  OrderFormCancelStatus(string FormCode)
        {
            long id = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.Text;
            // Splits the comma list and binds each code, trimmed of spaces and single quotes, to
            // its own parameter, so no code text enters the SQL. Example: "101, '102'" gives
            // @FormCode0=101 and @FormCode1=102, and the list @FormCode0,@FormCode1 is matched
            // against both FormCode and FatherCode. A null FormCode becomes one empty code.
            string[] codes = (FormCode ?? "").Split(',');
            List<string> names = new List<string>();
            for (int i = 0; i < codes.Length; i++)
            {
                string name = "@FormCode" + i;
                cmd.Parameters.AddWithValue(name, codes[i].Trim(' ', '\''));
                names.Add(name);
            }
            string inList = string.Join(",", names);
            cmd.CommandText = "select  FormCode,CopyFlag,CancelStatus FROM OrderFormCancel WHERE FormCode in (" + inList + ") or FatherCode in( " + inList + ") order by AutoID desc";
            SqlConns conn = new SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
            DataTable dt = null;
            try
            {
                dt = conn.sqlExecute(cmd);               
            }
            catch { }
            conn.SqlClose();
            return dt;
        }
    }
}
