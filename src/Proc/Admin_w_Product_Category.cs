/*
 * Provides data access for product categories: a stored-procedure wrapper for category
 * maintenance, a product-name lookup, plain updates of a category's fields and sort, a multi-step
 * delete and an insert that also assigns a sort position. Delete first clears sort data through
 * DeleteCateSort. For root categories it then removes properties, their values and the product
 * links to those values, and finally removes size, select and category rows. InsertWithSort and
 * ParameterElse must apply the same conditions to each optional column so that every placeholder
 * in the SQL has a parameter. Failures come back as null, false or -1 rather than exceptions,
 * except in the lookup and update methods.
 */
using System;
using Selnotec.www.DatasInfo.Proc.Parameter;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.PMethod;
using Selnotec.www.DatasInfo.DataLayer.DataMapper;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.PToolINI;
using System.Web;

namespace Selnotec.www.DatasInfo.Proc
{
    public class Admin_w_Product_Category
    {
        /// <summary>
        /// 分类维护存储过程,获取,添加,删除,修改产品分类
        /// </summary>
        public static DataSet Admin_w_ProductCategory(Parameter.Admin_w_Product_Category AWP)
        {
            // Stays null when anything in the try block throws, so callers must check for null.
            // Both paths close the connection.
            DataSet ds = null;
            SqlConns Conn = new SqlConns();
            Conn.isReadOnly = 0;
            try
            {
                SqlCommand Cmd = new SqlCommand("Admin_w_Product_Category");
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd = Admin_w_Product_Category_Parameters(AWP, Cmd);
                object[] Objs = Conn.ExecProcedures(Cmd);
                ds = (DataSet)Objs[0];
                Conn.SqlClose();
            }
            catch
            {
                Conn.SqlClose();
            }
            return ds;
        }
        static SqlCommand Admin_w_Product_Category_Parameters(Selnotec.www.DatasInfo.Proc.Parameter.Admin_w_Product_Category Parameter,SqlCommand Cmd)
        {
            // The operation code in Opertype tells the procedure whether to get, add, delete or
            // update, per the summary above.
            Cmd.Parameters.Add("@Optype", SqlDbType.Int);
            Cmd.Parameters["@Optype"].Value = Parameter.Opertype;
            Cmd.Parameters.Add("@ProductCode", SqlDbType.NVarChar, 100);
            Cmd.Parameters["@ProductCode"].Value = Parameter.ProductCode;
            Cmd.Parameters.Add("@ProductCategory", SqlDbType.NVarChar,1000);
            Cmd.Parameters["@ProductCategory"].Value = Parameter.ProductCategory;
            return Cmd;
        }

        /// <summary>
        /// 根据产品Id查询其所属产品类别
        /// </summary>
        public static string Admin_w_ProductCategory(string ProductId)
        {
            // Despite its summary, this selects the product name for a product code. It returns
            // the first column of the first row, and a code with no match throws because Rows[0]
            // does not exist.
            SqlParameter param = new SqlParameter("@pid", SqlDbType.NVarChar, 20);
            param.Value = ProductId;
            SqlConn conn = new SqlConn();
            SqlCommand Cmd = new SqlCommand("select productname from product where productcode=@pid");
            Cmd.Parameters.Add(param);
            string ProName = conn.sqlExecute(Cmd).Rows[0][0].ToString();
            return ProName;
        }
        /// <summary>
        /// 操作更新分类信息
        /// </summary>
        public static bool Update(string PCLink, string Intro, string Name,int pcid)
        {
            SqlCommand sqlcm = new SqlCommand("UPDATE w_ProductCategorys SET PCLink=@PCLink, CategoryInfo=@Intro,CategoryName=@Name WHERE PCID=@PCID");
            sqlcm.Parameters.Add("@PCLink", SqlDbType.NVarChar, 356).Value = PCLink;
            sqlcm.Parameters.Add("@Intro", SqlDbType.NVarChar, 128).Value = Intro;
            sqlcm.Parameters.Add("@Name", SqlDbType.NVarChar, 64).Value = Name;
            sqlcm.Parameters.Add("@PCID", SqlDbType.Int).Value = pcid;
            SqlConn conn = new SqlConn();
            // Returns true only when exactly one row changed. An unknown PCID updates nothing and
            // gives false.
            bool res = conn.sqlUpdate(sqlcm) == 1;
            return res;
        }

