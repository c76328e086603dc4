/*
 * Wraps the stored procedures for style questions: inserting a question and reading question lists
 * for a style. Every method builds a SqlCommand, runs it through SqlConns.ExecProcedures and
 * closes the connection in finally. It then reads objs[0] as a DataSet and, for the list methods,
 * the first entry of the ArrayList in objs[1] as the InputOutput @RecordCount value. Failures in
 * either step are caught, so callers get false or a null table rather than an exception. The two
 * comment-list methods share SearchCommentList_Parameter and differ only in the procedure they
 * call.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using System.Collections;
using Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Proc
{
    public class StyleQuestion
    {
        /// <summary>
        /// Title, content, user name and user ID come from question, and the style ID from
        /// styleQuestion. The call runs on the DBCONNSTR_SELNOTEC_WEB connection with isReadOnly
        /// set to 0. Success means the first cell of the first result table parsed as an Int32, and
        /// the parsed value is not passed back to the caller.
        /// </summary>
        public static bool Insert(DataLayer.DataClasses.N_Question question, N_Style_Question styleQuestion)
        {
            bool isSuccess = false;
            int newId = 0;
            object[] objs = null;
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "N_InsertQuestion";
            cmd.CommandType = CommandType.StoredProcedure;
            // Declared sizes are 50 characters for title, user name and user ID, and 2000 for
            // content. UserId is sent as NVarChar, not as a number.
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.NVarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Content", SqlDbType.NVarChar, 2000));
            cmd.Parameters.Add(new SqlParameter("@StyleID", SqlDbType.Int));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.NVarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.NVarChar, 50));
            cmd.Parameters["@Title"].Value = question.Title;
            cmd.Parameters["@Content"].Value = question.Content;
            cmd.Parameters["@StyleID"].Value = styleQuestion.StyleID;
            cmd.Parameters["@UserName"].Value = question.UserName;
            cmd.Parameters["@UserId"].Value = question.UserID;

            SqlConns sqlConn = new SqlConns("DBCONNSTR_SELNOTEC_WEB", true);
            sqlConn.isReadOnly = 0;

            try
            {
                objs = sqlConn.ExecProcedures(cmd);
            }
            catch { }
            finally
            {
                sqlConn.SqlClose();
            }
            try
            {
                // The parse doubles as the success test. If objs is null, the table has no row, or
                // the cell is not numeric, this line throws and isSuccess stays false.
                newId = Int32.Parse(((DataSet)objs[0]).Tables[0].Rows[0][0].ToString());
                isSuccess = true;
            }
            catch { }
            return isSuccess;
        }
        /// <summary>
        /// Runs N_SearchQuestionList read-only with the style, paging and order settings from asp.
        /// Returns the first result table, or null on failure; on success the returned total is
        /// stored in asp.RecordCount.
        /// </summary>
        public static DataTable SearchCommentList(Parameter.ProductComments_List asp)
        {
            //新建参数cmd 
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("N_SearchQuestionList");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = SearchCommentList_Parameter(asp, cmd);

            SqlConns sqlConn = new SqlConns();
            sqlConn.isReadOnly = 1;
            object[] objs = null;

            try
            {
                objs = sqlConn.ExecProcedures(cmd);
            }
            catch
            {
            }
            finally
            {
                sqlConn.SqlClose();
            }
            try
            {
                DataSet dts = (DataSet)objs[0];
                dt = dts.Tables[0];
                ArrayList arrCount = (ArrayList)objs[1];
                if (arrCount[0] != null)
                    asp.RecordCount = System.Convert.ToInt32(arrCount[0]);
            }
            catch
            {
            }

            return dt;
        }
        /// <summary>
        /// Same flow as SearchCommentList, but calls N_SearchQuestionListWithReText.
        /// </summary>
        public static DataTable SearchCommentListWithReText(Parameter.ProductComments_List asp)
        {
            //新建参数cmd 
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("N_SearchQuestionListWithReText");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd = SearchCommentList_Parameter(asp, cmd);

            SqlConns sqlConn = new SqlConns();
            sqlConn.isReadOnly = 1;
            object[] objs = null;

            try
            {
                objs = sqlConn.ExecProcedures(cmd);
            }
            catch
            {
            }
            finally
            {
                sqlConn.SqlClose();
            }
            try
            {
                DataSet dts = (DataSet)objs[0];
                dt = dts.Tables[0];
                ArrayList arrCount = (ArrayList)objs[1];
                if (arrCount[0] != null)
                    asp.RecordCount = System.Convert.ToInt32(arrCount[0]);
            }
            catch
            {
            }

            return dt;
        }

        private static SqlCommand SearchCommentList_Parameter(Parameter.ProductComments_List parameter, SqlCommand cmd)
        {
            cmd.Parameters.Add("@StyleID", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@StyleID"].Value = parameter.StyleID;

            cmd.Parameters.Add("@PageIndex", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageIndex"].Value = parameter.PageIndex;

            cmd.Parameters.Add("@PageSize", System.Data.SqlDbType.Int);
            cmd.Parameters["@PageSize"].Value = parameter.PageSize;

            cmd.Parameters.Add("@RecordCount", System.Data.SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = parameter.RecordCount;

            cmd.Parameters.Add("@OrderType", System.Data.SqlDbType.NVarChar, 50);
            cmd.Parameters["@OrderType"].Value = parameter.OrderType;

            return cmd;
        }

        public static DataTable GetOneStyleQuestion(int styleId, out int recordCount)
        {
            recordCount = 0;
            //新建参数cmd 
            DataTable dt = null;
            SqlCommand cmd = new SqlCommand("N_OneStyleQuestion");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@StyleID", System.Data.SqlDbType.Int);
            cmd.Parameters["@StyleID"].Value = styleId;
            cmd.Parameters.Add("@RecordCount", System.Data.SqlDbType.Int);
            cmd.Parameters["@RecordCount"].Direction = ParameterDirection.InputOutput;
            cmd.Parameters["@RecordCount"].Value = recordCount;

            SqlConns sqlConn = new SqlConns();
            sqlConn.isReadOnly = 1;
            object[] objs = null;

            try
            {
                objs = sqlConn.ExecProcedures(cmd);
            }
            catch
            {
            }
            finally
            {
                sqlConn.SqlClose();
            }
            try
            {
                DataSet dts = (DataSet)objs[0];
                dt = dts.Tables[0];
                ArrayList arrCount = (ArrayList)objs[1];
                if (arrCount[0] != null)
                    recordCount = System.Convert.ToInt32(arrCount[0]);
            }
            catch
            {
            }

            return dt;
        }

        
    }
}
