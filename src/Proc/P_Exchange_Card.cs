/*
 * Imports cards for one exchange activity from a spreadsheet into the database, and builds the
 * HTML notification mail for a card that has been redeemed. importCart reads the worksheet row by
 * row into an in-memory table keyed by card number. Before any database write, it checks each row
 * for duplicates and checks its dates against the caller's default times and the activity's end
 * time. It then inserts every card inside one SQL transaction, so one failing row leaves no card
 * of the batch behind, and afterwards recounts the activity's Amount and AvailableNum.
 * SendCardMail follows the lookups from detail to activity to partner and from detail to user,
 * fills a fixed HTML template with card and user values, and hands everything back through out
 * parameters without sending anything.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using DBOper = Selnotec.www.DatasInfo.DataLayer.DBOper;
using DataClasses = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.DataConvertion;
using Selnotec.PMethod.Sql;
using System.Web;
namespace Selnotec.www.DatasInfo.Proc
{
    /// <summary>
    /// 积分兑换栏目//卡操作类
    /// </summary>
    public class P_Exchange_Card
    {
        /// <summary>
        /// Holds one spreadsheet row after validation: its password and the start and end times
        /// taken from the row or from the caller's defaults. Instances are stored as values in
        /// ht_card under the card number, so they are boxed on Add and unboxed again in the insert
        /// loop.
        /// </summary>
        private struct CardObj
        {
            /// <summary>
            /// 卡密码
            /// </summary>
            public string password;
            /// <summary>
            /// 卡开始时间
            /// </summary>
            public DateTime starttime;
            /// <summary>
            /// 卡结束时间
            /// </summary>
            public DateTime endtime;
        }
        /// <summary>
        /// 从excel导入卡
        /// </summary>
        /// <param name="xlsFile"></param>
        /// <param name="PEIID"></param>
        /// <param name="isAvailable"></param>
        /// <param name="isExchanged"></param>
        /// <param name="btime"></param>
        /// <param name="etime"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool importCart(string xlsFile, int PEIID, int isAvailable, int isExchanged, DateTime btime, DateTime etime, DataClasses.P_Exchange_Infomation info)
        {
            // Maps the card number (column 0 as text) to its CardObj. It collects the rows for the
            // later insert and also catches a card number repeated within the sheet, since
            // ContainsKey compares the exact string.
            Hashtable ht_card = new Hashtable();
            OleDbConnection xlscn = new OleDbConnection();
            // HDR=no makes the provider treat the first row as data, so columns are read by
            // position: 0 card number, 1 password, 2 start time, 3 end time. A header row in the
            // sheet would therefore be imported as a card or rejected by the date checks.
            xlscn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + xlsFile + "; Extended Properties='Excel 8.0;HDR=no;IMEX=0'";
            try
            {
                // A file that cannot be opened surfaces here as the exception from Open. Nothing
                // else has happened yet, so nothing needs closing.
                xlscn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            try
            {
                // Reads the whole worksheet named Card; any other sheet in the workbook is
                // ignored.
                string sqlstr = "select * from [Card$]";
                OleDbCommand oledbcmd = new OleDbCommand(sqlstr, xlscn);
                OleDbDataReader reader = oledbcmd.ExecuteReader();
                // A default with a year before 2000, such as DateTime.MinValue (year 1), means "no
                // default": every row must then hold a parseable date in that column. Otherwise
                // the default fills in rows whose cell is empty or unparseable.
                bool isall_btime = btime.Year < 2000 ? true : false;///mast every card has a start time.
                bool isall_etime = etime.Year < 2000 ? true : false;///mast every card has a end time.
                while (reader.Read())
                {
                    // A second row with the same card number aborts the whole import, with that
                    // number in the message. The check runs before any database work, so a sheet
                    // like this writes nothing.
                    if (ht_card.ContainsKey(reader[0].ToString()))
                    {
                        throw new Exception("卡模板中有重复数据.请检查.卡号:" + reader[0].ToString());
                    }
                    CardObj obj = new CardObj();
                    // An empty cell reads as an empty string here; such passwords are replaced
                    // with a placeholder at insert time.
                    obj.password = reader[1].ToString();
                    if (isall_btime)
                    {
                        DateTime dtmp = new DateTime(1900, 1, 1);
                        // TryParse uses the current culture, so which cell texts count as valid
                        // dates depends on the server's regional settings.
                        if (!DateTime.TryParse(reader[2].ToString(), out dtmp))
                        {
                            throw new Exception("卡模板中有无效的开始时间.卡号:" + reader[0].ToString());
                        }
                        obj.starttime = dtmp;
                    }
                    else
                    {
                        // With a usable default, a parseable cell still wins; only an empty or
                        // unparseable cell falls back to btime.
                        DateTime dtmp = new DateTime(1900, 1, 1);
                        if (DateTime.TryParse(reader[2].ToString(), out dtmp))
                        {
                            obj.starttime = dtmp;
                        }
                        else
                        {
                            obj.starttime = btime;
                        }
                    }
                    if (isall_etime)
                    {
                        DateTime dtmp = new DateTime(1900, 1, 1);
                        if (!DateTime.TryParse(reader[3].ToString(), out dtmp))
                        {
                            throw new Exception("卡模板中有无效的结束时间.卡号:" + reader[0].ToString());
                        }
                        obj.endtime = dtmp;
                    }
                    else
                    {
                        // Same rule for the end time: the cell comes first, and etime is used only
                        // when the cell does not parse.
                        DateTime dtmp = new DateTime(1900, 1, 1);
                        if (DateTime.TryParse(reader[3].ToString(), out dtmp))
                        {
                            obj.endtime = dtmp;
                        }
                        else
                        {
                            obj.endtime = etime;
                        }
                    }
                    // Every card must end after it starts, must not already be expired, and must
                    // not end before the activity does. Example: if the activity ends on day 30, a
                    // card ending on day 29 is rejected even when it starts on day 1 and today is
                    // day 10. A card ending exactly at the activity's end passes, because only a
                    // strictly earlier end fails.
                    if (obj.endtime <= obj.starttime || obj.endtime < DateTime.Now || obj.endtime < info.EndTime)
                    {
                        throw new Exception("卡模板中有无效的时间.截止时间小于开始时间或当前时间或活动截止时间,卡号:" + reader[0].ToString());
                    }
                    // Only rows that passed every check reach the table; the first failing row
                    // throws, leaving nothing imported.
                    ht_card.Add(reader[0].ToString(), obj);
                }
                // The spreadsheet connection is closed on both the normal and the failure path
                // before the database phase starts.
                xlscn.Close();
            }
            catch (Exception ex)
            {
                xlscn.Close();
                throw ex;
            }
            // A sheet with no data rows ends here with an exception. Every failure of this method
            // is reported by throwing, so when it returns at all it returns true.
            if (!(ht_card.Count > 0))
            {
                throw new Exception("卡模板中有未发觉数据");
            }
            
            string blockstr = "";
            bool rs = false;
            IDictionaryEnumerator cards = ht_card.GetEnumerator();
            // The database phase opens its own connection; every insert below shares this
            // connection and one transaction.
            SqlConnection conn = new SqlConnection(new SqlConn().getStringConnention());
            conn.Open();
            // Block tags every card of this import with the same 14-digit local timestamp, from
            // year down to second, which marks the batch.
            blockstr = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Every command in the loop must be given this transaction explicitly, because a
            // SqlCommand does not take it over from the connection.
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                // Hashtable enumeration order is unspecified, so cards are not inserted in sheet
                // order. The outcome does not depend on it, because all rows commit or roll back
                // together.
                while (cards.MoveNext())
                {
                    // The insert runs only when no card with this CardNO already exists for the
                    // same PEIID; the same card number under another PEIID is allowed.
                    SqlCommand cmd = new SqlCommand("IF NOT EXISTS(SELECT 1 FROM P_Exchange_Card WHERE CardNO=@CardNO AND PEIID=@PEIID) BEGIN INSERT INTO P_Exchange_Card(CardNO,Password,PEIID,IsAvailable,IsExchanged,Block,StartTime,EndTime) VALUES(@CardNO,@Password,@PEIID,@IsAvailable,@IsExchanged,@Block,@StartTime,@EndTime) END");
                    CardObj obj = (CardObj)cards.Value;
                    cmd.Parameters.AddWithValue("@CardNO",cards.Key.ToString());
                    // An empty password is stored as three dashes rather than as an empty string.
                    cmd.Parameters.AddWithValue("@Password", string.IsNullOrEmpty(obj.password) ? "---" : obj.password);
                    cmd.Parameters.AddWithValue("@PEIID", PEIID);
                    cmd.Parameters.AddWithValue("@IsAvailable", isAvailable);
                    cmd.Parameters.AddWithValue("@IsExchanged", isExchanged);
                    cmd.Parameters.AddWithValue("@Block", blockstr);
                    cmd.Parameters.AddWithValue("@StartTime", obj.starttime);
                    cmd.Parameters.AddWithValue("@EndTime", obj.endtime);
                    cmd.Transaction = trans;
                    cmd.Connection = conn;
                    // When the card already exists, the INSERT is skipped and ExecuteNonQuery
                    // reports fewer than one affected row. So a single card already in the
                    // database fails the whole batch, and the catch below rolls back every card
                    // inserted so far.
                    if (cmd.ExecuteNonQuery() < 1)
                    {
                        throw new Exception("导入失败.数据库中有重复数据");
                    }
                }
                // Commit happens only after every card has been inserted, which makes the import
                // all-or-nothing.
                trans.Commit();
                rs = true;
            }
            catch (Exception ex)
            {
                // Rollback undoes every insert of this batch before the exception is passed on to
                // the caller.
                trans.Rollback();
                conn.Close();
                throw ex;
            }
            finally
            {
                conn.Close();
            }
            SqlConn sc = new SqlConn();
            // Runs after the commit and outside the transaction. Amount becomes the total card
            // count for PEIID, and AvailableNum the count with IsAvailable=1 and IsExchanged=1.
            // Both are recounted from the table rather than incremented, so earlier imports are
            // included; for example, 50 existing cards plus 20 imported gives Amount 70.
            sc.sqlUpdate("update P_Exchange_Infomation set Amount=(select count(1) from P_Exchange_Card where PEIID=" + PEIID + "),AvailableNum=(select count(1) from P_Exchange_Card where PEIID=" + PEIID + " and IsAvailable=1 and IsExchanged=1) where PEIID=" + PEIID);
            return rs;
        }
        /// <summary>
        /// 发送卡片邮件
        /// </summary>
        /// <param name="PEDID"></param>
        /// <param name="msg"></param>
        /// <param name="mailcontent"></param>
        /// <param name="mailtitle"></param>
        /// <param name="email"></param>
        /// <param name="ServKey"></param>
        /// <returns></returns>
        public static bool SendCardMail(int PEDID, out string msg, out string mailcontent, out string mailtitle, out string email, out string ServKey)
        {
            // All out parameters start empty, so on a false return msg is the only one filled.
            msg = "";
            mailcontent = "";
            mailtitle = "";
            email = "";
            ServKey = "";
            // Loads the exchange detail, then its activity by detail.PEIID, its partner by
            // info.PEPID and the user by detail.UserID. Each lookup takes the first returned row,
            // so every link in this chain needs a matching row before the checks below run.
            DataClasses.P_Exchange_Detail detail = new DataClasses.P_Exchange_Detail(DBOper.P_Exchange_Detail.Select("PEDID=" + PEDID).Rows[0]);
            DataClasses.P_Exchange_Infomation info = new DataClasses.P_Exchange_Infomation(DBOper.P_Exchange_Infomation.Select("PEIID=" + detail.PEIID).Rows[0]);
            DataClasses.P_Exchange_Partner partner = new DataClasses.P_Exchange_Partner(DBOper.P_Exchange_Partner.Select("PEPID=" + info.PEPID).Rows[0]);
            DataClasses.Users user = new DataClasses.Users(DBOper.Users.Select("UserID=" + detail.UserID).Rows[0]);
            // The address needs an @ after at least one character. "a@b" gives index 1 and passes,
            // while "@b" gives 0 and an address without @ gives -1, and both of those are
            // rejected.
            if (user.UserID == 0 || user.Email.IndexOf("@") <= 0)
            {
                msg = "未找到用户邮箱或用户邮箱格式错误";
                return false;
            }
            // This is checked after the user, so when both checks fail, the mailbox message is the
            // one returned.
            if (detail.PEDID == 0)
            {
                msg = "未找到兑换信息";
                return false;
            }
            // The card is found through the PECID stored on the detail; an empty CardNO is treated
            // as card not found.
            DataClasses.P_Exchange_Card card = new DataClasses.P_Exchange_Card(DBOper.P_Exchange_Card.Select("PECID=" + detail.PECID).Rows[0]);
            if (card.CardNO == "")
            {
                msg = "未找到卡片信息";
                return false;
            }
            // Builds a fixed HTML page line by line. The $name$ tokens inside it are placeholders
            // filled in afterwards; the rest is static markup and text.
            StringBuilder buff = new StringBuilder();
            buff.AppendLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            buff.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            buff.AppendLine("<head>");
            buff.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            buff.AppendLine("<title>积分换礼——SELNOTEC·优选商城</title>");
            buff.AppendLine("</head>");
            buff.AppendLine("<style type=\"text/css\">");
            buff.AppendLine("<!--");
            buff.AppendLine("a:link, a:visited{ color:#333333; text-decoration:none;}");
            buff.AppendLine("a:hover{color:#a10000;}");
            buff.AppendLine("img{border:0;}");
            buff.AppendLine("-->");
            buff.AppendLine("</style>");
            buff.AppendLine("<body>");
            buff.AppendLine("<center>");
            buff.AppendLine("");
            buff.AppendLine("<table width=\"700\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" style=\"font-size:12px; color:#333333;\">");
            buff.AppendLine("  <tr>");
            buff.AppendLine("    <td width=\"415\" align=\"left\" valign=\"bottom\"><A href=\"http://www.selnotec.com/?Source=sysmail6\" target=_blank><img src=\"http://images.selnotec.com/zhuanti/email2_090806/edm_logo.gif\" width=\"222\" height=\"21\" border=\"0\" /></A></td>");
            buff.AppendLine("");
            buff.AppendLine("    <td width=\"285\" align=\"right\" style=\"padding-top:25px;\"><img src=\"http://images.selnotec.com/zhuanti/email2_090806/edmTopPhone.gif\" width=\"124\" height=\"36\" border=\"0\" /></td>");
            buff.AppendLine("  </tr>");
            buff.AppendLine("  <tr>");
            buff.AppendLine("    <td colspan=\"2\" style=\"padding-top:15px;\"><table width=\"100%\" height=\"180\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"border:6px solid #dcdfe5; border-top:none; border-bottom:none;\">");
            buff.AppendLine("      <tr>");
            buff.AppendLine("        <td height=\"33\" align=\"left\" valign=\"top\"><table width=\"100%\" height=\"26\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">");
            buff.AppendLine("          <tr>");
            buff.AppendLine("            <td height=\"33\" bgcolor=\"#DCDFE5\"><table width=\"100%\" border=\"0\" cellspacing=\"5\" cellpadding=\"0\" style=\"font-size:12px;\">");
            buff.AppendLine("              <tr>");
            buff.AppendLine("");
            buff.AppendLine("                <td width=\"75%\" style=\"font-size:12px;\">&nbsp;");
            buff.AppendLine("               <a href=\"http://www.selnotec.com/?Source=sysmail6\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">首页</a> \u3000");
            buff.AppendLine("                <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://selnotec.com/channel/men.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">男装</a> \u3000 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://selnotec.com/channel/women.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">女装</a> \u3000 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://selnotec.com/channel/children.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">童装</a> \u3000 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://selnotec.com/channel/shoes.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">鞋</a> \u3000 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://selnotec.com/channel/accessories.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">配饰</a> \u3000 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://selnotec.com/channel/households.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">家居</a> \u3000 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://selnotec.com/SearchList--1-40-------1-0-1.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">换季清仓</a> \u3000 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/SearchList--1-40-------1-0-0-1.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">积分换购</a></td>");
            buff.AppendLine("");
            buff.AppendLine("                <td width=\"25%\" align=\"center\"><a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/yhhd.htm\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">每日特惠</a>\u3000|\u3000<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&amp;Url=http://www.selnotec.com/SearchList--1-20-------1-1.html\" target=\"_blank\" style=\"text-decoration:none; .link:color:#333333;\">断码专区</a></td>");
            buff.AppendLine("              </tr>");
            buff.AppendLine("            </table></td>");
            buff.AppendLine("          </tr>");
            buff.AppendLine("        </table>");
            buff.AppendLine("          <table width=\"100%\" height=\"228\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">");
            buff.AppendLine("            <tr>");
            buff.AppendLine("");
            buff.AppendLine("              <td align=\"center\" valign=\"top\" style=\"padding:5px 0;\"><table width=\"678\" height=\"372\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">");
            buff.AppendLine("                <tr>");
            buff.AppendLine("                  <td width=\"688\" height=\"112\" align=\"center\" valign=\"top\" style=\"background:url(img/bj.gif) left bottom repeat-x; line-height:22px;\"><table width=\"600\" border=\"0\" cellspacing=\"5\" cellpadding=\"5\">");
            buff.AppendLine("                    <tr>");
            // $username$ here, and $card_name$, $card_url$, $card_no$, $card_password$,
            // $card_starttime$ and $card_endtime$ below, are the tokens replaced at the end. A
            // token renamed only here would reach the user verbatim.
            buff.AppendLine("                      <td align=\"left\"  style=\"font-size:12px;\"><strong>亲爱的$username$：</strong></td>");
            buff.AppendLine("                    </tr>");
            buff.AppendLine("                    <tr>");
            buff.AppendLine("                    <td align=\"left\"  style=\"font-size:12px;\"> \u3000\u3000恭喜您，成功兑换$card_name$一张，使用下面的电子卡和密码，在登陆 <a href='$card_url$' target='_blank'>$card_url$</a> 后既可查询使用。 <br />");
            buff.AppendLine("");
            buff.AppendLine("                    <br />");
            buff.AppendLine(" 卡号：$card_no$ <br />");
            buff.AppendLine(" 密码：$card_password$ <br />");
            buff.AppendLine("<br />");
            buff.AppendLine("其他使用细则： <br />");
            buff.AppendLine("请持卡人在赠卷有效期内使用，逾期作废。 <br />");
            // The validity dates come from the card row, not from the activity.
            buff.AppendLine("使用有效期为$card_starttime$---$card_endtime$ <br />");
            buff.AppendLine("                    </tr>");
            buff.AppendLine("");
            buff.AppendLine("<tr> ");
            buff.AppendLine("\t<td style=\"font-size:12px;\">如果您有任何疑问欢迎查阅 <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/Help_List.htm\" target=\"_blank\" style=\"color:#CC0000;\">帮助中心</a> 或者 联系我们：<br />");
            buff.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;客服热线：400 000 0000 (仅收市话费，工作时间：8:00 - 次日凌晨1:00)<br />&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;邮件：<a href=\"mailto:service@selnotec.com\">service@selnotec.com</a>&nbsp;&nbsp;传真：010-00000000");
            buff.AppendLine("</td>");
            buff.AppendLine("</tr>");
            buff.AppendLine("</table></div>");
            buff.AppendLine("\t\t\t\t\t\t<div><table><tr>");
            buff.AppendLine("              <td align=\"left\" style=\"font-size:12px;\"><hr size=\"1\" noshade=\"noshade\" /></td>");
            buff.AppendLine("");
            buff.AppendLine("            </tr>");
            buff.AppendLine("                    <tr>");
            buff.AppendLine("                      <td align=\"left\"  style=\"font-size:12px;\">更多优惠活动推荐：<br />");
            buff.AppendLine("                         <a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/yhhd.htm\" target=\"_blank\"><img src=\"http://images.selnotec.com/zhuanti/email_081118/yh.jpg\" border=\"0\" style=\"margin:5px 0;\" /></a></td>");
            buff.AppendLine("                    </tr>");
            buff.AppendLine("                    <tr>");
            buff.AppendLine("                      <td align=\"right\" valign=\"top\"  style=\"font-size:12px;\">欢迎您到VANCL购物，祝您购物愉快！</td></tr>");
            buff.AppendLine("                      \t<td align=\"left\"><hr size=\"1\" noshade=\"noshade\" /></td>");
            buff.AppendLine("");
            buff.AppendLine("                      <tr  style=\"font-size:12px;\"><td align=\"right\" valign=\"top\"><p align=\"left\" style=\"line-height:22px; margin:0; color:#666666;\"><span style=\"font-size:12px\"><strong>请不要直接回复此邮件,您可以通过点击以下链接了解常见问题。</strong></span><br />");
            buff.AppendLine("VANCL订购流程：<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/Servise_g.htm\" target=\"_blank\" style=\"color:#000066;\"><u>http://www.selnotec.com/help/Servise_g.htm</u></a><br />");
            buff.AppendLine("会员政策：<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/member_point.htm\" target=\"_blank\" style=\"color:#000066;\"><u>http://www.selnotec.com/help/member_point.htm</u></a><br />");
            buff.AppendLine("配送时间和配送范围：<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/Transfer_t.htm\" target=\"_blank\" style=\"color:#000066;\"><u>http://www.selnotec.com/help/Transfer_t.htm</u></a><br />");
            buff.AppendLine("商品验货与签收：<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/Transfer_prodCheck.htm\" target=\"_blank\" style=\"color:#000066;\"><u>http://www.selnotec.com/help/Transfer_prodCheck.htm</u></a><br />");
            buff.AppendLine("退换货政策：<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/Returned.htm?id=2\" target=\"_blank\" style=\"color:#000066;\"><u>http://www.selnotec.com/help/Returned.htm?id=2</u></a><br />");
            buff.AppendLine("");
            buff.AppendLine("其他常见问题：<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/QuestionDetail.htm\" target=\"_blank\" style=\"color:#000066;\"><u>http://www.selnotec.com/help/QuestionDetail.htm</u></a><br />");
            buff.AppendLine("更多帮助信息：<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/Help_List.htm\" target=\"_blank\" style=\"color:#000066;\"><u>http://www.selnotec.com/help/Help_List.htm</u></a></p></td>");
            buff.AppendLine("                    </tr>");
            buff.AppendLine("                  </table></td>");
            buff.AppendLine("                </tr>");
            buff.AppendLine("              </table>");
            buff.AppendLine("              <!--此处为更改部分 开始--><!--此处为更改部分 结束--></td>");
            buff.AppendLine("            </tr>");
            buff.AppendLine("");
            buff.AppendLine("          </table></td>");
            buff.AppendLine("      </tr>");
            buff.AppendLine("    </table>");
            buff.AppendLine("      <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            buff.AppendLine("        <tr>");
            buff.AppendLine("          <td height=\"117\" align=\"left\" valign=\"middle\" bgcolor=\"#DCDFE5\"><table width=\"100%\" border=\"0\" cellspacing=\"7\" cellpadding=\"0\" style=\"color:#7a7f89; font-size:12px;\">");
            buff.AppendLine("            <tr>");
            buff.AppendLine("              <td align=\"left\" style=\"padding-left:20px;\"><img src=\"http://images.selnotec.com/zhuanti/email2_090806/point.gif\" width=\"2\" height=\"11\" style=\"margin-right:8px;\" />商品价格或促销内容如有调整，以<strong>SELNOTEC·</strong>优选商城网站最终页面为准。</td>");
            buff.AppendLine("");
            buff.AppendLine("            </tr>");
            buff.AppendLine("            <tr>");
            buff.AppendLine("              <td align=\"left\" style=\"padding-left:20px;\"><img src=\"http://images.selnotec.com/zhuanti/email2_090806/point.gif\" width=\"2\" height=\"11\" style=\"margin-right:8px;\" />如果你今后不想再收到来自<strong>SELNOTEC·</strong>优选商城的此类电子邮件请<a style=\"color:#a10000;\" href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/UserCenter/UserMailDisOrder.aspx\" target=\"_blank\">点击此处退订</a></td>");
            buff.AppendLine("            </tr>");
            buff.AppendLine("            <tr>");
            buff.AppendLine("              <td align=\"left\" style=\"padding-left:20px;\"><img src=\"http://images.selnotec.com/zhuanti/email2_090806/point.gif\" width=\"2\" height=\"11\" style=\"margin-right:8px;\" />其它任何问题欢迎您邮件或致电联系<strong>SELNOTEC·</strong>优选商城客服：400 000 0000。</td>");
            buff.AppendLine("");
            buff.AppendLine("            </tr>");
            buff.AppendLine("            <tr>");
            buff.AppendLine("              <td align=\"left\" style=\"padding-left:20px;\"><img src=\"http://images.selnotec.com/zhuanti/email2_090806/point.gif\" width=\"2\" height=\"11\" style=\"margin-right:8px;\" />如有问题也请访<a href=\"http://www.selnotec.com/WebSource/WebSource.aspx?Source=sysmail6&Url=http://www.selnotec.com/help/Help_List.htm\" target=\"_blank\" style=\"color:#a10000;\">帮助中心</a>。</td>");
            buff.AppendLine("            </tr>");
            buff.AppendLine("          </table></td>");
            buff.AppendLine("        </tr>");
            buff.AppendLine("      </table></td>");
            buff.AppendLine("");
            buff.AppendLine("  </tr>");
            buff.AppendLine("  <tr>");
            buff.AppendLine("    <td colspan=\"2\" align=\"center\" style=\"padding:25px 0;\"><img src=\"http://images.selnotec.com/zhuanti/email2_090806/edmBottomPhone.gif\" width=\"248\" height=\"17\" border=\"0\" /></td>");
            buff.AppendLine("  </tr>");
            buff.AppendLine("  <tr>");
            buff.AppendLine("    <td colspan=\"2\" align=\"center\"><img src=\"http://images.selnotec.com/zhuanti/email2_090806/edmB30Day.gif\" width=\"156\" height=\"55\" border=\"0\" /><img src=\"http://images.selnotec.com/zhuanti/email2_090806/edmB0yuan.gif\" width=\"184\" height=\"55\" border=\"0\" /><img src=\"http://images.selnotec.com/zhuanti/email2_090806/edmB862City.gif\" width=\"193\" height=\"55\" border=\"0\" /></td>");
            buff.AppendLine("  </tr>");
            buff.AppendLine("</table>");
            buff.AppendLine("</center>");
            buff.AppendLine("");
            buff.AppendLine("     ");
            buff.AppendLine("      </body>");
            buff.AppendLine("</html>");
            mailcontent = buff.ToString();
            // Each token is replaced at every occurrence, so $card_url$ fills both the link target
            // and its visible text. Dates are written as four-digit year, two-digit month and
            // two-digit day, each followed by its Chinese unit character.
            mailcontent = mailcontent.Replace("$card_no$", card.CardNO).Replace("$card_password$", card.Password).Replace("$card_starttime$", card.StartTime.ToString("yyyy年MM月dd日")).Replace("$card_endtime$", card.EndTime.ToString("yyyy年MM月dd日")).Replace("$username$", user.UserName).Replace("$card_name$", info.Name).Replace("$card_url$", partner.Url);
            // The subject is fixed and matches the template's title element.
            mailtitle = "积分换礼——SELNOTEC·优选商城";
            email = user.Email;
            // ServKey is the MD5 hash of the address followed by the fixed text |COMMONMAIL, which
            // this helper returns as uppercase hexadecimal. The same address always yields the
            // same key.
            ServKey = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(user.Email + "|COMMONMAIL", "md5");
            // Reaching here means every check passed and all five out values are filled; this
            // method does not send the mail itself.
            return true;
        }
    }
}
