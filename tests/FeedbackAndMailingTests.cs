/*
 * Integration tests that seed a product, one size, a style link and a category link in a shared
 * database, then drive comment, question, assessment, order-appraisal, per-user count,
 * legacy-assessment and mailing-list queries through data-layer tables and back-office procedures.
 * Each test first deletes rows keyed by its own user id, code or mail domain, so a rerun starts
 * from a known state. It then inserts fixtures and asserts on the returned tables and on the
 * record counts that the queries write back into their parameter objects. The static constructor
 * runs before any test touches the class, so all tests share style 9801 and product FB9801.
 */
using System;
using System.Data;
using System.Linq;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using Xunit;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Assess = Selnotec.www.DatasInfo.DataLayer.DBOper.N_Style_Assess;
using Question = Selnotec.www.DatasInfo.DataLayer.DBOper.N_Question;
using QuestionAdmin = Selnotec.www.DatasInfo.Proc.N_Question;
using AssessAdmin = Selnotec.www.DatasInfo.Proc.N_Style_Assess;
using ListParameter = Selnotec.www.DatasInfo.Proc.Parameter.ProductComments_List;

namespace Selnotec.www.DatasInfo.Tests
{
    /// <summary>
    /// Tests mostly use separate user ids from 9801 to 9810, so one test's cleanup deletes do not
    /// remove another test's fixtures.
    /// </summary>
    public class FeedbackAndMailingTests
    {
        // Style 9801 holds the product FB9801 (one size, FB9801-M) in category 9801.
        static FeedbackAndMailingTests()
        {
            // Each fixture row is deleted before it is inserted, so the constructor also works
            // against a database left over from an earlier run without creating duplicate codes.
            Product.Delete("ProductCode='FB9801'");
            Product.Insert(new DC.Product { ProductCode = "FB9801", ProductName = "风衣", AddTime = DateTime.Now });
            Clothes.Delete("ClothesCode='FB9801-M'");
            Clothes.Insert(new DC.Clothes { ClothesCode = "FB9801-M", ProductCode = "FB9801", Size = "M" });
            // Links for both 9801 and 9802 are removed but only 9801 is linked again, so style
            // 9802 is left with no product.
            N_Style_Product.Delete("StyleID in (9801, 9802)");
            N_Style_Product.Insert(new DC.N_Style_Product { StyleID = 9801, ProductCode = "FB9801", AddTime = DateTime.Now });
            N_Style_Category.Delete("StyleID=9801");
            N_Style_Category.Insert(new DC.N_Style_Category { StyleID = 9801, PCID = 9801, AddTime = DateTime.Now });
        }

        static void DeleteQuestionsOf(int userId)
        {
            // Replies and style links are deleted before the questions, because their subquery
            // finds QIDs through N_Question; once the questions were gone it would match nothing
            // and the child rows would stay.
            N_Question_Reply.Delete("QID in (select QID from N_Question where UserID=" + userId + ")");
            N_Style_Question.Delete("QID in (select QID from N_Question where UserID=" + userId + ")");
            Question.Delete("UserID=" + userId);
        }

        /// <summary>
        /// Inserts the question and its style link in a single call, then reads the new QID back by
        /// user and title, so the title must be unique for that user or Rows[0] may pick another
        /// question.
        /// </summary>
        static int AskAbout(int styleId, int userId, string title)
        {
            Assert.True(StyleQuestion.Insert(new DC.N_Question { Title = title, Content = title + "?", UserID = userId, UserName = "fb" + userId },
                                             new DC.N_Style_Question { StyleID = styleId }));
            return Convert.ToInt32(Question.Select("UserID=" + userId + " and Title='" + title + "'").Rows[0]["QID"]);
        }

