/*
 * Manages prize wheels in three tables: w_SelnotecTurnplate holds the wheels,
 * w_SelnotecTurnplateDetail holds each wheel's prizes (linked by TID), and
 * w_SelnotecTurnplateResult holds recorded wins (linked by PrizeID). Every method runs
 * parameterized SQL text through SqlConn. Reads return a DataTable, and writes return true when
 * sqlUpdate reports more than zero rows. Deletes that span tables remove the child rows inside one
 * transaction. Prize type 2 also creates an activity row whose identity becomes the prize's
 * ActionRelationID.
 */
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;

namespace Selnotec.www.DatasInfo.Proc
{
    public class w_SelnotecTurnplate
    {
        /// <summary>
        /// Returns every wheel with all columns, unfiltered and in no set order.
        /// </summary>
        public static DataTable GetSelnotecTurnplate()
        {
            string strSql = "SELECT * FROM w_SelnotecTurnplate";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd.CommandType = CommandType.Text;

            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);



        }

        /// <summary>
        /// Overwrites the name, span, start flag and point cost of the wheel with this ID. Returns
        /// false when no row has that ID.
        /// </summary>
        public static bool UpdateSelnotecTurnplate(string _Name, int _SuperpositionSpan, bool _IsBegin ,int ConsumePoint, int ID)
        {
            string sql = "UPDATE  w_SelnotecTurnplate SET [Name]=@Name,SuperpositionSpan=@SuperpositionSpan ,IsBegin=@IsBegin,ConsumePoint=@ConsumePoint where ID=@ID";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@Name",_Name );
            cmd.Parameters.AddWithValue("@SuperpositionSpan", _SuperpositionSpan);
            cmd.Parameters.AddWithValue("@IsBegin", _IsBegin);
            cmd.Parameters.AddWithValue("@ConsumePoint", ConsumePoint);
            cmd.Parameters.AddWithValue("@ID", ID);

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        /// <summary>
        /// Adds a wheel row. The new row's ID is not returned to the caller.
        /// </summary>
        public static bool InsertSelnotecTurnplate(string _Name, int _SuperpositionSpan, bool _IsBegin ,int ConsumePoint)
        {
            string sql = "insert into w_SelnotecTurnplate( [Name],SuperpositionSpan,IsBegin,ConsumePoint)  values(@Name,@SuperpositionSpan ,@IsBegin,@ConsumePoint)";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@Name", _Name);
            cmd.Parameters.AddWithValue("@SuperpositionSpan", _SuperpositionSpan);
            cmd.Parameters.AddWithValue("@IsBegin", _IsBegin);
            cmd.Parameters.AddWithValue("@ConsumePoint", ConsumePoint);

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        /// <summary>
        /// Adds a prize to wheel TID. PrizeProbability and PrizeValue are stored as given, with no
        /// check here against the wheel's other prizes.
        /// </summary>
        public static bool InsertSelnotecTurnplateDetail(int TID, int PrizeNum, string PrizeName,
             int PrizeType, int PrizeValue, int PrizeProbability, string ActionRelationID)
        {
            string sql = "";
            // For types other than 2, the given ActionRelationID is stored as is.
            if(PrizeType !=2)
            {
                sql = "insert into w_SelnotecTurnplateDetail(TID,PrizeNum,PrizeName,PrizeProbability,PrizeType, PrizeValue,ActionRelationID)  values(@TID,@PrizeNum,@PrizeName,@PrizeProbability,@PrizeType, @PrizeValue,@ActionRelationID)";
            }else
            {
                // For type 2, the batch builds an activity name from the wheel's Name, a comma and
                // PrizeName, then inserts an activity row whose note carries PrizeValue. It takes
                // @@IDENTITY as the new prize's ActionRelationID, so the argument is not used.
                // Example: wheel "Spring" and prize "Card" give the activity name "Spring,Card".
                sql = " declare @activename nvarchar(200) select @activename=[Name]+','+@PrizeName from w_SelnotecTurnplate where id=@TID insert into w_ActivitiesTable(ActiveName,ActiveNote,IsCheck,SendMsg) values(@activename,'积分兑换礼片卡('+convert(varchar(20),@PrizeValue)+'元)',3,'尊敬的VANCL用户,您的礼券卡号{0} 密码{1}') declare @GiftCardActionID int SELECT @GiftCardActionID=@@IDENTITY insert into w_SelnotecTurnplateDetail(TID,PrizeNum,PrizeName,PrizeProbability,PrizeType, PrizeValue,ActionRelationID)  values(@TID,@PrizeNum,@PrizeName,@PrizeProbability,@PrizeType, @PrizeValue,@GiftCardActionID)";
            }

            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@TID", TID);
            cmd.Parameters.AddWithValue("@PrizeNum", PrizeNum);
            cmd.Parameters.AddWithValue("@PrizeName", PrizeName);
            cmd.Parameters.AddWithValue("@PrizeProbability", PrizeProbability);
            cmd.Parameters.AddWithValue("@PrizeType", PrizeType);
            cmd.Parameters.AddWithValue("@PrizeValue", PrizeValue);
            // This parameter is bound for both SQL forms, but the type 2 text never references it.
            cmd.Parameters.AddWithValue("@ActionRelationID", ActionRelationID);

            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }

        /// <summary>
        /// Rewrites every column of the prize row with this ID, including TID, so a prize can be
        /// moved to another wheel.
        /// </summary>
        public static bool UpdateSelnotecTurnplateDetail(int TID, int PrizeNum, string PrizeName,
         int  PrizeProbability, int PrizeType, int PrizeValue, int ID, string ActionRelationID)
        {
            string sql = "update  w_SelnotecTurnplateDetail set TID=@TID,PrizeNum=@PrizeNum,PrizeName=@PrizeName,PrizeProbability=@PrizeProbability,PrizeType=@PrizeType,PrizeValue=@PrizeValue,ActionRelationID=@ActionRelationID where ID=@ID";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@TID", TID);
            cmd.Parameters.AddWithValue("@PrizeNum", PrizeNum);
            cmd.Parameters.AddWithValue("@PrizeName", PrizeName);
            cmd.Parameters.AddWithValue("@PrizeProbability", PrizeProbability);
            cmd.Parameters.AddWithValue("@PrizeType", PrizeType);
            cmd.Parameters.AddWithValue("@PrizeValue", PrizeValue);
            cmd.Parameters.AddWithValue("@ID", ID);
            cmd.Parameters.AddWithValue("@ActionRelationID", ActionRelationID);
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        public static bool InsertSelnotecTurnplateResult(int PrizeID, int PlayTimes, string UserName)
        {
            // Records a result only for a name that has no account; such rows get UserId -9, which
            // GetSelnotecTurnplateResult uses to read the stored UserName. If either condition
            // fails nothing is inserted and the method returns false.
            string sql = "if( not exists( select 1 from users where username=@UserName) and exists(select 1 from w_SelnotecTurnplate where id=(select TID from w_SelnotecTurnplateDetail where ID=@PrizeID and IsBegin=1)))"+
                " begin   insert into w_SelnotecTurnplateResult(UserId,PrizeID,PrizeTime,PlayTimes,UserName)  values(-9,@PrizeID,getDate(),@PlayTimes,@UserName) end ";


            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@PrizeID", PrizeID);
            cmd.Parameters.AddWithValue("@username", UserName);
            cmd.Parameters.AddWithValue("@PlayTimes", PlayTimes);
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        /// <summary>
        /// Uses the same guard as InsertSelnotecTurnplateResult. If the name belongs to an existing
        /// user, or the prize's wheel check fails, nothing is updated and the result is false.
        /// </summary>
        public static bool UpdateSelnotecTurnplateResult(int PrizeID, int PlayTimes,string UserName,int ID)
        {
            string sql = "if( not exists( select 1 from users where username=@UserName) and exists(select 1 from w_SelnotecTurnplate where id=(select TID from w_SelnotecTurnplateDetail where ID=@PrizeID and IsBegin=1)))" +
                " begin   update  w_SelnotecTurnplateResult set PrizeID=@PrizeID,PrizeTime=getDate(),PlayTimes=@PlayTimes,UserName=@UserName where id=@id end ";
            

            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@PrizeID", PrizeID);
            cmd.Parameters.AddWithValue("@username", UserName);
            cmd.Parameters.AddWithValue("@PlayTimes", PlayTimes);
            cmd.Parameters.AddWithValue("@id", ID);
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        public static bool DeleteSelnotecTurnplate(int id,bool force )
        {
            string sql = "";
            // With force, the wheel's results, then its prizes, then the wheel itself are deleted
            // in one transaction. Children go first so no result or prize is left pointing at a
            // missing parent.
            if (force )
            {
                sql = "BEGIN TRANSACTION delete from w_SelnotecTurnplateResult where PrizeID in (select ID from w_SelnotecTurnplateDetail where TID=@id)  delete from w_SelnotecTurnplateDetail where TID=@id " +
                " delete from w_SelnotecTurnplate where ID=@id  "+
              "  COMMIT TRANSACTION";
            }else
            {
                // Without force, only the wheel row is deleted; its prizes and results stay in
                // place.
                sql = " delete from w_SelnotecTurnplate where ID=@id  ";
            }

            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@id", id);
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        public static bool DeleteSelnotecTurnplateDetail(int id)
        {
            string sql = "";
            // Deletes one prize and every result that references it within one transaction.
            sql = "BEGIN TRANSACTION  delete from w_SelnotecTurnplateDetail where ID=@id delete from w_SelnotecTurnplateResult where PrizeID=@id" +
              "  COMMIT TRANSACTION";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@id", id);
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        public static bool DeleteSelnotecTurnplateResult(int id)
        {
            string sql = "";
            // Deletes a single result row by ID; the method returns false when none matched.
            sql = " delete from w_SelnotecTurnplateResult where ID=@id   ";


            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@id", id);
            SqlConn conn = new SqlConn();
            return conn.sqlUpdate(cmd) > 0;
        }
        public static  DataTable GetSelnotecTurnplateDetail(int tid)
        {
            // Returns the prizes of one wheel, lowest PrizeProbability first.
            string strSql = "SELECT * FROM w_SelnotecTurnplateDetail where tid=@tid order by PrizeProbability";
            SqlCommand cmd = new SqlCommand(strSql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@tid", tid);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);



        }
        public static DataTable GetSelnotecTurnplateResult(int tid)
        {
            // Joins each result to its prize for PrizeName and keeps only prizes of wheel tid,
            // newest PrizeTime first. For any UserID other than -9, the name is fetched from users
            // rather than the stored column.
            string sql = "SELECT w_SelnotecTurnplateResult.ID, w_SelnotecTurnplateResult.UserID,"+
                " w_SelnotecTurnplateResult.PrizeID, w_SelnotecTurnplateResult.PrizeTime, w_SelnotecTurnplateResult.PlayTimes,"+
                " w_SelnotecTurnplateResult.PlayTime,case when( w_SelnotecTurnplateResult.UserID<>-9) then  (select UserName from users where users.UserID=w_SelnotecTurnplateResult.UserID) else UserName end as UserName ,w_SelnotecTurnplateDetail.PrizeName FROM w_SelnotecTurnplateResult inner join"+
                " w_SelnotecTurnplateDetail on w_SelnotecTurnplateDetail.id=w_SelnotecTurnplateResult.PrizeID where PrizeID in(select id from w_SelnotecTurnplateDetail where tid=@tid) order by PrizeTime desc";
            SqlCommand cmd = new SqlCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@tid", tid);
            SqlConn conn = new SqlConn();
            return conn.sqlExecute(cmd);
        }
        /// <summary>
        /// Fixed list of prize types. Its IDs are the values stored in PrizeType, and 2 has special
        /// handling in InsertSelnotecTurnplateDetail.
        /// </summary>
        public static DataTable GetPrizeTypeList()
        {
            DataTable dt = new DataTable ();
            dt.Columns.Add( "id");
            dt.Columns.Add( "name");

            // IDs are held as strings because the columns were added without a type.
            dt.Rows.Add( "1","积分");
            dt.Rows.Add("2", "礼品卡");
            dt.Rows.Add("3", "实物");
            dt.Rows.Add("4", "现金卡");
            dt.Rows.Add("5", "速8");
            dt.Rows.Add("6", "艺龙");
            dt.Rows.Add("7", "积分换礼");
            dt.Rows.Add("8", "其它");

            return dt;

        }
        /// <summary>
        /// Finds the name for a type ID with a DataTable filter. An ID not in the list leaves
        /// Select empty, so indexing [0] throws and "--" is returned; a null type also throws and
        /// returns "--". Example: 3 yields the third row's name.
        /// </summary>
        public static string GetPrizeType(object type)
        {
            try
            {
                return GetPrizeTypeList().Select("id=" + type.ToString())[0]["name"].ToString();
            }
            catch
            {
                return "--";
            }
        }
    }
}
