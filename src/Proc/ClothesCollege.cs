/*
 * Runs two paged list stored procedures for the clothes college channel and returns the first
 * result table. Each class pairs a public fetch method with a private helper that loads the
 * caller's parameter object into a SqlCommand. The fetch method executes the command through
 * SqlConns on the read-only setting, closes the connection and copies the total row count back
 * into the same parameter object. Every exception is swallowed, so a null return is the only
 * failure signal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    #region 指导频道分类列表
    /// <summary>
    /// 指导频道分类列表 [ClothesCollege_InfoList]
    /// </summary>
    public class ClothesCollege_InfoList
    {
        #region 通过存储过程获得信息 [ClothesCollege_InfoList]
        /// <summary>
        /// 通过存储过程获得信息[ClothesCollege_InfoList]
        /// </summary>
        /// <param name="asp"></param>
        /// <returns></returns>
        public static DataTable ClothesCollege_InfoData(Selnotec.www.DatasInfo.Proc.Parameter.ClothesCollege_InfoList asp)
        {
            // Stays null unless the procedure ran and returned a table, which is how callers
            // detect failure.
            DataTable dtFitCloth = null;
            SqlCommand cmd = new SqlCommand("ClothesCollege_InfoList");
            cmd.CommandType = CommandType.StoredProcedure;
            // Parameters must be added before execution. The helper fills the same command and
            // returns it.
            cmd = ClothesCollege_Info_Parameter(asp, cmd);
            SqlConns sip = new SqlConns();
            // Set before ExecProcedures so the call uses the read-only setting. The write path in
            // Pay_ChinaBank uses 0.
            sip.isReadOnly = 1;
            object[] ao = null;
            // An exception here leaves ao null, which makes the next block throw inside its catch,
            // so the method returns null.
            try { ao = sip.ExecProcedures(cmd); }
            catch { }
            // Runs whether or not execution succeeded, because the exception above is already
            // swallowed.
            sip.SqlClose();
            try
            {
                // The code expects slot 0 to hold the DataSet and slot 1 a list of output values,
                // with @RecordCount, the only output parameter, at index 0.
                DataSet ds = (DataSet)ao[0];
                dtFitCloth = ds.Tables[0];
                // If this cast or the index fails after the table is read, the table is still
                // returned but RecordCount keeps its prior value.
                System.Collections.ArrayList al = (System.Collections.ArrayList)ao[1];
                if (al[0] != null) asp.RecordCount = Convert.ToInt32(al[0]);//返回总数
            }
            catch { }
            return dtFitCloth;
        }
        #endregion
        #region  给需要通过参数 [ClothesCollege_InfoList]
        /// <summary>
        /// 给需要通过参数 [ClothesCollege_InfoList]
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static SqlCommand ClothesCollege_Info_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.ClothesCollege_InfoList parameter, SqlCommand cmd)
        {
            // Values are copied from the parameter object without range checks, so zero or
            // negative page numbers reach the procedure unchanged.
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            // InputOutput sends the caller's current RecordCount in and lets the procedure write
            // the total back, which the fetch method then reads.
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // Text longer than 20 characters is cut to fit this size when sent.
            cmd.Parameters.Add("@TypeID", SqlDbType.NVarChar, 20);
            cmd.Parameters["@TypeID"].Value = parameter.TypeID;

            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
        #endregion
    }
    #endregion

    #region 指导频道分类列表
    /// <summary>
    /// 指导频道分类列表 [ClothesCollege_AllInList]
    /// </summary>
    public class ClothesCollege_AllInList
    {
        #region 通过存储过程获得信息 [ClothesCollege_AllInList]
        /// <summary>
        /// 通过存储过程获得信息 [ClothesCollege_AllInList]
        /// </summary>
        /// <param name="asp"></param>
        /// <returns></returns>
        public static DataTable ClothesCollege_AllInfData(Selnotec.www.DatasInfo.Proc.Parameter.ClothesCollege_AllInList asp)
        {
            // Same flow as ClothesCollege_InfoData, run against ClothesCollege_AllInList, which
            // adds the NameKey and whereStr filters. A null return again means failure.
            DataTable dtFitCloth = null;
            SqlCommand cmd = new SqlCommand("ClothesCollege_AllInList");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = ClothesCollege_AllInfo_Parameter(asp, cmd);
            SqlConns sip = new SqlConns();
            sip.isReadOnly = 1;
            object[] ao = null;
            try { ao = sip.ExecProcedures(cmd); }
            catch { }
            sip.SqlClose();
            try
            {
                DataSet ds = (DataSet)ao[0];
                dtFitCloth = ds.Tables[0];
                System.Collections.ArrayList al = (System.Collections.ArrayList)ao[1];
                if (al[0] != null) asp.RecordCount = Convert.ToInt32(al[0]);//返回总数
            }
            catch { }
            return dtFitCloth;
        }
        #endregion
        #region  给需要通过参数 [ClothesCollege_AllInList]
        /// <summary>
        /// 给需要通过参数 [ClothesCollege_AllInList]
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private static SqlCommand ClothesCollege_AllInfo_Parameter(Selnotec.www.DatasInfo.Proc.Parameter.ClothesCollege_AllInList parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@IndexPage", SqlDbType.Int);
            cmd.Parameters["@IndexPage"].Value = parameter.IndexPage;

            cmd.Parameters.Add("@PageSize", SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            // NameKey and whereStr are both limited to 20 characters, and longer text is cut when
            // sent.
            cmd.Parameters.Add("@NameKey", SqlDbType.NVarChar, 20);
            cmd.Parameters["@NameKey"].Value = parameter.NameKey;

            cmd.Parameters.Add("@whereStr", SqlDbType.NVarChar, 20);
            cmd.Parameters["@whereStr"].Value = parameter.whereStr;//搜索结果中的搜索

            cmd.Parameters.Add("@OrderField", SqlDbType.VarChar, 50);
            cmd.Parameters["@OrderField"].Value = parameter.OrderField;

            cmd.Parameters.Add("@isDesc", SqlDbType.Int);
            cmd.Parameters["@isDesc"].Value = parameter.isDesc;

            return cmd;
        }
        #endregion
    }
    #endregion
}
