/*
 * Runs the Channel_Product_List stored procedure on a read-only SqlConns connection with one
 * product ID parameter. It returns the first element of the result array as a DataSet, or null
 * when execution or that cast fails.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;

#region 资源引用
using System;
using Common.Utility;
using System.Data.SqlClient;
using System.Data;
using Selnotec.DBPublic;
using Selnotec.PMethod.Sql;
#endregion

namespace Selnotec.www.DatasInfo.Proc
{
    public class Channel_Product_List
    {
        public static DataSet Select_Product_List(Parameter.Channel_Product_List asp)
        {
            DataSet DateList = null;
            SqlCommand cmd = new SqlCommand("[Channel_Product_List]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Channel_Product_List_List(asp, cmd);
            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            Object[] objArray = null;

            try
            {
                objArray = sc.ExecProcedures(cmd);
            }
            catch
            {
            }
            sc.SqlClose();

            try
            {
                // Execution errors are swallowed above, so objArray can still be null here; the
                // access then throws inside this try and null is returned.
                DateList = (DataSet)objArray[0];
            }
            catch
            {
            }

            return DateList;
        }

        private static SqlCommand Channel_Product_List_List(
            Parameter.Channel_Product_List parameter, SqlCommand cmd)
        {
            // The ProductID value is passed through as given, as an nvarchar of up to 1000
            // characters.
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            return cmd;
        }
    }
}
