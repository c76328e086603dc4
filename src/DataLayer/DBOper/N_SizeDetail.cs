/*
 * Builds and runs SQL Server statements for the N_SizeDetail table, plus two lookups that join
 * style tables and a reader for the site type setting. Every method is static and creates its own
 * SqlConn, so no state is shared between calls. Insert and Update add a column only for entity
 * fields that are set, treating null as unset and any AddTime on or before 1753-01-02 as unset.
 * Insert writes placeholder names into its text and then relies on ParameterElse to attach values
 * under the same names. The filter and sort arguments of Select and Delete are spliced into the
 * SQL text exactly as given.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
using System;
using System.Configuration;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.PMethod.COMEntity;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using N_SizeDetail_Entity = Selnotec.www.DatasInfo.DataLayer.DataClasses.N_SizeDetail;

public class N_SizeDetail
{


		

		#region BaseOper
        //$BEGIN(Select列表,dbo.N_SizeDetail)
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            // sqlWhere and Sort are appended verbatim as SQL fragments, so callers must pass
            // conditions and column names that are already valid for this table; an empty string
            // skips that clause.
            System.Data.DataTable dt = new System.Data.DataTable();
            // The NOLOCK hint reads without taking shared locks, so rows from transactions that
            // have not yet committed can appear in the result.
            string mySql = "SELECT * FROM N_SizeDetail (NOLOCK)";
            // Only the exact empty string skips the clause; null passes this test and leaves the
            // keyword with nothing after it.
            if (sqlWhere != "")
            {
                mySql += " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                mySql += " Order by " + Sort;
            }
            SqlConn conn = new SqlConn();
            dt = conn.sqlExecute(mySql);
            return dt;
        }

        // $END

        //$BEGIN(Insert例子,dbo.N_SizeDetail)
        public static bool Insert(N_SizeDetail_Entity n_sizedetail)
        {
            // The column list and the @-placeholder list are built in step, so each column lines
            // up with its placeholder; with only Name and AddTime set the text becomes Insert Into
            // N_SizeDetail  (Name,AddTime) Values (@Name,@AddTime).
            bool result = true;
            string mySql = " Insert Into N_SizeDetail ";
            string feildsList = "";
            string parasList = "";
			
			if (n_sizedetail.SizeID != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",SizeID";
			    	parasList +=  ",@SieID";
			    }
			    else
			    {
				    feildsList = "SizeID";
				    parasList =  "@SizeID";
			    }
			}
			if (n_sizedetail.Name != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",Name";
			    	parasList +=  ",@Name";
			    }
			    else
			    {
				    feildsList = "Name";
				    parasList =  "@Name";
			    }
			}
			if (n_sizedetail.Description != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",Description";
			    	parasList +=  ",@Description";
			    }
			    else
			    {
				    feildsList = "Description";
				    parasList =  "@Description";
			    }
			}
			if (n_sizedetail.SizeMark != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",SizeMark";
			    	parasList +=  ",@SizeMark";
			    }
			    else
			    {
				    feildsList = "SizeMark";
				    parasList =  "@SizeMark";
			    }
			}
			// AddTime counts as set only when it is later than 1753-01-02; SQL Server DATETIME
			// cannot hold dates before 1753-01-01, and an uninitialised DateTime (year 1) falls
			// below this bound, so that column is left out of the statement.
			if (n_sizedetail.AddTime > new DateTime(1753,01,02) )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",AddTime";
			    	parasList +=  ",@AddTime";
			    }
			    else
			    {
				    feildsList = "AddTime";
				    parasList =  "@AddTime";
			    }
			}

            // If no field is set, both lists are empty and the text ends in () Values (), which is
            // not valid SQL; if sqlUpdate throws on it, the catch below returns false.
            mySql += " (" + feildsList + ")";
            mySql += " Values (" + parasList + ")";
            SqlCommand cmd = new SqlCommand(mySql);
            // Values are bound by name, so ParameterElse may add them in its own order and may add
            // parameters that this text never references.
            cmd = ParameterElse(cmd, n_sizedetail);
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch (Exception ex)
            {
                string strValue = ex.Message;
                // Every exception from connecting or executing ends here, so callers only see
                // false and never the message.
                result = false;
            }
            return result;
        }

        public static int Update(N_SizeDetail_Entity n_sizedetail, bool isRowlock)
        {
            // Only non-null fields, plus AddTime when it is past the 1753 bound, go into the SET
            // list, and the row is always keyed by SDID; at least one field must be set, otherwise
            // the text reads Set  Where and is not valid SQL.
            string strSets = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
			// SDID is bound unconditionally because it forms the WHERE clause; strWhere is still
			// empty here, so the else branch yields SDID=@SDID.
			cmd.Parameters.AddWithValue("@SDID", n_sizedetail.SDID);
			cmd.Parameters["@SDID"].SqlDbType = System.Data.SqlDbType.Int;
			if (strWhere != "")
			{
				strWhere += " and SDID=@SDID";
			}
			else
			{
				strWhere +=  "SDID=@SDID";
			}
			if (n_sizedetail.Name != null )
			{
			    cmd.Parameters.AddWithValue("@Name", n_sizedetail.Name);
			    cmd.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
			    if (strSets != "")
			    {
				    strSets +=  ",Name=@Name";
			    }
			    else
			    {
				    strSets  += "Name=@Name";
			    }
			}
			if (n_sizedetail.Description != null )
			{
			    cmd.Parameters.AddWithValue("@Description", n_sizedetail.Description);
			    cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
			    if (strSets != "")
			    {
				    strSets +=  ",Description=@Description";
			    }
			    else
			    {
				    strSets  += "Description=@Description";
			    }
			}
			if (n_sizedetail.SizeID != null )
			{
			    cmd.Parameters.AddWithValue("@SizeID", n_sizedetail.SizeID);
			    cmd.Parameters["@SizeID"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",SizeID=@SizeID";
			    }
			    else
			    {
				    strSets  += "SizeID=@SizeID";
			    }
			}
			if (n_sizedetail.SizeMark != null )
			{
			    cmd.Parameters.AddWithValue("@SizeMark", n_sizedetail.SizeMark);
			    cmd.Parameters["@SizeMark"].SqlDbType = System.Data.SqlDbType.NVarChar;
			    if (strSets != "")
			    {
				    strSets +=  ",SizeMark=@SizeMark";
			    }
			    else
			    {
				    strSets  += "SizeMark=@SizeMark";
			    }
			}
			if (n_sizedetail.AddTime > new DateTime(1753,01,02) )
			{
			    cmd.Parameters.AddWithValue("@AddTime", n_sizedetail.AddTime);
			    cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
			    if (strSets != "")
			    {
				    strSets +=  ",AddTime=@AddTime";
			    }
			    else
			    {
				    strSets  += "AddTime=@AddTime";
			    }
			}

            // The rowlock hint asks SQL Server to take row-level locks for this statement.
            if (isRowlock)
            {
                cmd.CommandText = "Update N_SizeDetail With(rowlock) Set " + strSets + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update N_SizeDetail Set " + strSets + " Where " + strWhere;
            }
            SqlConn conn = new SqlConn();
            // Returns whatever SqlConn.sqlUpdate reports; unlike Insert, exceptions propagate to
            // the caller.
            return conn.sqlUpdate(cmd);
        }
        // $END

        //$BEGIN(Delete自定义字段,dbo.N_SizeDetail)
        public static int Delete(string sqlWhere)
        {
            // sqlWhere must hold a condition, because an empty string leaves Where with nothing
            // after it and the statement fails.
            string mySql = "Delete N_SizeDetail Where " + sqlWhere;
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(mySql);
        }
        // $END

        //$BEGIN(ParameterElse方法,dbo.N_SizeDetail)
        public static SqlCommand ParameterElse(SqlCommand cmd, N_SizeDetail_Entity n_sizedetail)
        {
        
			// The null tests and the 1753 test repeat those in Insert, so each placeholder Insert
			// emits gets a value; SDID is also added when set, although the insert text never
			// names it.
			if (n_sizedetail.SDID != null )
			{
			    cmd.Parameters.AddWithValue("@SDID", n_sizedetail.SDID);
			    cmd.Parameters["@SDID"].SqlDbType = System.Data.SqlDbType.Int;
			}
			if (n_sizedetail.Description!= null )
			{
			    cmd.Parameters.AddWithValue("@Description", n_sizedetail.Description);
			    cmd.Parameters["@Description"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			if (n_sizedetail.Name != null )
			{
			    cmd.Parameters.AddWithValue("@Name", n_sizedetail.Name);
			    cmd.Parameters["@Name"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}
			if (n_sizedetail.SizeID != null )
			{
			    cmd.Parameters.AddWithValue("@SizeID", n_sizedetail.SizeID);
			    cmd.Parameters["@SizeID"].SqlDbType = System.Data.SqlDbType.Int;
			}
			if (n_sizedetail.AddTime > new DateTime(1753,01,02) )
			{
			    cmd.Parameters.AddWithValue("@AddTime", n_sizedetail.AddTime);
			    cmd.Parameters["@AddTime"].SqlDbType = System.Data.SqlDbType.DateTime;
			}
			if (n_sizedetail.SizeMark != null )
			{
			    cmd.Parameters.AddWithValue("@SizeMark", n_sizedetail.SizeMark);
			    cmd.Parameters["@SizeMark"].SqlDbType = System.Data.SqlDbType.NVarChar;
			}

            return cmd;
        }

        #endregion
		
        #region OtherOper
		  /// <summary>
        /// 获取分类ID
        /// </summary>
        public static DataTable GetPcids(string styleID)
        {
            // Returns the PCID of every w_CateSelect row whose w_P_PCID matches a category linked
            // to the style in N_Style_Category, one row per matching pair, duplicates included.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT wcs.PCID FROM w_CateSelect wcs (NOLOCK)");
            sb.AppendLine("INNER JOIN N_Style_Category nsc (NOLOCK) ON nsc.PCID = wcs.w_P_PCID");
            // Single quotes are doubled before splicing, so a'b becomes 'a''b'; a null styleID
            // becomes '' and matches only rows whose StyleID is empty.
            sb.AppendLine("WHERE nsc.StyleID='" + (styleID ?? "").Replace("'", "''") + "'");

            return new SqlConn().sqlExecute(sb.ToString());
        }

        /// <summary>
        /// 是否有C尺码表图
        /// </summary>
        public static bool isHaveColorBox(string styleID)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM N_SizeDetail nsd (NOLOCK)");
            sb.AppendLine("INNER JOIN N_Style_Infomation nsi (NOLOCK) ON nsi.SizeID = nsd.SizeID ");
            sb.AppendLine(" WHERE nsi.StyleID = '"+(styleID ?? "").Replace("'", "''")+"'");
    
            // True when at least one N_SizeDetail row shares its SizeID with the style's
            // information row; all columns are fetched only so the rows can be counted.
            DataTable dt= new SqlConn().sqlExecute(sb.ToString());
            if (dt.Rows.Count>0)
            {
                return true;
            }
            else
                return false;
        }
        #endregion


    #region webType
        public static int GetSiteType()
        {
            int website;
            try
            {
                // A missing website key makes ToString throw on null, and a non-numeric value
                // makes ToInt32 throw; both fall back to 1, while a value of 3 yields 3.
                website = Convert.ToInt32(ConfigurationManager.AppSettings["website"].ToString());
            }
            catch
            {
                website = 1;
            }
            return website;
        }
        #endregion
    }
}
