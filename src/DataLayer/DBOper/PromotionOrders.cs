/*
 * Adds a single row to PromotionOrders holding only a FormCode, reports success as a bool, and
 * logs any database failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Common.Logging;

using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;


namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class PromotionOrders
    {
        public static bool Insert(long formCode)
        {
            bool result = true;
            // A zero or negative code returns false without touching the database.
            if (formCode > 0)
            {
                string strSQL = "insert into PromotionOrders (FormCode)values(@FormCode)";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = strSQL;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@FormCode", SqlDbType.BigInt);
                cmd.Parameters["@FormCode"].Value = formCode;
                // Uses SqlConns, not SqlConn, and closes it explicitly below.
                SqlConns conns = new Selnotec.PMethod.Sql.SqlConns();
                try
                {
                    conns.sqlUpdate(cmd);
                }
                catch (Exception objExp)
                {
                    result = false;
                    // Logging sits in its own try, so a logger failure, such as
                    // HttpContext.Current being null outside a web request, is swallowed and the
                    // method still returns false.
                    try
                    {
                        var logger = LogManager.GetLogger("logger");
                        if (objExp != null)
                            logger.Error(m => m("URL:{0}\r\nMessage:{1}", System.Web.HttpContext.Current.Request.Url, objExp.Message), objExp);
                    }
                    catch { }
                }
                // Runs on both the success and the failure path, since the catch above lets
                // nothing escape.
                conns.SqlClose();
            }
            else
            {
                result = false;
            }
            return result;
        }
    }
}
