  /*
   * Wraps database reads and a few writes for product listings, permission checks, cart and suit
   * lookups, order numbers, warehouse choice and reviews, mostly by calling stored procedures. A
   * typical method builds a SqlCommand, fills its parameters inline or through a private builder
   * overload picked by the argument's type, and opens a SqlConns with isReadOnly set. It calls
   * ExecProcedures inside a try and then SqlClose, and only afterwards unpacks the returned object
   * array, reading element 0 as a DataSet of result sets and element 1 as an ArrayList of
   * output-parameter values. Exceptions in both stages are caught, so a failed call usually yields
   * null, an empty string or a preset value instead of an error. Paged searches write the total
   * row count back into the request object or a ref argument, so callers read it only after the
   * call returns. The other methods run SQL text through SqlConn's sqlExecute or sqlUpdate.
   */
  using System;
using System.Collections;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Selnotec.www.DatasInfo.Proc.Parameter;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using System.Web;
using Selnotec.www.DatasInfo.DataLayer;
using DBOper = Selnotec.www.DatasInfo.DataLayer.DBOper;

namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// The class has only static methods and no fields. Each call builds its own command and
    /// connection object, so calls share no state in memory and can run in any order.
    /// </summary>
    public class Select
    {
        /// <summary>
        /// Runs w_Product_Search_NoCate and returns one page of products from the second result
        /// set. As a side effect it stores the total match count in asp.RecordCount, which the
        /// procedure returns as a one-cell first result set.
        /// </summary>
        public static DataTable Admin_Search_w_Product_NoCate(Admin_Search_Product asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Product_Search_NoCate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // The builder adds parameters to the same command and returns it. Their names must
            // match the procedure's own parameter names: this family uses @pageIndex, while the
            // ListAndSearch procedures further down expect @IndexPage.
            cmd = Admin_Search_w_Product_NoCate_Parameter(asp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                // If execution throws, objs stays null. The unpacking block below then throws on
                // objs[0], that exception is swallowed too, and the method returns null.
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            // The connection is closed before the results are read, so the unpacking relies only
            // on the objects ExecProcedures has already returned.
            sqlcon.SqlClose();
            try
            {
                // The procedure's result sets are read by position: table 0 holds the total count,
                // table 1 the page rows, and table 2 a single value.
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[1];
                // The count goes through ToString and Convert.ToInt32, so a first cell of 125
                // becomes 125. If table 0 has no rows, Rows[0] throws after dt has been assigned,
                // so the rows are still returned and RecordCount keeps the value the caller passed
                // in.
                asp.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                // This is the last statement in the try. A procedure that returns no third table
                // throws here only after dt and RecordCount are set, so the page and the count
                // survive.
                string timestamp = ds.Tables[2].Rows[0][0].ToString();
            }
            catch { }
            // The result is null when the call failed or fewer than two result sets came back. A
            // caller cannot tell that apart from a search with no hits, because an empty second
            // table comes back as an empty DataTable instead.
            return dt;
        }

        public static DataTable Admin_Search_w_Product_By_SalesFlag(Admin_Search_Product asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Product_Search_BySalesFlag");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_w_Product_SalesFlag_Parameter(asp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[1];
                asp.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                string timestamp = ds.Tables[2].Rows[0][0].ToString();
            }
            catch { }
            return dt;
        }

        private static SqlCommand Admin_Search_w_Product_SalesFlag_Parameter(Admin_Search_Product parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@pageIndex", System.Data.SqlDbType.Int);
            cmd.Parameters["@pageIndex"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@ProductName", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@OrderField", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", System.Data.SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            // @isDuanma and @SalesFlag are the only parameters this builder adds beyond the NoCate
            // builder.
            cmd.Parameters.Add("@isDuanma", System.Data.SqlDbType.Int);
            cmd.Parameters["@isDuanma"].Value = parameter.isDuanma;     
            cmd.Parameters.Add("@isOff", System.Data.SqlDbType.Int);
            cmd.Parameters["@isOff"].Value = parameter.isOff;
            cmd.Parameters.Add("@SalesFlag", System.Data.SqlDbType.Int);
            cmd.Parameters["@SalesFlag"].Value = parameter.SalesFlag;
            return cmd;
        }

        private static SqlCommand Admin_Search_w_Product_NoCate_Parameter(Admin_Search_Product parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@pageIndex", System.Data.SqlDbType.Int);
            cmd.Parameters["@pageIndex"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@ProductName", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@OrderField", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", System.Data.SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            cmd.Parameters.Add("@isOff", System.Data.SqlDbType.Int);
            cmd.Parameters["@isOff"].Value = parameter.isOff;
            return cmd;
        }
        /// <summary>
        /// Category-filtered search through w_Product_Search_Cate. It unpacks the three result sets
        /// the same way as the NoCate search, so RecordCount and the returned page come from tables
        /// 0 and 1.
        /// </summary>
        public static DataTable Admin_Search_w_Product_Cate(Admin_Search_Product asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Product_Search_Cate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_w_Product_Cate_Parameter(asp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[1];
                asp.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                string timestamp = ds.Tables[2].Rows[0][0].ToString();
            }
            catch { }
            return dt;
        }
        private static SqlCommand Admin_Search_w_Product_Cate_Parameter(Admin_Search_Product parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@pageIndex", System.Data.SqlDbType.Int);
            cmd.Parameters["@pageIndex"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RootCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@RootCode"].Value = parameter.RootCode;
            cmd.Parameters.Add("@DirCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@DirCode"].Value = parameter.DirCode;
            cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@ProductName", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@ProductBrand", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@ProductBrand"].Value = parameter.ProductBrand;
            cmd.Parameters.Add("@OrderField", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", System.Data.SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            cmd.Parameters.Add("@isOff", System.Data.SqlDbType.Int);
            cmd.Parameters["@isOff"].Value = parameter.isOff;
            cmd.Parameters.Add("@LocalSearch", System.Data.SqlDbType.Int);
            cmd.Parameters["@LocalSearch"].Value = parameter.LocalSearch;
            return cmd;
        }

        public static DataTable Admin_Search_Product(Admin_Search_Product asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Admin_Search_Product");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_Product_Parameter(asp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
                // Element 1 holds output values in the order their parameters were added.
                // @RecordCount is the only output parameter in this command, so it is arr[0].
                ArrayList arr = (ArrayList)objs[1];
                // The null check does not cover DBNull. A DBNull output makes Convert.ToInt32
                // throw inside the try, and RecordCount then keeps its incoming value.
                if (arr[0] != null)
                    asp.RecordCount = Convert.ToInt32(arr[0]);
            }
            catch { }
            return dt;
        }
        private static SqlCommand Admin_Search_Product_Parameter(Admin_Search_Product parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", System.Data.SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", System.Data.SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            // RootCode is declared with size 2 here, while the other builders use 20. SqlClient
            // sends at most the declared size for a sized string parameter, so only the first two
            // characters reach the procedure.
            cmd.Parameters.Add("@RootCode", System.Data.SqlDbType.NVarChar, 2);
            cmd.Parameters["@RootCode"].Value = parameter.RootCode;
            cmd.Parameters.Add("@DirCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@DirCode"].Value = parameter.DirCode;
            cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@ProductName", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@ProductBrand", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@ProductBrand"].Value = parameter.ProductBrand;
            cmd.Parameters.Add("@OrderField", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", System.Data.SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }

        /// <summary>
        /// Runs w_Product_ListAndSearch_V3. It sends RecordCount as an InputOutput parameter but
        /// takes the total from the first result set, like the other w_ searches, so the output
        /// value is never read.
        /// </summary>
        public static DataTable Admin_Search_w_Product(Admin_Search_Product asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Product_ListAndSearch_V3");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_w_Product_Parameter(asp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[1];
                asp.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                string timestamp = ds.Tables[2].Rows[0][0].ToString();
            }
            catch { }
            return dt;
        }

        /// <summary>
        /// Pre-sale listing. It uses the IsOff builder, so no category, brand or local-search
        /// filter is sent. It reads only tables 0 and 1, so the procedure does not need to return a
        /// third result set.
        /// </summary>
        public static DataTable Admin_Search_w_Product_PreSale(Admin_Search_Product asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Product_ListAndSearch_PreSale_V3");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_w_Product_Parameter_IsOff(asp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[1];
                asp.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
            }
            catch { }
            return dt;
        }

        /// <summary>
        /// Lists products through w_Product_ListAndSearch_IsOff with the same reduced parameter set
        /// as the pre-sale listing, and unpacks all three result sets like the V3 search.
        /// </summary>
        public static DataTable Admin_Search_w_Product_Off(Admin_Search_Product asp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Product_ListAndSearch_IsOff");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_w_Product_Parameter_IsOff(asp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[1];
                asp.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                string timestamp = ds.Tables[2].Rows[0][0].ToString();
            }
            catch { }
            return dt;
        }
        private static SqlCommand Admin_Search_w_Product_Parameter_IsOff(Admin_Search_Product parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", System.Data.SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", System.Data.SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@ProductName", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@OrderField", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", System.Data.SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            return cmd;
        }

        private static SqlCommand Admin_Search_w_Product_Parameter(Admin_Search_Product parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", System.Data.SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", System.Data.SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@RootCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@RootCode"].Value = parameter.RootCode;
            cmd.Parameters.Add("@DirCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@DirCode"].Value = parameter.DirCode;
            cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.VarChar, 20);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;
            cmd.Parameters.Add("@ProductName", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@ProductName"].Value = parameter.ProductName;
            cmd.Parameters.Add("@ProductBrand", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@ProductBrand"].Value = parameter.ProductBrand;
            cmd.Parameters.Add("@OrderField", System.Data.SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;
            cmd.Parameters.Add("@isDesc", System.Data.SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;
            cmd.Parameters.Add("@LocalSearch", System.Data.SqlDbType.Int);
            cmd.Parameters["@LocalSearch"].Value = parameter.LocalSearch;
            return cmd;
        }

        public static int Admin_Popedom_Exec(Admin_Popedom_Exec sp)
        {
            SqlCommand cmd = new SqlCommand("w_Admin_CheckPopedom");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Popedom_Exec_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                // @IsPopedom is the only output parameter, so it is arr[0]. If the call failed,
                // objs is null, this throws, and sp.IsPopedom keeps whatever value it had before
                // the call.
                ArrayList arr = (ArrayList)objs[1];
                if (arr[0] != null)
                    sp.IsPopedom = Convert.ToInt32(arr[0]);
            }
            catch { }
            // The return value and sp.IsPopedom always match, because the method returns the field
            // it has just set or left unchanged.
            return sp.IsPopedom;
        }

        public static int w_Admin_Popedom_Exec(w_Admin_Popedom_Exec sp)
        {
            SqlCommand cmd = new SqlCommand("w_Admin_CheckPopedom");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = w_Admin_Popedom_Exec_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                ArrayList arr = (ArrayList)objs[1];
                if (arr[0] != null)
                    sp.IsPopedom = Convert.ToInt32(arr[0]);
            }
            catch { }
            return sp.IsPopedom;
        }

        private static SqlCommand w_Admin_Popedom_Exec_Parameter(w_Admin_Popedom_Exec parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@AdminUserID", System.Data.SqlDbType.Int);
            cmd.Parameters["@AdminUserID"].Value = parameter.AdminUserID;
            cmd.Parameters.Add("@FunctionName", System.Data.SqlDbType.NVarChar, 70);
            cmd.Parameters["@FunctionName"].Value = parameter.FunctionName;
            cmd.Parameters.Add("@IsPopedom", System.Data.SqlDbType.Int);
            cmd.Parameters["@IsPopedom"].Direction = ParameterDirection.InputOutput;
            return cmd;
        }

        private static SqlCommand Admin_Popedom_Exec_Parameter(Admin_Popedom_Exec parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@AdminUserID", System.Data.SqlDbType.Int);
            cmd.Parameters["@AdminUserID"].Value = parameter.AdminUserID;
            cmd.Parameters.Add("@FunctionID", System.Data.SqlDbType.Int);
            cmd.Parameters["@FunctionID"].Value = parameter.FunctionID;
            cmd.Parameters.Add("@IsPopedom", System.Data.SqlDbType.Int);
            cmd.Parameters["@IsPopedom"].Direction = ParameterDirection.InputOutput;
            return cmd;
        }

        public static DataTable Admin_Search_AdminOper_Log(Admin_Search_AdminOper_Log sp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Admin_Search_AdminOper_Log");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_AdminOper_Log_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
                ArrayList arr = (ArrayList)objs[1];
                if (arr[0] != null)
                    sp.RecordCount = Convert.ToInt32(arr[0]);
            }
            catch { }
            return dt;
        }
        private static SqlCommand Admin_Search_AdminOper_Log_Parameter(Admin_Search_AdminOper_Log parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", System.Data.SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;
            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;
            cmd.Parameters.Add("@RecordCount", System.Data.SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;
            cmd.Parameters.Add("@AdminUserID", System.Data.SqlDbType.Int);
            cmd.Parameters["@AdminUserID"].Value = parameter.AdminUserID;
            cmd.Parameters.Add("@AdminUserName", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@AdminUserName"].Value = parameter.AdminUserName;
            cmd.Parameters.Add("@BeginTime", System.Data.SqlDbType.DateTime);
            cmd.Parameters["@BeginTime"].Value = parameter.BeginTime;
            cmd.Parameters.Add("@EndTime", System.Data.SqlDbType.DateTime);
            cmd.Parameters["@EndTime"].Value = parameter.EndTime;
            return cmd;
        }

        /// <summary>
        /// Returns the whole DataSet from n_w_Select_Product_Shopping_Sale rather than one table.
        /// The cast sits inside the execution try, so a failure leaves the result null.
        /// </summary>
        public static DataSet Select_Product_Shopping(Select_Product_Shopping sp)
        {
            DataSet dt = null;
            SqlCommand cmd = new SqlCommand("n_w_Select_Product_Shopping_Sale");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Several private builders share the name Admin_Search_AdminOper_Log_Parameter. The
            // compiler picks one by the argument's type, so this call binds to the
            // Select_Product_Shopping overload, not to the log builder.
            cmd = Admin_Search_AdminOper_Log_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
                dt = (DataSet)objs[0];
            }
            catch { }
            sqlcon.SqlClose();

            return dt;
        }
        private static SqlCommand Admin_Search_AdminOper_Log_Parameter(Select_Product_Shopping parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductIDs", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductIDs"].Value = parameter.ProductIDs;
            cmd.Parameters.Add("@HouseCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@HouseCode"].Value = parameter.HouseCode;
            cmd.Parameters.Add("@ProductCodes", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductCodes"].Value = parameter.ProductCodes;
            return cmd;
        }


        /// <summary>
        /// Point-product variant of the cart lookup. It sets isReadOnly to 0, not the 1 that the
        /// search methods mark as the read-only replica, and it also returns the full DataSet.
        /// </summary>
        public static DataSet Select_PointProduct_Shopping(Select_PointProduct_Shopping sp)
        {
            DataSet dt = null;
            SqlCommand cmd = new SqlCommand("n_w_Select_PointProduct_Shopping_Sale");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_AdminOper_Log_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
                dt = (DataSet)objs[0];
            }
            catch { }
            sqlcon.SqlClose();

            return dt;
        }
        /// <summary>
        /// Same three parameters as the Select_Product_Shopping overload; it is picked for
        /// Select_PointProduct_Shopping arguments.
        /// </summary>
        private static SqlCommand Admin_Search_AdminOper_Log_Parameter(Select_PointProduct_Shopping parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductIDs", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductIDs"].Value = parameter.ProductIDs;
            cmd.Parameters.Add("@HouseCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@HouseCode"].Value = parameter.HouseCode;
            cmd.Parameters.Add("@ProductCodes", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductCodes"].Value = parameter.ProductCodes;
            return cmd;
        }

        public static DataTable Select_ProductChangePoint_Shopping(Select_Product_Shopping sp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Select_ProductChangePoint_Shopping");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_AdminOper_Log_Parameter1(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }
            return dt;
        }
        /// <summary>
        /// Two-parameter builder, kept under a separate name because an overload for the same
        /// argument type already exists with three parameters.
        /// </summary>
        private static SqlCommand Admin_Search_AdminOper_Log_Parameter1(Select_Product_Shopping parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductIDs", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductIDs"].Value = parameter.ProductIDs;
            cmd.Parameters.Add("@HouseCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@HouseCode"].Value = parameter.HouseCode;
            return cmd;
        }

        /// <summary>
        /// Looks up suits by a list of suit ids on the isReadOnly 0 connection and returns the
        /// first result set, or null on failure.
        /// </summary>
        public static DataTable Select_Suit_Shopping(Select_Suit_Shopping sp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Select_Suit_Shopping");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_AdminOper_Log_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }
            return dt;
        }
        private static SqlCommand Admin_Search_AdminOper_Log_Parameter(Select_Suit_Shopping parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@SuitIDs", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@SuitIDs"].Value = parameter.SuitIDs;
            return cmd;
        }

        /// <summary>
        /// 根据套装ID获取套装内部详情
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        public static DataTable Select_SelfSuit_Shopping(Select_SelfSuit_Shopping sp)
        {
            // Same shape as Select_Suit_Shopping: one @SuitIDs parameter, the first table
            // returned, null on failure.
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Select_SelfSuit_Shopping");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Select_SelfSuit_Shopping_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }
            return dt;
        }

        /// <summary>
        /// Same single parameter as the suit builder, kept as a separate method because it takes
        /// the Select_SelfSuit_Shopping type.
        /// </summary>
        private static SqlCommand Admin_Select_SelfSuit_Shopping_Parameter(Select_SelfSuit_Shopping parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@SuitIDs", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@SuitIDs"].Value = parameter.SuitIDs;
            return cmd;
        }

        /// <summary>
        /// Returns the first table from w_Select_SuitProduct_Shopping_2 for one suit id, a house
        /// code and a product id list.
        /// </summary>
        public static DataTable Select_SuitProduct_Shopping(Select_SuitProduct_Shopping sp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("w_Select_SuitProduct_Shopping_2");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_AdminOper_Log_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }
            return dt;
        }
        private static SqlCommand Admin_Search_AdminOper_Log_Parameter(Select_SuitProduct_Shopping parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@SuitID", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@SuitID"].Value = parameter.SuitID;
            cmd.Parameters.Add("@HouseCode", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@HouseCode"].Value = parameter.HouseCode;
            cmd.Parameters.Add("@ProductIDs", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductIDs"].Value = parameter.ProductIDs;
            return cmd;
        }


        /// <summary>
        /// Returns the complete DataSet for a self-assembled suit. The cast happens inside the
        /// first try, so nothing is unpacked after SqlClose.
        /// </summary>
        public static DataSet Select_SelfSuitProduct_Shopping(Select_SelfSuitProduct_Shopping sp)
        {
            DataSet dt = null;
            SqlCommand cmd = new SqlCommand("n_w_Select_SelfSuitProduct_Shopping_2_Sale");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Select_SelfSuitProduct_Shopping_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
                dt = (DataSet)objs[0];
            }
            catch { }
            sqlcon.SqlClose();
            return dt;
        }
        private static SqlCommand Admin_Select_SelfSuitProduct_Shopping_Parameter(Select_SelfSuitProduct_Shopping parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@SuitID", System.Data.SqlDbType.NVarChar, 20);
            cmd.Parameters["@SuitID"].Value = parameter.SuitID;
            cmd.Parameters.Add("@HouseCode", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@HouseCode"].Value = parameter.HouseCode;
            cmd.Parameters.Add("@ProductIDs", System.Data.SqlDbType.NVarChar, 1000);
            cmd.Parameters["@ProductIDs"].Value = parameter.ProductIDs;
            return cmd;
        }

        /// <summary>
        /// 根据商品编号取得自组套装所在的分类ID
        /// </summary>
        /// <returns></returns>
        public static DataTable w_SelfSuit_Category(string ProductCode)
        {
            // The procedure name is bracketed, which the server accepts as a quoted identifier.
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[w_SelfSuit_Category]");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // The product code is sent under the name @ProductID and may be up to 300 characters.
            cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.NVarChar, 300);
            cmd.Parameters["@ProductID"].Value = ProductCode;
            cmd.Parameters.Add("@isDesc", System.Data.SqlDbType.Int);
            // Sort direction is fixed at 0, so callers cannot change the ordering.
            cmd.Parameters["@isDesc"].Value = 0;
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }
            // This method closes the connection after unpacking, the reverse of the other methods.
            // Unpacking still works on the objects ExecProcedures already returned.
            sqlcon.SqlClose();
            return dt;
        }

        /// <summary>
        /// Returns the first result set of Select_Suit_TopList for a given row limit.
        /// </summary>
        public static DataTable Select_Suit_TopList(Select_Suit_TopList sp)
        {
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("Select_Suit_TopList");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_AdminOper_Log_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }
            return dt;
        }

        private static SqlCommand Admin_Search_AdminOper_Log_Parameter(Select_Suit_TopList parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@TopRow", System.Data.SqlDbType.Int);
            cmd.Parameters["@TopRow"].Value = parameter.TopRow;
            return cmd;
        }

        /// <summary>
        /// 取客订单ID
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        public static int getOrderGlideID(getOrderGlideID sp)
        {
            // The starting value 1 is returned whenever the call fails or the output comes back
            // null, so callers get 1 instead of an error.
            int back = 1;
            SqlCommand cmd = new SqlCommand("getOrderGlideID");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd = Admin_Search_AdminOper_Log_Parameter(sp, cmd);
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                // @OrderGlideID is the only output parameter, so it is arr[0]. A DBNull output
                // makes Convert throw and leaves back at 1.
                ArrayList arr = (ArrayList)objs[1];
                if (arr[0] != null)
                    back = Convert.ToInt32(arr[0]);
            }
            catch { }
            return back;
        }

        /// <summary>
        /// 取客订单ID
        /// </summary>
        /// <param name="Source"></param>
        /// <returns></returns>
        public static long getnewOrderID(int Source)
        {
            // Gets a new order number from ProcOrderFormGetNo_Web through the BigInt @LatestNo
            // output. It returns 1 if the call fails.
            long back = 1;
            SqlCommand cmd = new SqlCommand("[ProcOrderFormGetNo_Web]");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@Source", SqlDbType.Int).Value = Source;
            // A fixed 5 is passed as @len, and callers cannot change it.
            cmd.Parameters.Add("@len", SqlDbType.Int).Value = 5;
            // @LatestNo is seeded with 0 and marked InputOutput, so the value read back is
            // whatever the procedure writes.
            cmd.Parameters.Add("@LatestNo", SqlDbType.BigInt).Value = 0;
            cmd.Parameters["@LatestNo"].Direction = ParameterDirection.InputOutput;
            // This is the only method here that uses the SqlConns constructor taking a connection
            // setting name and a flag. Every other SqlConns here uses the parameterless
            // constructor.
            SqlConns sqlcon = new SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                ArrayList arr = (ArrayList)objs[1];
                // Convert.ToInt64 keeps the full BigInt range. For example, a @LatestNo of
                // 20130726000123 comes back unchanged.
                if (arr[0] != null)
                    back = Convert.ToInt64(arr[0]);
            }
            catch { }
            return back;
        }

        private static SqlCommand Admin_Search_AdminOper_Log_Parameter(getOrderGlideID parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@OrderGlideID", System.Data.SqlDbType.Int);
            cmd.Parameters["@OrderGlideID"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@OrderGlideID"].Value = parameter.OrderGlideID;
            return cmd;
        }

        /// <summary>
        /// Returns the whole DataSet from Select_Attribute for one product code of up to 50
        /// characters.
        /// </summary>
        public static DataSet Select_Attribute_Exec(string str_ProductCode)
        {
            SqlCommand source = new SqlCommand("Select_Attribute");
            source.CommandType = CommandType.StoredProcedure;
            source.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 50);
            // The parameter is set by position, which works because it is the only parameter on
            // the command.
            source.Parameters[0].Value = str_ProductCode;
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(source);
            }
            catch { }
            sqlcon.SqlClose();
            // No try surrounds this cast. If execution failed, objs is null and the caller gets a
            // NullReferenceException.
            return (DataSet)objs[0];
        }


        /// <summary>
        /// 2011年1月24日 增加 查询商品属性值及其属性名称
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable Select_AttrVals(string ProductCode)
        {
            // Inner join written with comma syntax and WHERE conditions: each property value id on
            // the product is matched to its value name and to the Chinese property name.
            SqlCommand cmd = new SqlCommand("select A.CPVID,B.CPVName,C.CPNameCN from w_ProCatePro A,w_CateProValue B,w_CategoryProperty C where A.CPVID=B.CPVID AND C.CPID=B.CPID AND A.ProductCode=@ProductCode");
            cmd.Parameters.Add("@ProductCode", System.Data.SqlDbType.NVarChar, 20).Value = ProductCode;
            // Runs through SqlConn, which returns a DataTable directly. isReadOnly is not set, and
            // SqlClose is not called here.
            return new SqlConn().sqlExecute(cmd);
        }

        /// <summary>
        /// 2011-05-09 查询商品名称
        /// </summary>
        /// <param name="ProductCode">商品编号</param>
        /// <returns></returns>
        public static string Select_ProductName(string ProductCode)
        {
            // No try surrounds this. When no product matches, Rows[0] throws and the exception
            // reaches the caller. The code is embedded in the SQL text after passing through
            // StringOper.SqlSafeString.
            string validataCol = new SqlConn().sqlExecute("SELECT ProductName FROM Product WHERE ProductCode='" + StringOper.SqlSafeString(ProductCode, true) + "'").Rows[0][0].ToString();
            return validataCol;
        }

        /// <summary>
        /// 2011-05-09 查询商品大分类名称
        /// </summary>
        /// <param name="ProductCode">商品编号</param>
        /// <returns></returns>
        public static string Select_ProductCategory(string ProductCode)
        {
            // Returns the name of the top-level category (ParentID = 0) reachable through
            // w_CateSelect, or "NO" when nothing matches or the query fails.
            string Category = string.Empty;
            try
            {
                // If several top-level categories match, Rows[0] takes the first row the server
                // returns; the query has no ORDER BY.
                Category = new SqlConn().sqlExecute("select D.CategoryName from w_CateSelect B,w_ProductsAndCategorys C,w_ProductCategorys D where C.ProductCode='" + StringOper.SqlSafeString(ProductCode, true) + "' AND B.w_P_PCID=C.PCID AND B.PCID=D.PCID AND D.ParentID=0").Rows[0][0].ToString();
                return Category;
            }
            catch
            {
                // "NO" doubles as the not-found and the error marker, so callers compare against
                // that literal.
                Category = "NO";
                return Category;
            }
        }

        /// <summary>
        /// 2010-11-18 查询商品小分类名称
        /// </summary>
        /// <returns></returns>
        public static string Select_ProductCategory(string ProductCode, bool IsMinPCID)
        {
            // Returns the category name of the product's lowest or highest PACID link and ignores
            // ParentID. Like the other overload, it returns "NO" when no row matches or the query
            // fails.
            string Category = string.Empty;
            string sql = "";
            try
            {
                sql = "select D.CategoryName from w_ProductsAndCategorys C,w_ProductCategorys D where C.ProductCode=@ProductCode AND C.PCID=D.PCID ORDER BY C.PACID";
                // With IsMinPCID true the query ends in ORDER BY C.PACID ASC, so for links with
                // PACID 10 and 42, Rows[0] is the row with 10. With false, DESC puts 42 first.
                if (IsMinPCID)
                {
                    sql += " ASC";
                }
                else
                {
                    sql += " DESC";
                }
                SqlCommand cmd = new SqlCommand(sql);
                cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = ProductCode;
                Category = new SqlConn().sqlExecute(cmd).Rows[0][0].ToString();
                return Category;
            }
            catch
            {
                Category = "NO";
                return Category;
            }
        }

        /// <summary>
        /// 2011-03-15 增加
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <param name="CPVID"></param>
        public static void Del_ProCatePro(string ProductCode, string CPVID)
        {
            // Deletes one product-to-property-value link with inline SQL through
            // SqlConn.sqlUpdate.
            SqlCommand cmd = new SqlCommand("DELETE FROM w_ProCatePro WHERE ProductCode=@ProductCode AND CPVID=@CPVID");
            cmd.Parameters.Add("@ProductCode", System.Data.SqlDbType.NVarChar, 20).Value = ProductCode;
            // CPVID arrives as a string but is bound as Int. SqlClient converts it when the
            // command runs, so a non-numeric string throws at that point.
            cmd.Parameters.Add("@CPVID", System.Data.SqlDbType.Int).Value = CPVID;
            new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 2011年1月25日 增加 查询可添加的属性
        /// </summary>
        /// <returns></returns>
        public static DataSet Select_CanAddPro(string ProductCode)
        {
            // Returns the first result set of w_Category_GetCanAddCateByPID for a product.
            SqlCommand cmd = new SqlCommand("w_Category_GetCanAddCateByPID");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@ProductCode", System.Data.SqlDbType.NVarChar, 20).Value = ProductCode;
            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;
            // The DataSet starts out empty, so on failure the method returns an empty DataSet, not
            // null. SqlClose runs on both paths.
            DataSet ds = new DataSet();
            try
            {
                ds = (DataSet)sqlcon.ExecProcedures(cmd)[0];
                sqlcon.SqlClose();
            }
            catch
            {
                sqlcon.SqlClose();
            }
            return ds;
        }

        /// <summary>
        /// 2011年1月25日 增加 更新商品属性
        /// </summary>
        public static void Update_CateProVal(string ProductCode, string CateProValStr)
        {
            // Passes the product code and a property-value string of up to 300 characters to
            // w_Category_InsertProductCate. Any exception from sqlUpdate reaches the caller.
            SqlCommand cmd = new SqlCommand("w_Category_InsertProductCate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@ProductCode", System.Data.SqlDbType.NVarChar, 20).Value = ProductCode;
            cmd.Parameters.Add("@CateProStr", System.Data.SqlDbType.NVarChar, 300).Value = CateProValStr;
            new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 2011-03-02 增加 删除商品属性值
        /// </summary>
        public static void Del_CateProVal(string ProductCode, string CPVID)
        {
            // Same inputs as Del_ProCatePro, but it runs the Del_CateProVal procedure instead of
            // inline SQL. The string CPVID is converted to Int when the command runs.
            SqlCommand cmd = new SqlCommand("Del_CateProVal");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("@ProductCode", System.Data.SqlDbType.NVarChar, 20).Value = ProductCode;
            cmd.Parameters.Add("@CPVID", System.Data.SqlDbType.Int).Value = CPVID;
            new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 2011年3月18日 获取用户卡信息
        /// </summary>
        /// <returns></returns>
        public static DataTable getUserCardInfo(int UserID)
        {
            // For a UserID of zero or less it returns null without touching the database.
            DataTable dt = null;
            if (UserID > 0)
            {
                // Reads with nolock, newest sendTime first.
                SqlCommand cmd = new SqlCommand(
                    @"Select a.CardID,a.CardPassword,a.Note FROM SP_Card_Exp(nolock) as a 
                 WHERE a.UserID=@UserID Order by sendTime desc");
                cmd.Parameters.Add("@UserID", System.Data.SqlDbType.Int).Value = UserID;
                return new SqlConn().sqlExecute(cmd);
            }
            else
                return dt;
        }

        /// <summary>
        /// The procedure name is built from the argument: init = 3 gives "GetCodes3_0825". The
        /// first cell of the first result set is returned as text.
        /// </summary>
        public static string getSalesProductID(int init)
        {
            DataTable dt = null;
            string CodeID = "";
            SqlCommand cmd = new SqlCommand("GetCodes" + init + "_0825");
            cmd.CommandType = CommandType.StoredProcedure;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }

            // An empty string means either no row or a failed call.
            if (dt != null && dt.Rows.Count > 0)
                CodeID = dt.Rows[0][0].ToString();
            return CodeID;
        }

        /// <summary>
        /// 获取时间
        /// </summary>
        /// <returns></returns>
        public static bool GetTime()
        {
            // Sends the web server's current time to IsOver_0825 and returns the @rs output as a
            // bool.
            bool bre = false;
            SqlCommand cmd = new SqlCommand("IsOver_0825");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@time", SqlDbType.DateTime).Value = DateTime.Now;
            // @rs is seeded true, but bre starts at false. A failed call therefore returns false,
            // not the seed value.
            cmd.Parameters.Add("@rs", SqlDbType.Bit).Value = true;
            cmd.Parameters["@rs"].Direction = ParameterDirection.InputOutput;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                ArrayList arr = (ArrayList)objs[1];
                // Convert.ToBoolean handles the bit output. A DBNull value throws inside the try
                // and leaves bre false.
                if (arr[0] != null)
                    bre = Convert.ToBoolean(arr[0]);
            }
            catch { }
            return bre;
        }

        /// <summary>
        /// 取客订单ID 财付通活动
        /// </summary>
        /// <returns></returns>
        public static string get_TenPay_SalesProductID()
        {
            // Same flow as getSalesProductID, but with the fixed procedure GetCodes_TenPay and no
            // parameters. It returns the first cell or an empty string.
            DataTable dt = null;
            string CodeID = "";
            SqlCommand cmd = new SqlCommand("GetCodes_TenPay");
            cmd.CommandType = CommandType.StoredProcedure;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }

            if (dt != null && dt.Rows.Count > 0)
                CodeID = dt.Rows[0][0].ToString();
            return CodeID;
        }

        /// <summary>
        /// 4月8日满300抽奖
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCodes_0408()
        {
            // Sends the current server time as @time and returns the first result set, or null on
            // failure.
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[GetCodes_0408]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@time", SqlDbType.DateTime).Value = DateTime.Now;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }

            return dt;
        }

        #region 2012-05-06迁移RT代码
        /// <summary>
        /// 为转移RT 的代码 开始
        /// 五月份拉新用户
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCodes_0506()
        {
            // Same pattern as GetCodes_0408 with a different procedure: the current time as @time,
            // the first table back.
            DataTable dt = null; 
            SqlCommand cmd = new SqlCommand("[GetCodes_0506]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@time", SqlDbType.DateTime).Value = DateTime.Now;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }

            return dt;
        }

        /// <summary>
        /// 七月份拉活动
        /// </summary>
        /// <returns></returns>
        public static DataSet GetCodes_0727()
        {
            // Returns the whole DataSet instead of one table. It is null when the procedure call
            // fails.
            DataSet dt = null;
           
            SqlCommand cmd = new SqlCommand("[GetCodes_0727]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@time", SqlDbType.DateTime).Value = DateTime.Now;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
               dt = (DataSet)objs[0]; ;
            }
            catch { }

            return dt;
        }

        /// <summary>
        /// 2012-06-29 增加的优惠卷方法
        /// </summary>
        /// <param name="Money"></param>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static DataTable GetCodes_0621(double Money, Int64 FormCode)
        {
            // Runs ProcPromotion_0621 for an order number and amount on the isReadOnly 0
            // connection and returns the first result set.
            DataTable dt = null;

            SqlCommand cmd = new SqlCommand("[ProcPromotion_0621]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@formcode", SqlDbType.BigInt).Value = FormCode;
            // The double amount is converted to decimal before binding. The Decimal parameter has
            // no explicit precision or scale.
            cmd.Parameters.Add("@Price", SqlDbType.Decimal).Value = Convert.ToDecimal(Money);

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }

            return dt;
        }

        // 为转移RT 的代码 结束
        #endregion

        #region 商品、首仓信息查询

        /// <summary>
        /// 根据地址4级信息，查询首仓仓库编号
        /// </summary>
        /// <param name="Area"></param>
        /// <param name="City"></param>
        /// <param name="Province"></param>
        /// <returns></returns>
        public static string Select_Housecode(string Area, string City, string Province)
        {
            // Looks up the area id by district, city and province names, then asks
            // ProcAreaStorehouseGetHousecode for a house code. If the lookup finds nothing, Areaid
            // stays 0 and is still sent.
            int Areaid = 0;
            // Builds a filter of nested subqueries. For example, Area "A", City "B", Province "C"
            // give Area='A' and father=(city id of B under province C). Each name first passes
            // through StringOper.SqlSafeString.
            string where = string.Format(@"Area='{0}' and father=(select top 1 cityID from City where CityName='{1}' and father=(select top 1 provinceID from Province where province='{2}'))",
                new Object[] { StringOper.SqlSafeString(Area, true), StringOper.SqlSafeString(City, true), StringOper.SqlSafeString(Province, true) });
            // Only the first matching row is used, so duplicate area names under one city resolve
            // to whichever row comes back first.
            var areaData = DBOper.Area.Select(where);
            if (areaData != null && areaData.Rows.Count > 0)
            {
                Areaid = Convert.ToInt32(areaData.Rows[0]["AreaID"]);
            }

            // "0101" is both the value seeded into the output parameter and the result returned if
            // the procedure call fails.
            string retHouseCode = "0101";

            SqlCommand cmd = new SqlCommand("ProcAreaStorehouseGetHousecode");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@AreaID", SqlDbType.Int).Value = Areaid;
            cmd.Parameters.Add("@Housecode", SqlDbType.NVarChar,20).Value = retHouseCode;
            // The house code is InputOutput. A procedure that leaves it untouched returns the seed
            // back through arr[0].
            cmd.Parameters["@Housecode"].Direction = ParameterDirection.InputOutput;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                // @Housecode is the only output, so it is arr[0].
                ArrayList arr = (ArrayList)objs[1];
                if (arr[0] != null)
                    retHouseCode = Convert.ToString(arr[0]);
            }
            catch { }

            return retHouseCode;
        }

        /// <summary>
        /// 2013年7月26日，获取订单地址下配送的默认仓库字段
        /// </summary>
        /// <param name="area"></param>
        /// <param name="city"></param>
        /// <param name="province"></param>
        /// <returns></returns>
        public static int GetAreaId(string area, string city, string province)
        {
            // Runs only the name-to-area-id lookup that Select_Housecode performs inline. It
            // returns 0 when no area matches.
            int Areaid = 0;
            string where = string.Format(@"Area='{0}' and father=(select top 1 cityID from City where CityName='{1}' and father=(select top 1 provinceID from Province where province='{2}'))",
                new Object[] { StringOper.SqlSafeString(area, true), StringOper.SqlSafeString(city, true), StringOper.SqlSafeString(province, true) });
            var areaData = DBOper.Area.Select(where);
            if (areaData != null && areaData.Rows.Count > 0)
            {
                Areaid = Convert.ToInt32(areaData.Rows[0]["AreaID"]);
            }
            return Areaid;
        }

        /// <summary>
        /// 2013年7月26日，通过商品编码、地址编码，查询首仓，进而获取订单默认归属仓库
        /// </summary>
        /// <param name="areaId">系统地址编码</param>
        /// <param name="product">以逗号隔开的商品编码组</param>
        /// <returns></returns>
        public static string Check_From_Warehouse(int areaId, string product)
        {
            // Picks a warehouse for an area id and a product code list. It seeds @NewWarehouseId
            // with "0101" and returns that value when the call fails.
            var retHouseCode = "0101";

            SqlCommand cmd = new SqlCommand("Check_From_Warehouse");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@AreaId", SqlDbType.Int).Value = areaId;
            // The product list may be up to 4000 characters.
            cmd.Parameters.Add("@Products", SqlDbType.NVarChar, 4000).Value = product;
            cmd.Parameters.Add("@NewWarehouseId", SqlDbType.NVarChar, 20).Value = retHouseCode;
            cmd.Parameters["@NewWarehouseId"].Direction = ParameterDirection.InputOutput;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                ArrayList arr = (ArrayList)objs[1];
                if (arr[0] != null)
                    retHouseCode = Convert.ToString(arr[0]);
            }
            catch { }

            return retHouseCode;
        }

        /// <summary>
        /// 2013年7月26日，通过商品编码，查询首仓仓库关系，与指定的配送方式比较，如果不一致进行自动调整
        /// </summary>
        /// <param name="Product"></param>
        /// <param name="HouseCode"></param>
        /// <returns></returns>
        public static string Check_From_Storehouse(string Product, string HouseCode)
        {
            // Sends the current house code and a product list to Check_From_Storehouse and returns
            // the @NewHouseCode output. As in Check_From_Warehouse, it falls back to "0101".
            var retHouseCode = "0101";

            SqlCommand cmd = new SqlCommand("Check_From_Storehouse");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@LocalHouseCode", SqlDbType.NVarChar, 20).Value = HouseCode;
            cmd.Parameters.Add("@Products", SqlDbType.NVarChar, 4000).Value = Product;
            cmd.Parameters.Add("@NewHouseCode", SqlDbType.NVarChar, 20).Value = retHouseCode;
            cmd.Parameters["@NewHouseCode"].Direction = ParameterDirection.InputOutput;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 0;
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                ArrayList arr = (ArrayList)objs[1];
                if (arr[0] != null)
                    retHouseCode = Convert.ToString(arr[0]);
            }
            catch { }

            return retHouseCode;
        }

        /// <summary>
        /// 2013年7月26日 引用，根据地址、仓库、配送运输方式，查询配送时限
        /// </summary>
        /// <param name="Area"></param>
        /// <param name="City"></param>
        /// <param name="Province"></param>
        /// <param name="HouseCode">仓库编号</param>
        /// <param name="TransferID">配送运输方式</param>
        /// <returns></returns>
        public static string get_Check_HouseTime(string Area, string City, string Province, string HouseCode, string TransferID)
        {
            // Resolves the area id the same way as GetAreaId, then returns the LimitTime column of
            // the first row from ProcExpressCompanyByAreaAndHouse. It returns an empty string if
            // there is no row or the call fails.
            int Areaid = 0;
            string sReturn = string.Empty;
            DataTable dt = null;

            #region 获取系统地址编码
            string where = string.Format(@"Area='{0}' and father=(select top 1 cityID from City where CityName='{1}' and father=(select top 1 provinceID from Province where province='{2}'))",
                new Object[] { StringOper.SqlSafeString(Area, true), StringOper.SqlSafeString(City, true), StringOper.SqlSafeString(Province, true) });
            var areaData = DBOper.Area.Select(where);
            if (areaData != null && areaData.Rows.Count > 0)
            {
                Areaid = Convert.ToInt32(areaData.Rows[0]["AreaID"]);
            }
            #endregion

            SqlCommand cmd = new SqlCommand("ProcExpressCompanyByAreaAndHouse");
            cmd.CommandType = CommandType.StoredProcedure;
            // The int area id is bound to an NVarChar(10) parameter, so it is sent as text, for
            // example "345".
            cmd.Parameters.Add("@AreaID", SqlDbType.NVarChar, 10).Value = Areaid;
            cmd.Parameters.Add("@HouseCode", SqlDbType.NVarChar, 10).Value = HouseCode;
            cmd.Parameters.Add("@TransferID", SqlDbType.NVarChar, 10).Value = TransferID;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }

            // Only the first row's LimitTime is used, even if the procedure returns several rows.
            if (dt != null && dt.Rows.Count > 0)
                sReturn = dt.Rows[0]["LimitTime"].ToString();

            return sReturn;
        }
        #endregion

        /// <summary>
        /// 免快递费
        /// </summary>
        /// <returns></returns>
        public static double FreeTransfer()
        {
            // Reads one configuration value through ProcConfigView under the key "FreeTransfer"
            // and returns it as a double. It returns 0 on failure or when there is no row.
            double d = 0;
            SqlCommand cmd = new SqlCommand("[ProcConfigView]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ConfigID", SqlDbType.NVarChar, 20).Value = "FreeTransfer";

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                d = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            catch { }
            return d;
        }


        /// <summary>
        /// 赠品活动
        /// </summary>
        /// <param name="ProductCodes"></param>
        /// <param name="cartmoney"></param>
        /// <returns></returns>
        public static DataTable getsalesdata(string ProductCodes, double cartmoney)
        {
            // Returns the first result set of w_Select_Largess_2.1 for a product string of up to
            // 2000 characters and a cart amount. The dotted name is bracketed so the server reads
            // it as one identifier.
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[w_Select_Largess_2.1]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@Productstring", SqlDbType.NVarChar, 2000).Value = ProductCodes;
            // The full SqlParameter constructor declares @Money as an input Decimal with precision
            // 18 and scale 2, not nullable, with the double cartmoney as its value.
            cmd.Parameters.Add(new SqlParameter("@Money", SqlDbType.Decimal, 18, System.Data.ParameterDirection.Input, false, 18, 2, "@Money", DataRowVersion.Current, cartmoney));

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch { }
            sqlcon.SqlClose();
            try
            {
                DataSet ds = (DataSet)objs[0];
                dt = ds.Tables[0];
            }
            catch { }

            return dt;
        }

        /// <summary>
        /// 非质量问题赠品活动
        /// </summary>
        public static System.Data.DataTable get_non_data_fororder(string ProductID, string HouseCode)
        {
            // Returns null without a database call when ProductID is the empty string. A null
            // ProductID is not equal to "" and so still runs the procedure.
            System.Data.DataTable Tab = null;
            if (ProductID != "")
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("[non_Product_List_2.0]");
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.NVarChar, 1000).Value = ProductID;
                // @HouseCode is declared with 5 characters here, while most other methods use 20.
                cmd.Parameters.Add("@HouseCode", System.Data.SqlDbType.NVarChar, 5).Value = HouseCode;

                SqlConns sqlcon = new SqlConns();
                sqlcon.isReadOnly = 0;
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch { }

                sqlcon.SqlClose();
                try
                {
                    DataSet ds = (DataSet)objs[0];
                    Tab = ds.Tables[0];
                }
                catch { }
            }

            return Tab;
        }


        /// <summary>
        /// 验证非质量问题赠品活动的数量和金额
        /// </summary>
        /// <returns></returns>
        public static bool check_non_Product(string ProductCodes, double SumMoney, int SumNum)
        {
            // Re keeps 0 when ProductCodes is empty or the call fails, and the method then returns
            // true.
            int Re = 0;
            if (ProductCodes != "")
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("w_Check_Largess_1");
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ProductCodes", System.Data.SqlDbType.NVarChar, 365).Value = ProductCodes;
                cmd.Parameters.Add("@SumMoney", System.Data.SqlDbType.Decimal).Value = Convert.ToDecimal(SumMoney);
                cmd.Parameters.Add("@SumNum", System.Data.SqlDbType.Int).Value = SumNum;
                // The @return output is seeded with 1. Only a value of 0 written back by the
                // procedure gives true.
                cmd.Parameters.Add("@return", System.Data.SqlDbType.Int).Value = 1;
                cmd.Parameters["@return"].Direction = ParameterDirection.InputOutput;

                SqlConns sqlcon = new SqlConns();
                sqlcon.isReadOnly = 1;//读取只读从库
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch { }

                sqlcon.SqlClose();
                try
                {
                    ArrayList arr = (ArrayList)objs[1];
                    if (arr[0] != null)
                        Re = Convert.ToInt32(arr[0]);
                }
                catch { }
            }

            // Any non-zero result gives false. For example, an @return of 2 makes the method
            // return false.
            bool ip = true;
            if (Re != 0)
            {
                ip = false;
            }

            return ip;
        }

        /// <summary>
        /// 赠品活动
        /// </summary>
        /// <param name="ProductID"></param>
        /// <param name="HouseCode"></param>
        /// <returns></returns>
        public static System.Data.DataTable Prize_Product_fororder(string ProductID, string HouseCode)
        {
            // Same flow as get_non_data_fororder with the Prize_Product_List procedure: no query
            // for an empty ProductID, and null on failure.
            System.Data.DataTable Tab = null;
            if (ProductID != "")
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Prize_Product_List");
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ProductID", System.Data.SqlDbType.NVarChar, 1000).Value = ProductID;
                cmd.Parameters.Add("@HouseCode", System.Data.SqlDbType.NVarChar, 5).Value = HouseCode;

                SqlConns sqlcon = new SqlConns();
                sqlcon.isReadOnly = 0;
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch { }

                sqlcon.SqlClose();
                try
                {
                    DataSet ds = (DataSet)objs[0];
                    Tab = ds.Tables[0];
                }
                catch { }
            }

            return Tab;
        }

        /// <summary>
        /// 用户是否评价过这个商品
        /// bb 是否可以悄评价
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable if_Appraise(string ProductCode, int UserID, out bool bb)
        {
            // Returns the procedure's first result set and reports the @istrue output through bb.
            // When UserID is 0 or less or ProductCode is empty, it skips the database and returns
            // null with bb false.
            bool b = false;
            System.Data.DataTable Tab = null;
            if (UserID > 0 && !string.IsNullOrEmpty(ProductCode))
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("[w_if_Appraise_Productdetail_1.0]");
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ProductCode", System.Data.SqlDbType.NVarChar, 20).Value = ProductCode;
                cmd.Parameters.Add("@UserID", System.Data.SqlDbType.Int).Value = UserID;
                // @istrue is seeded with 0 and is the only output parameter, so it appears as
                // arr[0].
                cmd.Parameters.Add("@istrue", System.Data.SqlDbType.Bit).Value = 0;
                cmd.Parameters["@istrue"].Direction = ParameterDirection.InputOutput;

                SqlConns sqlcon = new SqlConns();
                sqlcon.isReadOnly = 1;//读取只读从库
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch { }

                sqlcon.SqlClose();
                try
                {
                    DataSet ds = (DataSet)objs[0];
                    Tab = ds.Tables[0];
                    // The table is assigned before the ArrayList is read, so a failure while
                    // reading the output still leaves Tab set.
                    ArrayList arr = (ArrayList)objs[1];
                    //t 表示可以悄评价
                    if (arr != null && arr.Count > 0)
                    {
                        b = Convert.ToBoolean(arr[0]);
                    }
                }
                catch { }
            }
            // The out parameter is assigned on every path, as C# requires, from the local that
            // stays false unless the output was read.
            bb = b;
            return Tab;
        }


        #region 2012-06-27推广品牌
        /// <summary>
        /// 获取款式信息
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <returns></returns>
        public static DataTable GetStyledata(string ProductCode)
        {
            // Joins a product to its style and to the product name, reading with nolock. A product
            // linked to several styles yields one row per style.
            SqlCommand cmd = new SqlCommand(@"select a.styleid,a.ProductCode,b.[name],c.ProductName from N_Style_Product(nolock) as a inner join N_Style_Infomation(nolock)
						as b on(a.styleid=b.styleid) inner join Product(nolock) as c on(a.ProductCode=c.ProductCode)  where a.Productcode=@ProductCode");
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 20).Value = ProductCode;
            return new SqlConn().sqlExecute(cmd);
        }

        /// <summary>
        /// 获取款式信息
        /// </summary>
        /// <param name="styleid"></param>
        /// <returns></returns>
        public static DataTable GetStyleInfo(string styleid)
        {
            // Returns every column of the style row. Because of select *, callers see whatever
            // columns N_Style_Infomation has.
            SqlCommand cmd = new SqlCommand(@"select * from N_Style_Infomation(nolock) where styleid=@styleid");
            cmd.Parameters.Add("@styleid", SqlDbType.NVarChar, 20).Value = styleid;
            return new SqlConn().sqlExecute(cmd);
        }
        #endregion


        /// <summary>
        /// 用户是否评价过这个商品
        /// b 是否可以悄评价
        /// </summary>
        /// <returns></returns>
        public static bool if_Appraise(long FormCode, string ProductCode, out string err, int userid, out string ClothesCode)
        {
            // Checks one product within one order for a user. It returns the @istrue output and
            // passes back @err and @ClothesCode through out parameters. All three stay false or
            // empty unless FormCode is positive, ProductCode is non-empty and the call succeeds.
            bool b = false;
            string str_err = "";
            string str_ClothesCode = "";
            if (FormCode > 0 && !string.IsNullOrEmpty(ProductCode))
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("[if_Appraise_1.0]");
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.Add("@ProductCode", System.Data.SqlDbType.NVarChar, 20).Value = ProductCode;
                cmd.Parameters.Add("@formCode", System.Data.SqlDbType.BigInt).Value = FormCode;
                cmd.Parameters.Add("@istrue", System.Data.SqlDbType.Bit).Value = 0;
                cmd.Parameters.Add("@userid", System.Data.SqlDbType.Int).Value = userid;
                cmd.Parameters.Add("@err", System.Data.SqlDbType.NVarChar, 100).Value = "";
                cmd.Parameters.Add("@ClothesCode", System.Data.SqlDbType.NVarChar, 20).Value = "";
                // The three outputs were added in the order @istrue, @err, @ClothesCode, and the
                // unpacking below reads them at positions 0, 1 and 2 in that same order.
                cmd.Parameters["@istrue"].Direction = ParameterDirection.InputOutput;
                cmd.Parameters["@err"].Direction = ParameterDirection.InputOutput;
                cmd.Parameters["@ClothesCode"].Direction = ParameterDirection.InputOutput;

                SqlConns sqlcon = new SqlConns();
                sqlcon.isReadOnly = 1;//读取只读从库
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch { }

                sqlcon.SqlClose();
                try
                {
                    ArrayList arr = (ArrayList)objs[1];
                    // All three values are read only when at least three outputs came back.
                    // Otherwise every result keeps its empty default.
                    if (arr != null && arr.Count > 2)
                    {
                        b = Convert.ToBoolean(arr[0]);
                        str_err = arr[1].ToString();
                        str_ClothesCode = arr[2].ToString();
                    }
                }
                catch { }
            }
            // Both out parameters are assigned from locals on every path, so callers always
            // receive a string, never null.
            ClothesCode = str_ClothesCode;
            err = str_err;
            return b;
        }

        //根据款式编号获取评论
        public static DataTable get_Appraise_data(int IndexPage, int PageSize, ref int RecordCount, int UserID, int Orderby,string styleid)
        {
            // For a UserID of zero or less it returns null and leaves RecordCount as passed.
            DataTable Tab = null;
            if (UserID > 0)
            {
                SqlCommand cmd = new SqlCommand("[w_select_Assess_2.0]");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@IndexPage", SqlDbType.Int).Value = IndexPage;
                cmd.Parameters.Add("@PageSize", SqlDbType.Int).Value = PageSize;
                // The caller's RecordCount is sent as the input of the InputOutput parameter and
                // overwritten below only if the procedure returns a value.
                cmd.Parameters.Add("@RecordCount", SqlDbType.Int).Value = RecordCount;
                cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                cmd.Parameters.Add("@orderby", SqlDbType.Int).Value = Orderby;
                cmd.Parameters.Add("@styleid", SqlDbType.NVarChar,20).Value =styleid;//20120627
                cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;

                SqlConns sqlcon = new SqlConns();
                sqlcon.isReadOnly = 1;//读取只读从库
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch { }

                sqlcon.SqlClose();
                try
                {
                    DataSet ds = (DataSet)objs[0];
                    Tab = ds.Tables[0];
                    ArrayList arr = (ArrayList)objs[1];
                    if (arr != null && arr.Count > 0)
                    {
                        // The table is set before this line. A failed count conversion still
                        // returns the rows while RecordCount keeps its incoming value.
                        RecordCount = Convert.ToInt32(arr[0]);
                    }
                }
                catch { }
            }
            return Tab;
        }

        public static DataTable get_Appraise(int IndexPage, int PageSize, ref int RecordCount, int UserID, int good, int orderby, ref int cot, ref int allcount)
        {
            // Returns a page of a user's reviews and updates three ref counts from output
            // parameters. A UserID of zero or less skips the call and leaves all counts untouched.
            DataTable Tab = null;
            if (UserID > 0)
            {
                SqlCommand cmd = new SqlCommand("[w_Assess_List_1.0]");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@IndexPage", SqlDbType.Int).Value = IndexPage;
                cmd.Parameters.Add("@PageSize", SqlDbType.Int).Value = PageSize;
                cmd.Parameters.Add("@RecordCount", SqlDbType.Int).Value = RecordCount;
                cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = UserID;
                cmd.Parameters.Add("@isgood", SqlDbType.Int).Value = good;
                cmd.Parameters.Add("@orderby", SqlDbType.Int).Value = orderby;
                // Parameters are added as @RecordCount, @allcount, @count, and that is the order
                // in which the outputs are read. The order of the Direction assignments below does
                // not matter.
                cmd.Parameters.Add("@allcount", SqlDbType.Int).Value = 0;
                cmd.Parameters.Add("@count", SqlDbType.Int).Value = 0;
                cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
                cmd.Parameters["@count"].Direction = ParameterDirection.InputOutput;
                cmd.Parameters["@allcount"].Direction = ParameterDirection.InputOutput;

                SqlConns sqlcon = new SqlConns();
                sqlcon.isReadOnly = 1;//读取只读从库
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch { }

                sqlcon.SqlClose();
                try
                {
                    DataSet ds = (DataSet)objs[0];
                    Tab = ds.Tables[0];
                    ArrayList arr = (ArrayList)objs[1];
                    // The counts map by position: arr[0] goes to RecordCount, arr[1] to allcount,
                    // arr[2] to cot. Reordering the Parameters.Add calls above would assign them
                    // to the wrong arguments.
                    if (arr != null && arr.Count > 2)
                    {
                        RecordCount = Convert.ToInt32(arr[0]);
                        allcount = Convert.ToInt32(arr[1]);
                        cot = Convert.ToInt32(arr[2]);
                    }
                }
                catch { }
            }
            return Tab;
        }

        /// <summary>
        /// 取得商品PCID
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <returns></returns>
        public static DataTable Select_ProductCategoryCodeBYProductID(string ProductCode)
        {
            // Returns PCID and ProductCode rows for a comma-separated code list, binding each code
            // as its own parameter. A null argument is not equal to "", so it reaches Split and
            // throws.
            SqlCommand cmd;
            if (ProductCode != "")
            {
                string[] codes = ProductCode.Split(',');
                string[] names = new string[codes.Length];
                cmd = new SqlCommand();
                for (int i = 0; i < codes.Length; i++)
                {
                    names[i] = "@ProductCode" + i;
                    // Each code is trimmed of spaces and then of single quotes. For example, "
                    // 'A1'" becomes A1.
                    cmd.Parameters.Add(names[i], SqlDbType.NVarChar).Value = codes[i].Trim().Trim('\'');
                }
                // For "A1,B2" the text becomes in(@ProductCode0,@ProductCode1). The names are
                // generated here, and only the values come from the caller.
                cmd.CommandText = "select PCID,ProductCode from dbo.w_ProductsAndCategorys where ProductCode in(" + string.Join(",", names) + ") ";
                return new SqlConn().sqlExecute(cmd);
            }
            else
            {
                // An empty input runs a top 0 query, so callers get an empty table with the
                // expected two columns instead of null.
                cmd = new SqlCommand("select top 0 PCID,ProductCode from dbo.w_ProductsAndCategorys ");
                return new SqlConn().sqlExecute(cmd);
            }
        }

        public static DataTable SelectArea(string Area, string City, string Province)
        {
            // Returns every Area column for the district matching the names, using the same nested
            // city and province lookup as the string-built filter above, but with bound
            // parameters.
            SqlCommand cmd = new SqlCommand("select * from Area(nolock) where father=(select top 1 cityID from City(nolock) where CityName=@City and father=(select top 1 provinceID from Province(nolock) where province=@Province)) and area=@area");
            // The values first pass through StringOper.SqlSafeString, so the comparison uses its
            // output rather than the raw text.
            cmd.Parameters.Add("@Area", SqlDbType.NVarChar, 60).Value = StringOper.SqlSafeString(Area, true);
            cmd.Parameters.Add("@City", SqlDbType.NVarChar, 60).Value = StringOper.SqlSafeString(City, true);
            cmd.Parameters.Add("@Province", SqlDbType.NVarChar, 60).Value = StringOper.SqlSafeString(Province, true);
            return new SqlConn().sqlExecute(cmd);
        }

        /// <summary>
        /// 2010-07-02 检查该会员是否在黑名单上
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static bool CheckUserInblacklist(string UserName)
        {
            // Returns true when the blacklist procedure returns at least one row for the name. An
            // empty name, a failed call or no rows all give false.
            bool returnvalue = false;
            DataTable dt = null;
            if (UserName != "")
            {
                SqlCommand cmd = new SqlCommand("CheckUserInblacklist");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@UserName", SqlDbType.NVarChar, 100).Value = StringOper.SqlSafeString(UserName, true);
                // @UserID is always sent as 0, so only the name takes part in the lookup.
                cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = 0;
                // isReadOnly is not set here, so this call uses whatever SqlConns sets by default.
                SqlConns sqlcon = new SqlConns();
                object[] objs = null;
                try
                {
                    objs = sqlcon.ExecProcedures(cmd);
                }
                catch (Exception)
                {
                }
                sqlcon.SqlClose();

                try
                {
                    DataSet ds = (DataSet)objs[0];
                    dt = ds.Tables[0];
                }
                catch { }
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                returnvalue = true;
            }
            return returnvalue;
        }


        /// <summary>
        /// 取得订单明细返回DataTable
        /// </summary>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static DataTable GetOrderDetail(long FormCode)
        {
            // Returns every detail line of an order joined to Clothes by the line's product code.
            // It adds the clothes record's ProductCode as ProductID and one style id per product.
            SqlCommand cmd;
            // The style subquery uses top 1 without an ORDER BY, so a product with several styles
            // gets one of them, and one with none gets NULL.
            cmd = new SqlCommand(@"select *,b.ProductCode as ProductID,(select top 1 styleid from N_Style_Product(nolock) where ProductCode=b.ProductCode) as styleid
											 from Orderdetail(nolock) as a inner join Clothes(nolock) as b on(a.ProductCode=b.ClothesCode)
											  where FormCode=@FormCode");
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
            return new SqlConn().sqlExecute(cmd);
        }

        /// <summary>
        /// 取得订单明细返回DataTable(不含套装)
        /// </summary>
        /// <param name="FormCode"></param>
        /// <returns></returns>
        public static DataTable GetOrderDetailNotSuit(long FormCode)
        {
            SqlCommand cmd;
            // Same query as GetOrderDetail, restricted to lines whose SuitCode is the text '0'.
            cmd = new SqlCommand(@"select *,b.ProductCode as ProductID,(select top 1 styleid from N_Style_Product(nolock) where ProductCode=b.ProductCode) as styleid
											 from Orderdetail(nolock) as a inner join Clothes(nolock) as b on(a.ProductCode=b.ClothesCode)
											  where SuitCode='0' and FormCode=@FormCode");
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
            return new SqlConn().sqlExecute(cmd);
        }

        /// <summary>
        /// 查出订单套装下属商品、数量、价格
        /// </summary>
        /// <param name="FormCode"></param>
        /// <param name="SuitCode"></param>
        /// <param name="SuitRowNo"></param>
        /// <returns></returns>
        public static DataTable GetSuitDetail(long FormCode, string SuitCode, int SuitRowNo)
        {
            SqlCommand cmd;
            // Narrows the order detail query to one suit occurrence. Both SuitCode and SuitRowNo
            // must match, so two copies of the same suit in one order stay apart.
            cmd = new SqlCommand(@"select *,b.ProductCode as ProductID,(select top 1 styleid from N_Style_Product(nolock) where ProductCode=b.ProductCode) as styleid
											 from Orderdetail(nolock) as a inner join Clothes(nolock) as b on(a.ProductCode=b.ClothesCode)
											  where FormCode=@FormCode and suitcode=@SuitCode and suitrowNo=@SuitRowNo");
            cmd.Parameters.Add("@FormCode", SqlDbType.BigInt).Value = FormCode;
            cmd.Parameters.Add("@SuitCode", SqlDbType.NVarChar, 20).Value = SuitCode;
            cmd.Parameters.Add("@SuitRowNo", SqlDbType.Int).Value = SuitRowNo;
            return new SqlConn().sqlExecute(cmd);
        }

        /// <summary>
        /// 获取用户来源
        /// </summary>
        /// <param name="UserID">用户id</param>
        /// <returns></returns>
        public static string GetUserSource(int UserID)
        {
            // Returns the source column of the first unionagent row for the user, or an empty
            // string when there is no row or the query fails.
            DataTable Tab = null;
            string Source = string.Empty;
            SqlCommand cmd = new SqlCommand("select source from unionagent(nolock) where userid=@userid");
            cmd.Parameters.Add("@userid", SqlDbType.Int).Value = UserID;
            try
            {
                Tab = new SqlConn().sqlExecute(cmd);
            }
            catch (Exception objExp)
            {
                try
                {
                    Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger("logger");
                    // The log line includes the current request URL. Outside a web request,
                    // HttpContext.Current is null, building the message throws, and the inner
                    // catch discards it, so nothing is logged.
                    logger.Error(delegate(Common.Logging.FormatMessageHandler m) { m("URL:{0}\r\nMessage:{1}", new object[] { System.Web.HttpContext.Current.Request.Url, objExp.Message }); }, objExp);
                }
                catch { }
            }

            if (Tab != null && Tab.Rows.Count > 0)
            {
                // Only the first row counts. Several rows for one user are not combined.
                Source = Tab.Rows[0]["source"].ToString();
            }
            return Source;
        }

        public static DataSet CheckSplitOrder(int AreaId, string ProductCodes)
        {
            // Returns the whole DataSet from ProSplitOrder for an area and a product list, or null
            // on failure. Both stages log their exceptions with the request URL instead of
            // discarding them silently.
            DataSet ds = null; ;
            SqlCommand cmd = new SqlCommand("[ProSplitOrder]");
            cmd.CommandType = CommandType.StoredProcedure;
            // The int area id is sent as NVarChar text, for example 345 as "345".
            cmd.Parameters.Add("@AreaId", SqlDbType.NVarChar,20).Value = AreaId.ToString();
            cmd.Parameters.Add("@Products", SqlDbType.NVarChar, 4000).Value = ProductCodes;

            SqlConns sqlcon = new SqlConns();
            sqlcon.isReadOnly = 1;//读取只读从库
            object[] objs = null;
            try
            {
                objs = sqlcon.ExecProcedures(cmd);
            }
            catch (Exception ex)
            {
                try
                {
                    Common.Logging.LogManager.GetLogger("logger").Error(delegate(Common.Logging.FormatMessageHandler m) { m("URL:{0}\r\nMessage:{1}", new object[] { System.Web.HttpContext.Current.Request.Url, ex.Message }); }, ex);
                }
                catch { }
            }

            sqlcon.SqlClose();
            try
            {
                // After a failed execution, objs is null. This line then throws and is logged a
                // second time, so one failure can produce two log entries.
                ds = (DataSet)objs[0];
            }
            catch (Exception ex)
            {
                try
                {
                    Common.Logging.LogManager.GetLogger("logger").Error(delegate(Common.Logging.FormatMessageHandler m) { m("URL:{0}\r\nMessage:{1}", new object[] { System.Web.HttpContext.Current.Request.Url, ex.Message }); }, ex);
                }
                catch { }
            }

            return ds;
        }

        /// <summary>
        /// 查询出所有的仓库
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWarehouse()
        {
            // Returns id and name of every warehouse row, read with nolock and in no specified
            // order.
            SqlCommand cmd = new SqlCommand("select WareHouseID,WareHouseName from Warehouse(nolock) ");
            return new SqlConn().sqlExecute(cmd);
        }

        /// <summary>
        /// 获取仓库所属公司名称
        /// </summary>
        /// <param name="houseCode">仓库编号</param>
        /// <returns></returns>
        public static string GetStoreHouseCompany(string houseCode)
        {
            // The house code is placed in the JOIN condition, so only the company whose CompanyID
            // equals that storehouse's ParentNo is returned.
            SqlCommand cmd = new SqlCommand(
                        " SELECT CompanyName FROM dbo.Company(NOLOCK) a " +
                        " JOIN Storehouse(NOLOCK) b ON a.CompanyID = b.ParentNo AND b.HouseCode=@HouseCode");
            cmd.Parameters.Add("@HouseCode", SqlDbType.NVarChar, 20).Value = houseCode;
            try
            {
                DataTable dt = new SqlConn().sqlExecute(cmd);
                // Takes the first company name. When there is no row or the query fails, the
                // exception is caught and an empty string is returned.
                return dt.Rows[0][0].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
