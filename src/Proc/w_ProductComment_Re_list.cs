/*
 * Fetches one page of rows from the N_ProductComment_Re_list procedure for a given QID and copies
 * the returned total count into the caller's parameter object. Execution errors are swallowed, so
 * a failed call returns null. A result whose count entry is missing still returns the table, and
 * RecordCount keeps its input value.
 */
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
    public class w_ProductComment_Re_list
    {
        public static DataTable Select_ProductComments(Parameter.w_ProductComment_Re_list asp)
        {
            DataTable DateList = null;

            SqlCommand cmd = new SqlCommand( "N_ProductComment_Re_list" );
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = ProductComments_List_Parameter( asp, cmd );


            SqlConns sc = new SqlConns();
            sc.isReadOnly = 1;
            Object[] objArray = null;

            try
            {
                objArray = sc.ExecProcedures( cmd );
            }
            catch
            {
            }
            sc.SqlClose();

            try
            {
                // DateList is assigned before the count is read, so a failure on the count does
                // not discard the table.
                DataSet ds = (DataSet)objArray[0];
                DateList = ds.Tables[0];

                System.Collections.ArrayList al = (System.Collections.ArrayList)objArray[1];
                if ( al[0] != null )
                    asp.RecordCount = Convert.ToInt32( al[0] );
            }
            catch
            {
            }

            return DateList;
        }


        private static SqlCommand ProductComments_List_Parameter( Parameter.w_ProductComment_Re_list parameter, SqlCommand cmd )
        {

            cmd.Parameters.Add( "@PageIndex", SqlDbType.Int );
            cmd.Parameters["@PageIndex"].Value = parameter.PageIndex;

            cmd.Parameters.Add( "@PageSize", SqlDbType.NVarChar, 50 );
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add( "@RecordCount", SqlDbType.Int );
            // InputOutput sends the caller's RecordCount in, and the count that comes back in the
            // result array is copied into asp after the call.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add( "@QID", SqlDbType.NVarChar, 50 );
            cmd.Parameters["@QID"].Value = parameter.QID;

            return cmd;
        }
    }
}
