/*
 * Integration tests that drive the data-layer and procedure classes against a live database, and
 * for publishing against the test site folder on disk. Before inserting its own rows, each test
 * deletes rows keyed by an "acct" prefix or by 91xx ids, so it can rerun over data from an earlier
 * run. The helpers insert one row and read back its generated id by looking the row up by name, so
 * those names must be unique for the lookup to return the new row. Publishing tests set an
 * HttpContext through InAWebRequest, and Dispose clears it; xUnit builds a new instance for each
 * test and disposes it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using Xunit;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using FunctionList = Selnotec.www.DatasInfo.DataLayer.DBOper.Admin_FunctionList;
using PP = Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Tests
{
    /// <summary>Accounts, traffic sources, page publishing and the back office.</summary>
    public class AccountsSourcesPublishingAdminTests : IDisposable
    {
        /// <summary>
        /// Root folder of the test site; the area text files and advert scripts are checked at
        /// paths under it.
        /// </summary>
        private static readonly string Site = TestSite.Folder;

        /// <summary>
        /// The publishing tests call this before writing area files and scripts, and Dispose resets
        /// the context after each test.
        /// </summary>
        private static void InAWebRequest()
        {
            HttpContext.Current = TestSite.Request();
        }

        public void Dispose()
        {
            HttpContext.Current = null; // the request ends with the test
        }

        /// <summary>
        /// Deletes any user with this name, inserts a new one, and reads the generated UserID back
        /// by name, so each call yields a fresh id.
        /// </summary>
        private static int UserIdOf(string userName)
        {
            Users.Delete("UserName='" + userName + "'");
            Assert.True(Users.Insert(new DC.Users { UserName = userName, TrueName = "Amy", Email = userName + "@example.com", Sex = 2 }));
            // Rows[0] relies on the preceding delete having left exactly one user with this name.
            return Convert.ToInt32(Users.Select("UserName='" + userName + "'").Rows[0]["UserID"]);
        }

        /// <summary>
        /// Inserts a channel marked in use with the path "/" + name + ".html" (acct_spring gives
        /// /acct_spring.html) and returns its ChannelID. The lookup is by channel name alone, so
        /// channel names must differ across publish types.
        /// </summary>
        private static int ChannelOf(int publId, string name, string template)
        {
            Assert.True(w_PublishChannels.Insert(new DC.w_PublishChannels
            {
                PublID = publId, ChannelName = name, ChannelPath = "/" + name + ".html", ChannelTemplatePath = template, IsUsing = 1
            }));
            return Convert.ToInt32(w_PublishChannels.Select("ChannelName='" + name + "'", "").Rows[0]["ChannelID"]);
        }

        /// <summary>
        /// Inserts an area under a channel and returns its AreaID, looked up by both channel and
        /// area name.
        /// </summary>
        private static int AreaOf(int channelId, string name, string replaceContent)
        {
            Assert.True(w_PublishChannelArea.Insert(new DC.w_PublishChannelArea { ChannelID = channelId, AreaName = name, ReplaceContent = replaceContent }));
            return Convert.ToInt32(w_PublishChannelArea.Select("ChannelID=" + channelId + " and AreaName='" + name + "'").Rows[0]["AreaID"]);
        }

        /// <summary>
        /// Recreates a publish type by name and returns its new PublID, clearing any earlier type
        /// with that name and everything under it.
        /// </summary>
        private static int NewPublishType(string name)
        {
            foreach (DataRow t in w_PublishType.Select("PubName='" + name + "'").Rows)
            {
                // Areas go first: their filter finds channels through a subquery on PublID, so it
                // would match nothing once those channels were deleted, and the areas would be
                // left behind.
                w_PublishChannelArea.Delete("ChannelID in (select ChannelID from w_PublishChannels where PublID=" + t["PublID"] + ")");
                w_PublishChannels.Delete("PublID=" + t["PublID"]);
            }
            w_PublishType.Delete("PubName='" + name + "'");
            // The English name is set to the same text as the name.
            Assert.True(w_PublishType.Insert(new DC.w_PublishType { PubName = name, PubEnName = name }));
            return Convert.ToInt32(w_PublishType.Select("PubName='" + name + "'").Rows[0]["PublID"]);
        }

        /// <summary>
        /// Checks that the profile joins user and detail rows, that a login session is matched on
        /// both session key and user id, and that a reset code can be found by its check number.
        /// </summary>
        [Fact]
        public void AUserWithDetailsOpensAndClosesASessionAndGetsAResetCode()
        {
            int userId = UserIdOf("acct_amy");
            UserDetail.Delete("UserID=" + userId);
            Assert.True(UserDetail.Insert(new DC.UserDetail { UserID = userId, Birthday = new DateTime(1990, 5, 3, 14, 20, 0), Interest = "跑步" }));

            DataRow profile = UserDetail_New.SelectInfoByUserID(userId).Rows[0];
            Assert.Equal("Amy", profile["TrueName"]);
            // The birthday was stored with a time of day, but the profile returns a date-only
            // string in yyyy-MM-dd form.
            Assert.Equal("1990-05-03", profile["Birthday"]);
            // Select_Detail exposes the interest under the lowercase column name "interest".
            Assert.Equal("跑步", Users.Select_Detail(userId).Rows[0]["interest"]);

            // A fresh GUID as session key means no login row from an earlier run can match.
            string session = Guid.NewGuid().ToString();
            Assert.True(UserCenter.AddALoginUser(session, userId, "10.0.0.9"));
            Assert.True(UserCenter.IsLogin(session, userId));
            // The same session with a different user id is not logged in, so both values must
            // match.
            Assert.False(UserCenter.IsLogin(session, userId + 1));
            Assert.True(UserCenter.LogOut(session, userId));
            Assert.False(UserCenter.IsLogin(session, userId));

            w_GetPwdByEmail.Delete("UserID=" + userId);
            string code = Guid.NewGuid().ToString();
            // The reset code is a GUID that expires one day from now.
            Assert.True(w_GetPwdByEmail.Insert(new DC.w_GetPwdByEmail { UserID = userId, CheckNum = code, ExpireTime = DateTime.Now.AddDays(1) }));
            // Mapping the row through the data-class constructor gives back the owner's UserID.
            Assert.Equal(userId, new DC.w_GetPwdByEmail(w_GetPwdByEmail.Select("CheckNum='" + code + "'").Rows[0]).UserID);
        }

        /// <summary>
        /// Checks the blacklist lookup, and that SetVIP links a level to the user, computes its end
        /// time, and keeps a single VIP row when called again.
        /// </summary>
        [Fact]
        public void ABlacklistedUserIsFoundAndAVipLevelLastsItsDays()
        {
            int userId = UserIdOf("acct_bob");
            // The delete removes every acct-prefixed name first, so the insert leaves exactly one
            // blacklisted test name.
            SqlCommand list = new SqlCommand("DELETE FROM UserBlacklist WHERE UserName LIKE 'acct%'; INSERT INTO UserBlacklist (UserName) VALUES (@name)");
            list.Parameters.Add("@name", SqlDbType.NVarChar, 100).Value = "acct_bob";
            new SqlConn().sqlUpdate(list); // the code has no writer of the blacklist
            // The name padded with spaces is still found, so surrounding spaces do not affect the
            // check.
            Assert.True(Select.CheckUserInblacklist(" acct_bob "));
            Assert.False(Select.CheckUserInblacklist("acct_amy"));
            // An empty name is reported as not blacklisted.
            Assert.False(Select.CheckUserInblacklist(""));

            UserLevel.Delete("LevelID=9101");
            Assert.True(UserLevel.Insert(new DC.UserLevel { LevelID = 9101, LevelName = "金卡", Discount = 0.9 }));
            // Arguments are user, level, number of days, start text and a note; the end time is
            // expected to be the start plus the days, so 30 days from the first of a month gives
            // the 31st.
            Insert.SetVIP(userId, 9101, 30, "2026-01-01", "年度会员");
            DataRow vip = Insert.GetVIP(userId).Rows[0];
            Assert.Equal("金卡", vip["LevelName"]);
            Assert.Equal(new DateTime(2026, 1, 31), vip["EndTime"]);
            // SetVIP also writes the level onto the user's own row.
            Assert.Equal(9101, new DC.Users(Users.Select("UserID=" + userId).Rows[0]).LevelID);
            // A second call with an empty start and note still leaves exactly one VIP row, and
            // that row is valid.
            Insert.SetVIP(userId, 9101, 10, "", "");
            Assert.Equal(1, Insert.GetVIP(userId).Rows.Count);
            Assert.Equal(1, Convert.ToInt32(Insert.GetVIP(userId).Rows[0]["IsValid"]));
        }

        /// <summary>
        /// Checks that a traffic source and its referral URL are listed by the admin pages, that
        /// orders are filtered by source and date range, and that member activity and card bindings
        /// reject repeats.
        /// </summary>
        [Fact]
        public void AWebSourceLogsAVisitAndListsTheOrdersItBrought()
        {
            WebSource.Delete("WebSourceUserName='acct_src'");
            WebSource_Category.Delete("CategoryID=9101");
            Assert.True(WebSource_Category.Insert(new DC.WebSource_Category { CategoryID = 9101, CategoryName = "联盟" }));
            Assert.True(WebSource.Insert(new DC.WebSource { WebSourceName = "acct 联盟站", WebSourceUserName = "acct_src", CategoryID = 9101 }));
            // The generated id column of a web source is named ID.
            int sourceId = Convert.ToInt32(WebSource.Select("WebSourceUserName='acct_src'", "").Rows[0]["ID"]);
            Visi.Delete("WebSourceUserName='acct_src'");
            Assert.True(Visi.Insert(new DC.Visi { Url = "http://partner.example/a", WebSourceUserName = "acct_src", IP = "10.0.0.9" }));
            WebSource_RUrl.Delete("WebSourceUserName='acct_src'");
            Assert.True(WebSource_RUrl.Insert(new DC.WebSource_RUrl { WebSourceID = sourceId, WebSource_URL = "http://partner.example/a", AddDate = DateTime.Now, WebSourceUserName = "acct_src" }));

            // Three order codes are cleared and recreated; PostTime is then set on each through
            // Update with literal timestamps.
            OrderForm.Delete("FormCode in (91010001,91010002,91010003)");
            foreach (long formCode in new[] { 91010001L, 91010002L, 91010003L })
                Assert.True(OrderForm.Insert(new DC.OrderForm { FormCode = formCode, UserName = "acct_amy", Price = 99, WebSourceUserName = "acct_src", AreaID = "104" }));
            OrderForm.Update("PostTime='2026-03-02 09:00'", "FormCode=91010001");
            OrderForm.Update("PostTime='2026-03-31 22:00'", "FormCode=91010002");
            OrderForm.Update("PostTime='2026-04-01 08:00'", "FormCode=91010003");

            // The range runs from StartTime to EndTime with isDesc=1. The order at 22:00 on the
            // EndTime day is included, so the end date covers the whole day, and the order on the
            // next day is excluded. The rows come newest first, giving 91010002 then 91010001.
            DataTable orders = Source_Order_List.select_Source_Order_List(new PP.Source_Order_List
            {
                WebSourceUserName = "acct_src", StartTime = "2026-03-01", EndTime = "2026-03-31", isDesc = 1
            });
            Assert.Equal(new object[] { 91010002L, 91010001L }, orders.Rows.Cast<DataRow>().Select(r => r["FormCode"]).ToArray());

            // The name filter "acct" matches the source's longer name, and RecordCount is written
            // back into the parameter object by the call.
            var sources = new PP.Admin_WebSource_List { IndexPage = 1, PageSize = 10, WebSourceName = "acct", CategoryID = 9101 };
            Assert.Equal("联盟", Admin_WebSource_List.Admin_Order_List(sources).Rows[0]["CategoryName"]);
            Assert.Equal(1, sources.RecordCount);
            var urls = new PP.Admin_WebSource_URL { IndexPage = 1, PageSize = 10, WebSourceUserName = "acct_src" };
            // The URL list joins the URL row to its source, so the source's name appears on the
            // row.
            Assert.Equal("acct 联盟站", Admin_WebSource_URL.Admin_Order_List(urls).Rows[0]["WebSourceName"]);
            Assert.Equal(1, Visi.Select("WebSourceUserName='acct_src'").Rows.Count);

            int userId = UserIdOf("acct_cal");
            // The first record for a user and activity code returns 1.
            Assert.Equal(1, Proc.WebSource.MemberActivities.InsertMemberInfo(userId, "acct_cal", "ACT-9101", "http://partner.example/a"));
            // Repeating the same user and activity code returns 0, even with a different URL.
            Assert.Equal(0, Proc.WebSource.MemberActivities.InsertMemberInfo(userId, "acct_cal", "ACT-9101", "http://partner.example/b"));

            // The card number is "CA" plus the user id, so it is unique to this user.
            Assert.True(WebSourceGuoHang.Insert(new DC.WebSourceGuoHang { UserId = userId, CardNum = "CA" + userId, SetTime = DateTime.Now }));
            Assert.Equal(1, WebSourceGuoHang.CheckUserIDHaveBinding(userId).Rows.Count);
            Assert.True(WebSourceGuoHang.CheckNumCardHaveBinding("CA" + userId));
            // An unbound card number is reported as not bound.
            Assert.False(WebSourceGuoHang.CheckNumCardHaveBinding("CA-none"));
        }
        /// <summary>
        /// Checks that area content is written both to disk and to the database, that the channel
        /// and area lists page by their parent, that the two advert kinds generate their markup,
        /// and that deleting an area removes its file.
        /// </summary>
        [Fact]
        public void AChannelPageKeepsItsAreasHtmlOnDiskWithAnAdvertAndListsThem()
        {
            InAWebRequest();
            int publId = NewPublishType("acct 专题");
            int channel = ChannelOf(publId, "acct_spring", "/tpl/special.html");
            int area = AreaOf(channel, "acct 头图", "ImageURL");

            // Update_Content writes the HTML to PubArea/{PublID}/{ChannelID}/{AreaID}.txt under
            // the site folder and to the NormalCode column; for example, type 5, channel 7 and
            // area 9 would give PubArea/5/7/9.txt.
            w_PublishChannelArea.Update_Content(area, "<img src='a.jpg'/>");
            Assert.Equal("<img src='a.jpg'/>", File.ReadAllText(Site + "PubArea/" + publId + "/" + channel + "/" + area + ".txt"));
            Assert.Equal("<img src='a.jpg'/>", w_PublishChannelArea.Select("AreaID=" + area).Rows[0]["NormalCode"]);
            // CheckExist finds an area by its name within the given channel.
            Assert.True(w_PublishChannelArea.CheckExist("acct 头图", channel));

            // The type and channel filters of these list parameters are passed as strings.
            var channels = new PP.Publish_ChannelList { IndexPage = 1, PageSize = 10, TypeID = publId.ToString() };
            Assert.Equal("acct 专题", Publish_ChannelList.Publish_ChannelData(channels).Rows[0]["PubName"]);
            Assert.Equal(1, channels.RecordCount);
            var areas = new PP.Publish_AreaList { IndexPage = 1, PageSize = 10, ChannelID = channel.ToString() };
            Assert.Equal(area, Convert.ToInt32(Publis_AreaList.Publish_AreaData(areas).Rows[0]["AreaID"]));

            // This overload sets the area's advert header (the label, the flag read back as
            // "many", and the HTML element id); the overloads taking an image path, a link and a
            // number add pictures.
            Assert.True(w_PublishChannelAreaAdverPic.AddPublishChannelAreaAdverPic(area, "春季", true, "acctAd"));
            Assert.True(w_PublishChannelAreaAdverPic.AddPublishChannelAreaAdverPic(area, "/img/a.jpg", "/a.html", 3));
            Assert.True(w_PublishChannelAreaAdverPic.AddPublishChannelAreaAdverPic(area, "/img/b.jpg", "/b.html", 1));
            // GenerateJs writes the script to disk and returns its path relative to the site
            // folder, which is then read back.
            string script = w_PublishChannelAreaAdverPic.GenerateJs(publId, area, false);
            string js = File.ReadAllText(Site + script);
            // Each picture becomes an imglist.Add call with its image, number and link.
            Assert.Contains("imglist.Add(\"/img/b.jpg\",1,\"/b.html\");", js);
            // The script ends by filling the element whose id was given in the header.
            Assert.Contains("$(\"#acctAd\").html(imglist.GetImgHtml( ));", js);
            string label, htmlId; bool many; DataTable pictures;
            // Reads back the header values through out parameters along with the area's picture
            // table.
            Assert.True(w_PublishChannelAreaAdverPic.getPublishChannelAreaAdverPic(area, out label, out many, out htmlId, out pictures));
            Assert.Equal(new object[] { "春季", true, 2 }, new object[] { label, many, pictures.Rows.Count });

            Assert.True(w_PublishChannelAreaSplitAdver.AddPublishChannelAreaSplitAdverPic(area, "/img/c.jpg", "/c.html", "第一张", 1));
            Assert.True(w_PublishChannelAreaSplitAdver.AddPublishChannelAreaSplitAdverPic(area, "/img/d.jpg", "/d.html", "第二张", 2));
            // Unlike the picture advert, this GenerateJs returns markup rather than a path. The
            // div takes the given id, and the first entry is the one added with 2, so the higher
            // number comes first.
            Assert.StartsWith("<div id='acctSplit' class=\"dropList fR\"><dl>" + Environment.NewLine + "<dt><p>第二张</p></dt>",
                w_PublishChannelAreaSplitAdver.GenerateJs(area, "acctSplit"));
            // Row 1 is the entry added with number 1, since the rows come in the same order as the
            // markup.
            int first = Convert.ToInt32(w_PublishChannelAreaSplitAdver.getAdverDB(area).Rows[1]["PidID"]);
            Assert.True(w_PublishChannelAreaSplitAdver.DelPublishChannelAreaSplitAdverPic(first));
            Assert.Equal("第二张", w_PublishChannelAreaSplitAdver.getAdverDB(area).Rows.Cast<DataRow>().Single()["AdTitle"]);

            // Delete returns the number of rows removed and also deletes the area's text file.
            Assert.Equal(1, w_PublishChannelArea.Delete("AreaID=" + area));
            Assert.False(File.Exists(Site + "PubArea/" + publId + "/" + channel + "/" + area + ".txt"));
        }

        /// <summary>
        /// Checks that AreaCopy copies an area and everything attached to it into the other
        /// channels sharing its template, with no duplicates when it is run twice.
        /// </summary>
        [Fact]
        public void CopyingAnAreaReachesTheSiblingChannelsOfItsTemplateOnce()
        {
            InAWebRequest();
            int publId = NewPublishType("acct 频道");
            // Two channels share /tpl/list.html and the third uses another template, so only the
            // sibling should receive the copy.
            int home = ChannelOf(publId, "acct_men", "/tpl/list.html");
            int sibling = ChannelOf(publId, "acct_women", "/tpl/list.html");
            int other = ChannelOf(publId, "acct_kids", "/tpl/other.html");
            int area = AreaOf(home, "acct 推荐", "recommend");
            w_PublishChannelArea.Update_Content(area, "<ul>推荐</ul>");
            // Returns 1 for the one row updated, storing the list "1001,1002" on the area.
            Assert.Equal(1, w_PublishChannelArea.Update_AreaPLContent(area, "1001,1002", true));
            Assert.True(w_PublishAreaStyle_V.Insert(new DC.w_PublishAreaStyle_V { AreaID = area, StyleID = 9101 }));
            // Creates product slots for the area in this channel; a count of 3 gives 3 slots.
            w_PublishAreaPro.AddOrUpdateAreaPro(area, home, "acct 推荐", 3);
            Assert.Equal(3, w_PublishAreaPro.SelectAreaPro(area).Rows.Count);
            // Calling again with 2 leaves 2 slots, so the call sets the number of slots rather
            // than adding to it.
            w_PublishAreaPro.AddOrUpdateAreaPro(area, home, "acct 推荐", 2);
            DataTable slots = w_PublishAreaPro.SelectAreaPro(area, home);
            Assert.Equal(2, slots.Rows.Count);
            // Fills one slot, chosen by its AreaProID, with a product code, name and image.
            w_PublishAreaPro.UpdateAreaPro("acct-P1", "T恤", "/img/p1.jpg", Convert.ToInt32(slots.Rows[0]["AreaProID"]));

            w_PublishChannelArea.AreaCopy(area);
            // The second copy must not add another area to the sibling channel, as the Single call
            // below checks.
            w_PublishChannelArea.AreaCopy(area);

            DataRow copy = w_PublishChannelArea.Select("ChannelID=" + sibling).Rows.Cast<DataRow>().Single();
            int copied = Convert.ToInt32(copy["AreaID"]);
            // The copy keeps the name, replacement marker and stored HTML of the source area.
            Assert.Equal(new object[] { "acct 推荐", "recommend", "<ul>推荐</ul>" }, new[] { copy["AreaName"], copy["ReplaceContent"], copy["NormalCode"] });
            Assert.Equal("1001,1002", w_PublishChannelArea.Select_AreaPLContent(copied).Rows[0]["AreaPLContent"]);
            Assert.Equal(9101, new DC.w_PublishAreaStyle_V(w_PublishAreaStyle_V.Select("AreaID=" + copied).Rows[0]).StyleID);
            // The filled slot travels with the copy, as does the empty one.
            DataTable copiedSlots = w_PublishAreaPro.SelectAreaPros(copied, sibling);
            Assert.Equal(2, copiedSlots.Rows.Count);
            Assert.Equal("T恤", copiedSlots.Select("ProductCode='acct-P1'").Single()["ProductName"]);
            // The channel with a different template receives nothing.
            Assert.Equal(0, w_PublishChannelArea.Select("ChannelID=" + other).Rows.Count);
        }

        /// <summary>
        /// Checks that a function grouped under a group id is found by name and page, that a
        /// granted admin passes both permission checks, and that the operation log is searched by
        /// admin and date range.
        /// </summary>
        [Fact]
        public void AnAdminWithAFunctionHasItsPopedomAndItsOperationsAreLogged()
        {
            Admin_Users.Delete("AdminUserName='acct_admin'");
            Assert.True(Admin_Users.Insert(new DC.Admin_Users { AdminUserName = "acct_admin", TrueName = "管理员", GroupID = 9101, AddDate = DateTime.Now }));
            int admin = Convert.ToInt32(Admin_Users.Select("AdminUserName='acct_admin'").Rows[0]["ID"]);
            Assert.Equal("锁定", Admin_Users.Select_AllAdminUsers().Rows.Cast<DataRow>().Single(r => r["UName"].Equals("acct_admin"))["Status"]); // not enabled
            // A function name holds a display name and a page joined by "|", so the filter on
            // "|acct_" catches this test's pages.
            FunctionList.Delete("FunctionName like '%|acct_%'");
            // The function is inserted with group 0 and then linked to group 9101 by the
            // two-argument Insert below.
            Assert.True(FunctionList.Insert(new DC.Admin_FunctionList { GroupID = 0, FunctionName = "会员列表|acct_UserList.aspx", AddDate = DateTime.Now }));
            // HasSame matches on the page part alone.
            Assert.True(FunctionList.HasSame("acct_UserList.aspx"));
            int function = Convert.ToInt32(FunctionList.Select("FunctionName='会员列表|acct_UserList.aspx'").Rows[0]["ID"]);
            Assert.True(FunctionList.Insert(function, 9101));
            // Select_OnlyName returns the display name before the "|".
            Assert.Equal("会员列表", FunctionList.Select_OnlyName("9101").Rows[0]["FunctionName"]);
            // Select_ returns the page after the "|" as ActionField.
            Assert.Equal("acct_UserList.aspx", Admin_FunctionGroup.Select_("9101").Rows[0]["ActionField"]);

            Admin_Function_Collate.Delete("AdminUserID=" + admin);
            // Popedom 1 grants the admin this function.
            Assert.True(Admin_Function_Collate.Insert(new DC.Admin_Function_Collate { AdminUserID = admin, FunctionID = function, Popedom = 1, AddDate = DateTime.Now }));
            // Both checks return 1: one by function id, the other by page name.
            Assert.Equal(1, Select.Admin_Popedom_Exec(new PP.Admin_Popedom_Exec { AdminUserID = admin, FunctionID = function }));
            Assert.Equal(1, Select.w_Admin_Popedom_Exec(new PP.w_Admin_Popedom_Exec { AdminUserID = admin, FunctionName = "acct_UserList.aspx" }));

            Admin_Users_Log.Delete("AdminUserID=" + admin);
            Assert.True(Admin_Users_Log.Insert(new DC.Admin_Users_Log { AdminUserID = admin, Text = "登录", IpAddress = "10.0.0.9", OperDate = new DateTime(2026, 3, 1, 9, 0, 0) }));
            Assert.True(Admin_Users_Log.Insert(new DC.Admin_Users_Log { AdminUserID = admin, Text = "查看会员", IpAddress = "10.0.0.9", OperDate = new DateTime(2026, 3, 2, 23, 0, 0) }));
            // The second entry is logged at 23:00 on the EndTime day and is still counted, so the
            // end date covers the whole day. With a page size of 1 and no IndexPage set, the page
            // holds the later entry.
            var log = new PP.Admin_Search_AdminOper_Log { PageSize = 1, AdminUserName = "acct_admin", BeginTime = "2026-03-01", EndTime = "2026-03-02" };
            DataTable page = Select.Admin_Search_AdminOper_Log(log);
            Assert.Equal(2, log.RecordCount);
            Assert.Equal("查看会员", page.Rows.Cast<DataRow>().Single()["Text"]);
        }

        /// <summary>
        /// Checks that the permission checks return 0 when the grant is 0, when the admin has no
        /// grant row, and when the page name is only a fragment.
        /// </summary>
        [Fact]
        public void APopedomTheAdminLacksIsRefused()
        {
            FunctionList.Delete("FunctionName like '%|acct_Orders.aspx'");
            Assert.True(FunctionList.Insert(new DC.Admin_FunctionList { GroupID = 0, FunctionName = "订单|acct_Orders.aspx" }));
            int function = Convert.ToInt32(FunctionList.Select("FunctionName='订单|acct_Orders.aspx'").Rows[0]["ID"]);
            // Admin 9102 gets Popedom 0 and admin 9103 gets Popedom 1 on the same function; 9104
            // gets no row.
            Admin_Function_Collate.Delete("AdminUserID in (9102,9103)");
            Assert.True(Admin_Function_Collate.Insert(new DC.Admin_Function_Collate { AdminUserID = 9102, FunctionID = function, Popedom = 0 }));
            Assert.True(Admin_Function_Collate.Insert(new DC.Admin_Function_Collate { AdminUserID = 9103, FunctionID = function, Popedom = 1 }));

            Assert.Equal(0, Select.Admin_Popedom_Exec(new PP.Admin_Popedom_Exec { AdminUserID = 9102, FunctionID = function }));
            Assert.Equal(0, Select.w_Admin_Popedom_Exec(new PP.w_Admin_Popedom_Exec { AdminUserID = 9102, FunctionName = "acct_Orders.aspx" }));
            // With no grant row for the admin, the result is 0.
            Assert.Equal(0, Select.Admin_Popedom_Exec(new PP.Admin_Popedom_Exec { AdminUserID = 9104, FunctionID = function }));
            // "Orders.aspx" is only the end of the stored page "acct_Orders.aspx" and does not
            // match.
            Assert.Equal(0, Select.w_Admin_Popedom_Exec(new PP.w_Admin_Popedom_Exec { AdminUserID = 9103, FunctionName = "Orders.aspx" }));
            // The full stored "name|page" text matches, as the page part alone did in the test
            // above.
            Assert.Equal(1, Select.w_Admin_Popedom_Exec(new PP.w_Admin_Popedom_Exec { AdminUserID = 9103, FunctionName = "订单|acct_Orders.aspx" }));
        }
        /// <summary>
        /// Checks that articles are paged within their type, searched by name and content, and
        /// counted per type.
        /// </summary>
        [Fact]
        public void ClothesCollegeArticlesArePagedByTypeAndFoundByKeyword()
        {
            w_ClothesTopicList.Delete("CTLName like 'acct%'");
            w_ClothsCollege.Delete("CName like 'acct%'");
            Assert.True(w_ClothsCollege.Insert(new DC.w_ClothsCollege { CName = "acct 搭配", PCID = 9101 }));
            int type = Convert.ToInt32(w_ClothsCollege.Select("CName='acct 搭配'").Rows[0]["CID"]);
            // Insert_page returns the new CTLID as a string, which is compared with the selected
            // row below.
            string shirt = w_ClothesTopicList.Insert_page(new DC.w_ClothesTopicList { CID = type, CTLName = "acct 衬衫怎么搭", CTLContent = "白衬衫配牛仔裤" });
            w_ClothesTopicList.Insert_page(new DC.w_ClothesTopicList { CID = type, CTLName = "acct 风衣", CTLContent = "风衣配靴子" });
            Assert.Equal(w_ClothesTopicList.Select("CTLName='acct 衬衫怎么搭'").Rows[0]["CTLID"].ToString(), shirt);

            // Two articles sorted by descending CTLID with one per page: the first one inserted
            // has the lower id, so it lands on page 2.
            var articles = new PP.ClothesCollege_InfoList { IndexPage = 2, PageSize = 1, TypeID = type.ToString(), OrderField = "CTLID", isDesc = 1 };
            DataRow second = ClothesCollege_InfoList.ClothesCollege_InfoData(articles).Rows.Cast<DataRow>().Single();
            Assert.Equal(2, articles.RecordCount);
            Assert.Equal(new object[] { shirt, "acct 搭配" }, new object[] { second["CTLID"].ToString(), second["CName"] });

            // Only the second article's content contains the word in whereStr, so only it is
            // returned.
            var search = new PP.ClothesCollege_AllInList { IndexPage = 1, PageSize = 10, NameKey = "acct", whereStr = "靴子" };
            Assert.Equal("acct 风衣", ClothesCollege_AllInList.ClothesCollege_AllInfData(search).Rows.Cast<DataRow>().Single()["CTLName"]);
            DataTable types = ClothesCollege_TypeList.ClothesCollege_TypeData(new PP.ClothesCollege_TypeList { IndexPage = 1, PageSize = 1000 });
            // TopicCount counts the articles under each type, 2 here.
            Assert.Equal(2, Convert.ToInt32(types.Select("CID=" + type).Single()["TopicCount"]));
        }

        /// <summary>
        /// Checks that photos are paged by a raw filter regardless of audit or deletion, and that
        /// the style search returns only audited photos not marked deleted.
        /// </summary>
        [Fact]
        public void UserPhotosArePagedByAWhereTextOrByTheirStyle()
        {
            w_UserUpFile.Delete("ProductCode like 'acct%'");
            N_Style_Product.Delete("StyleID=9101");
            Assert.True(N_Style_Product.Insert(new DC.N_Style_Product { StyleID = 9101, ProductCode = "acct-P1" }));
            Assert.True(w_UserUpFile.Insert(new DC.w_UserUpFile { ProductCode = "acct-P1", ImgName = "a.jpg", IsAudit = 1 }));
            Assert.True(w_UserUpFile.Insert(new DC.w_UserUpFile { ProductCode = "acct-P1", ImgName = "b.jpg", IsAudit = 0 }));
            Assert.True(w_UserUpFile.Insert(new DC.w_UserUpFile { ProductCode = "acct-P1", ImgName = "c.jpg", IsAudit = 1, IsDel = 1 }));
            Assert.True(w_UserUpFile.Insert(new DC.w_UserUpFile { ProductCode = "acct-P2", ImgName = "d.jpg", IsAudit = 1 }));

            // SqlWhere is inserted as a filter text. A page of 3 returns the newest three, d, c
            // and b, including the unaudited and the deleted one, and RecordCount counts all 4.
            var sent = new PP.w_UserUpFile_List { IndexPage = 1, PageSize = 3, SqlWhere = "ProductCode like 'acct%'" };
            Assert.Equal(new[] { "d.jpg", "c.jpg", "b.jpg" }, w_UserUpFile_List.Select_UserUpFile_List(sent).Rows.Cast<DataRow>().Select(r => (string)r["ImgName"]));
            Assert.Equal(4, sent.RecordCount);
            var ofStyle = new PP.N_UserUpFile_List { StyleID = 9101, PageIndex = 1, PageSize = 10 };
            // Style 9101 links only to acct-P1. Of its three photos, b is unaudited and c is
            // deleted, so only a is returned; d belongs to acct-P2.
            Assert.Equal("a.jpg", w_UserUpFile_List.SearchList(ofStyle).Rows.Cast<DataRow>().Single()["ImgName"]);
            Assert.Equal(1, ofStyle.RecordCount);
        }

        /// <summary>
        /// Checks the member list filtered by name and source, the product picker filtered by name
        /// and code, and the friend-referral report over a date range.
        /// </summary>
        [Fact]
        public void BackOfficeListsFindMembersProductsAndMsnReferrals()
        {
            Users.Delete("UserName='acct_dan'");
            Assert.True(Users.Insert(new DC.Users { UserName = "acct_dan", WebSourceUserName = "acct_src" }));
            int dan = Convert.ToInt32(Users.Select("UserName='acct_dan'").Rows[0]["UserID"]);
            // "acct_" and "acct_src" are partial and exact filters that only acct_dan meets among
            // this test's rows.
            var members = new PP.Admin_User_List { IndexPage = 1, PageSize = 10, UserName = "acct_", WebSourceUserName = "acct_src" };
            Assert.Equal(dan, Convert.ToInt32(Select_User.Admin_User_List(members).Rows.Cast<DataRow>().Single()["UserID"]));

            Product.Delete("ProductCode like 'acct%'");
            Assert.True(Product.Insert(new DC.Product { ProductCode = "acct-P1", ProductName = "acct 条纹T恤" }));
            Assert.True(Product.Insert(new DC.Product { ProductCode = "acct-P2", ProductName = "acct 牛仔裤" }));
            // ProductName matches part of the name, and ProductID "acct" matches the start of the
            // code.
            var picker = new PP.CheckSelectProduct_List { IndexPage = 1, PageSize = 10, ProductName = "T恤", ProductID = "acct" };
            Assert.Equal("acct-P1", CheckSelectProduct_List.Admin_Order_List(picker).Rows.Cast<DataRow>().Single()["ProductCode"]);

            // The referral tables have no writer in the code.
            SqlCommand referrals = new SqlCommand("DELETE FROM new_msnFriends WHERE CommendUerID=@dan; DELETE FROM new_Msn_sendEmail WHERE CommendID=@dan;"
                + " INSERT INTO new_msnFriends VALUES (@dan,'2026-03-01'),(@dan,'2026-03-05'),(@dan,'2025-01-01');"
                + " INSERT INTO new_Msn_sendEmail VALUES (@dan,'2026-03-02')");
            // Two of the three friends fall in the queried month and the third falls a year
            // earlier; one email is sent within the month.
            referrals.Parameters.Add("@dan", SqlDbType.Int).Value = dan;
            new SqlConn().sqlUpdate(referrals);
            int count;
            // The out count gets 1, the single user row in the report; FriendCount is 2 because
            // the friend outside the range is left out, and SendCount is 1.
            DataTable report = Admin_w_MSNRecommend.Admins_w_MSNFriends_List(10, 1, "acct_dan", "FriendCount desc", new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), out count);
            Assert.Equal(new object[] { 1, 2, 1 }, new object[] { count, Convert.ToInt32(report.Rows[0]["FriendCount"]), Convert.ToInt32(report.Rows[0]["SendCount"]) });
            // With DateTime.MinValue as both bounds, all 3 friends are returned, so MinValue
            // leaves the dates unrestricted.
            Assert.Equal(3, Admin_w_MSNRecommend.Admins_w_MSNFriend(dan, DateTime.MinValue, DateTime.MinValue).Rows.Count);
        }
    }
}
