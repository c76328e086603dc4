/*
 * Reads and writes rows of the N_Style_PropertyConfig table. It builds SQL text, or a SqlCommand
 * around it, and hands it to SqlConn, or to Selnotec.SqlProc.Exec.Pagination_Currencys for paged
 * reads. Insert, ParameterElse and the object-based Update overloads apply one rule: UpdateTime
 * and AddTime take part only when later than 2 January 1753, while Position, SortVal, StyleID and
 * SPID always do. Because of this, placeholders and parameters stay in step. The string-based
 * Select, Update and Delete overloads paste caller-supplied WHERE, SET and ORDER BY fragments into
 * the statement unchanged. Shorter overloads fill in defaults and forward to the fuller ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;
using T = Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_PropertyConfig;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 通用数据处理操作类N_Style_PropertyConfig
    /// </summary>
    public class N_Style_PropertyConfig
    {
        #region DataTable Select_

        /// <summary>
        /// 根据条件查询数据--datatable
        /// </summary>
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Every paging argument is copied into one Pagination_Currency object, which is the
            // only thing passed to the executor; table name, key column and field list are used as
            // given.
            Pagination_Currency pagination = new Pagination_Currency();
            pagination.TableName = TableName;
            pagination.Fields = Fields;
            pagination.PKName = PKName;
            pagination.sqlWhere = sqlWhere;
            pagination.sqlSort = sqlSort;
            pagination.IndexPage = IndexPage;
            pagination.PageSize = PageSize;
            pagination.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination);
            // The count is read back from the object after the call, so whatever the executor
            // leaves in RecordCount reaches the caller through the ref parameter; the value passed
            // in is only the starting value.
            RecordCount = pagination.RecordCount;
            return dt;
        }

        /// <summary>
        /// 根据条件查询数据--datatable
        /// </summary>
        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination = new Pagination_Currency();
            // Same as the overload above, except that the table name is fixed to
            // N_Style_PropertyConfig.
            pagination.TableName = "N_Style_PropertyConfig";
            pagination.Fields = Fields;
            pagination.PKName = PKName;
            pagination.sqlWhere = sqlWhere;
            pagination.sqlSort = sqlSort;
            pagination.IndexPage = IndexPage;
            pagination.PageSize = PageSize;
            pagination.RecordCount = RecordCount;
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(pagination);
            RecordCount = pagination.RecordCount;
            return dt;
        }
        /// <summary>
        /// 根据条件查询数据--datatable
        /// </summary>
        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to SPCID and the field list to *, meaning every column.
            return Select_("SPCID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 根据条件查询数据--datatable--查询全部
        /// </summary>
        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return Select_("SPCID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region DataTable Select

        /// <summary>
        /// 根据条件查询数据--datatable
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string sql = "SELECT * FROM N_Style_PropertyConfig";
            // An empty string skips the WHERE or ORDER BY clause; a null argument is not equal to
            // "" and so adds the keyword with nothing after it.
            if (sqlWhere != "")
                sql = sql + " WHERE " + sqlWhere;
            if (Sort != "")
                sql = sql + " Order by " + Sort;
            // Returns whatever DataTable sqlExecute gives back for the composed text; e.g.
            // Select("StyleID=3", "SortVal") runs SELECT * FROM N_Style_PropertyConfig WHERE
            // StyleID=3 Order by SortVal.
            dt = new SqlConn().sqlExecute(sql);
            return dt;
        }
        /// <summary>
        /// 根据条件查询数据--datatable
        /// 不带sort
        /// </summary>
        public static System.Data.DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 根据条件查询数据--datatable
        /// 不带sort，where
        /// </summary>
        public static System.Data.DataTable Select()
        {
            return Select("", "");
        }
        #endregion

        #region bool Insert

        /// <summary>
        /// 插入数据
        /// </summary>
        public static bool Insert(T n_style_propertyconfig_obj)
        {
            bool flag = true;
            // The column list and the VALUES list are built side by side in one order (UpdateTime,
            // Position, SortVal, StyleID, SPID, AddTime), so the n-th column always pairs with the
            // n-th placeholder; SPCID is never written.
            string sqlStr = "Insert Into N_Style_PropertyConfig ";
            string values = "";
            string fields = "";
            // A DateTime left at its default (year 1) fails this test and the column is left out,
            // since SQL Server datetime cannot hold dates before 1753; the test is strictly later
            // than 2 January 1753, so 1 and 2 January 1753 are skipped too.
            if (n_style_propertyconfig_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                // fields is always empty at this point, so the else branch is the one that runs.
                if (fields != "")
                {
                    fields += ",UpdateTime"; values += ",@UpdateTime";
                }
                else
                {
                    fields = "UpdateTime"; values = "@UpdateTime";
                }
            }
            // Position, SortVal, StyleID and SPID are always included, so from here on fields is
            // never empty and the column list holds at least these four columns.
            if (fields != "")
            {
                fields += ",Position"; values += ",@Position";
            }
            else
            {
                fields = "Position"; values = "@Position";
            }
            if (fields != "")
            {
                fields += ",SortVal"; values += ",@SortVal";
            }
            else
            {
                fields = "SortVal"; values = "@SortVal";
            }
            if (fields != "")
            {
                fields += ",StyleID"; values += ",@StyleID";
            }
            else
            {
                fields = "StyleID"; values = "@StyleID";
            }
            if (fields != "")
            {
                fields += ",SPID"; values += ",@SPID";
            }
            else
            {
                fields = "SPID"; values = "@SPID";
            }
            if (n_style_propertyconfig_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (fields != "")
                {
                    fields += ",AddTime"; values += ",@AddTime";
                }
                else
                {
                    fields = "AddTime"; values = "@AddTime";
                }
            }
            // Example with both dates at their default: Insert Into N_Style_PropertyConfig
            // (Position,SortVal,StyleID,SPID) Values (@Position,@SortVal,@StyleID,@SPID).
            sqlStr += " (" + fields + ")";
            sqlStr += " Values (" + values + ")";
            SqlCommand cmdObj = new SqlCommand(sqlStr);
            // ParameterElse applies the same date tests, so it adds exactly the parameters named
            // in values; changing which columns are included has to be done in both places.
            cmdObj = ParameterElse(cmdObj, n_style_propertyconfig_obj);
            // Any exception from the command is swallowed and reported only as false; the value
            // returned by sqlUpdate is ignored.
            try
            {
                new SqlConn().sqlUpdate(cmdObj);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="isRowlock">是否开启行级锁</param>
        public static bool Insert(T n_style_propertyconfig_obj, bool isRowlock)
        {
            bool flag = true;
            string sqlStr = "Insert Into N_Style_PropertyConfig ";
            // The hint follows the table name, giving Insert Into N_Style_PropertyConfig  WITH
            // (ROWLOCK) (...); otherwise this method repeats Insert(T) column for column.
            if (isRowlock)
                sqlStr += " WITH (ROWLOCK)";
            string values = "";
            string fields = "";
            if (n_style_propertyconfig_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                if (fields != "")
                {
                    fields += ",UpdateTime"; values += ",@UpdateTime";
                }
                else
                {
                    fields = "UpdateTime"; values = "@UpdateTime";
                }
            }
            if (fields != "")
            {
                fields += ",Position"; values += ",@Position";
            }
            else
            {
                fields = "Position"; values = "@Position";
            }
            if (fields != "")
            {
                fields += ",SortVal"; values += ",@SortVal";
            }
            else
            {
                fields = "SortVal"; values = "@SortVal";
            }
            if (fields != "")
            {
                fields += ",StyleID"; values += ",@StyleID";
            }
            else
            {
                fields = "StyleID"; values = "@StyleID";
            }
            if (fields != "")
            {
                fields += ",SPID"; values += ",@SPID";
            }
            else
            {
                fields = "SPID"; values = "@SPID";
            }
            if (n_style_propertyconfig_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (fields != "")
                {
                    fields += ",AddTime"; values += ",@AddTime";
                }
                else
                {
                    fields = "AddTime"; values = "@AddTime";
                }
            }
            sqlStr += " (" + fields + ")";
            sqlStr += " Values (" + values + ")";
            SqlCommand cmdObj = new SqlCommand(sqlStr);
            cmdObj = ParameterElse(cmdObj, n_style_propertyconfig_obj);
            try
            {
                new SqlConn().sqlUpdate(cmdObj);
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        #endregion

        #region int Update

        /// <summary>
        /// N_Style_PropertyConfig_OperUpdate
        /// </summary>
        public static int Update(T n_style_propertyconfig_obj)
        {
            // SET and WHERE clauses are built next to the parameters they use; each parameter's
            // SqlDbType is set explicitly after AddWithValue rather than left to inference.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.AddWithValue("@SPCID", n_style_propertyconfig_obj.SPCID);
            sqlCmd.Parameters["@SPCID"].SqlDbType = SqlDbType.Int;
            // sqlWhere is always empty here, so the row is matched on SPCID alone; an SPCID that
            // matches no row updates nothing.
            if (sqlWhere != "")
                sqlWhere += " and SPCID=@SPCID";
            else
                sqlWhere += "SPCID=@SPCID";
            // Dates at their default, or not after 2 January 1753, are left out of SET, so the
            // stored value is kept rather than overwritten.
            if (n_style_propertyconfig_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                sqlCmd.Parameters.AddWithValue("@UpdateTime", n_style_propertyconfig_obj.UpdateTime);
                sqlCmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                    sqlSet += ",UpdateTime=@UpdateTime";
                else
                    sqlSet += "UpdateTime=@UpdateTime";
            }
            // The four integer columns are always written, so a field left at 0 in the object
            // overwrites the stored value with 0.
            sqlCmd.Parameters.AddWithValue("@Position", n_style_propertyconfig_obj.Position);
            sqlCmd.Parameters["@Position"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",Position=@Position";
            else
                sqlSet += "Position=@Position";
            sqlCmd.Parameters.AddWithValue("@SortVal", n_style_propertyconfig_obj.SortVal);
            sqlCmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",SortVal=@SortVal";
            else
                sqlSet += "SortVal=@SortVal";
            sqlCmd.Parameters.AddWithValue("@StyleID", n_style_propertyconfig_obj.StyleID);
            sqlCmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",StyleID=@StyleID";
            else
                sqlSet += "StyleID=@StyleID";
            sqlCmd.Parameters.AddWithValue("@SPID", n_style_propertyconfig_obj.SPID);
            sqlCmd.Parameters["@SPID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",SPID=@SPID";
            else
                sqlSet += "SPID=@SPID";
            if (n_style_propertyconfig_obj.AddTime > new DateTime(1753, 1, 2))
            {
                sqlCmd.Parameters.AddWithValue("@AddTime", n_style_propertyconfig_obj.AddTime);
                sqlCmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                    sqlSet += ",AddTime=@AddTime";
                else
                    sqlSet += "AddTime=@AddTime";
            }
            // Example with both dates at default and SPCID 7: Update N_Style_PropertyConfig Set
            // Position=@Position,SortVal=@SortVal,StyleID=@StyleID,SPID=@SPID Where SPCID=@SPCID,
            // with @SPCID bound to 7.
            sqlCmd.CommandText = "Update N_Style_PropertyConfig Set " + sqlSet + " Where " + sqlWhere;
            // Unlike Insert, exceptions are not caught here and reach the caller; the int comes
            // straight from sqlUpdate.
            return new SqlConn().sqlUpdate(sqlCmd);
        }
        /// <summary>
        /// N_Style_PropertyConfig_OperUpdate
        /// </summary>
        /// <param name="isRowlock">开启行级锁</param>
        public static int Update(T n_style_propertyconfig_obj, bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Parameters.AddWithValue("@SPCID", n_style_propertyconfig_obj.SPCID);
            sqlCmd.Parameters["@SPCID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "")
                sqlWhere += " and SPCID=@SPCID";
            else
                sqlWhere += "SPCID=@SPCID";
            if (n_style_propertyconfig_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                sqlCmd.Parameters.AddWithValue("@UpdateTime", n_style_propertyconfig_obj.UpdateTime);
                sqlCmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                    sqlSet += ",UpdateTime=@UpdateTime";
                else
                    sqlSet += "UpdateTime=@UpdateTime";
            }
            sqlCmd.Parameters.AddWithValue("@Position", n_style_propertyconfig_obj.Position);
            sqlCmd.Parameters["@Position"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",Position=@Position";
            else
                sqlSet += "Position=@Position";
            sqlCmd.Parameters.AddWithValue("@SortVal", n_style_propertyconfig_obj.SortVal);
            sqlCmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",SortVal=@SortVal";
            else
                sqlSet += "SortVal=@SortVal";
            sqlCmd.Parameters.AddWithValue("@StyleID", n_style_propertyconfig_obj.StyleID);
            sqlCmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",StyleID=@StyleID";
            else
                sqlSet += "StyleID=@StyleID";
            sqlCmd.Parameters.AddWithValue("@SPID", n_style_propertyconfig_obj.SPID);
            sqlCmd.Parameters["@SPID"].SqlDbType = SqlDbType.Int;
            if (sqlSet != "")
                sqlSet += ",SPID=@SPID";
            else
                sqlSet += "SPID=@SPID";
            if (n_style_propertyconfig_obj.AddTime > new DateTime(1753, 1, 2))
            {
                sqlCmd.Parameters.AddWithValue("@AddTime", n_style_propertyconfig_obj.AddTime);
                sqlCmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
                if (sqlSet != "")
                    sqlSet += ",AddTime=@AddTime";
                else
                    sqlSet += "AddTime=@AddTime";
            }
            // Only the statement text differs from Update(T): With(rowlock) sits between the table
            // name and Set.
            if (isRowlock)
                sqlCmd.CommandText = "Update N_Style_PropertyConfig With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            else
                sqlCmd.CommandText = "Update N_Style_PropertyConfig Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlCmd);
        }

        /// <summary>
        /// 更新数据，多用于一个字段的
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are pasted in as written, e.g. Update("SortVal=1", "SPCID=7") runs
            // Update N_Style_PropertyConfig Set SortVal=1 Where SPCID=7; no parameters are bound,
            // so values must be literal SQL.
            string sqlStr = "Update N_Style_PropertyConfig Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
        }

        /// <summary>
        /// 更行序号
        /// </summary>
        public static int Update(int SPCID,int sortVal,int styleID)
        {
            // Moves one row to a new SortVal within a style, working on a temp copy #S of that
            // style's rows, then writes back consecutive numbers. Moving from 2 to 4 among 1..5:
            // rows at 3 and 4 drop to 2 and 3, and the moved row becomes 4. Moving from 4 to 2:
            // rows at 2 and 3 rise to 3 and 4. ROW_NUMBER over SortVal then closes gaps, so 1,3,7
            // become 1,2,3, and a target past the end, such as 9 among five rows, ends up as 5.
            string sql = string.Format(@"  DECLARE @SPCID INT;
                    DECLARE @sortVal INT;        
                    DECLARE @StyleID INT;

                    SET @SPCID = {0};
                    SET @sortVal = {1};
                    SET @StyleID = {2};

                    DECLARE @sourceSort INT;

                    SELECT * INTO #S
                    FROM   N_Style_PropertyConfig
                    WHERE  STYLEID = @StyleID;

                    SELECT @sourceSort = SortVal
                    FROM   #S
                    WHERE  SPCID = @SPCID

                    IF (@sourceSort<@sortVal)
                    BEGIN
                        UPDATE #S
                        SET    Sortval = Sortval- 1
                        WHERE  Sortval<= @sortVal
                               AND Sortval>@sourceSort
                    END
                    ELSE
                    BEGIN
                        UPDATE #S
                        SET    Sortval = Sortval+1
                        WHERE  Sortval>=@sortVal
                               AND Sortval< @sourceSort
                    END
                                        
                                        
                    UPDATE #S
                    SET    SortVal = @sortVal
                    WHERE  SPCID = @SPCID

                    SELECT ROW_NUMBER()OVER(ORDER BY SortVal) AS RowIndex
                          ,SPCID INTO #SS
                    FROM   #S

                    DECLARE @C INT;
                    DECLARE @R INT;
                    SELECT @C = COUNT(*) FROM #SS; 
                                                      
                    UPDATE N_Style_PropertyConfig
                    SET    SortVal = #SS.RowIndex
                    FROM   #SS
                    WHERE  N_Style_PropertyConfig.SPCID = #SS.SPCID      

                    IF(@@ROWCOUNT < @C)
                    BEGIN
                    	INSERT INTO N_Style_PropertyConfig
                    	(                    		
                    		StyleID,
                    		SPID,
                    		Position,
                    		SortVal,
                    		AddTime,
                    		UpdateTime
                    	)
                    	SELECT StyleID,SPID,0,ROW_NUMBER()OVER(ORDER BY soreval)+@@ROWCOUNT,GETDATE(),GETDATE()                    	
                    	FROM #SS WHERE SPCID NOT IN (SELECT SPCID FROM N_Style_PropertyConfig)                    	 
                    END              
                                      
                    DROP TABLE #S
                    DROP TABLE #SS ",SPCID.ToString(),sortVal.ToString(),styleID.ToString());
            // In the batch, the three ints are formatted in with ToString. An SPCID that is not
            // among the style's rows leaves @sourceSort NULL, so the ELSE branch matches nothing
            // and only the renumbering takes effect. Rows sharing a SortVal get no fixed relative
            // order from ROW_NUMBER.
            return new SqlConn().sqlUpdate(sql);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="sqlSet">如-》AccountName_FK=@AccountName_FK,AccountID=@AccountID</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlStr = "Update N_Style_PropertyConfig Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmdObj = new SqlCommand(sqlStr);
            // Parameters are rebuilt one by one instead of moving the SqlParameter objects,
            // because a SqlParameter already in one command's collection cannot be added to
            // another. Only name, SqlDbType, Size and Value carry over; settings such as Direction
            // or Precision do not.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdObj.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdObj.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmdObj);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="isRowlock">开启行级锁</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";
            // With isRowlock false this matches Update(sqlSet, sqlWhere); with it true, WITH
            // (ROWLOCK) is placed after the table name.
            if (isRowlock)
                sqlStr = "Update N_Style_PropertyConfig WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sqlStr = "Update N_Style_PropertyConfig Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="sqlSet">如-》AccountName_FK=@AccountName_FK,AccountID=@AccountID</param>
        /// <param name="isRowlock">开启行级锁</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";
            if (isRowlock)
                sqlStr = "Update N_Style_PropertyConfig WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            else
                sqlStr = "Update N_Style_PropertyConfig Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmdObj = new SqlCommand(sqlStr);
            // Same copying as in Update(sqlSet, setParameters, sqlWhere); the caller's command
            // keeps its own parameters.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmdObj.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmdObj.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmdObj);
        }
        #endregion

        #region int Delete

        /// <summary>
        /// 根据条件删除
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            // The condition is appended unchanged, e.g. Delete("StyleID=3") removes every row of
            // style 3.
            string sqlStr = "Delete N_Style_PropertyConfig Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
        }

        #endregion

        #region 同样参数

        /// <summary>
        /// 添加参数
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, T n_style_propertyconfig_obj)
        {
            // Mutates and returns the command it was given; these tests mirror those in Insert, so
            // each placeholder built there gets exactly one parameter here.
            if (n_style_propertyconfig_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@UpdateTime", n_style_propertyconfig_obj.UpdateTime);
                cmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;
            }
            cmd.Parameters.AddWithValue("@Position", n_style_propertyconfig_obj.Position);
            cmd.Parameters["@Position"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@SortVal", n_style_propertyconfig_obj.SortVal);
            cmd.Parameters["@SortVal"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@StyleID", n_style_propertyconfig_obj.StyleID);
            cmd.Parameters["@StyleID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@SPID", n_style_propertyconfig_obj.SPID);
            cmd.Parameters["@SPID"].SqlDbType = SqlDbType.Int;
            if (n_style_propertyconfig_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", n_style_propertyconfig_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }

        #endregion
        #region 属性管理


        public static DataTable GetConfigList(int StyleID)
        {
            
            // StyleID sits in the join condition, not in a WHERE, so every N_Style_Property row
            // comes back, with NULL config columns where that property has no config for the
            // style. NULL SortVal values sort first in ascending order. NOLOCK reads without
            // shared locks, so uncommitted changes may be returned.
            string sql="select P.Name,C.* FROM N_Style_Property P(nolock) left outer join N_Style_PropertyConfig C(nolock) on P.SPID=C.SPID and C.StyleID=" + StyleID.ToString()+" order by C.SortVal";
            return new SqlConn().sqlExecute(sql);
        }

        public static DataTable GetConfigData(int StyleID)
        {
            // Same outer join as GetConfigList, but the style filter is applied in a derived table
            // and SPID is taken from the property side, so it is filled even for unconfigured
            // properties; with no ORDER BY, row order is not guaranteed.
            string sql = string.Format(@" select P.Name,p.SPID,c.[SPCID],c.[STYLEID],c.[Position],c.[SortVal],c.[AddTime],c.[UpdateTime] FROM N_Style_Property P(nolock) left JOIN
(SELECT * FROM  N_Style_PropertyConfig C(nolock) WHERE C.StyleID={0}) c
on P.SPID=C.SPID ",StyleID);
            return new SqlConn().sqlExecute(sql);
        }

        public static int GetMaxSortVal(int StyleID,int SPID)
        {
            // Only StyleID narrows the query; the result is the highest SortVal among that style's
            // rows.
            string sql = "SELECT MAX(SortVal) FROM N_Style_PropertyConfig WHERE StyleID=" + StyleID.ToString();
            DataTable tb = new SqlConn().sqlExecute(sql);
            // MAX over no rows yields one row holding NULL, whose ToString is empty, so a style
            // with no rows returns 0; SortVal values 1, 2, 5 return 5.
            if (tb != null && tb.Rows.Count > 0 && tb.Rows[0][0].ToString().Length > 0)
                return Convert.ToInt32(tb.Rows[0][0]);
            else
                return 0;
        }


        #endregion
    }
}
