/*
 * Adds a product photo record by calling the w_Admin_w_ListProductPhoto_V3 stored procedure with a
 * product code and a photo path, each sent as NVarChar(256). Insert_List_ProductPhoto fills the
 * command through PrepareParameter, marks it as a stored procedure and runs it with
 * SqlConn.sqlUpdate, ignoring the returned value.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_w_List_ProductPhoto
    {
        public static void Insert_List_ProductPhoto(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_List_ProductPhoto awl)
        {
            SqlCommand myCommand = new SqlCommand("w_Admin_w_ListProductPhoto_V3");
            myCommand = PrepareParameter(awl, myCommand);
            myCommand.CommandType = CommandType.StoredProcedure;
            SqlConn conn = new SqlConn();
            conn.sqlUpdate(myCommand);
        }
        //添加
        private static SqlCommand PrepareParameter(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_List_ProductPhoto awl, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 256);
            cmd.Parameters["@ProductCode"].Value = awl.ProductCode;
            cmd.Parameters.Add("@PhotoPath", SqlDbType.NVarChar, 256);
            cmd.Parameters["@PhotoPath"].Value = awl.PhotoPath;
            return cmd;
        }
    }
}
