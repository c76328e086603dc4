/*
 * Runs two paging stored procedures, w_UserUpFileList and N_UserUpFileList, and returns the first
 * table of their result. Each public method builds a stored-procedure command and lets a private
 * helper add the paging parameters. It then executes the command through a read-only SqlConns,
 * closes the connection and unpacks the object[] result. The total count is written back into the
 * RecordCount of the parameter object passed in. Exceptions during execution or unpacking are
 * swallowed, so a failure shows up as a null table and an unchanged RecordCount.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// w_UserUpFile_List
    /// </summary>
    public class w_UserUpFile_List
    {
        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="asp"></param>
        /// <returns></returns>
        /// <remarks>
        /// result[0]返回记录总数
        /// </remarks>
        public static System.Data.DataTable Select_UserUpFile_List(Selnotec.www.DatasInfo.Proc.Parameter.w_UserUpFile_List asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[w_UserUpFileList]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Search_UserUpFile_List(asp, cmd);
            SqlConns sqlExec = new SqlConns();
            // Sets the connection's isReadOnly flag to 1 before the procedure runs.
            sqlExec.isReadOnly = 1;
            object[] obj = null;
            try
            {
                obj = sqlExec.ExecProcedures(cmd);			 
            }
            catch { }
            // This runs after the try whether or not ExecProcedures threw, because the catch above
            // is empty.
            sqlExec.SqlClose();       	 	 
            try
            {		
                // Expects obj[0] to be a DataSet and obj[1] an ArrayList whose first entry is the
                // count. If execution threw, obj is null, the resulting exception is caught, and
                // dt stays null.
                DataSet ds = (DataSet)obj[0];
                dt = ds.Tables[0];
                System.Collections.ArrayList al = (System.Collections.ArrayList)obj[1];								
                if (al[0] != null) asp.RecordCount = Convert.ToInt32(al[0]);           	 			 
            }
            catch { }
            return dt;
        }

        private static SqlCommand Search_UserUpFile_List(Selnotec.www.DatasInfo.Proc.Parameter.w_UserUpFile_List parameter, SqlCommand cmd)
        {
 
			cmd.Parameters.Add("@IndexPage",SqlDbType.Int);
			cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
			cmd.Parameters.Add("@PageSize",SqlDbType.Int);
			cmd.Parameters["@PageSize"].Value = parameter.PageSize;
			cmd.Parameters.Add("@RecordCount",SqlDbType.Int);
			// The parameter is InputOutput so the procedure can send back the total; that value
			// arrives through obj[1].
			cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
			cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;		 
 
			// The filter text is passed as a parameter of up to 3000 characters, not joined into
			// the command text.
			cmd.Parameters.Add("@sqlWhere",SqlDbType.NVarChar,3000);
			cmd.Parameters["@sqlWhere"].Value = parameter.SqlWhere;
 
            return cmd;
        }
		/// <summary>
		/// 搭配图片表关于点赞功能的单
		/// </summary>
		/// <param name="asp">参数</param>
		/// <returns>返回结果集</returns>
		public static DataTable SearchList(N_UserUpFile_List asp)
		{
			DataTable dt = null;
			SqlCommand cmd = new SqlCommand("[N_UserUpFileList]");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd = SearchListParameter(asp,cmd);
			SqlConns sqlExec = new SqlConns();
			sqlExec.isReadOnly = 1;
			object[] obj = null;
			try
			{
				obj = sqlExec.ExecProcedures(cmd);			 
			}
			catch{}
			sqlExec.SqlClose();       	 	 
			try
			{		
				DataSet ds = (DataSet)obj[0];
				dt = ds.Tables[0];
				System.Collections.ArrayList al = (System.Collections.ArrayList)obj[1];								
				if(al[0] != null)asp.RecordCount = Convert.ToInt32(al[0]);           	 			 
			}
			catch{}
			return dt; 
		}
		
		private static SqlCommand SearchListParameter(N_UserUpFile_List parameter,SqlCommand cmd)
		{
 
			cmd.Parameters.Add("@PageIndex",SqlDbType.Int);
			cmd.Parameters["@PageIndex"].Value = parameter.PageIndex;
			cmd.Parameters.Add("@PageSize",SqlDbType.Int);
			cmd.Parameters["@PageSize"].Value = parameter.PageSize;
			cmd.Parameters.Add("@RecordCount",SqlDbType.Int);
			cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
			cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;		 
 
			// StyleID is sent as NVarChar(3000) text rather than as a number.
			cmd.Parameters.Add("@StyleID",SqlDbType.NVarChar,3000);
			cmd.Parameters["@StyleID"].Value = parameter.StyleID;

			return cmd;
		}
    }
}
