/*
 * Select_User runs the Admin_User_List stored procedure with paging, filter and sort parameters,
 * returns the first result table and writes the total back into the parameter object.
 * Admin_FunctionList sets or clears GroupID on Admin_FunctionList rows and lists the rows whose
 * GroupID is 0.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

using Selnotec.www.DatasInfo;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

using Selnotec.PMethod;

namespace Selnotec.www.DatasInfo.Proc
{
    #region 执行存储过程的类
    public class Select_User
    {
        /// <summary>
        /// Errors are swallowed. If execution throws, spreturn stays null, the second try fails on
        /// spreturn[0], and the method returns null with asp.RecordCount unchanged.
        /// </summary>
        public static DataTable Admin_User_List(Parameter.Admin_User_List asp)
        {
            DataTable dt = null;
            //Admin_User_List
            SqlCommand cmd = new SqlCommand("Admin_User_List");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd = Admin_User_List_Parameter(asp, cmd);

            SqlConns sc = new SqlConns();
            object[] spreturn = null;
            try
            {
                spreturn = sc.ExecProcedures(cmd);                
            }
            catch
            { }
            // The connection is closed after the first try whether or not execution threw, because
            // the catch above swallows the exception.
            sc.SqlClose();

            try
            {
                // The code expects element 0 of spreturn to be a DataSet and element 1 to be an
                // ArrayList whose first item holds the record count.
                DataSet ds = (DataSet)spreturn[0];
                dt = ds.Tables[0];

                System.Collections.ArrayList al = (System.Collections.ArrayList)spreturn[1];
                // Only a non-null first item updates RecordCount. If Convert.ToInt32 throws, for
                // example on DBNull, the catch keeps the old count, but dt has already been
                // assigned and is still returned.
                if (al[0] != null)
                    asp.RecordCount = Convert.ToInt32(al[0]);
            }
            catch
            { }

            return dt;
        }

        private static SqlCommand Admin_User_List_Parameter(Parameter.Admin_User_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // @RecordCount is InputOutput, so the procedure receives the caller's current value
            // and can send back a total.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;


            cmd.Parameters.Add("@UserID", SqlDbType.Int);
            cmd.Parameters["@UserID"].Value = parameter.UserID;

            cmd.Parameters.Add("@UserName", SqlDbType.NVarChar, 50);
            cmd.Parameters["@UserName"].Value = parameter.UserName;



            cmd.Parameters.Add("@BeginTime", SqlDbType.NVarChar);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;

            cmd.Parameters.Add("@EndTime", SqlDbType.NVarChar);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;

            cmd.Parameters.Add("@WebSourceUserName", SqlDbType.NVarChar);
            cmd.Parameters["@WebSourceUserName"].Value = parameter.WebSourceUserName;

            cmd.Parameters.Add("@UserType", SqlDbType.Int);
            cmd.Parameters["@UserType"].Value = parameter.UserType;


            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
    }

    #endregion

    #region     执行查询语句的类
    public class Admin_FunctionList
    {
        public static int SetFunctionGroup(int functionID, int groupID)
        {
            string sql = "UPDATE Admin_FunctionList SET GroupID=@groupID WHERE ID=@functionID";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@groupID", SqlDbType.Int).Value = groupID;
            cmd.Parameters.Add("@functionID", SqlDbType.Int).Value = functionID;
            return new SqlConn().sqlUpdate(cmd);
        }


        public static int RemoveFunctionGroup(int functionID)
        {
            // Setting GroupID to 0 puts the function into the set that Select_PublicFunction
            // returns, because that query selects GroupID=0.
            string sql = "UPDATE Admin_FunctionList SET GroupID=0 WHERE ID=@functionID";
            SqlCommand cmd = new SqlCommand(sql);

            cmd.Parameters.Add("@functionID", SqlDbType.Int).Value = functionID;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 获取所有公共方法
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable Select_PublicFunction()
        {
            // The (nolock) hint reads the table without taking shared locks.
            string sql = "select * from Admin_FunctionList(nolock) where GroupID=0 ";
            return new SqlConn().sqlExecute(sql);

        }
    }
    #endregion
}
