/*
 * Reads or writes product attributes through the single GetOrSetProductAttribute stored procedure.
 * Both public methods build the same six parameters with MakeParameter from the argument, so they
 * differ only in how they treat the result. SelectAllAttribute returns the first row, or null when
 * the table is empty. SetAllorSingleAttribute runs the identical call and discards what comes
 * back.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Proc_ProductAttribute
    {
        public static DataRow SelectAllAttribute(Parameter_ProductAttribute att)
        {
            SqlCommand cmd = new SqlCommand("GetOrSetProductAttribute");
            cmd.CommandType = CommandType.StoredProcedure;
            MakeParameter(cmd, att);
            DataTable dt = new SqlConn().sqlExecute(cmd);
            // Only the first row is used, and any further rows are ignored.
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0];
            }
            else
            {
                return null;
            }
        }

        public static void SetAllorSingleAttribute(Parameter_ProductAttribute att)
        {
            SqlCommand cmd = new SqlCommand("GetOrSetProductAttribute");
            cmd.CommandType = CommandType.StoredProcedure;
            MakeParameter(cmd, att);
            // The returned table is discarded, so the caller gets no sign of whether anything
            // changed.
            new SqlConn().sqlExecute(cmd);
        }

        private static void MakeParameter(SqlCommand cmd,Parameter_ProductAttribute att)
        {
            cmd.Parameters.Add("@OperateType", SqlDbType.Int).Value = att.OperateType;
            cmd.Parameters.Add("@ActionType", SqlDbType.Int).Value = att.ActionType;
            cmd.Parameters.Add("@IsNew", SqlDbType.Bit).Value = att.IsNew;
            cmd.Parameters.Add("@Temp", SqlDbType.Int).Value = att.Temp;
            cmd.Parameters.Add("@Ply", SqlDbType.Int).Value = att.Ply;
            // ProductCode is typed NVarChar(20), so the parameter size caps the code length.
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = att.ProductCode;
        }
    }
}