        [Fact]
        public void CommentsAreListedWithTheirCheckedReplies()
        {
            w_ProductComment_Re.Delete("UserID=9802");
            ProductComments.Delete("ProductID='FB9801'");
            Assert.True(ProductComments.Insert(new DC.ProductComments
            { ProductID = "FB9801", UserID = 9801, UserName = "fb9801", Title = "面料", AddText = "很好", AddTime = DateTime.Now }));
            // The Id is read back by user after the FB9801 comments were cleared, and the replies
            // below are attached to it.
            int id = new DC.ProductComments(ProductComments.Select("UserID=9801").Rows[0]).Id;
            DateTime replied = new DateTime(2026, 2, 3, 4, 5, 6);
            // Two replies share one time, one checked (ReIsCheck 1) and one waiting (0), so each
            // listing below can show which state it filters on.
            Assert.True(w_ProductComment_Re.Insert(new DC.w_ProductComment_Re { ID = id, UserID = 9802, ReContent = "谢谢", ReIsCheck = 1, ReTime = replied }));
            Assert.True(w_ProductComment_Re.Insert(new DC.w_ProductComment_Re { ID = id, UserID = 9802, ReContent = "待审", ReIsCheck = 0, ReTime = replied }));

            // The style's page lists the comment; the comment's replies list only the checked one.
            var list = new ListParameter { StyleID = "9801" };
            DataTable comments = ProductComments_List.Select_ProductComments(list);
            // The style page reaches the comment through the style, product and category rows that
            // the static constructor created.
            Assert.Equal(new object[] { id }, comments.Rows.Cast<DataRow>().Select(r => r["Id"]).ToArray());
            Assert.Equal(1, list.RecordCount);
            // The reply list takes the comment's Id, as a string, in its QID field.
            var reList = new Proc.Parameter.w_ProductComment_Re_list { QID = id.ToString() };
            DataTable replies = w_ProductComment_Re_list.Select_ProductComments(reList);
            Assert.Equal(new object[] { "谢谢" }, replies.Rows.Cast<DataRow>().Select(r => r["ReContent"]).ToArray());
            Assert.Equal(1, reList.RecordCount);
            Assert.Equal(1, NewCommentList.SelectByProductID("FB9801").Tables[0].Rows.Count);

            // The back office finds the reply waiting to be checked and copies the checked reply's time.
            var search = new Proc.Parameter.Admin_w_ProductComment_Re_List
            { IndexPage = 1, PageSize = 10, ProductCode = "FB9801", ReIsCheck = 0, CID = "", BeginTime = "", EndTime = "", UserName = "", Content = "" };
            // Filters that are not needed are passed as empty strings, and ReIsCheck 0 selects
            // only the waiting reply.
            Assert.Equal("待审", Admin_w_ProductComment_Re_List.Admin_w_ProductComment_Re_ListSearch(search).Rows[0]["ReContent"]);
            Assert.Equal(1, search.RecordCount);
            var admin = new Proc.Parameter.Admin_w_ProductComments_List { IndexPage = 1, PageSize = 10, ProductID = "FB9801", IsShow = -1, IsHot = -1 };
            Assert.Equal(1, Admin_w_ProductComments_List.Admins_w_ProductComments_List(admin).Rows.Count);
            // Both replies' ReCommentID values are joined with commas; since both carry the same
            // time, the assertion holds whichever of them supplies UpdateTime.
            Admin_w_ProductComments_List.UpdateUpdateTime(string.Join(",", w_ProductComment_Re.Select("ID=" + id).Rows.Cast<DataRow>().Select(r => r["ReCommentID"])));
            Assert.Equal(replied, ProductComments.Select("Id=" + id).Rows[0]["UpdateTime"]);
        }

        [Fact]
        public void AQuestionAboutAStyleIsListedWithItsReplyOnceApproved()
        {
            DeleteQuestionsOf(9803);
            int qid = AskAbout(9801, 9803, "会缩水吗");
            var list = new ListParameter { StyleID = "9801" };
            // Right after it is asked, before any reply, the question is not returned by this
            // listing.
            Assert.Equal(0, StyleQuestion.SearchCommentList(list).Rows.Count);

            // The back office finds the unanswered question of the style and answers it, shown at once.
            int count = 0;
            // The count is passed by ref and receives the total number of matches, here expected
            // to be 1 for the keyword 缩水 and the unanswered state on style 9801.
            DataTable waiting = QuestionAdmin.getN_QuestionByPage(1, 10, DateTime.MinValue, DateTime.MinValue, "9803", "缩水", -1, -1,
                                                                (int)QuestionAdmin.HaveAnswerEnum.未回复, 9801, ref count);
            Assert.Equal(new object[] { qid }, waiting.Rows.Cast<DataRow>().Select(r => r["QID"]).ToArray());
            Assert.Equal(1, count);
            // AdminReply is expected to return 1 for a single written reply; the true argument
            // makes it visible straight away, unlike the false used in the moderation test.
            Assert.Equal(1, QuestionAdmin.AdminReply("不会", 1, true, qid));

            DataTable shown = StyleQuestion.SearchCommentListWithReText(list);
            Assert.Equal("不会", shown.Rows[0]["ReText"]);
            Assert.Equal(1, list.RecordCount);
            int all;
            // Returns the style's question rows and gives the total through the out parameter.
            Assert.Equal(1, StyleQuestion.GetOneStyleQuestion(9801, out all).Rows.Count);
            Assert.Equal(1, all);
            // The reply was written to the back-office database first, under the same SCRID.
            Assert.Equal(1, QuestionAdmin.GetReplyList(qid, -1, 1).Rows.Count);
        }

