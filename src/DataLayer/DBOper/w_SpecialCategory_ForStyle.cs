/*
 * Reads and writes rows of w_SpecialCategory_ForStyle, each keyed by ID and carrying a PCID and a
 * CategoryName. Paged reads go through Exec.Pagination_Currencys, while plain reads, raw-text
 * updates and deletes each run through a new SqlConn. Object-based inserts and updates build
 * parameterised statements. Two joined queries relate this table to w_ProductStyles,
 * w_ProductCategorys and w_CateSelect. One lists style categories under a root that have no row
 * here yet, and the other lists existing rows with their root category. No state is kept between
 * calls.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Has only static methods and no fields, so every call is independent.
	/// </summary>
	public class w_SpecialCategory_ForStyle
	{
        /// <summary>
        /// Paged read of any named table. RecordCount is passed in and read back from the
        /// Pagination_Currency after Exec.Pagination_Currencys returns, so the ref argument carries
        /// out whatever that routine stored.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency ParaMeters = new Pagination_Currency();
            ParaMeters.TableName = TableName;
            ParaMeters.Fields = Fields;
            ParaMeters.PKName = PKName;
            ParaMeters.sqlWhere = sqlWhere;
            ParaMeters.sqlSort = sqlSort;
            ParaMeters.IndexPage = IndexPage;
            ParaMeters.PageSize = PageSize;
            ParaMeters.RecordCount = RecordCount;
            DataTable dt;
            dt = Exec.Pagination_Currencys (ParaMeters);
            RecordCount = ParaMeters.RecordCount;
            return dt;
        }

        /// <summary>
        /// Fixes the table name to w_SpecialCategory_ForStyle; the caller still picks the key
        /// column, fields, filter and sort.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency ParaMeters = new Pagination_Currency();
            ParaMeters.TableName = "w_SpecialCategory_ForStyle";
            ParaMeters.Fields =Fields;
            ParaMeters.PKName =PKName;
            ParaMeters.sqlWhere = sqlWhere;
            ParaMeters.sqlSort = sqlSort;
            ParaMeters.IndexPage = IndexPage;
            ParaMeters.PageSize = PageSize;
            ParaMeters.RecordCount = RecordCount;
            DataTable dt;
            dt = Exec.Pagination_Currencys (ParaMeters);
            RecordCount = ParaMeters.RecordCount;
            return dt;
        }
        /// <summary>
        /// Uses ID as the key column and * as the field list.
        /// </summary>
        public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
            return Select_("ID","*",sqlWhere,sqlSort,IndexPage,PageSize ,ref RecordCount);
        }
        /// <summary>
        /// Pages the whole table with no filter or sort, passing empty strings on to Exec.
        /// </summary>
        public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
        {
            return Select_("ID","*","","",IndexPage,PageSize ,ref RecordCount);
        }
		/// <summary>
		/// An empty sqlWhere or Sort leaves out WHERE or Order by. For example, Select("PCID=5",
		/// "ID") runs SELECT * FROM w_SpecialCategory_ForStyle WHERE PCID=5 Order by ID.
		/// </summary>
		public static DataTable Select(string sqlWhere,string Sort)
        {
            DataTable dt = new DataTable();
            string sqlStr = "SELECT * FROM w_SpecialCategory_ForStyle";
            if (sqlWhere != "")
            {
                sqlStr+= " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlStr += " Order by "+ Sort;
            }

            SqlConn mySqlConn = new SqlConn();
            dt = mySqlConn.sqlExecute(sqlStr);
            return dt;
        }
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere,"");
        }
        public static DataTable Select()
        {
            return Select("","");
        }
        /// <summary>
        /// Returns distinct PCID and CategoryName pairs for product styles whose PCID is linked
        /// through w_CateSelect.w_P_PCID to the given root PCID and has no row in this table yet.
        /// The LEFT OUTER JOIN followed by WHERE B.PCID Is Null keeps only the unmatched ones. A
        /// RootPCID of 0 returns null instead of a table, so callers must check for null.
        /// </summary>
        public static DataTable Select_ForSel(int RootPCID)
        {
            if(RootPCID!=0)
            {
                DataTable dt = new DataTable() ;
                // RootPCID is an int, so its ToString text holds only digits and an optional minus
                // sign. The nolock hints read without taking shared locks, so uncommitted rows can
                // appear in the result.
                string sqlStr =
                    "select distinct A.PCID,C.CategoryName FROM w_ProductStyles A(nolock) LEFT OUTER JOIN w_SpecialCategory_ForStyle B(nolock) ON A.PCID=B.PCID"+
                    " INNER JOIN w_ProductCategorys C(nolock) ON A.PCID=C.PCID INNER JOIN w_CateSelect D(nolock) ON A.PCID=D.w_P_PCID AND D.PCID=" +RootPCID.ToString()+
                    " WHERE B.PCID Is Null"
                    ;                

                SqlConn mySqlConn = new SqlConn() ;
                dt = mySqlConn.sqlExecute(sqlStr) ;
                return dt;
            }
            else
                return null;
        }
        /// <summary>
        /// Lists every row of this table together with its root category. w_CateSelect maps the
        /// row's PCID (w_P_PCID) to a category PCID, and D.ParentID=0 keeps only categories without
        /// a parent, returned as RootCategoryName and RootPCID. A row linked to several root
        /// categories appears once per root, and a row with no such link is omitted.
        /// </summary>
        public static DataTable Select_OnlySort(string sqlSort)
        {
            DataTable dt=new DataTable();
            string sqlStr =
                "select A.ID,A.PCID,A.CategoryName,D.CategoryName As RootCategoryName,D.PCID As RootPCID From w_SpecialCategory_ForStyle A(nolock),w_CateSelect C(nolock),w_ProductCategorys D(nolock) WHERE A.PCID=C.w_P_PCID AND C.PCID=D.PCID and D.ParentID=0 "
                   ;
            // sqlSort is appended raw after Order by and may use the A. and D. aliases or the
            // output column names.
            if(sqlSort!="")
            {
                sqlStr+=" Order by "+sqlSort;
            }

            SqlConn mySqlConn=new SqlConn();
            dt=mySqlConn.sqlExecute(sqlStr);
            return dt;
        }
		public static bool Insert(DataClasses.w_SpecialCategory_ForStyle w_specialcategory_forstyle_obj)
        {
            bool Result=true;
            string sqlStr="Insert Into w_SpecialCategory_ForStyle ";
            string inFields="";
            string inValues="";
                if(inFields!="")
                {
                    inFields+=",PCID";
                    inValues+=",@PCID";
                }else
                {
                    inFields="PCID";
                    inValues="@PCID";
                }
            if(w_specialcategory_forstyle_obj.CategoryName !=null)
            {
                if(inFields!="")
                {
                    inFields+=",CategoryName";
                    inValues+=",@CategoryName";
                }else
                {
                    inFields="CategoryName";
                    inValues="@CategoryName";
                }
            }
            sqlStr+=" ("+inFields+")";
            sqlStr+=" Values (" +inValues +")";
            SqlCommand cmd=new SqlCommand(sqlStr);
            // ParameterElse applies the same null test to CategoryName, so each placeholder gets
            // its parameter.
            cmd = ParameterElse(cmd,w_specialcategory_forstyle_obj);
            try
            {
                SqlConn mySqlConn=new SqlConn();
                // The int from sqlUpdate is not used; success depends only on whether the call
                // throws.
                mySqlConn.sqlUpdate(cmd);
            }
            catch
            {
                Result=false;
            }			
            return Result;
        }
        /// <summary>
        /// Same as Insert above; isRowlock adds WITH (ROWLOCK) after the table name.
        /// </summary>
        public static bool Insert(DataClasses.w_SpecialCategory_ForStyle w_specialcategory_forstyle_obj,bool isRowlock)
        {
            bool Result=true;
            string sqlStr="Insert Into w_SpecialCategory_ForStyle ";
            if(isRowlock){sqlStr+=" WITH (ROWLOCK)";}
            string inFields="";
            string inValues="";
                if(inFields!="")
                {
                    inFields+=",PCID";
                    inValues+=",@PCID";
                }else
                {
                    inFields="PCID";
                    inValues="@PCID";
                }
            if(w_specialcategory_forstyle_obj.CategoryName !=null)
            {
                if(inFields!="")
                {
                    inFields+=",CategoryName";
                    inValues+=",@CategoryName";
                }else
                {
                    inFields="CategoryName";
                    inValues="@CategoryName";
                }
            }
            sqlStr+=" ("+inFields+")";
            sqlStr+=" Values (" +inValues +")";
            SqlCommand cmd=new SqlCommand(sqlStr);
            cmd = ParameterElse(cmd,w_specialcategory_forstyle_obj);
            try
            {
                SqlConn mySqlConn=new SqlConn();
                mySqlConn.sqlUpdate(cmd);
            }
            catch
            {
                Result=false;
            }			
            return Result;
        }
        public static int Update(DataClasses.w_SpecialCategory_ForStyle w_specialcategory_forstyle_obj)
        {
            string sqlSet="";
            string sqlWhere="";
            //Parameters---------------------------
		   SqlCommand cmd=new SqlCommand();
               cmd.Parameters.AddWithValue("@ID",w_specialcategory_forstyle_obj.ID);
               cmd.Parameters["@ID"].SqlDbType=System.Data.SqlDbType.Int;
               if(sqlWhere!="")
               {
                   sqlWhere+=" and ID=@ID";
               }else
               {
                   sqlWhere+="ID=@ID";
               }
                cmd.Parameters.AddWithValue("@PCID",w_specialcategory_forstyle_obj.PCID );
                cmd.Parameters["@PCID"].SqlDbType=System.Data.SqlDbType.Int;
                if(sqlSet!="")
                {
                    sqlSet+=",PCID=@PCID";
                }else
                {
                    sqlSet+="PCID=@PCID";
                }
            if(w_specialcategory_forstyle_obj.CategoryName !=null)
            {
                cmd.Parameters.AddWithValue("@CategoryName",w_specialcategory_forstyle_obj.CategoryName );
                cmd.Parameters["@CategoryName"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",CategoryName=@CategoryName";
                }else
                {
                    sqlSet+="CategoryName=@CategoryName";
                }
            }

            // Assigned only after both lists are built; the parameters added above stay attached
            // to cmd.
            cmd.CommandText ="Update w_SpecialCategory_ForStyle Set "+sqlSet+" Where "+sqlWhere;
            SqlConn mySqlConn=new SqlConn();
            return mySqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        /// Same rules as Update above; isRowlock switches to the With(rowlock) form of the
        /// statement.
        /// </summary>
        public static int Update(DataClasses.w_SpecialCategory_ForStyle w_specialcategory_forstyle_obj,bool isRowlock)
        {
            string sqlSet="";
            string sqlWhere="";
            //Parameters---------------------------
		   SqlCommand cmd=new SqlCommand();
               cmd.Parameters.AddWithValue("@ID",w_specialcategory_forstyle_obj.ID);
               cmd.Parameters["@ID"].SqlDbType=System.Data.SqlDbType.Int;
               if(sqlWhere!="")
               {
                   sqlWhere+=" and ID=@ID";
               }else
               {
                   sqlWhere+="ID=@ID";
               }
                cmd.Parameters.AddWithValue("@PCID",w_specialcategory_forstyle_obj.PCID );
                cmd.Parameters["@PCID"].SqlDbType=System.Data.SqlDbType.Int;
                if(sqlSet!="")
                {
                    sqlSet+=",PCID=@PCID";
                }else
                {
                    sqlSet+="PCID=@PCID";
                }
            if(w_specialcategory_forstyle_obj.CategoryName !=null)
            {
                cmd.Parameters.AddWithValue("@CategoryName",w_specialcategory_forstyle_obj.CategoryName );
                cmd.Parameters["@CategoryName"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",CategoryName=@CategoryName";
                }else
                {
                    sqlSet+="CategoryName=@CategoryName";
                }
            }

            if(isRowlock)
            {
                cmd.CommandText ="Update w_SpecialCategory_ForStyle With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
            }
            else
            {
                cmd.CommandText="Update w_SpecialCategory_ForStyle Set "+sqlSet+" Where "+sqlWhere;
            }
            SqlConn mySqlConn=new SqlConn();
            return mySqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        /// Raw-text update: sqlSet and sqlWhere are concatenated unchanged into the statement, with
        /// no parameters.
        /// </summary>
        public static int Update(string sqlSet,string sqlWhere)
        {
            string sqlStr="Update w_SpecialCategory_ForStyle Set "+sqlSet+" Where "+sqlWhere;
            SqlConn mySqlConn=new SqlConn();
            return mySqlConn.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Copies each parameter of setParameters into a new command by name, SqlDbType, Size and
        /// Value, so sqlSet and sqlWhere may use those @ names. Only the Parameters collection of
        /// setParameters is read.
        /// </summary>
        public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
        {
            string sqlStr="Update w_SpecialCategory_ForStyle Set "+sqlSet+" Where "+sqlWhere;
            SqlCommand cmd=new SqlCommand(sqlStr);
            for(int i=0;i<setParameters.Parameters.Count;i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size );
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
            }
            SqlConn mySqlConn=new SqlConn();			
            return mySqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        /// Raw-text update with an optional WITH (ROWLOCK) hint after the table name.
        /// </summary>
        public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
        {
            string sqlStr="";
            if(isRowlock)
            {
                sqlStr="Update w_SpecialCategory_ForStyle WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
            }else
            {
                sqlStr="Update w_SpecialCategory_ForStyle Set "+sqlSet+" Where "+sqlWhere;
            }
            SqlConn mySqlConn=new SqlConn();			
            return mySqlConn.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Combines the rowlock hint with the parameter copying of Update(sqlSet, setParameters,
        /// sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
        {
            string sqlStr="";
            if(isRowlock)
            {
                sqlStr="Update w_SpecialCategory_ForStyle WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
            }else
            {
                sqlStr="Update w_SpecialCategory_ForStyle Set "+sqlSet+" Where "+sqlWhere;
            }
            SqlCommand cmd=new SqlCommand(sqlStr);
            for(int i=0;i<setParameters.Parameters.Count;i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName,setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size );
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
            }
            SqlConn mySqlConn=new SqlConn();			
            return mySqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        /// Deletes the rows matched by sqlWhere, appended as raw SQL after Where, and returns the
        /// int from sqlUpdate.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sqlStr="Delete w_SpecialCategory_ForStyle Where "+sqlWhere;
            SqlConn mySqlConn=new SqlConn();			
            return mySqlConn.sqlUpdate(sqlStr);
        }
        public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.w_SpecialCategory_ForStyle w_specialcategory_forstyle_obj)
        {
                cmd.Parameters.AddWithValue("@PCID",w_specialcategory_forstyle_obj.PCID );
                cmd.Parameters["@PCID"].SqlDbType=System.Data.SqlDbType.Int;
            if(w_specialcategory_forstyle_obj.CategoryName !=null)
            {
                cmd.Parameters.AddWithValue("@CategoryName",w_specialcategory_forstyle_obj.CategoryName );
                cmd.Parameters["@CategoryName"].SqlDbType=System.Data.SqlDbType.NVarChar;
            }

            return cmd;
        }
	}
}
