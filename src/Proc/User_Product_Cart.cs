/*
 * Lists one page of a user's product cart through [User_Product_Cart_List_2.0], first on the
 * writable connection and, if that throws, again on the read-only one. The first result table is
 * returned and the total count is copied into asp.RecordCount. If both attempts fail, null comes
 * back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class User_Product_Cart
    {
        public static DataTable Select_Product_List(Parameter.User_Product_Cart asp)
        {
            DataTable dt = null;
            // The brackets are needed because the name contains a dot, which would otherwise be
            // read as a schema separator.
            SqlCommand sqlCommand = new SqlCommand("[User_Product_Cart_List_2.0]");
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand = User_Product_Cart_List(asp, sqlCommand);
            SqlConns sqlstrn = new SqlConns();
            sqlstrn.isReadOnly = 0;
            object[] obj = null;
            try
            {
                obj = sqlstrn.ExecProcedures(sqlCommand);
            }
            catch
            {
                // The connection is closed before the flag switches to read-only. The retry reuses
                // the same command, parameters and values.
                sqlstrn.SqlClose();
                sqlstrn.isReadOnly = 1;//用只读库执行
                try
                {
                    obj = sqlstrn.ExecProcedures(sqlCommand);
                }
                catch { }
            }
            // This closes whichever connection ran last. A second failure is swallowed, leaving
            // obj null and the result null.
            sqlstrn.SqlClose();
            try
            {
                DataSet dst = (DataSet)obj[0];
                dt = dst.Tables[0];
                System.Collections.ArrayList recordMes = (System.Collections.ArrayList)obj[1];
                if (recordMes[0] != null)
                    asp.RecordCount = Convert.ToInt32(recordMes[0]);
            }
            catch { }
            return dt;
        }

        private static SqlCommand User_Product_Cart_List(Parameter.User_Product_Cart parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@UserID", SqlDbType.Int);
            cmd.Parameters["@UserID"].Value = parameter.UserID;
            return cmd;
        }
    }
}
