/*
 * Reads and writes rows of the w_SelfSuitPhotos table through SqlConn and the shared Exec
 * pagination routine. Paged reads fill a Pagination_Currency object, pass it to
 * Exec.Pagination_Currencys and copy its RecordCount back to the caller. Plain reads,
 * condition-based updates and deletes concatenate caller-supplied SQL fragments onto fixed
 * statement text. Inserts and object-based updates build their column lists from a
 * DataClasses.w_SelfSuitPhotos instance, skipping null strings and dates not later than
 * 1753-01-02. ParameterElse supplies the matching @ parameters using the same tests. Each call
 * creates its own SqlConn, so no state is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	/// Has only static methods and no fields, so each method stands alone and calls can be made in
	/// any order.
	/// </summary>
	public class w_SelfSuitPhotos
	{
        /// <summary>
        /// Paged read against any named table, not only w_SelfSuitPhotos. All arguments are copied
        /// onto a Pagination_Currency and handed to Exec.Pagination_Currencys. IndexPage and
        /// PageSize pass through unchanged, so their numbering and valid range are set by Exec.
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
            // RecordCount is read back from the parameter object after the call; without this line
            // the caller's ref variable would keep its input value instead of whatever Exec left
            // there.
            RecordCount = ParaMeters.RecordCount;
            return dt;
        }

        /// <summary>
        /// Same as the general overload with TableName fixed to w_SelfSuitPhotos; PKName and Fields
        /// still come from the caller.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency ParaMeters = new Pagination_Currency();
            ParaMeters.TableName = "w_SelfSuitPhotos";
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
        /// Defaults the key column to SPID and the field list to *, e.g. Select_("IsMain=1",
        /// "UpLoadDate desc", 1, 20, ref n) pages every column of the matching rows.
        /// </summary>
        public static DataTable Select_(string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
        {
            return Select_("SPID","*",sqlWhere,sqlSort,IndexPage,PageSize ,ref RecordCount);
        }
        /// <summary>
        /// Unfiltered, unsorted paging: empty strings are passed as condition and sort for Exec to
        /// handle.
        /// </summary>
        public static DataTable Select_(int IndexPage,int PageSize,ref int RecordCount)
        {
            return Select_("SPID","*","","",IndexPage,PageSize ,ref RecordCount);
        }
		/// <summary>
		/// Builds an unpaged SELECT; an empty sqlWhere or Sort omits that clause. For example,
		/// Select("IsMain=1", "UpLoadDate desc") runs SELECT * FROM w_SelfSuitPhotos WHERE IsMain=1
		/// Order by UpLoadDate desc. Both fragments are inserted as raw SQL text, so they must
		/// already be valid SQL for this table.
		/// </summary>
		public static DataTable Select(string sqlWhere,string Sort)
        {
            DataTable dt = new DataTable();
            string sqlStr = "SELECT * FROM w_SelfSuitPhotos";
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
        /// <summary>
        /// Shorthand for Select(sqlWhere, ""), giving no ordering.
        /// </summary>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere,"");
        }
        public static DataTable Select()
        {
            return Select("","");
        }
		/// <summary>
		/// Inserts one row and reports success as a bool. Any exception from running the command is
		/// caught and turned into false, so the caller gets no error detail. The column list and
		/// the @ placeholder list are built side by side, so they line up position by position.
		/// </summary>
		public static bool Insert(DataClasses.w_SelfSuitPhotos w_selfsuitphotos_obj)
        {
            bool Result=true;
            string sqlStr="Insert Into w_SelfSuitPhotos ";
            string inFields="";
            string inValues="";
                // IsMain has no skip test, so it is always the first column and the column list is
                // never empty.
                if(inFields!="")
                {
                    inFields+=",IsMain";
                    inValues+=",@IsMain";
                }else
                {
                    inFields="IsMain";
                    inValues="@IsMain";
                }
            // A null string is left out of the statement so the column is not written; an empty
            // string is still written.
            if(w_selfsuitphotos_obj.SuitCode !=null)
            {
                if(inFields!="")
                {
                    inFields+=",SuitCode";
                    inValues+=",@SuitCode";
                }else
                {
                    inFields="SuitCode";
                    inValues="@SuitCode";
                }
            }
			// A date not later than 1753-01-02 counts as unset and is left out, so a default
			// DateTime (0001-01-01) never reaches the DateTime parameter. The same comparison
			// appears in ParameterElse and must stay identical there, or a placeholder would have
			// no parameter.
			if(w_selfsuitphotos_obj.UpLoadDate >Convert.ToDateTime("1753-01-02")){ 
                if(inFields!="")
                {
                    inFields+=",UpLoadDate";
                    inValues+=",@UpLoadDate";
                }else
                {
                    inFields="UpLoadDate";
                    inValues="@UpLoadDate";
                }
            }
            if(w_selfsuitphotos_obj.ImgPath !=null)
            {
                if(inFields!="")
                {
                    inFields+=",ImgPath";
                    inValues+=",@ImgPath";
                }else
                {
                    inFields="ImgPath";
                    inValues="@ImgPath";
                }
            }
            if(w_selfsuitphotos_obj.ImgNote !=null)
            {
                if(inFields!="")
                {
                    inFields+=",ImgNote";
                    inValues+=",@ImgNote";
                }else
                {
                    inFields="ImgNote";
                    inValues="@ImgNote";
                }
            }
            // With every optional field set this yields Insert Into w_SelfSuitPhotos
            // (IsMain,SuitCode,UpLoadDate,ImgPath,ImgNote) Values
            // (@IsMain,@SuitCode,@UpLoadDate,@ImgPath,@ImgNote). SPID never appears in this
            // statement.
            sqlStr+=" ("+inFields+")";
            sqlStr+=" Values (" +inValues +")";
            SqlCommand cmd=new SqlCommand(sqlStr);
            // ParameterElse applies the same null and date tests as the lists above, so each
            // placeholder gets its parameter.
            cmd = ParameterElse(cmd,w_selfsuitphotos_obj);
            try
            {
                SqlConn mySqlConn=new SqlConn();
                // The int returned by sqlUpdate is discarded; only whether the call throws decides
                // Result.
                mySqlConn.sqlUpdate(cmd);
            }
            catch
            {
                Result=false;
            }			
            return Result;
        }
        /// <summary>
        /// Same as Insert above, except that isRowlock adds the WITH (ROWLOCK) hint right after the
        /// table name, before the column list.
        /// </summary>
        public static bool Insert(DataClasses.w_SelfSuitPhotos w_selfsuitphotos_obj,bool isRowlock)
        {
            bool Result=true;
            string sqlStr="Insert Into w_SelfSuitPhotos ";
            if(isRowlock){sqlStr+=" WITH (ROWLOCK)";}
            string inFields="";
            string inValues="";
                if(inFields!="")
                {
                    inFields+=",IsMain";
                    inValues+=",@IsMain";
                }else
                {
                    inFields="IsMain";
                    inValues="@IsMain";
                }
            if(w_selfsuitphotos_obj.SuitCode !=null)
            {
                if(inFields!="")
                {
                    inFields+=",SuitCode";
                    inValues+=",@SuitCode";
                }else
                {
                    inFields="SuitCode";
                    inValues="@SuitCode";
                }
            }
			if(w_selfsuitphotos_obj.UpLoadDate >Convert.ToDateTime("1753-01-02")){ 
                if(inFields!="")
                {
                    inFields+=",UpLoadDate";
                    inValues+=",@UpLoadDate";
                }else
                {
                    inFields="UpLoadDate";
                    inValues="@UpLoadDate";
                }
            }
            if(w_selfsuitphotos_obj.ImgPath !=null)
            {
                if(inFields!="")
                {
                    inFields+=",ImgPath";
                    inValues+=",@ImgPath";
                }else
                {
                    inFields="ImgPath";
                    inValues="@ImgPath";
                }
            }
            if(w_selfsuitphotos_obj.ImgNote !=null)
            {
                if(inFields!="")
                {
                    inFields+=",ImgNote";
                    inValues+=",@ImgNote";
                }else
                {
                    inFields="ImgNote";
                    inValues="@ImgNote";
                }
            }
            sqlStr+=" ("+inFields+")";
            sqlStr+=" Values (" +inValues +")";
            SqlCommand cmd=new SqlCommand(sqlStr);
            cmd = ParameterElse(cmd,w_selfsuitphotos_obj);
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
        /// <summary>
        /// Updates the row whose SPID equals the object's SPID and returns the int from sqlUpdate.
        /// IsMain is always set. SuitCode, ImgPath and ImgNote are set only when not null, and
        /// UpLoadDate only when later than 1753-01-02, so unset fields keep their stored values.
        /// Because IsMain is always present, the SET list is never empty.
        /// </summary>
        public static int Update(DataClasses.w_SelfSuitPhotos w_selfsuitphotos_obj)
        {
            string sqlSet="";
            string sqlWhere="";
            //Parameters---------------------------
		   SqlCommand cmd=new SqlCommand();
               cmd.Parameters.AddWithValue("@IsMain",w_selfsuitphotos_obj.IsMain);
               cmd.Parameters["@IsMain"].SqlDbType=System.Data.SqlDbType.Int;
               if(sqlSet!="")
               {
                   sqlSet+=",IsMain=@IsMain";
               }else
               {
                   sqlSet+="IsMain=@IsMain";
               }
            if(w_selfsuitphotos_obj.SuitCode !=null)
            {
                cmd.Parameters.AddWithValue("@SuitCode",w_selfsuitphotos_obj.SuitCode );
                cmd.Parameters["@SuitCode"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",SuitCode=@SuitCode";
                }else
                {
                    sqlSet+="SuitCode=@SuitCode";
                }
            }
            if(w_selfsuitphotos_obj.UpLoadDate >Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UpLoadDate",w_selfsuitphotos_obj.UpLoadDate );
                cmd.Parameters["@UpLoadDate"].SqlDbType=System.Data.SqlDbType.DateTime;
                if(sqlSet!="")
                {
                    sqlSet+=",UpLoadDate=@UpLoadDate";
                }else
                {
                    sqlSet+="UpLoadDate=@UpLoadDate";
                }
            }
            if(w_selfsuitphotos_obj.ImgPath !=null)
            {
                cmd.Parameters.AddWithValue("@ImgPath",w_selfsuitphotos_obj.ImgPath );
                cmd.Parameters["@ImgPath"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",ImgPath=@ImgPath";
                }else
                {
                    sqlSet+="ImgPath=@ImgPath";
                }
            }
               // SPID goes only into the WHERE clause, never into SET, so this method cannot
               // change the key itself.
               cmd.Parameters.AddWithValue("@SPID",w_selfsuitphotos_obj.SPID);
               cmd.Parameters["@SPID"].SqlDbType=System.Data.SqlDbType.Int;
               if(sqlWhere!="")
               {
                   sqlWhere+=" and SPID=@SPID";
               }else
               {
                   sqlWhere+="SPID=@SPID";
               }
            // ImgNote is handled after SPID but is still appended to sqlSet. Example: with only
            // ImgNote non-null and an unset date, the text becomes Update w_SelfSuitPhotos Set
            // IsMain=@IsMain,ImgNote=@ImgNote Where SPID=@SPID.
            if(w_selfsuitphotos_obj.ImgNote !=null)
            {
                cmd.Parameters.AddWithValue("@ImgNote",w_selfsuitphotos_obj.ImgNote );
                cmd.Parameters["@ImgNote"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",ImgNote=@ImgNote";
                }else
                {
                    sqlSet+="ImgNote=@ImgNote";
                }
            }

            // The command was created without text, so the statement is assigned here once both
            // lists are complete; the parameters added earlier stay attached to cmd.
            cmd.CommandText ="Update w_SelfSuitPhotos Set "+sqlSet+" Where "+sqlWhere;
            SqlConn mySqlConn=new SqlConn();
            return mySqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        /// Same field rules as Update above; isRowlock only switches the statement to the Update
        /// w_SelfSuitPhotos With(rowlock) Set form.
        /// </summary>
        public static int Update(DataClasses.w_SelfSuitPhotos w_selfsuitphotos_obj,bool isRowlock)
        {
            string sqlSet="";
            string sqlWhere="";
            //Parameters---------------------------
		   SqlCommand cmd=new SqlCommand();
               cmd.Parameters.AddWithValue("@IsMain",w_selfsuitphotos_obj.IsMain);
               cmd.Parameters["@IsMain"].SqlDbType=System.Data.SqlDbType.Int;
               if(sqlSet!="")
               {
                   sqlSet+=",IsMain=@IsMain";
               }else
               {
                   sqlSet+="IsMain=@IsMain";
               }
            if(w_selfsuitphotos_obj.SuitCode !=null)
            {
                cmd.Parameters.AddWithValue("@SuitCode",w_selfsuitphotos_obj.SuitCode );
                cmd.Parameters["@SuitCode"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",SuitCode=@SuitCode";
                }else
                {
                    sqlSet+="SuitCode=@SuitCode";
                }
            }
            if(w_selfsuitphotos_obj.UpLoadDate >Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UpLoadDate",w_selfsuitphotos_obj.UpLoadDate );
                cmd.Parameters["@UpLoadDate"].SqlDbType=System.Data.SqlDbType.DateTime;
                if(sqlSet!="")
                {
                    sqlSet+=",UpLoadDate=@UpLoadDate";
                }else
                {
                    sqlSet+="UpLoadDate=@UpLoadDate";
                }
            }
            if(w_selfsuitphotos_obj.ImgPath !=null)
            {
                cmd.Parameters.AddWithValue("@ImgPath",w_selfsuitphotos_obj.ImgPath );
                cmd.Parameters["@ImgPath"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",ImgPath=@ImgPath";
                }else
                {
                    sqlSet+="ImgPath=@ImgPath";
                }
            }
               cmd.Parameters.AddWithValue("@SPID",w_selfsuitphotos_obj.SPID);
               cmd.Parameters["@SPID"].SqlDbType=System.Data.SqlDbType.Int;
               if(sqlWhere!="")
               {
                   sqlWhere+=" and SPID=@SPID";
               }else
               {
                   sqlWhere+="SPID=@SPID";
               }
            if(w_selfsuitphotos_obj.ImgNote !=null)
            {
                cmd.Parameters.AddWithValue("@ImgNote",w_selfsuitphotos_obj.ImgNote );
                cmd.Parameters["@ImgNote"].SqlDbType=System.Data.SqlDbType.NVarChar;
                if(sqlSet!="")
                {
                    sqlSet+=",ImgNote=@ImgNote";
                }else
                {
                    sqlSet+="ImgNote=@ImgNote";
                }
            }

            if(isRowlock)
            {
                cmd.CommandText ="Update w_SelfSuitPhotos With(rowlock) Set "+sqlSet+" Where "+sqlWhere;
            }
            else
            {
                cmd.CommandText="Update w_SelfSuitPhotos Set "+sqlSet+" Where "+sqlWhere;
            }
            SqlConn mySqlConn=new SqlConn();
            return mySqlConn.sqlUpdate(cmd);
        }
        /// <summary>
        /// Runs an UPDATE over every row matching the raw sqlWhere text, using the raw sqlSet text.
        /// Nothing is parameterised, so any values must already be written into the fragments.
        /// </summary>
        public static int Update(string sqlSet,string sqlWhere)
        {
            string sqlStr="Update w_SelfSuitPhotos Set "+sqlSet+" Where "+sqlWhere;
            SqlConn mySqlConn=new SqlConn();
            return mySqlConn.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Variant whose sqlSet and sqlWhere may refer to @ names. Each parameter from
        /// setParameters is copied by name, SqlDbType, Size and Value into a new command, because
        /// ADO.NET does not let one SqlParameter belong to two commands' collections. Only the
        /// Parameters collection of setParameters is read.
        /// </summary>
        public static int Update(string sqlSet,SqlCommand setParameters,string sqlWhere)
        {
            string sqlStr="Update w_SelfSuitPhotos Set "+sqlSet+" Where "+sqlWhere;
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
        /// Raw-text update like Update(sqlSet, sqlWhere), with WITH (ROWLOCK) inserted after the
        /// table name when isRowlock is true.
        /// </summary>
        public static int Update_Row(string sqlSet,string sqlWhere,bool isRowlock)
        {
            string sqlStr="";
            if(isRowlock)
            {
                sqlStr="Update w_SelfSuitPhotos WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
            }else
            {
                sqlStr="Update w_SelfSuitPhotos Set "+sqlSet+" Where "+sqlWhere;
            }
            SqlConn mySqlConn=new SqlConn();			
            return mySqlConn.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Combines the rowlock switch with the parameter copying of Update(sqlSet, setParameters,
        /// sqlWhere).
        /// </summary>
        public static int Update_Row(string sqlSet,SqlCommand setParameters,string sqlWhere,bool isRowlock)
        {
            string sqlStr="";
            if(isRowlock)
            {
                sqlStr="Update w_SelfSuitPhotos WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
            }else
            {
                sqlStr="Update w_SelfSuitPhotos Set "+sqlSet+" Where "+sqlWhere;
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
        /// Deletes the rows matched by sqlWhere, which is appended as raw SQL after Where, and
        /// returns the int from sqlUpdate.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string sqlStr="Delete w_SelfSuitPhotos Where "+sqlWhere;
            SqlConn mySqlConn=new SqlConn();			
            return mySqlConn.sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Adds the insert parameters to cmd and returns the same command object. It mirrors the
        /// skip tests in both Insert overloads: IsMain always, SuitCode, ImgPath and ImgNote when
        /// not null, and UpLoadDate when later than 1753-01-02. Setting SqlDbType after
        /// AddWithValue sends each value as Int, NVarChar or DateTime instead of the type inferred
        /// from the value.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd,DataClasses.w_SelfSuitPhotos w_selfsuitphotos_obj)
        {
                cmd.Parameters.AddWithValue("@IsMain",w_selfsuitphotos_obj.IsMain );
                cmd.Parameters["@IsMain"].SqlDbType=System.Data.SqlDbType.Int;
            if(w_selfsuitphotos_obj.SuitCode !=null)
            {
                cmd.Parameters.AddWithValue("@SuitCode",w_selfsuitphotos_obj.SuitCode );
                cmd.Parameters["@SuitCode"].SqlDbType=System.Data.SqlDbType.NVarChar;
            }
            if(w_selfsuitphotos_obj.UpLoadDate >Convert.ToDateTime("1753-01-02"))
            {
                cmd.Parameters.AddWithValue("@UpLoadDate",w_selfsuitphotos_obj.UpLoadDate );
                cmd.Parameters["@UpLoadDate"].SqlDbType=System.Data.SqlDbType.DateTime;
            }
            if(w_selfsuitphotos_obj.ImgPath !=null)
            {
                cmd.Parameters.AddWithValue("@ImgPath",w_selfsuitphotos_obj.ImgPath );
                cmd.Parameters["@ImgPath"].SqlDbType=System.Data.SqlDbType.NVarChar;
            }
            if(w_selfsuitphotos_obj.ImgNote !=null)
            {
                cmd.Parameters.AddWithValue("@ImgNote",w_selfsuitphotos_obj.ImgNote );
                cmd.Parameters["@ImgNote"].SqlDbType=System.Data.SqlDbType.NVarChar;
            }

            return cmd;
        }

	}
}
