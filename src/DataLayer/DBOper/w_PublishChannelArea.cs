/*
 * Stores and reads rows of the w_PublishChannelArea table, where each area belongs to a channel,
 * and keeps each area's published content in a text file on disk instead of in the table. The
 * nested PagePubAreaContent maps an (area, channel, publication) triple to a file path. Most
 * methods join w_PublishChannels to get the PublID for that path before reading, writing or
 * deleting the file. Select fills NormalCode from the file, Update_Content writes the file and
 * stamps LastUpTime, and Delete removes files before rows. AreaCopy clones one area, along with
 * its PL, style and product rows and its file, into sibling channels of the same publication that
 * share the same template path.
 */
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Text;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.WordSegment.WordSplitter;
using System.IO;
using System.Web;
using System.Linq;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
	/// <summary>
	///　数据库操作类 for table 'w_PublishChannelArea'.自动生成工具生成.禁止修改. @2011-08-03 14:40:48
	/// </summary>
	public class w_PublishChannelArea
	{
        /// <summary>
        /// Maps an area to a UTF-8 text file under a root folder read once from configuration;
        /// every path is the root followed by PublID/ChannelID/AreaID.txt.
        /// </summary>
        class PagePubAreaContent
        {
            /// <summary>
            /// Root folder; path building appends to it directly, so the setting must end with a
            /// separator.
            /// </summary>
            static string localpath;
            /// <summary>
            /// Runs once on first use; any exception here becomes a TypeInitializationException on
            /// that use and on every later one, so a bad setting disables all file access until the
            /// process restarts.
            /// </summary>
            static PagePubAreaContent()
            {
                localpath = string.Empty;
                // A value whose second character is a colon, such as "D:\pub\", is kept as a drive
                // path; anything else, such as "~/pub/", is mapped through the current request, so
                // the first use must happen inside an HTTP request and the setting needs at least
                // two characters.
                string Location = System.Configuration.ConfigurationManager.AppSettings["PagePubAreaLoc"];
                if (string.IsNullOrEmpty(Location))
                    throw new ConfigurationErrorsException("未配置发布系统的文件路径.标识:PagePubAreaContent");
                if (Location.Substring(1, 1) != ":")
                    Location = HttpContext.Current.Server.MapPath(Location);
                localpath = Location;
            }

            /// <summary>
            /// Returns the whole file, or "" when it does not exist, so callers cannot tell a
            /// missing file from an empty one.
            /// </summary>
            public static string readcontent(int areaid, int channelId, int publId)
            {
                if (File.Exists(buildcontentpath(areaid, channelId, publId)))
                   return File.ReadAllText(buildcontentpath(areaid, channelId, publId), System.Text.Encoding.UTF8);
                else
                    return "";
            }
            /// <summary>
            /// Creates the PublID/ChannelID folder when needed and then overwrites the file; it
            /// returns true whenever no exception is thrown.
            /// </summary>
            public static bool writecontent(int areaid, int channelId, int publId, string content)
            {
                if (!Directory.Exists(builddicpath(channelId, publId)))
                    Directory.CreateDirectory(builddicpath(channelId, publId));
                File.WriteAllText(buildcontentpath(areaid, channelId, publId), content, System.Text.Encoding.UTF8);
                return true;
            }
            /// <summary>
            /// 删除指定文件
            /// </summary>
            /// <param name="areaid"></param>
            /// <param name="channelId"></param>
            /// <param name="publId"></param>
            /// <returns></returns>
            public static bool deleteFile(int areaid,int channelId,int publId)
            {
                //判断文件是否存在如果存在就删除
                if (File.Exists(buildcontentpath(areaid, channelId, publId))) {
                    // A missing file is not an error; the method returns true either way.
                    File.Delete(buildcontentpath(areaid, channelId, publId));
                }
                return true;
            }
            /// <summary>
            /// Example: root "D:\pub\", publId 3, channelId 12, areaid 45 gives
            /// "D:\pub\3/12/45.txt".
            /// </summary>
            static string buildcontentpath(int areaid, int channelId, int publId)
            {
                return localpath + publId + "/" + channelId + "/" + areaid + ".txt";
            }
            /// <summary>
            /// Same prefix as buildcontentpath without the file name, so writecontent creates
            /// exactly the folder the file goes into.
            /// </summary>
            static string builddicpath(int channelId, int publId)
            {
                return localpath + publId + "/" + channelId + "/";
            }
        }

        #region 更新获取方法
        /// <summary>
        /// 检索记录
        /// </summary>
        /// <param name="TableName">表名称(如果是一个查询需要联多个表进行查询时候使用这样的语法: E_Energy LEFT JOIN E_ClassifyInfo ON E_Energy.E_C1_Id=E_ClassifyInfo.Table_PKId WHERE ..)</param>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">检索字段(如果是一个查询需要联多个表进行查询时候使用这样的语法: E_Energy.*,E_ClassifyInfo.NameCN )</param>
        /// <param name="sqlWhere">检索条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">索引页码(首页为1)</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>datatable</returns>
		public static DataTable Select_(string TableName,string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
            // Copies every argument into the pagination request, runs it through
            // Exec.Pagination_Currencys and then copies cp.RecordCount back into the ref argument,
            // which is how the caller receives the total.
            Pagination_Currency cp = new Pagination_Currency();
            cp.TableName = TableName;
            cp.Fields = Fields;
            cp.PKName = PKName;
            cp.sqlWhere = sqlWhere;
            cp.sqlSort = sqlSort;
            cp.IndexPage = IndexPage;
            cp.PageSize = PageSize;
            // The caller's current RecordCount goes in as well; whatever cp.RecordCount holds
            // after the call replaces it.
            cp.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(cp);
            RecordCount = cp.RecordCount;
			return dt;
		}
        /// <summary>
        /// 检索记录
        /// </summary>
        /// <param name="PKName">主键名称</param>
        /// <param name="Fields">检索字段</param>
        /// <param name="sqlWhere">检索条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">索引页码（首页：1）</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>datatable</returns>
        public static DataTable Select_(string PKName,string Fields,string sqlWhere,string sqlSort,int IndexPage,int PageSize,ref int RecordCount)
		{
            // Same flow as the overload above, with the table fixed to w_PublishChannelArea.
            Pagination_Currency cp = new Pagination_Currency();
            cp.TableName = "w_PublishChannelArea";
            cp.Fields = Fields;
            cp.PKName = PKName;
            cp.sqlWhere = sqlWhere;
            cp.sqlSort = sqlSort;
            cp.IndexPage = IndexPage;
            cp.PageSize = PageSize;
            cp.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(cp);
            RecordCount = cp.RecordCount;
            return dt;
		}
        /// <summary>
        /// 检索记录(使用默认的主键名称：AreaID 和默认全部检索字段：*)
        /// </summary>
        /// <param name="sqlWhere">检索条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">索引页码（首页：1）</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>datatable</returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Uses AreaID as the key and all columns, and passes the page arguments through.
            return Select_("AreaID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        /// <summary>
        /// 检索记录(使用默认的主键名称：AreaID 和默认全部检索字段：* 默认的检索条件：空 和 默认排序方式)
        /// </summary>
        /// <param name="IndexPage">索引页码（首页：1）</param>
        /// <param name="PageSize">每页记录数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>datatable</returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // With an empty filter and sort, paging covers the whole table.
            return Select_("AreaID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion 更新获取方法

        #region 有条件的获取某些记录

        /// <summary>
        /// 检索记录
        /// </summary>
        /// <param name="sqlWhere">检索条件</param>
        /// <param name="Sort">排序方式</param>
        /// <returns>表实例</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // The filter and sort text are appended verbatim; an empty string leaves out its
            // clause, so Select("", "") reads every row.
            DataTable dtb = new DataTable();
            string sqlText = "SELECT * FROM w_PublishChannelArea";
            if (sqlWhere != "")
                sqlText = sqlText + " WHERE " + sqlWhere;
            if (Sort != "")
                sqlText = sqlText + " Order by " + Sort;
            SqlConn conn = new SqlConn();
            dtb = conn.sqlExecute(sqlText);
            // The table's NormalCode column is replaced for each row by the file content, so
            // callers see the file, not the stored column.
            if (dtb.Rows.Count > 0)
            {
                foreach (DataRow drow in dtb.Rows)
                {
                    //根据写在区域内某一个指定文件夹的方式进行文件读取
                    sqlText = "select  AreaID,w_PublishChannels.ChannelID,PublID from w_PublishChannelArea,w_PublishChannels where w_PublishChannels.ChannelID=w_PublishChannelArea.ChannelID and areaid=" + drow["AreaID"];
                    DataTable pub = (new SqlConn()).sqlExecute(sqlText);
                    // An area whose ChannelID has no w_PublishChannels row keeps the NormalCode
                    // value it had in the table.
                    if (pub.Rows.Count > 0)
                    {
                        DataRow dr = pub.Rows[0];
                        // If the file is missing, readcontent returns "", so NormalCode is set to
                        // an empty string rather than kept.
                        drow["NormalCode"] = PagePubAreaContent.readcontent(int.Parse(dr["areaid"].ToString()), int.Parse(dr["ChannelID"].ToString()), int.Parse(dr["PublID"].ToString()));
                    }
                }
            }
            return dtb;
        }
        /// <summary>
        /// 检索记录
        /// </summary>
        /// <param name="sqlWhere">检索条件</param>
        /// <returns>表实例</returns>		
        public static DataTable Select(string sqlWhere)
        {
            // No sort, so the row order is whatever the database returns.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 判断指定频道下是否存在该名称的区域
        /// </summary>
        /// <param name="AName">区域名称</param>
        /// <param name="TID">频道ID</param>
        /// <returns>存在唯一一条记录时为true</returns>
        public static bool CheckExist(string AName, int TID)
        {
            // Counts areas with this name in the channel; the method returns true only when the
            // count is exactly 1, so a count of 0 or 2 both give false.
            SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM w_PublishChannelArea WHERE ChannelID=@TID AND AreaName=@AName");
            cmd.Parameters.Add("@TID", SqlDbType.Int).Value = TID;
            cmd.Parameters.Add("@AName", SqlDbType.NVarChar).Value = AName;
            SqlConn conn = new SqlConn();
            return Convert.ToInt32(conn.sqlExecute(cmd).Rows[0][0]) == 1;
        }
        #endregion 有条件的获取某些记录

        #region 获取全部纪录
        /// <summary>
        /// 检索记录
        /// </summary>
        /// <returns>表实例</returns>
        public static DataTable Select()
        {
            // Goes through Select, so every row's NormalCode is also replaced by its file content
            // here.
            return Select("", "");
        }
        #endregion 获取全部纪录


		#region 插入记录

        /// <summary>
        ///　插入一条记录
        /// </summary>
        /// <param name="w_publishchannelarea_obj">w_publishchannelarea 实体类</param>
        /// <returns>true成功,false</returns>        
		public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelArea w_publishchannelarea_obj)
		{
            // Starts true; only an exception from sqlUpdate turns it false, and that exception is
            // swallowed.
            bool result = true;
			// Builds the column list (sqlText1) and the placeholder list (sqlText2) in parallel,
			// so the Nth column always pairs with the Nth placeholder.
			string sqlText = "Insert Into w_PublishChannelArea ";
			string sqlText1 = "";
			string sqlText2 = "";
			// sqlText1 is still empty here, so ChannelID is always the first column.
			if(sqlText1 != "") 
            {
				sqlText1 += ",ChannelID";
				sqlText2 += ",@ChannelID";
			}		
			else
            {
				sqlText1 = "ChannelID";
				sqlText2 = "@ChannelID";
			}		
			// Each optional column below is included under exactly the same test ParameterElse
			// uses to add its parameter; if the two tests diverge, a placeholder is left without a
			// value and the insert fails.
			if(w_publishchannelarea_obj.AreaName!=null)
            {
				if(sqlText1 != "") 
                {
					sqlText1 += ",AreaName";
					sqlText2 += ",@AreaName";
				}		
				else
                {
					sqlText1 = "AreaName";
					sqlText2 = "@AreaName";
				}		
			}
			if(w_publishchannelarea_obj.NormalCode!=null)
            {
				if(sqlText1 != "") 
                {
					sqlText1 += ",NormalCode";
					sqlText2 += ",@NormalCode";
				}		
				else
                {
					sqlText1 = "NormalCode";
					sqlText2 = "@NormalCode";
				}		
			}
			if(w_publishchannelarea_obj.EditingCode!=null)
            {
				if(sqlText1 != "") 
                {
					sqlText1 += ",EditingCode";
					sqlText2 += ",@EditingCode";
				}		
				else
                {
					sqlText1 = "EditingCode";
					sqlText2 = "@EditingCode";
				}		
			}
			// Only dates after the cutoff are written; a default DateTime (year 1) fails the
			// check, so the column is left out of the insert.
			if(w_publishchannelarea_obj.EditTime > new DateTime(1753,1,2))
			{
                if (sqlText1 != "")
                {
                    sqlText1 += ",EditTime";
                    sqlText2 += ",@EditTime";
                }
                else
                {
                    sqlText1 = "EditTime";
                    sqlText2 = "@EditTime";
                }
		    }
			if(w_publishchannelarea_obj.ReplaceContent!=null)
            {
				if(sqlText1 != "") 
                {
					sqlText1 += ",ReplaceContent";
					sqlText2 += ",@ReplaceContent";
				}		
				else
                {
					sqlText1 = "ReplaceContent";
					sqlText2 = "@ReplaceContent";
				}		
			}
			if(w_publishchannelarea_obj.AddTime > new DateTime(1753,1,2))
			{
                if (sqlText1 != "")
                {
                    sqlText1 += ",AddTime";
                    sqlText2 += ",@AddTime";
                }
                else
                {
                    sqlText1 = "AddTime";
                    sqlText2 = "@AddTime";
                }
		    }
			if(w_publishchannelarea_obj.LastUpTime > new DateTime(1753,1,2))
			{
                if (sqlText1 != "")
                {
                    sqlText1 += ",LastUpTime";
                    sqlText2 += ",@LastUpTime";
                }
                else
                {
                    sqlText1 = "LastUpTime";
                    sqlText2 = "@LastUpTime";
                }
		    }
			// Example: an object with only ChannelID and AreaName set gives "Insert Into
			// w_PublishChannelArea  (ChannelID,AreaName) Values (@ChannelID,@AreaName)".
			sqlText = sqlText + " (" + sqlText1 + ")";
			sqlText = sqlText + " Values (" + sqlText2 + ")";
			SqlCommand cmd = new SqlCommand(sqlText);
			// Adds the parameter values that match the placeholders built above.
			cmd = ParameterElse(cmd, w_publishchannelarea_obj);
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);               
            }
            catch
            {
                // Any failure, including a constraint violation, is reported only as false.
                result = false;
            }            
            return result;
		}
        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="w_publishchannelarea_obj">w_publishchannelarea 实体类</param>
        /// <param name="isRowlock">true行级别锁，false表级别锁</param>
        /// <returns>true成功,false</returns>
        public static bool Insert(Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelArea w_publishchannelarea_obj,bool isRowlock)
        {
            // Same construction as the Insert above; the only difference is the optional table
            // hint.
            bool result = true;
            string sqlText = "Insert Into w_PublishChannelArea ";
            if (isRowlock)
            {
                // WITH (ROWLOCK) is a SQL Server table hint asking for row-level locks on this
                // insert.
                sqlText += " WITH (ROWLOCK)";
            }
            string sqlText1 = "";
            string sqlText2 = "";
            // ChannelID is always included because sqlText1 starts empty.
            if (sqlText1 != "")
            {
                sqlText1 += ",ChannelID";
                sqlText2 += ",@ChannelID";
            }
            else
            {
                sqlText1 = "ChannelID";
                sqlText2 = "@ChannelID";
            }
            if (w_publishchannelarea_obj.AreaName != null)
            {
                if (sqlText1 != "")
                {
                    sqlText1 += ",AreaName";
                    sqlText2 += ",@AreaName";
                }
                else
                {
                    sqlText1 = "AreaName";
                    sqlText2 = "@AreaName";
                }
            }
            if (w_publishchannelarea_obj.NormalCode != null)
            {
                if (sqlText1 != "")
                {
                    sqlText1 += ",NormalCode";
                    sqlText2 += ",@NormalCode";
                }
                else
                {
                    sqlText1 = "NormalCode";
                    sqlText2 = "@NormalCode";
                }
            }
            if (w_publishchannelarea_obj.EditingCode != null)
            {
                if (sqlText1 != "")
                {
                    sqlText1 += ",EditingCode";
                    sqlText2 += ",@EditingCode";
                }
                else
                {
                    sqlText1 = "EditingCode";
                    sqlText2 = "@EditingCode";
                }
            }
            // Dates not after the cutoff are omitted, which matches the test in ParameterElse.
            if (w_publishchannelarea_obj.EditTime > new DateTime(1753, 1, 2))
            {
                if (sqlText1 != "")
                {
                    sqlText1 += ",EditTime";
                    sqlText2 += ",@EditTime";
                }
                else
                {
                    sqlText1 = "EditTime";
                    sqlText2 = "@EditTime";
                }
            }
            if (w_publishchannelarea_obj.ReplaceContent != null)
            {
                if (sqlText1 != "")
                {
                    sqlText1 += ",ReplaceContent";
                    sqlText2 += ",@ReplaceContent";
                }
                else
                {
                    sqlText1 = "ReplaceContent";
                    sqlText2 = "@ReplaceContent";
                }
            }
            if (w_publishchannelarea_obj.AddTime > new DateTime(1753, 1, 2))
            {
                if (sqlText1 != "")
                {
                    sqlText1 += ",AddTime";
                    sqlText2 += ",@AddTime";
                }
                else
                {
                    sqlText1 = "AddTime";
                    sqlText2 = "@AddTime";
                }
            }
            if (w_publishchannelarea_obj.LastUpTime > new DateTime(1753, 1, 2))
            {
                if (sqlText1 != "")
                {
                    sqlText1 += ",LastUpTime";
                    sqlText2 += ",@LastUpTime";
                }
                else
                {
                    sqlText1 = "LastUpTime";
                    sqlText2 = "@LastUpTime";
                }
            }
            // The hint sits between the table name and the column list, as in "Insert Into
            // w_PublishChannelArea  WITH (ROWLOCK) (ChannelID,...)".
            sqlText = sqlText + " (" + sqlText1 + ")";
            sqlText = sqlText + " Values (" + sqlText2 + ")";
            SqlCommand cmd = new SqlCommand(sqlText);
            // The parameters are filled by the same helper, so the conditions here must stay in
            // step with it.
            cmd = ParameterElse(cmd, w_publishchannelarea_obj);
            try
            {
                SqlConn conn = new SqlConn();
                conn.sqlUpdate(cmd);
            }
            catch
            {
                // Failures are swallowed and reported only as false.
                result = false;
            }
            return result;
        }
		#endregion
		#region 更新记录
        /// <summary>
        /// Content goes only to the file; the database row just gets its LastUpTime stamped.
        /// </summary>
        public static void Update_Content(int AID, string Content)
        {
          
            string cmdstring = "UPDATE w_PublishChannelArea SET LastUpTime=getdate() WHERE AreaID=@AID";
            SqlCommand cmd = new SqlCommand(cmdstring);
            cmd.Parameters.Add("@AID", SqlDbType.Int).Value = AID;
            SqlConn conn = new SqlConn();
            // The timestamp is updated before the file is written, so LastUpTime changes even if
            // no channel row is found or the write throws.
            conn.sqlUpdate(cmd);
            string sqlText = "select  AreaID,w_PublishChannels.ChannelID,PublID from w_PublishChannelArea,w_PublishChannels where w_PublishChannels.ChannelID=w_PublishChannelArea.ChannelID and areaid=" + AID;
            DataTable pub = (new SqlConn()).sqlExecute(sqlText);
            // With no w_PublishChannels row for the area's channel, no file is written and nothing
            // reports it.
            if (pub.Rows.Count > 0)
            {
                DataRow dr = pub.Rows[0];
                PagePubAreaContent.writecontent(int.Parse(dr["areaid"].ToString()), int.Parse(dr["ChannelID"].ToString()), int.Parse(dr["PublID"].ToString()), Content);
               
            }

        }
        /// <summary>
        /// Returns 0 when the area row does not exist; otherwise returns whatever sqlUpdate gives
        /// back for the update or insert of the PL row.
        /// </summary>
        public static int Update_AreaPLContent(int AID,string Content,bool isPcid)
        {
            string cmdstring = "UPDATE w_PublishChannelArea SET LastUpTime=getdate() WHERE AreaID=@AID";
            SqlCommand cmd = new SqlCommand(cmdstring);
            cmd.Parameters.Add("@AID", SqlDbType.Int).Value = AID;
            SqlConn conn = new SqlConn();
            // The LastUpTime update doubles as an existence check for the area before the PL table
            // is touched.
            if (conn.sqlUpdate(cmd) > 0)
            {
                cmdstring = "select AreaID from w_PublishChannelAreaPL where AreaID=" + AID;
                // Updates the area's existing w_PublishChannelAreaPL row, or inserts one if none
                // exists, so each area ends up with a PL row after this call.
                if (new SqlConn().sqlExecute(cmdstring).Rows.Count > 0)
                {
                    cmdstring = "update w_PublishChannelAreaPL set AreaPLContent=@Content,IsPCID=@Ispcid where AreaID=@AID";
                    cmd = new SqlCommand(cmdstring);
                    cmd.Parameters.Add("@Content", SqlDbType.NVarChar).Value = Content;
                    cmd.Parameters.Add("@Ispcid", SqlDbType.Bit).Value = isPcid;
                    cmd.Parameters.Add("@AID", SqlDbType.Int).Value = AID;
                    conn = new SqlConn();
                    return conn.sqlUpdate(cmd);
                }
                else
                {
                    cmdstring = "insert into w_PublishChannelAreaPL (AreaID,AreaPLContent,IsPCID) values(@AID,@Content,@Ispcid)";
                    cmd = new SqlCommand(cmdstring);
                    cmd.Parameters.Add("@Content", SqlDbType.NVarChar).Value = Content;
                    cmd.Parameters.Add("@Ispcid", SqlDbType.Bit).Value = isPcid;
                    cmd.Parameters.Add("@AID", SqlDbType.Int).Value = AID;
                    conn = new SqlConn();
                    return conn.sqlUpdate(cmd);
                }
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns product details, photos, review counts and statistics for a list of product
        /// codes, in the order they appear in the input.
        /// </summary>
        public static DataTable Select_AreaPLPro(string ProductCode)
        {
            string cmdstring = "SELECT t1.ProductCode,t1.ProductName,t1.VPrice,t1.SPrice,t1.Price,PoP1.PhotoPath as PhotoPathPoP,PoP2.PhotoPath,t1.SalesFlag,y.acount,nsas.Colligation from Product(nolock) t1 ";
            cmdstring += " left join N_style_product (nolock) nsp on nsp.ProductCode=t1.ProductCode ";
            // PoP1 gets the main photo of type 0 and PoP2 any photo of type 1; a product with
            // several type-1 photos comes back once per such photo.
            cmdstring += " left join (select ProductCode,PhotoPath from  w_ProductPhotos (nolock) as f1 where f1.PhotoType=0 and f1.ismain=1 ) as PoP1 on PoP1.ProductCode=t1.ProductCode ";
            cmdstring += " left join (select ProductCode,PhotoPath from  w_ProductPhotos (nolock) as f2 where f2.PhotoType=1 ) as PoP2 on PoP2.ProductCode=t1.ProductCode ";
            // Counts reviews per style across all products of that style and joins the count
            // through the product's style.
            cmdstring += " left join (select count(*) as acount,styleid from N_Style_Assess(nolock) t inner join N_style_product(nolock) l on t.productCode=l.productCode group by styleid) y on y.styleid=nsp.styleid ";
            cmdstring += " left join N_Style_Assess_Statistics(NOLOCK) nsas on nsp.styleid=nsas.styleid ";
            // Input has the form A1','B2, with codes separated by quote-comma-quote; each piece
            // becomes its own parameter, so the IN list needs no quoting.
            string[] codes = ProductCode.Split(new string[] { "','" }, StringSplitOptions.None);
            string[] codeParams = new string[codes.Length];
            SqlCommand cmd = new SqlCommand();
            for (int i = 0; i < codes.Length; i++)
            {
                codeParams[i] = "@ProductCode" + i;
                cmd.Parameters.Add(codeParams[i], SqlDbType.VarChar).Value = codes[i];
            }
            // The whole original string is also passed so it can be used for ordering.
            cmd.Parameters.Add("@ProductCodes", SqlDbType.VarChar).Value = ProductCode;
            cmdstring += "where t1.ProductCode in (" + string.Join(",", codeParams) + ")" ;
            // CHARINDEX gives each code's position inside the original string, which orders rows
            // by input order: for "A1','B2", A1 is at 1 and B2 at 6.
            cmdstring += "ORDER BY CHARINDEX( RTRIM(t1.ProductCode)  ,    @ProductCodes )";
            cmd.CommandText = cmdstring;
            return new SqlConn().sqlExecute(cmd);
        }
        
        /// <summary>
        /// 版专页面板块-仿聚合板块
        /// </summary>
        /// <param name="AID"></param>
        /// <returns></returns>
        public static DataTable Select_AreaPLContent(int AID)
        {
            // Returns the area's PL row, or no rows if the area has none.
            string cmdstring = "select AreaID,AreaPLContent,IsPCID from w_PublishChannelAreaPL where AreaID=" + AID;
          
            
            return new SqlConn().sqlExecute(cmdstring);
           
        }

        /// <summary>
        /// Takes the rowCount most recently taken-off products in category pcId, then keeps those
        /// with a Clothes row whose StatusID is 0, so the result can have fewer than rowCount rows.
        /// </summary>
        public static DataTable SelectOutOfStockProductsByPcid(string pcId, int rowCount)
        {
            // rowCount is placed directly into TOP, so it has to be a non-negative integer.
            string cmdstring = "select distinct t1.ProductCode from Clothes t1, (select top " + rowCount + " Product.ProductCode from w_ProductsAndCategorys inner join Product on Product.ProductCode = w_ProductsAndCategorys.ProductCode where w_ProductsAndCategorys.PCID = @pcid and Product.isOff = 1 order by dbo.Product.LatestIsOffTime desc) t2 where t1.ProductCode=t2.ProductCode and StatusID=0";
            SqlCommand cmd = new SqlCommand(cmdstring);
            // The string pcId goes into an Int parameter, so it has to hold an integer when the
            // command runs.
            cmd.Parameters.Add("@pcid", SqlDbType.Int, 4).Value = pcId;
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }

        public static DataTable SelectOnSellProductsByPcid(string pcId)
        {
            // Sums ForOrder per product in the category that is still on sale; the largest sum
            // comes first, and ties go to the latest OnlineTime.
            string cmdstring = "select Clothes.ProductCode,sum(Clothes.ForOrder) as sumForOrder from w_ProductsAndCategorys inner join dbo.Clothes on Clothes.ProductCode = w_ProductsAndCategorys.ProductCode where w_ProductsAndCategorys.PCID = @pcid and isoff = 0 group by Clothes.ProductCode order by sumForOrder desc,max(OnlineTime) desc";
            SqlCommand cmd = new SqlCommand(cmdstring);
            cmd.Parameters.Add("@pcid", SqlDbType.Int, 4).Value = pcId;
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }
        /// <summary>
        /// Finds the area by channel and name, then delegates to Update_Content(AID, Content); when
        /// nothing matches, it returns without doing anything.
        /// </summary>
        public static void Update_Content(int TID, string AName, string Content)
        {
            string cmdstring = "SELECT AreaID FROM w_PublishChannelArea WHERE ChannelID=@TID AND AreaName=@AName";
            SqlCommand cmd = new SqlCommand(cmdstring);
            cmd.Parameters.Add("@TID", SqlDbType.Int).Value = TID;
            cmd.Parameters.Add("@AName", SqlDbType.NVarChar).Value = AName;
            SqlConn conn = new SqlConn();
            DataTable dtb = conn.sqlExecute(cmd);
            if (dtb.Rows.Count <= 0)
                    return;
            else
                    Update_Content(Convert.ToInt32(dtb.Rows[0][0]), Content);
        }
		/// <summary>
		/// 更新记录
		/// </summary>
        /// <param name="sqlSet">赋值字符串(例如： A=B 或 A=B,C=D..)</param>
		/// <param name="sqlWhere">条件字符串(例如： A=B And/Or C=D..)</param>
		public static int Update(string sqlSet, string sqlWhere)
		{
            // Both fragments are inserted verbatim into the statement, so they must be valid SQL;
            // the result is whatever sqlUpdate returns.
            string sqlText = "Update w_PublishChannelArea Set " + sqlSet + " Where " + sqlWhere;
			SqlConn conn = new SqlConn();
			return conn.sqlUpdate(sqlText);
		}
		/// <summary>
		/// 更新记录
		/// </summary>
        /// <param name="sqlSet">赋值字符串(例如： A=B 或 A=B,C=D..)</param>
		/// <param name="setParameters">赋值参数</param>
		/// <param name="sqlWhere">条件字符串(例如： A=B And/Or C=D..)</param>
		public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
		{
            // setParameters only carries parameters; its own command text is ignored.
            string sqlText = "Update w_PublishChannelArea Set " + sqlSet + " Where " + sqlWhere;
			SqlCommand cmd = new SqlCommand(sqlText);
			// Each parameter is rebuilt by name, type, size and value because a SqlParameter can
			// belong to only one command's collection at a time, and adding the original object
			// would throw.
			for (int i = 0; i < setParameters.Parameters.Count; i++)
			{
				cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
				cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
			}
			SqlConn conn = new SqlConn();
			return conn.sqlUpdate(cmd);
		}
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="sqlSet">赋值字符串(例如： A=B 或 A=B,C=D..)</param>
        /// <param name="sqlWhere">条件字符串(例如： A=B And/Or C=D..)</param>
        /// <param name="isRowlock">true行级别锁，false表级别锁</param>
        public static int Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            // Same as Update, with an optional row-lock hint.
            string sqlText = "";
            if (isRowlock)
            {
                // The WITH (ROWLOCK) hint must come right after the table name and before SET.
                sqlText = "Update w_PublishChannelArea WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            { 
                sqlText = "Update w_PublishChannelArea Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(sqlText);
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="sqlSet">赋值字符串(例如： A=B 或 A=B,C=D..)</param>
        /// <param name="setParameters">赋值参数</param>
        /// <param name="sqlWhere">条件字符串(例如： A=B And/Or C=D..)</param>
        /// <param name="isRowlock">true行级别锁，false表级别锁</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the parameter copying of Update(sqlSet, setParameters, sqlWhere) with the
            // optional row-lock hint.
            string sqlText = "";
            if (isRowlock)
            {
                sqlText = "Update w_PublishChannelArea WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlText = "Update w_PublishChannelArea Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlText);
            // Parameters are copied one by one, for the same single-owner reason as in Update.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd);
        }
		#endregion

		#region 删除记录
        /// <summary>
        /// 删除记录 
        /// </summary>
        /// <param name="sqlWhere">条件字符串(例如： A=B And/Or C=D..)</param>
        public static int Delete(string sqlWhere)
        {
            // Files must be deleted before the rows, because once the rows are gone the join can
            // no longer supply each area's ChannelID and PublID.
            SqlConn conn = new SqlConn();
            // Selects the file location of every area matched by the same filter the delete uses;
            // areas with no channel row are left out, and their files are not touched.
            DataTable dtb = conn.sqlExecute("select * from (select  AreaID,w_PublishChannels.ChannelID,PublID from w_PublishChannelArea,w_PublishChannels where w_PublishChannels.ChannelID=w_PublishChannelArea.ChannelID) as t where AreaID in (select AreaID from w_PublishChannelArea Where " + sqlWhere + " )");
            foreach (DataRow dr in dtb.Rows)
            {
                // If any file deletion throws, the exception propagates and the database delete
                // below never runs, so files removed earlier stay removed while all the rows
                // remain.
                try
                {
                    PagePubAreaContent.deleteFile(int.Parse(dr["areaid"].ToString()), int.Parse(dr["ChannelID"].ToString()), int.Parse(dr["PublID"].ToString()));                 
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            // Returns whatever sqlUpdate reports for the delete.
            string sqlText = "Delete w_PublishChannelArea Where " + sqlWhere;
            return conn.sqlUpdate(sqlText);
        }

		#endregion

        #region 专辑页
        /// <summary>
        /// 专辑页最新发布数据
        /// </summary>
        /// <param name="PublId">发布Id</param>
        /// <returns></returns>
        public static DataTable SpecialList(int PublId)
        {
            // Builds one entry per channel of the publication that has an ImageURL area: the
            // channel path, a title and an image URL, both taken from the area files.
            SqlCommand cmd = new SqlCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT");
            sb.AppendLine(" \tChannelPath,pca.ReplaceContent,pc.PublID,");
            sb.AppendLine(" \tpca.AreaID,pca.ChannelID,pc.AddTime,pc.LastUpdateTime");
            sb.AppendLine(" FROM w_PublishChannels AS pc");
            sb.AppendLine(" INNER JOIN w_PublishChannelArea AS pca ON pc.ChannelID = pca.ChannelID");
            sb.AppendLine(" WHERE PublID = " + PublId.ToString());
            // Only areas tagged 'title' or 'ImageURL' are read, and the EXISTS clause drops
            // channels that have no ImageURL area.
            sb.AppendLine(" AND pca.ReplaceContent IN ('title','ImageURL')");
            sb.AppendLine(" AND EXISTS");
            sb.AppendLine(" (");
            sb.AppendLine(" \tSELECT * FROM w_PublishChannelArea ");
            sb.AppendLine(" \tWHERE ReplaceContent = 'ImageURL'");
            sb.AppendLine(" \tAND pc.ChannelID = ChannelID");
            sb.AppendLine(" )");
            cmd.CommandText = sb.ToString();
            // Result columns are fixed here and filled from the LINQ pipeline below, not straight
            // from the query.
            DataTable dtbr = new DataTable();
            dtbr.Columns.Add("ChannelPath", typeof(String));
            dtbr.Columns.Add("Title", typeof(String));
            dtbr.Columns.Add("ImageUrl", typeof(String));

            (new SqlConn()).sqlExecute(cmd).AsEnumerable()
            .Select(dr => new
            {
                ChannelPath = dr.Field<String>("ChannelPath"),
                ReplaceContent = dr.Field<String>("ReplaceContent"),
                PublID = dr.Field<Int32>("PublID"),
                ChannelID = dr.Field<Int32>("ChannelID"),
                AreaID = dr.Field<Int32>("AreaID"),
                LastUpdateTime = dr.Field<DateTime>("LastUpdateTime"),
            })
            .Select(p => new
            {
                ChannelPath = p.ChannelPath,
                Content = w_PublishChannelArea.PagePubAreaContent.readcontent(p.AreaID, p.ChannelID, p.PublID),
                ReplaceContent = p.ReplaceContent,
                LastUpdateTime = p.LastUpdateTime
            })
            .GroupBy(p => p.ChannelPath)
            .Select(g => new
            {
                ChannelPath = g.Key,
                ImageUrl = g.Where(p => p.ReplaceContent.ToLower() == "imageurl").Select(p => p.Content.Trim()).FirstOrDefault() ?? "",
                Title = g.Where(p => p.ReplaceContent.ToLower() == "title").Select(p => p.Content.Trim()).FirstOrDefault() ?? "",
                LastUpdateTime = g.First().LastUpdateTime,
            })
            .Where(p => p.ImageUrl.Length > 0)
            .OrderByDescending(p => p.LastUpdateTime)
            .ToList()
            .ForEach(p =>
           {
               // Rows come out ordered by the LastUpdateTime of the first row in each group,
               // newest first; groups whose ImageURL file is missing or blank were dropped
               // earlier, and a missing title becomes "".
               DataRow newdr = dtbr.NewRow();
               newdr["ChannelPath"] = p.ChannelPath;
               newdr["Title"] = p.Title;
               newdr["ImageUrl"] = p.ImageUrl;
               dtbr.Rows.Add(newdr);
           });

            // Pads the table with blank rows so the count is a multiple of 4: 6 rows gives 6 % 4 =
            // 2, so n = 2 and the table ends with 8 rows; 8 or 0 rows get no padding.
            int n; 
            if (dtbr.AsEnumerable().Count() % 4 != 0)
            { 
                n = 4 - dtbr.AsEnumerable().Count() % 4;
                for (int i1 = 0; i1 < n; i1++)
                {
                    DataRow newdr = dtbr.NewRow();
                    newdr["ChannelPath"] = "";
                    newdr["Title"] = "";
                    newdr["ImageUrl"] = "";
                    dtbr.Rows.Add(newdr);
                }
            }
            return dtbr;
        }
        #endregion
        /// <summary>
        /// Adds the insert parameters under the same conditions Insert uses for its placeholders,
        /// and returns the same command it was given.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.www.DatasInfo.DataLayer.DataClasses.w_PublishChannelArea w_publishchannelarea_obj)
        {
            // ChannelID is always added, matching its unconditional place in the column list.
            cmd.Parameters.AddWithValue("@ChannelID", w_publishchannelarea_obj.ChannelID);
            // Each parameter's type is set after AddWithValue so that it does not rely on type
            // inference from the .NET value.
            cmd.Parameters["@ChannelID"].SqlDbType = SqlDbType.Int;
            if (w_publishchannelarea_obj.AreaName != null)
            {
                cmd.Parameters.AddWithValue("@AreaName", w_publishchannelarea_obj.AreaName);
                cmd.Parameters["@AreaName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_publishchannelarea_obj.NormalCode != null)
            {
                cmd.Parameters.AddWithValue("@NormalCode", w_publishchannelarea_obj.NormalCode);
                cmd.Parameters["@NormalCode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_publishchannelarea_obj.EditingCode != null)
            {
                cmd.Parameters.AddWithValue("@EditingCode", w_publishchannelarea_obj.EditingCode);
                cmd.Parameters["@EditingCode"].SqlDbType = SqlDbType.NVarChar;
            }
            // The same date cutoff as in Insert; a default DateTime gets no parameter and no
            // placeholder.
            if (w_publishchannelarea_obj.EditTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@EditTime", w_publishchannelarea_obj.EditTime);
                cmd.Parameters["@EditTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (w_publishchannelarea_obj.ReplaceContent != null)
            {
                cmd.Parameters.AddWithValue("@ReplaceContent", w_publishchannelarea_obj.ReplaceContent);
                cmd.Parameters["@ReplaceContent"].SqlDbType = SqlDbType.NVarChar;
            }
            if (w_publishchannelarea_obj.AddTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@AddTime", w_publishchannelarea_obj.AddTime);
                cmd.Parameters["@AddTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (w_publishchannelarea_obj.LastUpTime > new DateTime(1753, 1, 2))
            {
                cmd.Parameters.AddWithValue("@LastUpTime", w_publishchannelarea_obj.LastUpTime);
                cmd.Parameters["@LastUpTime"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }
        /// <summary>
        /// 区域复制
        /// </summary>
        /// <param name="AreaID">区域ID</param>
        public static void AreaCopy(int AreaID)
        {
            // Copies an area into every other channel of the same publication that uses the same
            // ChannelTemplatePath, including its PL, style and product rows and its content file.
            StringBuilder sql;
            SqlCommand cmd;
            SqlConn conn = new SqlConn();
            // SET NOCOUNT ON suppresses the "rows affected" messages, so only the SELECT result
            // sets come back from the batch.
            sql = new StringBuilder("SET NOCOUNT ON;");
            sql.Append(" SELECT  ");
            sql.Append(" \tw_PublishChannels.ChannelID,PublID ");
            sql.Append(" FROM w_PublishChannelArea,w_PublishChannels ");
            sql.Append(" WHERE w_PublishChannels.ChannelID=w_PublishChannelArea.ChannelID ");
            sql.Append(" and areaid=@AreaID");

            cmd = new SqlCommand(sql.ToString());
            cmd.Parameters.Add(new SqlParameter("@AreaID", SqlDbType.Int) { Value = AreaID });

            // With no joined channel row there is no path for the source file, so the copy stops
            // before changing anything.
            DataRow pub = conn.sqlExecute(cmd).Rows.Cast<DataRow>().FirstOrDefault();
            if (pub == null)
                return;

            // An empty or missing source file leaves Content as "", and then no file is written
            // for the copies.
            string Content = PagePubAreaContent.readcontent(AreaID, pub.Field<Int32>("ChannelID"), pub.Field<Int32>("PublID"));

            // The second batch reuses cmd, so the @AreaID parameter added above is still present
            // for every @AreaID reference below.
            sql = new StringBuilder("SET NOCOUNT ON;");
            sql.AppendLine(" DECLARE @t table(");
            sql.AppendLine(" \tChannelID int,");
            sql.AppendLine(" \tPublID int,");
            sql.AppendLine(" \tAreaName nvarchar(64),");
            sql.AppendLine(" \tNormalCode nvarchar(max),");
            sql.AppendLine(" \tEditingCode nvarchar(max),");
            sql.AppendLine(" \tReplaceContent nvarchar(128)");
            sql.AppendLine(" );");

            // @t gets one row per sibling channel: same PublID, same ChannelTemplatePath and a
            // different ChannelID, each row carrying the source area's fields.
            sql.AppendLine(" INSERT INTO @t");
            sql.AppendLine(" SELECT ");
            sql.AppendLine(" \tc.ChannelID,c.PublID,");
            sql.AppendLine(" \tAreaName, NormalCode, EditingCode, ReplaceContent ");
            sql.AppendLine(" FROM w_PublishChannels AS c");
            sql.AppendLine(" INNER JOIN");
            sql.AppendLine(" (");
            sql.AppendLine(" \tSELECT ");
            sql.AppendLine(" \t\tc.PublID,c.ChannelTemplatePath,a.ChannelID,");
            sql.AppendLine(" \t\tAreaName, NormalCode, EditingCode, ReplaceContent ");
            sql.AppendLine(" \tFROM w_PublishChannels AS c");
            sql.AppendLine(" \tINNER JOIN");
            sql.AppendLine(" \t(");
            sql.AppendLine(" \t\tSELECT ChannelID,");
            sql.AppendLine(" \t\t\tAreaName, NormalCode, EditingCode, ReplaceContent ");
            sql.AppendLine(" \t\tFROM w_PublishChannelArea");
            sql.AppendLine(" \t\tWHERE AreaID=@AreaID");
            sql.AppendLine(" \t\t");
            sql.AppendLine(" \t) AS a ON a.ChannelID = c.ChannelID");
            sql.AppendLine(" ) AS b");
            sql.AppendLine(" ON b.ChannelTemplatePath = c.ChannelTemplatePath");
            sql.AppendLine(" AND b.PublID = c.PublID");
            sql.AppendLine(" AND b.ChannelID <> C.ChannelID;");
            // Inserts a new area only where the target channel has no area with the same
            // ReplaceContent yet; an existing one is kept, and its fields are not overwritten.
            sql.AppendLine(" INSERT INTO dbo.w_PublishChannelArea(");
            sql.AppendLine(" \tChannelID, AreaName, NormalCode, EditingCode, EditTime, ReplaceContent, AddTime, LastUpTime)");
            sql.AppendLine(" SELECT ");
            sql.AppendLine(" \tChannelID, AreaName, NormalCode, EditingCode, getdate(),ReplaceContent,getdate(),getdate()");
            sql.AppendLine(" FROM @t AS t");
            sql.AppendLine(" WHERE NOT EXISTS");
            sql.AppendLine(" (");
            sql.AppendLine(" \tSELECT * FROM dbo.w_PublishChannelArea");
            sql.AppendLine(" \tWHERE t.ChannelID = ChannelID");
            sql.AppendLine(" \tAND t.ReplaceContent = ReplaceContent");
            sql.AppendLine(" );");
            // @return collects the target area for each sibling by ChannelID and ReplaceContent,
            // covering both newly inserted and already existing areas; each of these gets the
            // copied rows and file.
            sql.AppendLine(" DECLARE @return table(ChannelID int,AreaID int,PublID int)");
            sql.AppendLine(" INSERT INTO @return");
            sql.AppendLine(" SELECT t.ChannelID,AreaID,t.PublID FROM @t AS t");
            sql.AppendLine(" INNER JOIN dbo.w_PublishChannelArea AS a");
            sql.AppendLine(" ON t.ChannelID = a.ChannelID");
            sql.AppendLine(" AND t.ReplaceContent = a.ReplaceContent;");

            // Target PL rows are always deleted but re-created only if the source has a PL row, so
            // a source without one clears the targets' PL rows.
            sql.AppendLine(" DELETE FROM w_PublishChannelAreaPL");
            sql.AppendLine(" WHERE AreaID IN (SELECT AreaID FROM @return);");
            sql.AppendLine(" INSERT INTO w_PublishChannelAreaPL(AreaID,AreaPLContent,IsPCID)");
            sql.AppendLine(" SELECT ");
            sql.AppendLine(" \tAreaID, ");
            sql.AppendLine(" \t(SELECT AreaPLContent from w_PublishChannelAreaPL WHERE AreaID=@AreaID),");
            sql.AppendLine(" \t(SELECT IsPCID from w_PublishChannelAreaPL WHERE AreaID=@AreaID)");
            sql.AppendLine(" FROM @return");
            sql.AppendLine(" WHERE EXISTS");
            sql.AppendLine(" (");
            sql.AppendLine(" \tSELECT * FROM w_PublishChannelAreaPL");
            sql.AppendLine(" \tWHERE AreaID=@AreaID");
            sql.AppendLine(" );");

            // The same delete-then-copy rule applies to the style link.
            sql.AppendLine(" DELETE FROM w_PublishAreaStyle_V");
            sql.AppendLine(" WHERE AreaID IN (SELECT AreaID FROM @return);");

            sql.AppendLine(" INSERT INTO w_PublishAreaStyle_V(AreaID,StyleID)");
            sql.AppendLine(" SELECT ");
            sql.AppendLine(" \tAreaID, ");
            sql.AppendLine(" \t(SELECT StyleID FROM w_PublishAreaStyle_V WHERE AreaID=@AreaID)");
            sql.AppendLine(" FROM @return");
            sql.AppendLine(" WHERE EXISTS");
            sql.AppendLine(" (");
            sql.AppendLine(" \tSELECT * FROM w_PublishAreaStyle_V");
            sql.AppendLine(" \tWHERE AreaID=@AreaID");
            sql.AppendLine(" );");

            sql.AppendLine(" DELETE FROM w_PublishAreaPro");
            sql.AppendLine(" WHERE AreaID IN (SELECT AreaID FROM @return);");

            // The product list is a cross join of the source's products with @return: 3 source
            // product rows and 2 targets insert 6 rows.
            sql.AppendLine(" INSERT INTO w_PublishAreaPro(ChannelID,AreaID,AreaName,AreaProCount,ProductCode,ProductImgUrl,ProductName,Brand)");
            sql.AppendLine(" SELECT ");
            sql.AppendLine("  \tr.ChannelID,r.AreaID,AreaName,AreaProCount,ProductCode,ProductImgUrl,ProductName,Brand ");
            sql.AppendLine("  FROM w_PublishAreaPro AS ap,@return AS r");
            sql.AppendLine("  WHERE EXISTS");
            sql.AppendLine("  (");
            sql.AppendLine("  \tSELECT * FROM w_PublishAreaPro");
            sql.AppendLine("  \tWHERE AreaID=@AreaID");
            sql.AppendLine("  )");
            sql.AppendLine("  AND ap.AreaID=@AreaID;");

            // The target list is only needed to write files, so it is selected only when there is
            // content to write.
            if (!String.IsNullOrEmpty(Content))
            {
                sql.AppendLine(" SELECT * FROM @return;");
            }

            cmd.CommandText = sql.ToString();

            // Without content the batch runs as an update; otherwise it runs as a query so that
            // @return comes back as the result set.
            if (String.IsNullOrEmpty(Content))
                conn.sqlUpdate(cmd);
            else
            {
                var vals = (from dr in conn.sqlExecute(cmd).AsEnumerable()
                            select new
                            {
                                ChannelID = dr.Field<Int32>("ChannelID"),
                                AreaID = dr.Field<Int32>("AreaID"),
                                PublID = dr.Field<Int32>("PublID"),
                            });
                foreach (var vl in vals)
                {
                    // Writes the same source content to each target's file, overwriting any file
                    // already there.
                    PagePubAreaContent.writecontent(vl.AreaID, vl.ChannelID, vl.PublID, Content);
                }
            }
        }
	}
}