        [Fact]
        public void ModerationHidesARejectedReply()
        {
            DeleteQuestionsOf(9804);
            int qid = AskAbout(9801, 9804, "有大码吗");
            // The question is approved first, so the listing below can show it while its reply is
            // still unapproved.
            Assert.True(QuestionAdmin.AuditQuestion(qid, 1, true));
            Assert.Equal(1, QuestionAdmin.AdminReply("有", 1, false, qid));
            // Both filters at -1 fetch the only reply, whose SCRID the audit and delete calls
            // below need.
            int scrid = Convert.ToInt32(QuestionAdmin.GetReplyList(qid, -1, -1).Rows[0]["SCRID"]);
            int count = 0;
            // A window from today to tomorrow covers the question just asked; the state filter
            // asks for questions that have an unapproved reply.
            Assert.Equal(1, QuestionAdmin.getN_QuestionByPage(1, 10, DateTime.Today, DateTime.Today.AddDays(1), "9804", "", 1, -1,
                                                             (int)QuestionAdmin.HaveAnswerEnum.有未审核的回复, 0, ref count).Rows.Count);

            // The lambda rereads the listing on every call, so each assertion sees the current
            // state; Single fails if the question is missing or appears twice.
            Func<object> reply = () => StyleQuestion.SearchCommentListWithReText(new ListParameter { StyleID = "9801" })
                .Rows.Cast<DataRow>().Single(r => (int)r["QID"] == qid)["ReText"];
            Assert.Equal(DBNull.Value, reply());
            // The reply text appears only while its audit flag is true and becomes DBNull again
            // once the audit is set to false.
            Assert.True(QuestionAdmin.AuditReply(scrid, 1, true));
            Assert.Equal("有", reply());
            Assert.True(QuestionAdmin.AuditReply(scrid, 1, false));
            Assert.Equal(DBNull.Value, reply());
            // With filters 0 and 2, the rejected reply is still found by the back office.
            Assert.Equal(1, QuestionAdmin.GetReplyList(qid, 0, 2).Rows.Count);

            Assert.True(QuestionAdmin.HotQuestion(new[] { qid }));
            // The test expects a list that repeats the same QID to return false, while the single
            // id returns true.
            Assert.False(QuestionAdmin.HotQuestion(new[] { qid, qid }));
            Assert.True(QuestionAdmin.DelReply(scrid));
            Assert.True(QuestionAdmin.DelQuestion(new[] { qid }));
        }

