/*
 * Reads and writes the Area table through static methods. Paged reads go through a
 * stored-procedure wrapper, and plain reads are built from optional where and order text. Insert
 * and the object-based Update build their column lists from whichever string fields of the Area
 * data object are non-null, and they always include IsShow. ParameterElse and the inline
 * AddWithValue calls bind a parameter for each placeholder they emit. The string-based Update,
 * Update_Row and Delete overloads join caller-supplied SQL text straight into the statement. The
 * class has no fields, so each call is independent and creates its own SqlConn.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc.Parameter;

using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public  class Area
    {
        /// <summary>
        /// Copies every argument into a Pagination_Currency object and runs it through
        /// Exec.Pagination_Currencys. It then reads asp.RecordCount back into the ref argument,
        /// which is how the caller receives the total count.
        /// </summary>
        public  static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency asp = new Pagination_Currency();
            asp.TableName = TableName;
            asp.Fields = Fields;
            asp.PKName = PKName;
            asp.sqlWhere = sqlWhere;
            asp.sqlSort = sqlSort;
            asp.IndexPage = IndexPage;
            asp.PageSize = PageSize;
            asp.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(asp);
            // This read must come after the call; reading it earlier would only hand back the
            // value that went in.
            RecordCount = asp.RecordCount;
            return dt;
        }
        /// <summary>
        /// Fixes the table name to "Area" and passes the rest through unchanged.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        { return Select_("Area", PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount); }
        /// <summary>
        /// Defaults the key column to areaID and the field list to "*".
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        { return Select_("areaID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount); }
        /// <summary>
        /// Uses no filter and no sort. For example, Select_(2, 20, ref n) asks for page 2, with 20
        /// rows per page, of every Area column keyed on areaID.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        { return Select_("areaID", "*", "", "", IndexPage, PageSize, ref RecordCount); }
        /// <summary>
        /// 查询表
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序</param>
        /// <returns></returns>
		public static DataTable Select(string sqlWhere, string Sort)
		{
			DataTable dt = new DataTable();
            // Each clause is appended only when its text is non-empty. For example,
            // Select("father='x'", "areaID") runs "SELECT * FROM Area WHERE father='x' Order by
            // areaID", while Select("", "") runs the bare SELECT.
            string sql = "SELECT * FROM Area";
			if(sqlWhere!="")
			{
				sql = sql + " WHERE "+sqlWhere;
			}
			if(Sort!="")
			{
				sql = sql + " Order by "+Sort;
			}
			dt = new SqlConn().sqlExecute(sql);
			return dt;
		}

        /// <summary>
        /// Passes an empty sort, so the query has no Order by clause.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        
        /// <summary>
        /// 没参数查询
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable Select()
        {
            // With both arguments empty, this returns every row of Area in whatever order the
            // server gives.
            return Select("", "");
        }

        /// <summary>
        /// 创建地区表
        /// </summary>
        /// <remarks>
        /// 插入成功返回true,插入失败返回false
        /// 插入成功,但无创建成功是,返回true
        /// </remarks>
        /// <param name="area_obj">Area对象</param>
        /// <returns>布尔类型结果值</returns>
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Area area_obj)
        {
            // Starts as true and turns false only when sqlUpdate throws. The result therefore says
            // whether the statement ran, not how many rows it inserted.
            bool result = true;
            string sql = "Insert Into Area ";
            string col = "";
            string val = "";
            
            // Each nullable string field adds its column and placeholder only when it is non-null,
            // and the first one added carries no leading comma. For example, with areaID and area
            // set and father and Remark null, the statement becomes "(areaID,area,IsShow) Values
            // (@areaID,@area,@IsShow)".
            if(area_obj.areaID != null)
            {
                if (col != "")
                {
                    col += ",areaID";
                    val += ",@areaID";
                }
                else
                {
                    col = "areaID";
                    val = "@areaID";
                }
            }
            if(area_obj.area != null)
            {
                if (col != "")
                {
                    col += ",area";
                    val += ",@area";
                }
                else
                {
                    col = "area";
                    val = "@area";
                }
            }
            if(area_obj.father != null)
            {
                if (col != "")
                {
                    col += ",father";
                    val += ",@father";
                }
                else
                {
                    col = "father";
                    val = "@father";
                }
            }
            // IsShow is an int and cannot be null, so it is always written; an object that never
            // set it stores 0.
            if (col != "")
            {
                col += ",IsShow";
                val += ",@IsShow";
            }
            else
            {
                col = "IsShow";
                val = "@IsShow";
            }
            if(area_obj.Remark != null)
            {
                if (col != "")
                {
                    col += ",Remark";
                    val += ",@Remark";
                }
                else
                {
                    col = "Remark";
                    val = "@Remark";
                }
            }
            // col and val are appended in lockstep, so the nth column always pairs with the nth
            // placeholder.
            sql += " (" + col + ")";
            sql += " Values (" + val + ")";
            SqlCommand cmd = new SqlCommand(sql);
            // ParameterElse applies the same null tests as the lists above, so each placeholder
            // gets a parameter with the same name.
            cmd = ParameterElse(cmd, area_obj);
            // Any exception from sqlUpdate is caught and reported only as false; the exception
            // itself is not kept.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Builds the same statement as Insert, with an optional WITH (ROWLOCK) table hint placed
        /// right after the table name.
        /// </summary>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.Area area_obj, bool isRowlock)
        {
            bool result = true;
            string sql = "Insert Into Area ";
            // With the hint, the text starts "Insert Into Area  WITH (ROWLOCK) (" and then the
            // column list.
            if (isRowlock)
            {
                sql += " WITH (ROWLOCK)";
            }
            string col = "";
            string val = "";
            
            if(area_obj.areaID != null)
            {
                if (col != "")
                {
                    col += ",areaID";
                    val += ",@areaID";
                }
                else
                {
                    col = "areaID";
                    val = "@areaID";
                }
            }
            if(area_obj.area != null)
            {
                if (col != "")
                {
                    col += ",area";
                    val += ",@area";
                }
                else
                {
                    col = "area";
                    val = "@area";
                }
            }
            if(area_obj.father != null)
            {
                if (col != "")
                {
                    col += ",father";
                    val += ",@father";
                }
                else
                {
                    col = "father";
                    val = "@father";
                }
            }
            if (col != "")
            {
                col += ",IsShow";
                val += ",@IsShow";
            }
            else
            {
                col = "IsShow";
                val = "@IsShow";
            }
            if(area_obj.Remark != null)
            {
                if (col != "")
                {
                    col += ",Remark";
                    val += ",@Remark";
                }
                else
                {
                    col = "Remark";
                    val = "@Remark";
                }
            }
            sql += " (" + col + ")";
            sql += " Values (" + val + ")";
            SqlCommand cmd = new SqlCommand(sql);
            cmd = ParameterElse(cmd, area_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 修改地区表
        /// </summary>
        /// <param name="area_obj">Area对象</param>
        /// <returns>受影响的行数</returns>
       public  static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Area area_obj)
        {
            // areaID goes into the WHERE key rather than the SET list; the other non-null fields
            // go into SET. Parameters are added as each field is seen, so this method does not
            // call ParameterElse.
            string col = "";//存放参数队列
            string key = "";//存放关键字关系
            SqlCommand cmd = new SqlCommand();
            if (area_obj.areaID != null)
            {
               
                cmd.Parameters.AddWithValue("@areaID", area_obj.areaID);
                // Setting SqlDbType after AddWithValue replaces the type inferred from the value
                // with NVarChar.
                cmd.Parameters["@areaID"].SqlDbType = SqlDbType.NVarChar;
                if (key != "")
                {
                    key += " and areaID=@areaID";
                }
                else
                {
                    key += "areaID=@areaID";
                }
            }
            if (area_obj.area != null)
            {
               
                cmd.Parameters.AddWithValue("@area", area_obj.area);
                cmd.Parameters["@area"].SqlDbType = SqlDbType.NVarChar;
                if (col != "")
                {
                    col += ",area=@area";
                }
                else
                {
                    col += "area=@area";
                }
            }
            if (area_obj.father != null)
            {
               
                cmd.Parameters.AddWithValue("@father", area_obj.father);
                cmd.Parameters["@father"].SqlDbType = SqlDbType.NVarChar;
                if (col != "")
                {
                    col += ",father=@father";
                }
                else
                {
                    col += "father=@father";
                }
            }
           
            // IsShow is always included, so the SET list is never empty even when every string
            // field is null.
            cmd.Parameters.AddWithValue("@IsShow", area_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            if (col != "")
            {
                col += ",IsShow=@IsShow";
            }
            else
            {
                col += "IsShow=@IsShow";
            }
            if (area_obj.Remark != null)
            {
               
                cmd.Parameters.AddWithValue("@Remark", area_obj.Remark);
                cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
                if (col != "")
                {
                    col += ",Remark=@Remark";
                }
                else
                {
                    col += "Remark=@Remark";
                }
            }

            // For example, with areaID "A1", area "X" and the other strings null, the command is
            // "Update Area Set area=@area,IsShow=@IsShow Where areaID=@areaID". The method returns
            // the int that sqlUpdate gives back.
            cmd.CommandText = "Update Area Set " + col + " Where " + key;
            //构造SQLNONQUERY

            return new SqlConn().sqlUpdate(cmd);
        }
         /// <summary>
         /// Behaves like Update(area_obj) and adds an optional With(rowlock) hint after the table
         /// name.
         /// </summary>
         public  static int Update(Selnotec.www.DatasInfo.DataLayer.DataClasses.Area area_obj,bool isRowlock)
        {
            string col = "";//存放参数队列
            string key = "";//存放关键字关系
            SqlCommand cmd = new SqlCommand();
            if (area_obj.areaID != null)
            {
               
                cmd.Parameters.AddWithValue("@areaID", area_obj.areaID);
                cmd.Parameters["@areaID"].SqlDbType = SqlDbType.NVarChar;
                if (key != "")
                {
                    key += " and areaID=@areaID";
                }
                else
                {
                    key += "areaID=@areaID";
                }
            }
            if (area_obj.area != null)
            {
               
                cmd.Parameters.AddWithValue("@area", area_obj.area);
                cmd.Parameters["@area"].SqlDbType = SqlDbType.NVarChar;
                if (col != "")
                {
                    col += ",area=@area";
                }
                else
                {
                    col += "area=@area";
                }
            }
            if (area_obj.father != null)
            {
               
                cmd.Parameters.AddWithValue("@father", area_obj.father);
                cmd.Parameters["@father"].SqlDbType = SqlDbType.NVarChar;
                if (col != "")
                {
                    col += ",father=@father";
                }
                else
                {
                    col += "father=@father";
                }
            }
           
            cmd.Parameters.AddWithValue("@IsShow", area_obj.IsShow);
            cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
            if (col != "")
            {
                col += ",IsShow=@IsShow";
            }
            else
            {
                col += "IsShow=@IsShow";
            }
            if (area_obj.Remark != null)
            {
               
                cmd.Parameters.AddWithValue("@Remark", area_obj.Remark);
                cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
                if (col != "")
                {
                    col += ",Remark=@Remark";
                }
                else
                {
                    col += "Remark=@Remark";
                }
            }
            // The SET and WHERE text is the same in both branches; only the table hint differs.
            if (isRowlock)
            {
                cmd.CommandText = "Update Area With(rowlock) Set " + col + " Where " + key;
            }
            else 
            {
                cmd.CommandText = "Update Area Set " + col + " Where " + key;
            }
            //构造SQLNONQUERY

            return new SqlConn().sqlUpdate(cmd);
        }
       /// <summary>
         /// 更新
       /// </summary>
       /// <param name="sqlSet"></param>
       /// <param name="sqlWhere"></param>
       /// <returns></returns>
        public  static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are joined into the statement word for word, so each must already be
            // valid SQL text for this table.
            string strSql="Update Area Set "+sqlSet+" Where "+sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// Takes its parameters from a caller-built SqlCommand and copies each name, type, size and
        /// value into a new command. A SqlParameter can belong to only one command's collection, so
        /// copying leaves the caller's command intact.
        /// </summary>
        public static int Update(string sqlSet,SqlCommand setParameters, string sqlWhere)
        {
            string strSql = "Update Area Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand SetCmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only these four properties are carried over; direction and every other setting
                // take the defaults of a new parameter.
                SetCmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                SetCmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(SetCmd);
        }

        
       /// <summary>
        /// 更新
       /// </summary>
       /// <param name="sqlSet"></param>
       /// <param name="sqlWhere"></param>
       /// <param name="isRowlock"></param>
       /// <returns></returns>
       public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            string strSql = "";
            // For example, Update_Row("IsShow=0", "father='x'", true) runs "Update Area WITH
            // (ROWLOCK) Set IsShow=0 Where father='x'".
            if (isRowlock)
            {
                strSql = "Update Area WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Area Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);
        }
        
        /// <summary>
        /// Combines the optional row-lock hint with the same parameter copying as the parameterised
        /// Update overload.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql="";
            if(isRowlock)
            {
                strSql = "Update Area WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Area Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand SetCmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                SetCmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                SetCmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(SetCmd);
        }
        
       /// <summary>
        /// 删除地区表
        /// </summary>
       /// <param name="sqlWhere">条件</param>
        /// <returns>受影响的行数</returns>
       public static int Delete(string sqlWhere)
        {
            // Deletes every row that matches the where text. For example, Delete("areaID='A1'")
            // runs "Delete Area Where areaID='A1'" and returns the int that sqlUpdate gives back.
            string strSql="Delete Area Where "+sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }


       /// <summary>
       /// Binds the parameters for both Insert overloads using the same null tests as their column
       /// builders. If a placeholder appears in the SQL without a matching parameter, SQL Server
       /// rejects the statement, so these tests must change together with the builders. The method
       /// returns the same cmd instance it was given.
       /// </summary>
       public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.Area area_obj)
       {
           if (area_obj.areaID != null)
           {
               
               cmd.Parameters.AddWithValue("@areaID", area_obj.areaID);
               cmd.Parameters["@areaID"].SqlDbType = SqlDbType.NVarChar;
           }
           if (area_obj.area != null)
           {
               
               cmd.Parameters.AddWithValue("@area", area_obj.area);
               cmd.Parameters["@area"].SqlDbType = SqlDbType.NVarChar;
           }
           if (area_obj.father != null)
           {
               
               cmd.Parameters.AddWithValue("@father", area_obj.father);
               cmd.Parameters["@father"].SqlDbType = SqlDbType.NVarChar;
           }
           
           // IsShow is bound as Bit for every call, to match the always-present @IsShow
           // placeholder.
           cmd.Parameters.AddWithValue("@IsShow", area_obj.IsShow);
           cmd.Parameters["@IsShow"].SqlDbType = SqlDbType.Bit;
           if (area_obj.Remark != null)
           {
               
               cmd.Parameters.AddWithValue("@Remark", area_obj.Remark);
               cmd.Parameters["@Remark"].SqlDbType = SqlDbType.NVarChar;
           }
           return cmd;
       }
    }
}
