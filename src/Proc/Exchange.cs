/*
 * Calls C_ExchangeGiftCardOnPoints on the writable connection for a user and a card batch. It
 * returns the integer found in the first cell of the first result table.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Exchange
    {
        /// <summary>
        /// 使用卡批 交换礼品卡
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="cardNoBatch"></param>
        /// <returns></returns>
        public static int ExchangeGiftCard(int userID, string cardNoBatch)
        {
            // -2 is returned when no DataSet, table or row comes back. Execution errors are not
            // caught and reach the caller.
            int errNo = -2;
            using (SqlCommand sqlCommand = new SqlCommand("C_ExchangeGiftCardOnPoints"))
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = userID;
                sqlCommand.Parameters.Add("@CardNoBatch", SqlDbType.NVarChar, 20).Value = cardNoBatch;
                object[] obj = null;
                SqlConns sc = new SqlConns();
                sc.isReadOnly = 0;
                obj = sc.ExecProcedures(sqlCommand);
                sc.SqlClose();
                DataSet dst = obj[0] as DataSet;
                if (dst != null && dst.Tables.Count > 0)
                {
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        // TryParse sets errNo to 0 when the cell is not an integer, so an
                        // unparsable result yields 0, not -2.
                        int.TryParse(dst.Tables[0].Rows[0][0].ToString(), out errNo);
                    }
                }
            }
            return errNo;
        }
    }
}