        [Fact]
        public void AssessmentsGiveTheStylesGradeAndSizeStatistics()
        {
            Assess.Delete("UserID=9805");
            // Each array holds Colligation, Appearance, Comfort, Match and IsShow; the third row
            // has IsShow 0 and is left out of all statistics.
            foreach (int[] g in new[] { new[] { 5, 4, 3, 2, 1 }, new[] { 3, 4, 5, 1, 1 }, new[] { 1, 1, 1, 3, 0 } })
                Assert.True(Assess.Insert(new DC.N_Style_Assess
                {
                    ProductCode = "FB9801", UserID = 9805, UserName = "fb9805", Title = "评价", Content = "合身", AddTime = DateTime.Now,
                    Colligation = g[0], Appearance = g[1], Comfort = g[2], Match = g[3], IsShow = g[4]
                }));

            // Only the two shown assessments count.
            DataSet stats = N_Product.SearchStyleAssessByStyleID(9801);
            // The average of the two shown Colligation values: (5 + 3) / 2 = 4, returned as a
            // decimal, with the count returned as a long.
            Assert.Equal(4m, stats.Tables[0].Rows[0]["Colligation"]);
            Assert.Equal(2L, stats.Tables[0].Rows[0]["AssessCount"]);
            Assert.Equal(new[] { "1:1", "2:1" }, stats.Tables[1].Rows.Cast<DataRow>().Select(r => r["SSValue"] + ":" + r["SSNum"]).ToArray());
            Assert.Equal(2L, stats.Tables[2].Rows.Cast<DataRow>().Single(r => (int)r["DetailType"] == 2 && (int)r["Stars"] == 4)["UserAmount"]);
            // Comfort averages (3 + 5) / 2 = 4 over the two shown rows.
            Assert.Equal(4m, N_Product.SearchAverageAssessByStyleID(9801).Tables[0].Rows[0]["Comfort"]);
            // Both shown rows give Appearance 4, so the expected grade is 4 and the share is 1.
            DataRow appearance = Assess.PointByPercent(9801).Rows.Cast<DataRow>().Single(r => (string)r["class"] == "Appearance");
            Assert.Equal(4, Convert.ToInt32(appearance["grade"]));
            Assert.Equal(1m, Convert.ToDecimal(appearance["perc"]));

            // Pages of one, newest first, with the total.
            var page = new Proc.Parameter.ProductAssess { StyleID = "9801", IndexPage = 2, PageSize = 1, isDesc = 1 };
            // The shown rows were inserted with Colligation 5 and then 3, so newest first puts 3
            // on page 1 and 5 on page 2; RecordCount still reports both.
            Assert.Equal(5, w_Product.GetProductComment("9801", page).Tables[0].Rows[0]["Colligation"]);
            Assert.Equal(2, page.RecordCount);
            // Sorting by Colligation descending puts 5 first, so page 2 holds the row with 3.
            Assert.Equal(3, w_Product.GetProductCommentWithOrderBy("9801", page, "Colligation desc").Tables[0].Rows[0]["Colligation"]);
            int all;
            Assert.Equal(2, StyleAssess.GetOneStyleAssess(9801, out all).Rows.Count);
            Assert.Equal(2, all);

            // The back office marks one hot; the waiting one is found by its flag.
            int count = 0;
            // The display flag 0 matches only the hidden assessment, so the ref count comes back
            // as 1.
            DataTable waiting = AssessAdmin.getN_AssessByPage(1, 10, DateTime.MinValue, DateTime.MinValue, "9805", "", 0, -1, "FB9801", 9801, ref count);
            Assert.Equal(1, count);
            // Picks the shown assessment with the highest Colligation, the 5, as the one to mark
            // hot.
            int said = Convert.ToInt32(Assess.Select("UserID=9805 and IsShow=1", "Colligation desc").Rows[0]["SAID"]);
            Assert.True(AssessAdmin.HotAssess(said));
            // The hot flag 1 with no user filter returns just the row marked above; CancelAssess
            // then clears the mark.
            Assert.Equal(1, AssessAdmin.getN_AssessByPage(1, 10, DateTime.MinValue, DateTime.MinValue, "", "", -1, 1, "FB9801", 0, ref count).Rows.Count);
            Assert.True(AssessAdmin.CancelAssess(said));
        }

