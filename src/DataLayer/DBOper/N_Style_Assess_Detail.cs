/*
 * Runs the data access for the N_Style_Assess_Detail table: paged and plain selects, inserts,
 * updates and deletes, each on a fresh SqlConn with no state kept between calls. Paged reads fill
 * a Pagination_Currency request and hand it to Exec.Pagination_Currencys, then copy the total row
 * count back through the ref argument. Insert builds its column list from the non-null entity
 * fields and relies on ParameterElse to bind the four values by name. The entity Update overloads
 * always overwrite all four columns of the row whose SADID matches. The remaining update and
 * delete overloads take raw SET and WHERE fragments from the caller, optionally with a rowlock
 * hint.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.PMethod.COMEntity;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using N_Style_Assess_Detail_Entity = Selnotec.www.DatasInfo.DataLayer.DataClasses.N_Style_Assess_Detail;

public class N_Style_Assess_Detail
{
//$BEGIN(Select分页,dbo.N_Style_Assess_Detail)
        public static System.Data.DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

													// Every paging input is copied onto the request
													// object; RecordCount goes in as the caller's value
													// and is read back from the request afterwards, so
													// the caller's variable ends up holding whatever
													// Pagination_Currencys left there.
													Pagination_Currency  pagination_Currency = new Pagination_Currency();
													pagination_Currency.TableName=TableName; 
													pagination_Currency.Fields=Fields;  
													pagination_Currency.PKName=PKName; 
													pagination_Currency.sqlWhere=sqlWhere; 
													pagination_Currency.sqlSort=sqlSort; 
													pagination_Currency.IndexPage=IndexPage; 
													pagination_Currency.PageSize=PageSize; 
													pagination_Currency.RecordCount=RecordCount; 
													System.Data.DataTable dt = Exec.Pagination_Currencys(pagination_Currency);
													// This is copied back only after Exec returns; if
													// that call throws, the caller's RecordCount keeps
													// its old value.
													RecordCount=pagination_Currency.RecordCount;
													return dt;

        }





        public static System.Data.DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

													// This is the same as the overload above, but with
													// the table fixed to N_Style_Assess_Detail; PKName
													// and Fields still come from the caller.
													Pagination_Currency  pagination_Currency = new Pagination_Currency();
													pagination_Currency.TableName="N_Style_Assess_Detail";  
													pagination_Currency.Fields=Fields;
													pagination_Currency.PKName=PKName; 
													pagination_Currency.sqlWhere=sqlWhere; 
													pagination_Currency.sqlSort=sqlSort; 
													pagination_Currency.IndexPage=IndexPage; 
													pagination_Currency.PageSize=PageSize; 
													pagination_Currency.RecordCount=RecordCount; 
													System.Data.DataTable dt = Exec.Pagination_Currencys(pagination_Currency);
													RecordCount=pagination_Currency.RecordCount;
													return dt;

        }







        public static System.Data.DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {

                // Fixes the key to SADID and the field list to *, passing the caller's filter,
                // sort and page values through unchanged.
                return Select_("SADID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);

        }

        public static System.Data.DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {

                // Passes an empty filter and sort, so the whole table is paged in whatever order
                // the paging routine applies when sqlSort is empty.
                return Select_("SADID", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }

//$END

// $BEGIN(Select列表,dbo.N_Style_Assess_Detail)
        public static System.Data.DataTable Select(string sqlWhere, string Sort)
        {
            // Builds SELECT * with optional WHERE and ORDER BY fragments appended verbatim; unlike
            // N_SizeDetail.Select there is no NOLOCK hint, so this read takes normal shared locks.
            System.Data.DataTable dt = new System.Data.DataTable();
            string mySql = "SELECT * FROM N_Style_Assess_Detail";
            // Only the exact empty string skips a clause; null would leave a bare keyword in the
            // text.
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
        public static System.Data.DataTable Select(string sqlWhere)
        {
            // Passing "" for the sort means no ORDER BY, so the row order is whatever SQL Server
            // returns.
            return Select(sqlWhere, "");
        }

        public static System.Data.DataTable Select()
        {
            return Select("", "");
        }

// $END

// $BEGIN(Insert例子,dbo.N_Style_Assess_Detail)
        public static bool Insert(N_Style_Assess_Detail_Entity n_style_assess_detail_obj)
        {
            // Each non-null field adds its column and its @-placeholder at the same position; with
            // StyleID and Stars set the text becomes Insert Into N_Style_Assess_Detail
            // (StyleID,Stars) Values (@StyleID,@Stars).
            bool result = true;
            string mySql = "Insert Into N_Style_Assess_Detail ";
            string feildsList = "";
            string parasList = "";
			
			if (n_style_assess_detail_obj.StyleID != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",StyleID";
			    	parasList +=  ",@StyleID";
			    }
			    else
			    {
				    feildsList = "StyleID";
				    parasList =  "@StyleID";
			    }
			}
			if (n_style_assess_detail_obj.Stars != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",Stars";
			    	parasList +=  ",@Stars";
			    }
			    else
			    {
				    feildsList = "Stars";
				    parasList =  "@Stars";
			    }
			}
			if (n_style_assess_detail_obj.UserAmount != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",UserAmount";
			    	parasList +=  ",@UserAmount";
			    }
			    else
			    {
				    feildsList = "UserAmount";
				    parasList =  "@UserAmount";
			    }
			}
			if (n_style_assess_detail_obj.DetailType != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",DetailType";
			    	parasList +=  ",@DetailType";
			    }
			    else
			    {
				    feildsList = "DetailType";
				    parasList =  "@DetailType";
			    }
			}

            // With every field null the text ends in () Values (), which is not valid SQL; if
            // sqlUpdate throws on it, the catch below turns that into false.
            mySql += " (" + feildsList + ")";
            mySql += " Values (" + parasList + ")";
            SqlCommand cmd = new SqlCommand(mySql);
            // ParameterElse binds all four values whether or not their columns were listed;
            // binding is by name, so parameters the text does not use do not shift the others.
            cmd = ParameterElse(cmd, n_style_assess_detail_obj);
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                // Every exception is caught, so a failed insert shows up only as a false result.
                result = false;
            }
            return result;
        }
        public static bool Insert(N_Style_Assess_Detail_Entity n_style_assess_detail_obj, bool isRowlock)
        {
            bool result = true;
            string mySql = "Insert Into N_Style_Assess_Detail ";
            if (isRowlock)
            {
                // The ROWLOCK table hint sits after the table name and before the column list,
                // giving Insert Into N_Style_Assess_Detail  WITH (ROWLOCK) (StyleID,...) Values
                // (...).
                mySql += " WITH (ROWLOCK)";
            }
            string feildsList = "";
            string parasList = "";
			
			if (n_style_assess_detail_obj.StyleID != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",StyleID";
			    	parasList +=  ",@StyleID";
			    }
			    else
			    {
				    feildsList = "StyleID";
				    parasList =  "@StyleID";
			    }
			}
			if (n_style_assess_detail_obj.Stars != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",Stars";
			    	parasList +=  ",@Stars";
			    }
			    else
			    {
				    feildsList = "Stars";
				    parasList =  "@Stars";
			    }
			}
			if (n_style_assess_detail_obj.UserAmount != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",UserAmount";
			    	parasList +=  ",@UserAmount";
			    }
			    else
			    {
				    feildsList = "UserAmount";
				    parasList =  "@UserAmount";
			    }
			}
			if (n_style_assess_detail_obj.DetailType != null )
			{
                if (feildsList != "")
	    		{
		    		feildsList +=  ",DetailType";
			    	parasList +=  ",@DetailType";
			    }
			    else
			    {
				    feildsList = "DetailType";
				    parasList =  "@DetailType";
			    }
			}

            mySql += " (" + feildsList + ")";
            mySql += " Values (" + parasList + ")";
            SqlCommand cmd = new SqlCommand(mySql);
            // Binding and failure handling are the same as in the overload without the hint.
            cmd = ParameterElse(cmd, n_style_assess_detail_obj);
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                result = false;
            }
            return result;
        }
// $END

// $BEGIN(Update例子,dbo.N_Style_Assess_Detail)
        public static int Update(N_Style_Assess_Detail_Entity n_style_assess_detail_obj)
        {
            // This Update sets all four columns unconditionally, so a field the caller left unset
            // is written as well; to keep a column's value, the caller must copy the current value
            // into the entity.
            string strSets = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
			// SADID is the only WHERE term; strWhere starts empty, so it becomes SADID=@SADID.
			cmd.Parameters.AddWithValue("@SADID", n_style_assess_detail_obj.SADID);
			cmd.Parameters["@SADID"].SqlDbType = System.Data.SqlDbType.Int;
			if (strWhere != "")
			{
				strWhere += " and SADID=@SADID";
			}
			else
			{
				strWhere +=  "SADID=@SADID";
			}
			    // Unlike Insert there are no null checks, so the SET list always reads
			    // StyleID=@StyleID,Stars=@Stars,UserAmount=@UserAmount,DetailType=@DetailType,
			    // with every parameter typed Int.
			    cmd.Parameters.AddWithValue("@StyleID", n_style_assess_detail_obj.StyleID);
			    cmd.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",StyleID=@StyleID";
			    }
			    else
			    {
				    strSets  += "StyleID=@StyleID";
			    }
			    cmd.Parameters.AddWithValue("@Stars", n_style_assess_detail_obj.Stars);
			    cmd.Parameters["@Stars"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",Stars=@Stars";
			    }
			    else
			    {
				    strSets  += "Stars=@Stars";
			    }
			    cmd.Parameters.AddWithValue("@UserAmount", n_style_assess_detail_obj.UserAmount);
			    cmd.Parameters["@UserAmount"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",UserAmount=@UserAmount";
			    }
			    else
			    {
				    strSets  += "UserAmount=@UserAmount";
			    }
			    cmd.Parameters.AddWithValue("@DetailType", n_style_assess_detail_obj.DetailType);
			    cmd.Parameters["@DetailType"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",DetailType=@DetailType";
			    }
			    else
			    {
				    strSets  += "DetailType=@DetailType";
			    }
			
			cmd.CommandText = "Update N_Style_Assess_Detail Set " + strSets + " Where " + strWhere;
            SqlConn conn = new SqlConn();
            // Returns what SqlConn.sqlUpdate reports; exceptions are not caught here.
            return conn.sqlUpdate(cmd);
        }
        public static int Update(N_Style_Assess_Detail_Entity n_style_assess_detail_obj, bool isRowlock)
        {
            // This is the same as the overload above, except that the With(rowlock) hint is chosen
            // at the end.
            string strSets = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@SADID", n_style_assess_detail_obj.SADID);
			cmd.Parameters["@SADID"].SqlDbType = System.Data.SqlDbType.Int;
			if (strWhere != "")
			{
				strWhere += " and SADID=@SADID";
			}
			else
			{
				strWhere +=  "SADID=@SADID";
			}
			    cmd.Parameters.AddWithValue("@StyleID", n_style_assess_detail_obj.StyleID);
			    cmd.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",StyleID=@StyleID";
			    }
			    else
			    {
				    strSets  += "StyleID=@StyleID";
			    }
			    cmd.Parameters.AddWithValue("@Stars", n_style_assess_detail_obj.Stars);
			    cmd.Parameters["@Stars"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",Stars=@Stars";
			    }
			    else
			    {
				    strSets  += "Stars=@Stars";
			    }
			    cmd.Parameters.AddWithValue("@UserAmount", n_style_assess_detail_obj.UserAmount);
			    cmd.Parameters["@UserAmount"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",UserAmount=@UserAmount";
			    }
			    else
			    {
				    strSets  += "UserAmount=@UserAmount";
			    }
			    cmd.Parameters.AddWithValue("@DetailType", n_style_assess_detail_obj.DetailType);
			    cmd.Parameters["@DetailType"].SqlDbType = System.Data.SqlDbType.Int;
			    if (strSets != "")
			    {
				    strSets +=  ",DetailType=@DetailType";
			    }
			    else
			    {
				    strSets  += "DetailType=@DetailType";
			    }
			
            // With the hint the text reads Update N_Style_Assess_Detail With(rowlock) Set
            // StyleID=@StyleID,... Where SADID=@SADID.
            if (isRowlock)
            {
                cmd.CommandText = "Update N_Style_Assess_Detail With(rowlock) Set " + strSets + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update N_Style_Assess_Detail Set " + strSets + " Where " + strWhere;
            }
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
// $END

// $BEGIN(Update自定义字段,dbo.N_Style_Assess_Detail)
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are spliced in verbatim and both must be non-empty SQL
            // fragments; for example Stars=Stars+1 and SADID=5 produce Update
            // N_Style_Assess_Detail Set Stars=Stars+1 Where SADID=5.
            string mySql = "Update N_Style_Assess_Detail Set " + sqlSet + " Where " + sqlWhere;
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(mySql);
        }
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters only carries parameters: its command text is ignored and only its
            // Parameters collection is read.
            string mySql = "Update N_Style_Assess_Detail Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(mySql);
            // Each parameter is recreated rather than moved, because a SqlParameter already held
            // by one command's collection cannot be added to another. Only the name, SqlDbType,
            // Size and Value are copied; settings such as Direction are not.
            for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // This is the raw-fragment Update with an optional WITH (ROWLOCK) hint placed after
            // the table name.
            string mySql = "";
            if (isRowlock)
            {
                mySql = "Update N_Style_Assess_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
}
            else
            {
            mySql = "Update N_Style_Assess_Detail Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn conn = new SqlConn();
            // Both fragments go in unparameterised, so any values they contain must already be
            // literal SQL.
            return conn.sqlUpdate(mySql);
        }
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string mySql = "";
            if (isRowlock)
            {
                mySql = "Update N_Style_Assess_Detail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
           mySql = "Update N_Style_Assess_Detail Set " + sqlSet + " Where " + sqlWhere;
            }
            // Parameters are copied in the same way as in the three-argument Update, for the same
            // reason.
            SqlCommand cmd = new SqlCommand(mySql);
            for(int i=0;i<setParameters.Parameters.Count;i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
			}
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
// $END

// $BEGIN(Delete自定义字段,dbo.N_Style_Assess_Detail)
        public static int Delete(string sqlWhere)
        {
            // sqlWhere must be a non-empty condition; an empty string leaves Where with nothing
            // after it and the statement fails.
            string mySql = "Delete N_Style_Assess_Detail Where " + sqlWhere;
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(mySql);
        }
// $END

// $BEGIN(ParameterElse方法,dbo.N_Style_Assess_Detail)
        public static SqlCommand ParameterElse(SqlCommand cmd, N_Style_Assess_Detail_Entity n_style_assess_detail_obj)
        {
 

			    // All four columns are bound with no null checks and each is marked Int. The
			    // command passed in is changed and then returned, so the reassignment in Insert
			    // keeps the same object.
			    cmd.Parameters.AddWithValue("@StyleID", n_style_assess_detail_obj.StyleID);
			    cmd.Parameters["@StyleID"].SqlDbType = System.Data.SqlDbType.Int;
			    
			    cmd.Parameters.AddWithValue("@Stars", n_style_assess_detail_obj.Stars);
			    cmd.Parameters["@Stars"].SqlDbType = System.Data.SqlDbType.Int;
			    
			    cmd.Parameters.AddWithValue("@UserAmount", n_style_assess_detail_obj.UserAmount);
			    cmd.Parameters["@UserAmount"].SqlDbType = System.Data.SqlDbType.Int;
			    
			    cmd.Parameters.AddWithValue("@DetailType", n_style_assess_detail_obj.DetailType);
			    cmd.Parameters["@DetailType"].SqlDbType = System.Data.SqlDbType.Int;
			

            return cmd;
        }
// $END
}
}
