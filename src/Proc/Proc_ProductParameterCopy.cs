/*
 * Runs the w_ProductParametersCopy stored procedure with the source, targets and execution flag
 * from a Parameter_ProductParameterCopy, returning sqlUpdate's result. It also counts how many
 * Product rows match a list of product codes. ExecCopy and ExecCopy_new differ only in the
 * declared size of @IsToExec.
 */
using System;
using System.Text;
using Selnotec.PMethod.Sql;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.Proc.Parameter;
using System.Linq;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Proc_ProductParameterCopy
    {
        public static int ExecCopy(Parameter_ProductParameterCopy ppp)
        {
            int count = 0;

            SqlCommand cmd = new SqlCommand("w_ProductParametersCopy");
            cmd.CommandType = CommandType.StoredProcedure;
            MakeParameer(cmd, ppp);

            count = new SqlConn().sqlUpdate(cmd);

            return count;
        }
        public static int ExecCopy_new(Parameter_ProductParameterCopy ppp)
        {
            int count = 0;

            SqlCommand cmd = new SqlCommand("w_ProductParametersCopy");
            cmd.CommandType = CommandType.StoredProcedure;
            MakeParameer_new(cmd, ppp);

            count = new SqlConn().sqlUpdate(cmd);

            return count;
        }

        public static int GetProductListCount(string[] ProductListID)
        {
            System.Text.StringBuilder pro = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            int index = 0;

            foreach (string PCode in ProductListID)
            {
                string name = "@ProductCode" + index;
                pro.Append(name);
                pro.Append(",");
                cmd.Parameters.AddWithValue(name, PCode ?? "");
                index++;
            }
            // TrimEnd removes the trailing comma that the loop leaves after the last name.
            cmd.CommandText = "SELECT COUNT(*) FROM Product WHERE ProductCode IN ("+pro.ToString().TrimEnd(',')+")";
            cmd.CommandType = CommandType.Text;
            return Int32.Parse(new SqlConn().sqlExecute(cmd).Rows[0][0].ToString());
        }

        private static void MakeParameer_new(SqlCommand cmd, Parameter_ProductParameterCopy ppp)
        {
            // The source is declared at 10 characters and the target list at 100, so the whole
            // target list must fit in that size.
            cmd.Parameters.Add("@CopyFromPID", SqlDbType.NVarChar, 10).Value = ppp.CopyFrom;
            cmd.Parameters.Add("@CopyToPIDS", SqlDbType.NVarChar, 100).Value = ppp.CopyTo;
            cmd.Parameters.Add("@IsToExec", SqlDbType.NVarChar, 5).Value = ppp.ExecType;

        }
        private static void MakeParameer(SqlCommand cmd, Parameter_ProductParameterCopy ppp)
        {
            cmd.Parameters.Add("@CopyFromPID", SqlDbType.NVarChar, 10).Value = ppp.CopyFrom;
            cmd.Parameters.Add("@CopyToPIDS", SqlDbType.NVarChar, 100).Value = ppp.CopyTo;
            // @IsToExec is declared here with size 4, against 5 in MakeParameer_new; this is the
            // only difference between the two builders.
            cmd.Parameters.Add("@IsToExec", SqlDbType.NVarChar, 4).Value = ppp.ExecType;


        }
    }
}