        [Fact]
        public void AProductMayBeAssessedOnceForEachConfirmedOrder()
        {
            Assess.Delete("UserID=9806");
            OrderDetail.Delete("FormCode in (98060001, 98060002)");
            OrderForm.Delete("FormCode in (98060001, 98060002)");
            foreach (long code in new[] { 98060001L, 98060002L })
            {
                // Order 98060001 gets status 25 and order 98060002 gets status 0; each has one
                // detail line for size FB9801-M, so the only difference between the orders is
                // their status.
                Assert.True(OrderForm.Insert(new DC.OrderForm { FormCode = code, UserID = 9806, Status = code == 98060001L ? 25 : 0, PostTime = DateTime.Now, AreaID = "104" }));
                Assert.True(OrderDetail.Insert(new DC.OrderDetail { FormCode = code, ProductCode = "FB9801-M", OrderAmount = 1, SuitCode = "0" }));
            }

            string err, size;
            // Appraisal is allowed for the status-25 order and reports the size that was bought.
            Assert.True(Select.if_Appraise(98060001L, "FB9801", out err, 9806, out size));
            Assert.Equal("FB9801-M", size);
            // The status-0 order is refused with a non-empty message, and the same order is
            // refused for user 9807, who did not place it.
            Assert.False(Select.if_Appraise(98060002L, "FB9801", out err, 9806, out size));
            Assert.NotEqual("", err);
            Assert.False(Select.if_Appraise(98060001L, "FB9801", out err, 9807, out size));
            // The order still open for an assessment is returned as its form code in string form.
            Assert.Equal("98060001", StyleAssess.GetFormCodeWithoutAssess(9806, "FB9801"));
            bool may;
            Assert.Equal(1, Select.if_Appraise("FB9801", 9806, out may).Rows.Count);
            Assert.True(may);

            // Once an assessment carries that FormCode, the same check refuses with a message
            // containing 评价, no open form code remains and the style-level flag turns false.
            Assert.True(Assess.Insert(new DC.N_Style_Assess { FormCode = 98060001L, ProductCode = "FB9801", ClothesCode = "FB9801-M", UserID = 9806, AddTime = DateTime.Now }));
            Assert.False(Select.if_Appraise(98060001L, "FB9801", out err, 9806, out size));
            Assert.Contains("评价", err);
            Assert.Null(StyleAssess.GetFormCodeWithoutAssess(9806, "FB9801"));
            Select.if_Appraise("FB9801", 9806, out may);
            Assert.False(may);
            int count = 0;
            // The user's appraisal list for style "9801" holds the single assessment just written.
            Assert.Equal(1, Select.get_Appraise_data(1, 10, ref count, 9806, 0, "9801").Rows.Count);
        }

        [Fact]
        public void CommentCountsArePerUserAndKind()
        {
            ProductComments.Delete("UserID in (9807, 9808)");
            Assess.Delete("UserID=9807");
            DeleteQuestionsOf(9807);
            // User 9807 writes two comments and 9808 one, all on FB9802, which has no style link.
            foreach (int user in new[] { 9807, 9807, 9808 })
                ProductComments.Insert(new DC.ProductComments { ProductID = "FB9802", UserID = user, Title = "t", AddText = "x", AddTime = DateTime.Now });
            Assess.Insert(new DC.N_Style_Assess { ProductCode = "FB9802", UserID = 9807, AddTime = DateTime.Now });
            AskAbout(9802, 9807, "几天到");

            // Kind 0 counts comments (2), kind 1 assessments (1) and kind 2 questions (1), each
            // returned as a string; user 9808's comment count is 1.
            Assert.Equal("2", MyCommentCount.GetMyCommentCount("9807", 0));
            Assert.Equal("1", MyCommentCount.GetMyCommentCount("9807", 1));
            Assert.Equal("1", MyCommentCount.GetMyCommentCount("9807", 2));
            Assert.Equal("1", MyCommentCount.GetMyCommentCount("9808", 0));
        }

        [Fact]
        public void LegacyAssessmentModerationReportsThePointsToCredit()
        {
            w_Assess.Delete("UserID=9809");
            Assert.True(w_Assess.Insert(new DC.w_Assess { FormCode = 1, ProductCode = "FB9801", UserID = 9809, ATitle = "好", AText = "好", AIsGood = 1 }));
            // The second legacy assessment leaves AIsGood unset, so only the first matches
            // AIsGood=1.
            Assert.True(w_Assess.Insert(new DC.w_Assess { FormCode = 2, ProductCode = "FB9801", UserID = 9809, ATitle = "差", AText = "差" }));
            int id = Convert.ToInt32(w_Assess.Select("UserID=9809 and AIsGood=1").Rows[0]["AssessID"]);

            var oper = new Proc.Parameter.Admin_w_Assess_List { AssessID = id, OperName = "AIntegral", NewValue = 10 };
            // The operation fills AUserID and AIntegral on the parameter object; a second grant
            // for the same assessment reports 0 points, so the credit is given only once.
            Admin_w_Assess_List.Admin_w_Assess_Oper(oper);
            Assert.Equal(new[] { 9809, 10 }, new[] { oper.AUserID, oper.AIntegral });
            var again = new Proc.Parameter.Admin_w_Assess_List { AssessID = id, OperName = "AIntegral", NewValue = 10 };
            Admin_w_Assess_List.Admin_w_Assess_Oper(again);
            Assert.Equal(0, again.AIntegral);

            // Begin and end are both today as yyyy-MM-dd, and IsGood 1 narrows the result to the
            // first assessment.
            var search = new Proc.Parameter.Admin_w_Assess_List { IndexPage = 1, PageSize = 10, ProductCode = "FB9801", ProductName = "风衣",
                                                                 BeginTime = DateTime.Today.ToString("yyyy-MM-dd"), EndTime = DateTime.Today.ToString("yyyy-MM-dd"), IsDisplay = -1, IsGood = 1 };
            Assert.Equal(1, Admin_w_Assess_List.Admin_w_Assess_ListSearch(search).Rows.Count);
            Assert.Equal(1, search.RecordCount);
            int count = 0, good = 0, all = 0;
            // With a page size of 1, one row is returned while the ref totals report 2 assessments
            // in count and all and 1 good one.
            Assert.Equal(1, Select.get_Appraise(1, 1, ref count, 9809, 0, 0, ref good, ref all).Rows.Count);
            Assert.Equal(new[] { 2, 2, 1 }, new[] { count, all, good });
        }

