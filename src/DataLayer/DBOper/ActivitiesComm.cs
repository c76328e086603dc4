/*
 * Writes and reads rows of w_CampaignAndOrderFormRelation through SqlConns. One static method
 * inserts a single relation row from a DataClasses.ActivitiesComm object. The other returns a
 * user's open rows for a campaign, joined to clothes and Product. Each call opens its own
 * SqlConns, sets isReadOnly before running its command and calls SqlClose afterwards, so no state
 * is kept between calls.
 */
using System.Data;

using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DBOper
{
    public class ActivitiesComm
    {
        /// <summary>
        /// The parameter type is qualified as DataClasses.ActivitiesComm because inside this class
        /// the bare name would resolve to this DBOper class itself.
        /// </summary>
        public static void CreateOrderFormRelation(DataClasses.ActivitiesComm acc)
        {
            string sql = "INSERT INTO w_CampaignAndOrderFormRelation (CampaignId,OperId,UserId,ClothesCode,Amount,IsNormal)  VALUES(@CampaignId,@OperId,@UserId,@ClothesCode,@Amount,@IsNormal)";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@CampaignId", acc.CampaignId);
            cmd.Parameters.AddWithValue("@OperId", acc.OperId);
            cmd.Parameters.AddWithValue("@UserId", acc.UserId);
            cmd.Parameters.AddWithValue("@ClothesCode", acc.ClothesCode);
            cmd.Parameters.AddWithValue("@Amount", acc.Amount);
            cmd.Parameters.AddWithValue("@IsNormal", acc.IsNormal);
            SqlConns sql1 = new SqlConns();
            sql1.isReadOnly = 0;
            sql1.sqlUpdate(cmd);
            sql1.SqlClose();
        }

        public static DataTable GetUsersResultInfo(int campaignId, int userId)
        {
            // Only rows with IsCanel=0 and a NULL FormCode are returned, newest AddTime first; the
            // NOLOCK hints let the read see rows that other transactions have not yet committed.
            string sql = "SELECT * FROM w_CampaignAndOrderFormRelation(NOLOCK) COR INNER JOIN clothes(NOLOCK) C on C.ClothesCode=COR.ClothesCode "
                       +" INNER JOIN Product(NOLOCK) P on P.ProductCode=C.ProductCode WHERE CampaignId=@CampaignId AND UserId=@UserId AND IsCanel=0"
                       +" AND FormCode IS NULL ORDER BY COR.AddTime DESC";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@CampaignId",campaignId);
            cmd.Parameters.AddWithValue("@UserId",userId);
            SqlConns sql1 = new SqlConns();
            sql1.isReadOnly = 1;
            DataTable dt = sql1.sqlExecute(cmd);
            sql1.SqlClose();
            return dt;
        }
    }
}