        /// <summary>
        /// 更新分类排序
        /// </summary>
        public static void UpdateSortNew(int PCID, int SortVal)
        {
            SqlCommand sqlcm = new SqlCommand("w_Category_SetSort_pro");
            sqlcm.CommandType = CommandType.StoredProcedure;
            sqlcm.Parameters.Add("@PCID", SqlDbType.Int).Value = PCID;
            sqlcm.Parameters.Add("@newSort", SqlDbType.Int).Value = SortVal;
            SqlConn sql = new SqlConn();
            // The number of affected rows is not checked, and exceptions reach the caller.
            sql.sqlUpdate(sqlcm);
        }

        /// <summary>
        /// A non-numeric PCID makes Convert.ToInt32 throw, which is caught as -1. A null string
        /// converts to 0 instead of throwing.
        /// </summary>
        public static int DeleteCateSort(string PCID)
        {
            try
            {
                SqlCommand sqlcm = new SqlCommand("w_Category_Sub_CollectSort");
                sqlcm.Parameters.Add("@PCID", SqlDbType.Int).Value = Convert.ToInt32(PCID);
                sqlcm.CommandType = CommandType.StoredProcedure;
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(sqlcm);
            }
            catch
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// 删除操作
        /// </summary>
        public static int Delete(string PCID)
        {
            // The result is ignored, so the delete continues even when clearing the sort data
            // returned -1.
            DeleteCateSort(PCID);
            try
            {
                int pcid = Convert.ToInt32(PCID);
                SqlConn conns = new SqlConn();
                // Property cleanup runs only for top-level categories, meaning those whose
                // ParentID reads as "0". For child categories it is skipped.
                if (conns.sqlExecute(PcidCommand("SELECT ParentID FROM w_ProductCategorys WHERE PCID=@PCID", pcid)).Rows[0][0].ToString() == "0")
                {
                    
                    // Rows are removed from the innermost level outward: first links from products
                    // to each property value, then the values, then the properties themselves.
                    DataTable dt = conns.sqlExecute(PcidCommand("SELECT CPID FROM w_CategoryProperty WHERE PCID=@PCID", pcid));
                    foreach (DataRow dr in dt.Rows)
                    {
                        // CPID comes from the previous query's result rows and is put into the SQL
                        // text directly.
                        DataTable dr1 = conns.sqlExecute("SELECT CPVID FROM w_CateProValue WHERE CPID=" + dr["CPID"].ToString());
                        foreach (DataRow dr2 in dr1.Rows)
                        {
                            SqlConn conn = new SqlConn();
                            conn.sqlUpdate("DELETE FROM w_ProCatePro WHERE CPVID=" + dr2["CPVID"].ToString());
                        }

                        SqlConn conn1 = new SqlConn();
                        conn1.sqlUpdate("DELETE FROM w_CateProValue WHERE CPID=" + dr["CPID"].ToString());
                    }
                    SqlConn sal = new SqlConn();
                    sal.sqlUpdate(PcidCommand("DELETE FROM w_CategoryProperty WHERE PCID=@PCID", pcid));
                }
                string sql1 = "DELETE FROM w_CateProSize WHERE PCID=@PCID";
                // Select rows are removed where this category appears on either side, first as
                // w_P_PCID, then as PCID.
                string sql2 = "Delete w_CateSelect Where w_P_PCID=@PCID";
                string sql3 = "Delete w_CateSelect where PCID=@PCID";
                // The category row itself goes last, after every table that points to it.
                string sql4 = "Delete w_ProductCategorys Where PCID=@PCID";

                SqlConn sqlPT = new SqlConn();
                sqlPT.sqlUpdate(PcidCommand(sql1, pcid));
                SqlConn sal1 = new SqlConn();
                sal1.sqlUpdate(PcidCommand(sql2, pcid));
                SqlConn sal2 = new SqlConn();
                sal2.sqlUpdate(PcidCommand(sql3, pcid));
                SqlConn sal3 = new SqlConn();
                sal3.sqlUpdate(PcidCommand(sql4, pcid));
                // Returns 1 only after every statement ran. An exception at any step returns -1,
                // with no undo of steps already run.
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        private static SqlCommand PcidCommand(string sql, int pcid)
        {
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = pcid;
            return cmd;
        }

        /// <summary>
        /// 分类添加到数据库中
        /// </summary>
        public static bool InsertWithSort(DataLayer.DataClasses.w_ProductCategorys w_productcategorys_obj)
        {
            bool result = true;
            string sql = @"Insert Into w_ProductCategorys ";
            string strColumn = "";
            string strValues = "";
            // Only CategoryName, CategoryInfo and CreateTime are optional. ParentID, ProductCount
            // and IsShow are always written, with IsShow as the literal 1. For example, a non-null
            // name, null info and default CreateTime give columns
            // "CategoryName,ParentID,ProductCount,IsShow" and values
            // "@CategoryName,@ParentID,@ProductCount,1".
            if (w_productcategorys_obj.CategoryName != null)
            {
                if (strColumn != "")
                {
                    strColumn += ",CategoryName";
                    strValues += ",@CategoryName";
                }
                else
                {
                    strColumn = "CategoryName";
                    strValues = "@CategoryName";
                }
            }
            if (strColumn != "")
            {
                strColumn += ",ParentID";
                strValues += ",@ParentID";
            }
            else
            {
                strColumn = "ParentID";
                strValues = "@ParentID";
            }
            if (w_productcategorys_obj.CategoryInfo != null)
            {
                if (strColumn != "")
                {
                    strColumn += ",CategoryInfo";
                    strValues += ",@CategoryInfo";
                }
                else
                {
                    strColumn = "CategoryInfo";
                    strValues = "@CategoryInfo";
                }
            }
            // SQL Server datetime starts at 1753-01-01, so a default DateTime (year 1) is left out
            // and the column is not written.
            if (w_productcategorys_obj.CreateTime > new DateTime(1753, 1, 2))
            {
                if (strColumn != "")
                {
                    strColumn += ",CreateTime";
                    strValues += ",@CreateTime";
                }
                else
                {
                    strColumn = "CreateTime";
                    strValues = "@CreateTime";
                }
            }
            if (strColumn != "")
            {
                strColumn += ",ProductCount";
                strValues += ",@ProductCount";
            }
            else
            {
                strColumn = "ProductCount";
                strValues = "@ProductCount";
            }
            if (strColumn != "")
            {
                strColumn += ",IsShow";
                strValues += ",1";
            }
            else
            {
                strColumn = "IsShow";
                strValues = "1";
            }

            sql += " (" + strColumn + ")";
            // SCOPE_IDENTITY puts the new category's PCID into @newID for the sort call at the end
            // of the batch.
            sql += " Values (" + strValues + ") declare @newID int select @newID=SCOPE_IDENTITY() ";
            //取最大序号
            if (w_productcategorys_obj.SortValue <= 0)
            {
                // Runs after the insert, so the new row is counted among its siblings. If any
                // sibling has a sort value, the new sort is the highest one plus 1: siblings
                // sorted 1, 2, 3 give 4. If none has one, the count is used: two unsorted siblings
                // plus the new row give 3.
                sql = sql + @" select @newSort = case when maxSort is null then rows else maxSort+1 end  
                from (select max(a.pcid) as latestPcid,max(sortvalue) as maxSort,count(a.pcid) as rows
                from w_productcategorys a left outer join w_categorysort b on a.pcid=b.pcid
                where a.parentid=" + w_productcategorys_obj.ParentID + " ) aa ";
            }
            // When SortValue is positive, the query above is skipped and @newSort keeps the
            // caller's value, so the category goes to that position.
            sql += "exec w_Category_SetSort_pro @newID,@newSort";
            //新建SQL SERVER命令
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, w_productcategorys_obj);
            //参数――排序值
            cmd.Parameters.Add(new SqlParameter("@newSort", System.Data.SqlDbType.Int));
            // Declaring @newSort as a parameter lets the select above assign to it within the same
            // batch.
            cmd.Parameters["@newSort"].Value = w_productcategorys_obj.SortValue;
            //执行语句
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                // Any failure gives false. Success is not checked against affected rows.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 命令参数赋值
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataLayer.DataClasses.w_ProductCategorys w_productcategorys_obj)
        {

            if (w_productcategorys_obj.CategoryName != null)
            {
                cmd.Parameters.AddWithValue("@CategoryName", w_productcategorys_obj.CategoryName);
                cmd.Parameters["@CategoryName"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@ParentID", w_productcategorys_obj.ParentID);
            cmd.Parameters["@ParentID"].SqlDbType = System.Data.SqlDbType.Int;
            if (w_productcategorys_obj.CategoryInfo != null)
            {
                cmd.Parameters.AddWithValue("@CategoryInfo", w_productcategorys_obj.CategoryInfo);
                cmd.Parameters["@CategoryInfo"].SqlDbType = System.Data.SqlDbType.NVarChar;
            }
            // Uses the same 1753 cutoff as the column list, so @CreateTime exists only when the
            // CreateTime column was written.
            if (w_productcategorys_obj.CreateTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@CreateTime", w_productcategorys_obj.CreateTime);
                cmd.Parameters["@CreateTime"].SqlDbType = System.Data.SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@ProductCount", w_productcategorys_obj.ProductCount);
            cmd.Parameters["@ProductCount"].SqlDbType = System.Data.SqlDbType.Int;
            return cmd;
        }
    }
}
