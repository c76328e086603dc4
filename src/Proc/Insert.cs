/*
 * Writes and reads shop data by calling SQL Server stored procedures, one static method per
 * procedure. Each method builds a SqlCommand with typed parameters, runs it through SqlConns
 * (SqlConn for the attribute insert) and closes the connection before reading results. Exceptions
 * from the call are caught, so callers get a default of 0, null or nothing instead. The result
 * array's first item is read as a DataSet. Where a procedure has an in-out parameter, its second
 * item is read as an ArrayList.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public  class Insert
    {
        /// <summary>
        /// Returns the first entry of the ArrayList at res[1] as an int. If the call failed, res
        /// stays null, the cast throws into the empty catch and the method returns 0.
        /// </summary>
        public static int InsertOrderPay_Log(InsertOrderPay_Log asp)
        {
            int result = 0;
            SqlCommand cmd = new SqlCommand("InsertOrderPay_Log_2");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = Admin_Search_Product_Parameter(asp, cmd);
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 0;
            object[] res = null;
            try
            {
                res = conn.ExecProcedures(cmd);
            }
            catch { }
            // The connection is closed whether or not the call threw, because the catch above lets
            // control fall through to here.
            conn.SqlClose();
            try
            {
                System.Collections.ArrayList arrayList = (System.Collections.ArrayList)res[1];
                if (arrayList[0] != null) result = Convert.ToInt32(arrayList[0]);
            }
            catch { }
            return result;
        }
        private static SqlCommand Admin_Search_Product_Parameter(InsertOrderPay_Log parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@OrderCode", SqlDbType.BigInt);
            cmd.Parameters["@OrderCode"].Value = parameter.OrderCode;
            cmd.Parameters.Add("@PayMoney", SqlDbType.Decimal);
            cmd.Parameters["@PayMoney"].Value = parameter.PayMoney;
            cmd.Parameters.Add("@PaymentTypeID", SqlDbType.NVarChar, 10);
            cmd.Parameters["@PaymentTypeID"].Value = parameter.PaymentTypeId;
            cmd.Parameters.Add("@ID", SqlDbType.Int);
            cmd.Parameters["@ID"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@ID"].Value = parameter.ID;
            return cmd;
        }
        /// <summary>
        /// 添加属性
        /// </summary>
        public static int InsertAttributeData(string str_AttributeList, string str_Mixture, string str_ProductID)
        {
            // Returns -1 without touching the database when the attribute list or product code is
            // empty. Both must be non-null because Equals is called on them; str_Mixture is not
            // checked.
            if (str_AttributeList.Equals("") || str_ProductID.Equals(""))
            {
                return -1;
            }
            SqlCommand cmd = new SqlCommand("InsertAttributeData");
            cmd.CommandType = CommandType.StoredProcedure;
            // Values are set by index, so these Add calls must stay in the order that matches
            // indexes 0, 1 and 2.
            cmd.Parameters.Add("@ParaStr", SqlDbType.NVarChar, 1000);
            cmd.Parameters[0].Value = str_AttributeList;//前台属性列表admin_web_w_ProductCategoryAttributeSave_New.aspx
            cmd.Parameters.Add("@ParaAttrValue", SqlDbType.NVarChar, 500);
            cmd.Parameters[1].Value = str_Mixture;//属性组合Mixture
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar,50);
            cmd.Parameters[2].Value = str_ProductID;//商品编号

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
        /// <summary>
        /// 未添加水洗唛，保存数据到备用表，用来登记相册名称和备注[采用直接登记到备用表]
        /// </summary>
        public static void Insert_Washing_Note(string FileName, string Note)
        {
            SqlCommand cmd = new SqlCommand("[Insert_Washing_Note_V2]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@FileName", SqlDbType.NVarChar, 300);
            cmd.Parameters["@FileName"].Value = FileName;
            cmd.Parameters.Add("@Note", SqlDbType.NVarChar, 300);
            cmd.Parameters["@Note"].Value = Note;
            cmd.Parameters.Add("@siteType", SqlDbType.Int);
            // Site type 1 marks data from the SELNOTEC system.
            int siteType = 1;//VANCL系统
            cmd.Parameters["@siteType"].Value = siteType;

            // isReadOnly is cleared for this write. Any exception from the call is swallowed, and
            // the caller gets no sign of the outcome.
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 0;
            try
            {
                conn.ExecProcedures(cmd);
            }
            catch (Exception e)
            {
                string error = e.Message;
            }
            conn.SqlClose();
        }

        /// <summary>
        /// 新水洗唛使用，调用增删存储过程
        /// </summary>
        public static  void Update_Washing_Note(int IDCode, int isUp)
        {
            // Passes IDCode and the isUp flag unchanged to the procedure. Errors are swallowed and
            // the method gives no result.
            SqlCommand cmd = new SqlCommand("[Product_Washing_UpandDown]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@IDCode", SqlDbType.Int);
            cmd.Parameters["@IDCode"].Value = IDCode;
            cmd.Parameters.Add("@isUp", SqlDbType.Int);
            cmd.Parameters["@isUp"].Value = isUp;
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 0;
            try
            {
                conn.ExecProcedures(cmd);
            }
            catch { } 
            conn.SqlClose();
        }
        /// <summary>
        /// 设置VIP客户[Member Center]
        /// </summary>
        public static void SetVIP(int UserID, int levelID, int usefulLife, string beginTime, string remark)
        {
            // Writes the member's level, validity span, start time and remark. The method returns
            // nothing, so callers cannot see success or failure.
            SqlCommand cmd = new SqlCommand("[ProcUserLevelInfo]");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("@UserID", SqlDbType.Int).Value =UserID;
            cmd.Parameters.Add("@levelID", SqlDbType.Int).Value = levelID;
            cmd.Parameters.Add("@usefulLife", SqlDbType.Int).Value = usefulLife;
            cmd.Parameters.Add("@beginTime", SqlDbType.NVarChar, 50).Value = beginTime;
            cmd.Parameters.Add("@remark", SqlDbType.NVarChar, 200).Value = remark;
           
            SqlConns conn = new SqlConns();
            conn.isReadOnly = 0;
            object[] res = null;
            try
            {
                res = conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();
        }
        /// <summary>
        /// 获取会员信息[Member Center]
        /// </summary>
        public static DataTable GetVIP(int UserID)
        {
            // Stays null unless the call yields a DataSet with at least one table.
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("[ProcUserLevelInfoGet]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@userID", SqlDbType.Int).Value = UserID;

            SqlConns conn = new SqlConns();
            conn.isReadOnly = 1;
            object[] res = null;
            try
            {
               res= conn.ExecProcedures(cmd);
            }
            catch { }
            conn.SqlClose();

            try
            {
                // res[0] is taken as the DataSet and its first table is returned. A null res or a
                // DataSet with no tables throws into the empty catch, so dt stays null.
                DataSet ds = (DataSet)res[0];
                dt = ds.Tables[0];
            }
            catch { }

            return dt;
        }
    }
}
