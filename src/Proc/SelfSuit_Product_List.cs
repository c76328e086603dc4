/*
 * Wraps read-only stored procedures for SelfSuit products. Each method builds a stored-procedure
 * command, runs it on a new SqlConns, and then closes that SqlConns. It then takes the first
 * element of the returned object array as a DataSet. Exceptions from execution and from unpacking
 * are swallowed, so a failed or empty result comes back as null rather than an exception. Binding
 * for the list procedures lives in two private helpers that add parameters to a caller-supplied
 * command and return it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;
using Selnotec.WordSegment;
using System.Collections;
using Selnotec.www.DatasInfo.Proc.Parameter;
using System.Data.SqlClient;
using Selnotec.Memcacheed;


namespace Selnotec.www.DatasInfo.Proc
{
    public class SelfSuit_Product_List
    {
        /// <summary>
        /// Returns the first DataSet from w_SeftSuit_Product_List_V3, or null if execution or the
        /// cast fails.
        /// </summary>
        public static DataSet SelfSuit_Product_List_List(Parameter.SelfSuit_Product_List asp)
        {
            DataSet set = null;

            SqlCommand cmd = new SqlCommand("[w_SeftSuit_Product_List_V3]");
            cmd.CommandType = CommandType.StoredProcedure;
            // This resolves to the private two-argument overload, which adds @ProductID and
            // @isDesc.
            cmd = SelfSuit_Product_List_List(asp, cmd);

            SqlConns cat = new SqlConns();
            cat.isReadOnly = 1;
            object[] objArray = null;
            try
            {
                objArray = cat.ExecProcedures(cmd);
            }
            catch
            {
            }
            // SqlClose runs whether or not ExecProcedures threw, because the empty catch lets
            // control fall through to it.
            cat.SqlClose();

            try
            {
                // If ExecProcedures threw, objArray is still null and indexing it throws, which
                // the catch turns into a null result.
                set = (DataSet)objArray[0];   
            }
            catch
            {
            }

            return set;
        }

        /// <summary>
        /// Works like SelfSuit_Product_List_List except that it calls the V3_1 procedure.
        /// </summary>
        public static DataSet SelfSuit_ProductList_List_V3_1(Parameter.SelfSuit_Product_List asp)
        {
            DataSet set = null;

            SqlCommand cmd = new SqlCommand("[w_SeftSuit_Product_List_V3_1]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = SelfSuit_Product_List_List(asp, cmd);

            SqlConns cat = new SqlConns();
            cat.isReadOnly = 1;
            object[] objArray = null;
            try
            {
                objArray = cat.ExecProcedures(cmd);
            }
            catch
            {
            }
            cat.SqlClose();

            try
            {
                set = (DataSet)objArray[0];
            }
            catch
            {
            }

            return set;
        }

        public static DataTable Select_Product_List_Cate(string SelfCode)
        {
            DataTable ProductCategory = null;
            SqlCommand cmd = new SqlCommand("[w_SelfDetailSelectWeb]");
            cmd.CommandType = CommandType.StoredProcedure;
            // Values are assigned by position below, so index 0 must stay @SelfCode and index 1
            // must stay @Cate.
            cmd.Parameters.Add(new SqlParameter("@SelfCode", SqlDbType.VarChar, 40));
            cmd.Parameters.Add(new SqlParameter("@Cate", SqlDbType.Char, 1));
            cmd.Parameters[0].Value = SelfCode;
            cmd.Parameters[1].Value = "1";
            SqlConns cat = new SqlConns();
            cat.isReadOnly = 1;
            object[] objArray = null;
            try
            {
                objArray = cat.ExecProcedures(cmd);
            }
            catch
            {
            }
            cat.SqlClose();
            try
            {
                DataSet dst = (DataSet)objArray[0];
                ProductCategory = dst.Tables[0];
                ArrayList Gifts = (ArrayList)objArray[1];
            }
            catch
            {
            }
            return ProductCategory;
        }

        private static SqlCommand SelfSuit_Product_List_List(Parameter.SelfSuit_Product_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 200);
            cmd.Parameters["@ProductID"].Value = parameter.ProductID;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }

        /// <summary>
        /// 查询所有自由搭配单品
        /// </summary>
        /// <param name="ProductCode">单品ID（用“，“分隔），若是null则查询所有自由搭配商品</param>
        public static DataTable w_select_SeftSuit_Product(string ProductCode)
        {
            DataTable ProductCategory = null;
            SqlCommand cmd = new SqlCommand("[w_select_SeftSuit_Product]");
            cmd.CommandType = CommandType.StoredProcedure;
            // No size is given, so the parameter's size follows the length of the value supplied.
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar).Value = ProductCode;
            SqlConns cat = new SqlConns();
            cat.isReadOnly = 1;
            object[] objArray = null;
            try
            {
                objArray = cat.ExecProcedures(cmd);
            }
            catch
            {
            }
            cat.SqlClose();
            try
            {
                DataSet dst = (DataSet)objArray[0];
                // A DataSet with no tables yields null, just like a failed call.
                if (dst != null && dst.Tables.Count > 0)
                    ProductCategory = dst.Tables[0];
            }
            catch
            {
            }

            return ProductCategory;
        }

        /// <summary>
        /// Follows the same pattern as the list methods, but uses the category procedure and the
        /// wider parameter helper.
        /// </summary>
        public static DataSet SelfSuit_ProductCategoryList(Parameter.SelfSuit_Product_List paramList)
        {
            DataSet set = null;

            SqlCommand cmd = new SqlCommand("[w_SeftSuit_ProductCategory_List_V3New]");
            cmd.CommandType = CommandType.StoredProcedure;

            cmd = SelfSuit_ProductCatecory_List(paramList, cmd);

            SqlConns cat = new SqlConns();
            cat.isReadOnly = 1;
            object[] objArray = null;
            try
            {
                objArray = cat.ExecProcedures(cmd);
            }
            catch
            {
            }
            cat.SqlClose();

            try
            {
                set = (DataSet)objArray[0];
            }
            catch
            {
            }

            return set;
        }

        private static SqlCommand SelfSuit_ProductCatecory_List(Parameter.SelfSuit_Product_List paramList, SqlCommand cmd)
        {
            cmd.Parameters.Add("@ProductID", SqlDbType.NVarChar, 4000);
            cmd.Parameters["@ProductID"].Value = paramList.ProductID;

            cmd.Parameters.Add("@CatecoryID", SqlDbType.NVarChar, 4000);
            cmd.Parameters["@CatecoryID"].Value = paramList.CatecoryID;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = paramList.isDesc;

            cmd.Parameters.Add("@IsSpe", SqlDbType.Int);
            cmd.Parameters["@IsSpe"].Value = paramList.IsSpe;

            cmd.Parameters.Add("@SalesFlag", SqlDbType.Int);
            cmd.Parameters["@SalesFlag"].Value = paramList.SalesFlag;

            cmd.Parameters.Add("@SalesFlag1", SqlDbType.Int);
            cmd.Parameters["@SalesFlag1"].Value = paramList.SalesFlag1;


            cmd.Parameters.Add("@IsDuanMa", SqlDbType.Int);
            cmd.Parameters["@IsDuanMa"].Value = paramList.IsDuanMa;

            cmd.Parameters.Add("@Limit", SqlDbType.Int);
            cmd.Parameters["@Limit"].Value = paramList.Limit;

            cmd.Parameters.Add("@SalesFlag3", SqlDbType.Int);
            cmd.Parameters["@SalesFlag3"].Value = paramList.SalesFlag3;

            return cmd;
        }

        /// <summary>
        /// 获取指定套装或单品商品基本信息
        /// </summary>
        /// <param name="ProductCode">若是套装则为套装编号，若是单品则为单品编号</param>
        public static DataTable w_select_SeftSuit_ProductNew(string ProductCode)
        {
            DataTable ProductCategory = null;
            SqlCommand cmd = new SqlCommand("[w_select_SeftSuit_ProductNew]");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 2000).Value = ProductCode;
            // Unlike the list calls, this lookup does not set isReadOnly before executing.
            SqlConns cat = new SqlConns();
            object[] objArray = null;
            try
            {
                objArray = cat.ExecProcedures(cmd);
            }
            catch
            {
            }
            cat.SqlClose();
            try
            {
                DataSet dst = (DataSet)objArray[0];
                if (dst != null && dst.Tables.Count > 0)
                    ProductCategory = dst.Tables[0];
            }
            catch
            {
            }

            return ProductCategory;
        }

        /// <summary>
        /// 通过单品款号（ClothesCode)查询指定商品当前应显示哪个单品尺码下的商品信息
        /// </summary>
        /// <param name="ClothesCode">单品款号</param>
        public static DataTable w_select_SeftSuit_ProductCodebyClothesCode(string ClothesCode)
        {
            DataTable ProductCategory = null;
            SqlCommand cmd = new SqlCommand("[w_select_SeftSuit_ProductCodebyClothesCode]");
            cmd.CommandType = CommandType.StoredProcedure;
            // The style code is declared at 20 characters.
            cmd.Parameters.Add("@ClothesCode", SqlDbType.NVarChar, 20).Value = ClothesCode;
            SqlConns cat = new SqlConns();
            object[] objArray = null;
            try
            {
                objArray = cat.ExecProcedures(cmd);
            }
            catch
            {
            }
            cat.SqlClose();
            try
            {
                DataSet dst = (DataSet)objArray[0];
                // As in the other single-table lookups, a missing or empty DataSet leaves the
                // result null.
                if (dst != null && dst.Tables.Count > 0)
                    ProductCategory = dst.Tables[0];
            }
            catch
            {
            }

            return ProductCategory;
        }
    }
}