        [Fact]
        public void SubscribersLeaveTheMailingListWhenTheyUnsubscribe()
        {
            // Fixtures are keyed by the fb98 mail domain and cause prefix, so the cleanup touches
            // only this test's rows.
            Email_Subscribe.Delete("Email like '%@fb98.test'");
            w_UserMail_DisOrder.Delete("EMail like '%@fb98.test'");
            w_UserMail_Cause.Delete("Cause like 'fb98%'");
            foreach (string mail in new[] { "a@fb98.test", "b@fb98.test" })
                Assert.True(Email_Subscribe.Insert(new DC.Email_Subscribe { Email = mail, AddTime = DateTime.Now }));
            Assert.True(w_UserMail_Cause.Insert(new DC.w_UserMail_Cause { Cause = "fb98 邮件太多", IsShow = 1, Sort = 1 }));
            DC.w_UserMail_Cause cause = new DC.w_UserMail_Cause(w_UserMail_Cause.Select("IsShow=1 and Cause like 'fb98%'", "Sort").Rows[0]);
            // The unsubscribe row stores the chosen cause's ID as a string and an empty free-text
            // cause.
            Assert.True(w_UserMail_DisOrder.Insert(new DC.w_UserMail_DisOrder { EMail = "a@fb98.test", SelCause = cause.ID.ToString(), TxtCause = "" }));

            var asp = new Proc.Parameter.Admin_Email_List { IndexPage = 1, PageSize = 100, BeginTime = DateTime.Today.ToString(), EndTime = "" };
            // Other subscribers may share today's date, so the result is reduced to the test
            // domain, where only the address that stayed subscribed is expected.
            string[] mails = Admin_Email_List.Admins_Email_List(asp).Rows.Cast<DataRow>().Select(r => (string)r["Email"]).Where(m => m.EndsWith("@fb98.test")).ToArray();
            Assert.Equal(new[] { "b@fb98.test" }, mails);
            // Only a lower bound is checked, because the total also counts other subscribers from
            // today.
            Assert.True(asp.RecordCount >= 1);

            EmailOrdering.Delete("UserName like 'fb98%'");
            Assert.True(EmailOrdering.Insert(new DC.EmailOrdering { UserID = 9810, UserName = "fb98 张", Address = "漕溪北路 1 号", AddTime = DateTime.Now }));
            var ordering = new Proc.Parameter.Admin_EmailOrdering_List { IndexPage = 1, PageSize = 10, BeginTime = "", EndTime = "", UserName = "fb98", isDesc = 1 };
            // The UserName filter "fb98" finds the single ordering row inserted above.
            Assert.Equal(1, Admin_EmailOrdering_List.Admins_EmailOrdering_List(ordering).Rows.Count);
            Assert.Equal(1, ordering.RecordCount);

            int notice;
            // The notice query for style 9801 returns its product FB9801 and reports a total of 1
            // through the out parameter.
            Assert.Equal("FB9801", w_Product.GetProductForNotice(9801, 1, 10, out notice).Rows[0]["ProductCode"]);
            Assert.Equal(1, notice);
        }
    }
}
