/*
 * Reads and records image file names per survey in the w_SurveyImages table, with each call
 * opening its own SqlConn. RecordUpload combines the two write methods into an update-then-insert.
 * It first stamps LastUploadTime on a matching row, and it inserts a new row only when the update
 * reports zero rows.
 */
using System.Data;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;
namespace Selnotec.www.DatasInfo.Proc
{
    public class w_SurveyImages
    {
        public static DataTable GetImageList(int surveyID)
        {
            // The nolock hint lets this read return rows that other transactions have not yet
            // committed.
            return new SqlConn().sqlExecute("select * from w_SurveyImages(nolock) where SurveyID=" + surveyID.ToString());
        }
        public static int AddSurveyImage(int surveyID, string imageName)
        {
            SqlCommand cmd = new SqlCommand("insert into w_SurveyImages (SurveyID,ImgFileName) values (@surveyID,@imageName)");
            cmd.Parameters.Add("@surveyID", SqlDbType.Int).Value = surveyID;
            cmd.Parameters.Add("@imageName", SqlDbType.NVarChar, 100).Value = imageName;
            return new SqlConn().sqlUpdate(cmd);
        }
        public static bool RecordUpload(int surveyID, string imageName)
        {
            // A count of 0 means no row matched that survey ID and file name, as on a first
            // upload, so an insert follows. Any other count, such as 1 on a repeat upload, skips
            // the insert.
            if (updateUploadTime(surveyID, imageName) == 0)
            {
                AddSurveyImage(surveyID, imageName);
            }
            // Returns true whatever the update or the insert reports.
            return true;
        }
        /// <summary>
        /// Matches on both survey ID and file name, so the same file name under another survey is a
        /// separate row; getdate() stamps the database server's time.
        /// </summary>
        public static int updateUploadTime(int surveyID, string imageName)
        {
            SqlCommand cmd = new SqlCommand("update w_SurveyImages set LastUploadTime=getdate() where SurveyID=@surveyID and ImgFileName=@imageName");
            cmd.Parameters.Add("@surveyID", SqlDbType.Int).Value = surveyID;
            cmd.Parameters.Add("@imageName", SqlDbType.NVarChar, 100).Value = imageName;
            return new SqlConn().sqlUpdate(cmd);
        }
    }
}
