/*
 * Writes to w_CategoryPhotos rows. SetCateLink sets one photo's PhotoNote by PhotoID and returns
 * sqlUpdate's count. SavePhotoHTML stores HTML for a category and falls back to an insert.
 */
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;
namespace Selnotec.www.DatasInfo.Proc
{
    public class w_CategoryPhotos
    {
        #region 广告图片
        /// <summary>
        /// 分类大图链接地址
        /// </summary>
        public static int SetCateLink(string PhotoNote, int PhotoID)
        {
            string sql = "UPDATE w_CategoryPhotos SET PhotoNote=@PhotoNote WHERE PhotoID=@PhotoID";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@PhotoNote", SqlDbType.NVarChar).Value = PhotoNote;
            cmd.Parameters.Add("@PhotoID", SqlDbType.Int).Value = PhotoID;

            SqlConn sqlHelper = new SqlConn();

            return sqlHelper.sqlUpdate(cmd);
        }
        /// <summary>
        /// 设置首页头部广告
        /// </summary>
        public static int SavePhotoHTML(string photoHTML,int PCID)
        {
            string sql = "UPDATE w_CategoryPhotos SET PhotoHtml=@PhotoHtml WHERE PCID=@PCID";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.Add("@PhotoHtml", SqlDbType.NVarChar).Value = photoHTML;
            cmd.Parameters.Add("@PCID", SqlDbType.Int).Value = PCID;
            SqlConn sqlHelper = new SqlConn();
            // When the update reports 0, the same command, with its @PCID and @PhotoHtml
            // parameters still attached, is rerun as an insert with a fixed PhotoName, an empty
            // PhotoNote and the current date.
            if (sqlHelper.sqlUpdate(cmd) == 0)
            {
                cmd.CommandText = "insert into w_CategoryPhotos (PCID,PhotoName,PhotoNote,UploadDate,PhotoHtml) values (@PCID,'顶部广告','',getdate(),@PhotoHtml)";
                new SqlConn().sqlUpdate(cmd);
            }
            // Returns 1 whether it updated or inserted.
            return 1;
        }
        #endregion
    }
}
