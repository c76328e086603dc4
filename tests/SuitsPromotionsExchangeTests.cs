/*
 * Integration tests for fixed suits, self-made suits, limit sales, the lottery wheel, gifts and
 * campaign codes, price protection, marketing results and the points-for-gift-card exchange. The
 * static constructor runs once per class. It clears SU97 rows and seeds three products at price
 * 100 and VPrice 120 under brand 97, SKUs in size M for the first two, and a category SU97上衣 that
 * holds only SU97P1; that category's PCID is stored in Category. Sql writes tables through raw
 * statements with date parameters, NewUser recreates a user with optional points, and
 * NewExchangeCampaign builds a partner, a campaign and its cards. Each test removes its own rows
 * before inserting, so reruns start clean.
 */
using System;
using System.Data;
using System.Linq;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using Xunit;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using P = Selnotec.www.DatasInfo.Proc.Parameter;
using Categorys = Selnotec.www.DatasInfo.DataLayer.DBOper.w_ProductCategorys;
using Wheel = Selnotec.www.DatasInfo.DataLayer.DBOper.w_SelnotecTurnplate;
using WheelAdmin = Selnotec.www.DatasInfo.Proc.w_SelnotecTurnplate;
using Cards = Selnotec.www.DatasInfo.DataLayer.DBOper.P_Exchange_Card;

namespace Selnotec.www.DatasInfo.Tests
{
    /// <summary>
    /// Rows of this class carry the SU97 prefix or numbers in the 97 range, such as 9701 and 97001,
    /// which is what every clean-up deletes by.
    /// </summary>
    public class SuitsPromotionsExchangeTests
    {
        static SuitsPromotionsExchangeTests()
        {
            Product.Delete("ProductCode like 'SU97%'");
            Clothes.Delete("ClothesCode like 'SU97%'");
            w_ProductsAndCategorys.Delete("ProductCode like 'SU97%'");
            Categorys.Delete("CategoryName like 'SU97%'");
            // All three products are under brand 97, so AddLimitSaleDetailByBrandid adds all of
            // them at once.
            foreach (string code in new[] { "SU97P1", "SU97P2", "SU97P3" })
                Assert.True(Product.Insert(new DC.Product
                {
                    ProductCode = code, ProductName = "衬衫" + code, Price = 100, VPrice = 120, ForOrder = 5, IsShow = 1, BrandID = 97
                }));
            // SU97P3 gets no SKU, so SKU lists hold only SU97P1M and SU97P2M.
            foreach (string code in new[] { "SU97P1", "SU97P2" })
                Assert.True(Clothes.Insert(new DC.Clothes { ClothesCode = code + "M", ProductCode = code, Color = "蓝", Size = "M", ForOrder = 3 }));
            Assert.True(Categorys.Insert(new DC.w_ProductCategorys { CategoryName = "SU97上衣" }));
            Category = Convert.ToInt32(Categorys.Select("CategoryName='SU97上衣'").Rows[0]["PCID"]);
            // Only SU97P1 is in the category, so category-scoped queries return it alone.
            Assert.True(w_ProductsAndCategorys.Insert(new DC.w_ProductsAndCategorys { PCID = Category, ProductCode = "SU97P1" }));
        }

        /// <summary>
        /// Set once by the static constructor; it holds the PCID of SU97上衣 that the tests compare
        /// against.
        /// </summary>
        static readonly int Category;

        [Fact]
        public void DefineASuitAndListIt()
        {
            Suit.Delete("SuitCode='SU97S1'");
            SuitProduct.Delete("SuitCode='SU97S1'");
            w_SuitPhotos.Delete("SuitCode='SU97S1'");
            Assert.True(Suit.Insert(new DC.Suit { SuitCode = "SU97S1", SuitName = "通勤套装", Price = 180, VPrice = 220, IsShow = 1, AddTime = DateTime.Now }));
            foreach (string code in new[] { "SU97P1", "SU97P2" })
                Assert.True(SuitProduct.Insert(new DC.SuitProduct
                {
                    SuitCode = "SU97S1", ProductCode = code, ProductName = "衬衫" + code, Amount = 1, OrgPrice = 100, NewPrice = 90
                }));
            Assert.True(w_SuitPhotos.Insert(new DC.w_SuitPhotos { SuitCode = "SU97S1", ImgPath = "/s/97.jpg", IsMain = 1 }));

            // TopRow 100 is wide enough for the suit just made to appear among the newest.
            DataTable newest = Select.Select_Suit_TopList(new P.Select_Suit_TopList { TopRow = 100 });
            Assert.Contains("SU97S1", newest.Rows.Cast<DataRow>().Select(r => (string)r["SuitCode"]));

            // The code SU97 matches as a prefix, and the name SU97P2 matches the suit's second
            // product line. RecordCount is filled in by the call.
            var shop = new P.Suit_List { IndexPage = 1, PageSize = 10, SuitCode = "SU97", ProductName = "SU97P2" };
            DataTable page = Suit_List.Select_Product_List(shop);
            Assert.Equal(1, shop.RecordCount);
            Assert.Equal("通勤套装", page.Rows[0]["SuitName"]);

            var admin = new P.Admin_SuitProduct_List { IndexPage = 1, PageSize = 10, SuitCode = "SU97S1" };
            DataTable list = Admin_SuitProduct_List.Admin_Suit_List(admin);
            Assert.Equal(1, admin.RecordCount);
            // ProductCount comes back as a long, so the expected value is 2L.
            Assert.Equal(2L, list.Rows[0]["ProductCount"]);
            Assert.Equal("/s/97.jpg", w_SuitPhotos.Select("SuitCode='SU97S1'").Rows[0]["ImgPath"]);
        }

        [Fact]
        public void ComposeASelfMadeSuit()
        {
            SP_SelfSuit.Delete("SelfCode='SU97Z1'");
            SP_SelfDetail.Delete("SelfCode='SU97Z1'");
            w_SelfSuitPhotos.Delete("SuitCode='SU97Z1'");
            // The suit is open from yesterday to tomorrow, so queries filtered by date see it.
            Assert.True(SP_SelfSuit.Insert(new DC.SP_SelfSuit
            {
                SelfCode = "SU97Z1", SelfName = "自由搭配", Amount = 2, Discount = 0.8, QuotaPrice = 150m, IsTrue = 1,
                BeginTime = DateTime.Now.AddDays(-1), EndTime = DateTime.Now.AddDays(1)
            }));
            foreach (string code in new[] { "SU97P1", "SU97P2" })
                Assert.True(SP_SelfDetail.Insert(new DC.SP_SelfDetail { SelfCode = "SU97Z1", ProductCode = code, ProductName = code, MustNum = 1 }));
            Assert.True(w_SelfSuitPhotos.Insert(new DC.w_SelfSuitPhotos { SuitCode = "SU97Z1", ImgPath = "/z/97.jpg", IsMain = 1 }));

            DataSet products = SelfSuit_Product_List.SelfSuit_Product_List_List(new P.SelfSuit_Product_List { ProductID = "SU97Z1" });
            Assert.Equal(2, products.Tables[0].Rows.Count);
            // The V3_1 variant returns the same two products.
            Assert.Equal(2, SelfSuit_Product_List.SelfSuit_ProductList_List_V3_1(new P.SelfSuit_Product_List { ProductID = "SU97Z1" }).Tables[0].Rows.Count);

            var sales = new P.SelfSuit_Sales_Product { IndexPage = 1, PageSize = 10, ProductID = "SU97P2" };
            // A search by SU97P2 finds the self-made suit that contains it.
            Assert.Equal("SU97Z1", SelfSiut_Sales_Product.Select_Product_List(sales).Rows[0]["SelfCode"]);
            Assert.Equal(1, sales.RecordCount);

            // The suit's category comes through SU97P1, the only one of its products with a
            // category.
            Assert.Equal(Category, Convert.ToInt32(Select.w_SelfSuit_Category("SU97Z1").Rows[0]["PCID"]));
            DataSet inCategory = SelfSuit_Product_List.SelfSuit_ProductCategoryList(new P.SelfSuit_Product_List
            {
                ProductID = "SU97Z1", CatecoryID = Category.ToString()
            });
            Assert.Equal("SU97P1", inCategory.Tables[0].Rows.Cast<DataRow>().Single()["ProductCode"]);
            DataTable details = SelfSuit_Product_List.Select_Product_List_Cate("SU97Z1");
            Assert.Equal(Category, Convert.ToInt32(details.Select("ProductCode='SU97P1'")[0]["PCID"]));

            // Both products' M SKUs are returned, SU97P1M before SU97P2M.
            DataTable clothes = w_SeftSuit_Clothes_List_V3.SeftSuit_Clothes_List(new P.w_SeftSuit_Clothes_List { ProductID = "SU97Z1", Cate = '1' });
            Assert.Equal(new[] { "SU97P1M", "SU97P2M" }, clothes.Rows.Cast<DataRow>().Select(r => (string)r["ClothesCode"]));
            Assert.Equal(2, SelfSuit_Product_List.w_select_SeftSuit_Product("SU97P1,SU97P2").Rows.Count);
            // A suit code and a product code each give one row. The order is not checked, so the
            // codes are sorted before comparing.
            DataTable info = SelfSuit_Product_List.w_select_SeftSuit_ProductNew("SU97Z1,SU97P3");
            Assert.Equal(new[] { "SU97P3", "SU97Z1" }, info.Rows.Cast<DataRow>().Select(r => (string)r["ProductCode"]).OrderBy(c => c));
            Assert.Equal("SU97P2", SelfSuit_Product_List.w_select_SeftSuit_ProductCodebyClothesCode("SU97P2M").Rows[0]["ProductCode"]);

            // SU97Z matches as a prefix, and the rows are ordered by SelfName.
            var admin = new P.Admin_Self_Suit { IndexPage = 1, PageSize = 10, SelfCode = "SU97Z", OrderField = "SelfName" };
            Assert.Equal("自由搭配", Admin_Self_Suit.Admin_SelfSuit_List(admin).Rows[0]["SelfName"]);
            Assert.Equal(1, admin.RecordCount);

            // The suit and its products are edited by their codes.
            Assert.Equal(1, SP_SelfSuit.Update(new DC.SP_SelfSuit { SelfCode = "SU97Z1", SelfName = "搭配二", Amount = 3, Discount = 0.8, IsTrue = 1 }));
            // The variant taking true also matches on SelfCode and changes one row, and the later
            // name is the one read back.
            Assert.Equal(1, SP_SelfSuit.Update(new DC.SP_SelfSuit { SelfCode = "SU97Z1", SelfName = "搭配三", Amount = 3, Discount = 0.8, IsTrue = 1 }, true));
            Assert.Equal("搭配三", SP_SelfSuit.Select("SelfCode='SU97Z1'").Rows[0]["SelfName"]);
            Assert.Equal(1, SP_SelfDetail.Update(new DC.SP_SelfDetail { SelfCode = "SU97Z1", ProductCode = "SU97P1", ProductName = "SU97P1", MustNum = 2 }));
            Assert.Equal(1, SP_SelfDetail.Update(new DC.SP_SelfDetail { SelfCode = "SU97Z1", ProductCode = "SU97P2", ProductName = "SU97P2", MustNum = 3 }, true));
            // Sorted by ProductCode, P1 has MustNum 2 and P2 has MustNum 3.
            Assert.Equal(new object[] { 2, 3 }, SP_SelfDetail.Select("SelfCode='SU97Z1'", "ProductCode").Rows.Cast<DataRow>().Select(r => r["MustNum"]));
        }

        /// <summary>Test data that no class of the project writes; @from, @to and @gone are yesterday,
        /// tomorrow and the day before yesterday.</summary>
        static void Sql(string sql)
        {
            // The three dates are sent as SqlCommand parameters, so they reach the database as
            // datetime values, not as text in a local date format.
            var cmd = new System.Data.SqlClient.SqlCommand(sql);
            cmd.Parameters.AddWithValue("@from", DateTime.Now.AddDays(-1));
            cmd.Parameters.AddWithValue("@to", DateTime.Now.AddDays(1));
            cmd.Parameters.AddWithValue("@gone", DateTime.Now.AddDays(-2));
            new SqlConn().sqlUpdate(cmd);
        }

        static int NewUser(string name, int points)
        {
            // Removes any earlier user with this name, so the new id starts with no cards or
            // points from a previous run.
            Users.Delete("UserName='" + name + "'");
            Assert.True(Users.Insert(new DC.Users { UserName = name, Email = name + "@example.com" }));
            int id = Convert.ToInt32(Users.Select("UserName='" + name + "'").Rows[0]["UserID"]);
            // A value of 0 skips addUserPoint entirely. Otherwise the call must return 1.
            if (points > 0) Assert.Equal(1, Proc.points.addUserPoint(id, points, "SU97", "", 0));
            return id;
        }

        static void DropLimitSales()
        {
            // Only limit sales named SU97 are removed; each sale's details go first, then the sale
            // itself.
            foreach (DataRow r in w_Product.GetLimitSales().Rows)
                if (r["Name"].ToString().StartsWith("SU97"))
                {
                    w_Product.DelLimitSaleDetails(r["LimitSalesID"].ToString());
                    w_Product.DelLimitSale(r["LimitSalesID"].ToString());
                }
        }

        [Fact]
        public void RunALimitSaleAndReadTheLimitPerProduct()
        {
            DropLimitSales();
            // A sale that opened an hour ago and closes in an hour, with a limit of 2; its id must
            // be positive.
            int sale = w_Product.AddLimitSale("SU97限时", DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1), 2);
            Assert.True(sale > 0);
            // Codes separated by a comma and a space are accepted.
            Assert.True(w_Product.AddLimitSaleDetailList(sale.ToString(), "SU97P1, SU97P2"));
            Assert.Equal(2, w_Product.GetLimitProductList(sale.ToString()).Rows.Count);
            Assert.Equal("SU97限时", w_Product.GetLimitSaleDetail(w_Product.GetLimitDetailId("SU97P1", sale.ToString()), "").Rows[0]["Name"]);

            // Each entry joins product code, limit, sale name and sale id with commas, and both
            // string forms include this sale's products.
            Assert.Contains("SU97P2,2,SU97限时," + sale, w_Product.ExecSqlString.SelectLimitSingleData());
            Assert.Contains("SU97P1,2,SU97限时," + sale, w_Product.ExecSqlString.SelectLimitSingleDataString());
            Assert.Equal("|SU97P1|SU97P2|", w_Product.ExecSqlString.SelectLimitProduct(sale.ToString()));
            // Element 1 of SelectLimitNum is a comma list of sale ids.
            Assert.Contains(sale.ToString(), w_Product.ExecSqlString.SelectLimitNum()[1].Split(','));
            // A SKU is passed in, and it is looked up through its product in a running sale.
            Assert.True(w_Product.ExecSqlString.SelectProductIsLimit("SU97P1M"));
            // The dates are passed as strings. Moving the window to the past ends the sale, so the
            // SKU is no longer limited.
            Assert.True(w_Product.EidtLimitSale(sale.ToString(), "SU97限时", DateTime.Now.AddDays(-2).ToString(), DateTime.Now.AddDays(-1).ToString(), "3"));
            Assert.False(w_Product.ExecSqlString.SelectProductIsLimit("SU97P1M"));
        }

        [Fact]
        public void OverlappingLimitSalesAreFound()
        {
            DropLimitSales();
            // The second sale is the first shifted by 12 hours, so the two one-day windows overlap
            // for 12 hours.
            DateTime from = DateTime.Now.AddDays(10), to = DateTime.Now.AddDays(11);
            int first = w_Product.AddLimitSale("SU97第一批", from, to, 1);
            int second = w_Product.AddLimitSale("SU97第二批", from.AddHours(12), to.AddHours(12), 1);
            Assert.True(w_Product.AddLimitSaleDetailList(first.ToString(), "SU97P1"));
            // The same product in an overlapping window is refused, and in no overlap it is not.
            Assert.False(w_Product.AddLimitSaleDetailList(second.ToString(), "SU97P1,SU97P2"));
            // The clash is reported with the name of the sale that already holds SU97P1.
            Assert.Equal("SU97第一批", w_Product.checkHasLimitedProducts(from.AddHours(12).ToString(), to.AddHours(12).ToString(), "SU97P1,SU97P2").Rows[0]["Name"]);
            // A window that starts an hour after the first sale ends finds no clash.
            Assert.Equal(0, w_Product.checkHasLimitedProducts(to.AddHours(1).ToString(), to.AddHours(2).ToString(), "SU97P1").Rows.Count);
            Assert.Equal(1, w_Product.checkTimeChangedSaleLimitedAdd(second.ToString(), "SU97P1", "", "97", from.ToString(), to.ToString()).Rows.Count);

            // Products added by brand; the changed window then clashes with the first sale.
            Assert.True(w_Product.AddLimitSaleDetailByBrandid(second.ToString(), "97"));
            // Adding by brand takes all three products of brand 97, including SU97P1, even though
            // the list add refused it.
            Assert.Equal(3, w_Product.GetLimitProductList(second.ToString()).Rows.Count);
            // Moving sale two onto the first sale's window reports SU97P1, which both sales hold.
            // A window after the first sale ends reports nothing.
            Assert.Equal("SU97P1", w_Product.checkTimeChangedSaleLimited(second.ToString(), from.ToString(), to.ToString()).Rows[0]["ProductCode"]);
            Assert.Equal(0, w_Product.checkTimeChangedSaleLimited(second.ToString(), to.AddDays(1).ToString(), to.AddDays(2).ToString()).Rows.Count);
        }

        [Fact]
        public void SetUpALotteryWheelPlayItAndRecordThePrize()
        {
            // Leftover SU97 wheels are deleted with true, which also removes their slots.
            foreach (DataRow w in WheelAdmin.GetSelnotecTurnplate().Select("Name like 'SU97%'"))
                WheelAdmin.DeleteSelnotecTurnplate(Convert.ToInt32(w["ID"]), true);
            Assert.True(WheelAdmin.InsertSelnotecTurnplate("SU97转盘", 0, false, 10));
            int wheel = Convert.ToInt32(WheelAdmin.GetSelnotecTurnplate().Select("Name='SU97转盘'")[0]["ID"]);
            // The update changes the wheel's points cost from 10 to 20, and the slot rows then
            // report 20 as ConsumePoint.
            Assert.True(WheelAdmin.UpdateSelnotecTurnplate("SU97转盘", 1, true, 20, wheel));
            Assert.True(WheelAdmin.InsertSelnotecTurnplateDetail(wheel, 1, "SU97积分", 1, 100, 10, ""));
            // A gift-card slot makes an activity of its own and points at it.
            Assert.True(WheelAdmin.InsertSelnotecTurnplateDetail(wheel, 5, "SU97礼品卡", 2, 50, 5, "x"));
            // The second argument of a slot insert is its stock and the fourth is its type. Draws
            // run through the slots in order: the points slot, with probability 10, covers 1..10,
            // and the gift-card slot, with probability 5, covers 11..15.
            DataTable slots = Wheel.GetAllItem(wheel);
            Assert.Equal(new object[] { "SU97积分", "SU97礼品卡" }, slots.Rows.Cast<DataRow>().Select(r => r["PrizeName"]));
            Assert.Equal(20, slots.Rows[0]["ConsumePoint"]);
            // ActionRelationID is stored as a string, so it is parsed here to get the activity id.
            int activity = int.Parse((string)slots.Rows[1]["ActionRelationID"]);
            Assert.Equal("积分兑换礼片卡(50元)", w_ActivitiesTableNote(activity));

            int user = NewUser("su97wheel", 0);
            // Both calls add a play, whichever flag is passed, so the user ends with 2.
            Wheel.UpdateOrIndertPlayTimes(true, user, 0);
            Wheel.UpdateOrIndertPlayTimes(false, user, 0);
            Assert.Equal(2, Wheel.GetPlayTimes(user).Rows[0]["PlayTimes"]);

            // Draw 7 of 1..15 falls on the points slot (probability 10) and takes its one prize.
            DataTable won = Wheel.GetPrizeInfo(wheel, 7);
            int prize = Convert.ToInt32(won.Rows[0]["ID"]);
            Assert.Equal("SU97积分", won.Rows[0]["PrizeName"]);
            // The first call records the win on one of the user's plays.
            int row = Wheel.UpdatePrize(user, prize);
            Assert.Equal(-1, Wheel.UpdatePrize(user, prize));                 // no unwon play is left today
            Assert.Equal(prize, Wheel.GetPlayTimes(user).Rows[0]["PrizeID"]);
            Assert.Contains(Wheel.GetPrizeUsersList(50).Rows.Cast<DataRow>(), r => (string)r["UserName"] == "su97wheel");
            int count;
            // The month is the current one, read as page 1 of up to 500 rows; count gets the
            // total.
            DataTable month = Wheel.GetPrizeList(DateTime.Now.Year, DateTime.Now.Month, 1, 500, out count);
            Assert.Contains(month.Rows.Cast<DataRow>(), r => (string)r["UserName"] == "su97wheel");
            Assert.True(count >= 1);

            // A slot with no stock left gives nothing; the gift-card slot hands out a card.
            Assert.Equal(0, Wheel.GetPrizeInfo(wheel, 3).Rows.Count);
            Assert.Equal("SU97礼品卡", Wheel.GetPrizeInfo(wheel, 12).Rows[0]["PrizeName"]);
            Sql("DELETE FROM SP_Card_Exp WHERE CardID like 'SU97%'; INSERT INTO SP_Card_Exp (CardID, CardPassword, Note, ActivitiesID) VALUES "
                + "('SU97C1', 'p1', '礼品卡', " + activity + "), ('SU97C2', 'p2', '礼品卡', " + activity + ")");
            // GetGiftCardID gives the card index for the activity. Handing SU97C1 to the user
            // moves it on by one.
            int first = Wheel.GetGiftCardID(activity);
            Wheel.SetGiftCardByUserID(user, activity);
            Assert.Equal("SU97C1", Select.getUserCardInfo(user).Rows[0]["CardID"]);
            Assert.Equal(first + 1, Wheel.GetGiftCardID(activity));

            // Each call moves the round counter on by one.
            int round = Wheel.GetTotalRound();
            Assert.Equal(round + 1, Wheel.GetTotalRound());
            Assert.Equal("", Wheel.GetCandidatePrizeNum(wheel).Rows[0]["PrizeString"]);
            // Each call appends to the stored string: "3," then "9," gives "3,9,".
            Wheel.SetCandidatePrizeNum(wheel, "3,");
            Wheel.SetCandidatePrizeNum(wheel, "9,");
            Assert.Equal("3,9,", Wheel.GetCandidatePrizeNum(wheel).Rows[0]["PrizeString"]);

            // Back office: results for names without an account, then the slot and wheel go.
            Assert.True(WheelAdmin.InsertSelnotecTurnplateResult(prize, 1, "SU97访客"));
            // A name that belongs to an account is refused; that user's win already appears among
            // the results.
            Assert.False(WheelAdmin.InsertSelnotecTurnplateResult(prize, 1, "su97wheel"));
            DataTable results = WheelAdmin.GetSelnotecTurnplateResult(wheel);
            // The names mix scripts, so ordinal ordering keeps the comparison free of culture
            // rules.
            Assert.Equal(new[] { "SU97访客", "su97wheel" }, results.Rows.Cast<DataRow>().Select(r => (string)r["UserName"]).OrderBy(n => n, StringComparer.Ordinal));
            int guest = Convert.ToInt32(results.Select("UserName='SU97访客'")[0]["ID"]);
            Assert.True(WheelAdmin.UpdateSelnotecTurnplateResult(prize, 2, "SU97来宾", guest));
            Assert.True(WheelAdmin.DeleteSelnotecTurnplateResult(guest));
            // The points slot's stock is set to 3, as the PrizeNum read back shows.
            Assert.True(WheelAdmin.UpdateSelnotecTurnplateDetail(wheel, 3, "SU97积分", 10, 1, 200, prize, ""));
            Assert.Equal(3, WheelAdmin.GetSelnotecTurnplateDetail(wheel).Select("ID=" + prize)[0]["PrizeNum"]);
            // Deleting the slot also clears that prize from the user's plays.
            Assert.True(WheelAdmin.DeleteSelnotecTurnplateDetail(prize));
            Assert.Equal(0, Wheel.GetPlayTimes(user).Select("PrizeID=" + prize).Length);
            // With true, the wheel's slots are deleted too. A wheel without slots can be deleted
            // with false.
            Assert.True(WheelAdmin.DeleteSelnotecTurnplate(wheel, true));
            Assert.Equal(0, WheelAdmin.GetSelnotecTurnplateDetail(wheel).Rows.Count);
            Assert.True(WheelAdmin.InsertSelnotecTurnplate("SU97空转盘", 0, false, 0));
            Assert.True(WheelAdmin.DeleteSelnotecTurnplate(Convert.ToInt32(WheelAdmin.GetSelnotecTurnplate().Select("Name='SU97空转盘'")[0]["ID"]), false));
            Assert.Equal(0, WheelAdmin.GetSelnotecTurnplate().Select("Name like 'SU97%'").Length);
            Assert.Equal("礼品卡", WheelAdmin.GetPrizeType(2));
        }

        [Fact]
        public void GiftsCampaignCodesAndPriceProtectionAtCheckout()
        {
            DateTime now = DateTime.Now;
            Premium.Delete("ProductCode like 'SU97%'");
            // SU97P2 is a gift from 200 and SU97P3 from 500, both open today.
            Assert.True(Premium.Insert(new DC.Premium { ProductCode = "SU97P2", PremiumPrice = 200, PremiumStart = now.AddDays(-1), PremiumEnd = now.AddDays(1) }));
            Assert.True(Premium.Insert(new DC.Premium { ProductCode = "SU97P3", PremiumPrice = 500, PremiumStart = now.AddDays(-1), PremiumEnd = now.AddDays(1) }));
            // House 0101 holds 4 of SU97P1M and 2 of SU97P2M; SU97P3 has no stock.
            Sql("DELETE FROM Storage WHERE ProductCode like 'SU97%'; INSERT INTO Storage (ProductCode, HouseCode, ForOrder) VALUES ('SU97P1M', '0101', 4), ('SU97P2M', '0101', 2)");

            // Gifts a cart of 300 can take, checked for sum and count, with their sizes in stock.
            Assert.Equal(new object[] { "SU97P2" }, Select.getsalesdata("SU97P1", 300).Rows.Cast<DataRow>().Select(r => r["ProductCode"]).Where(c => ((string)c).StartsWith("SU97")));
            // A 300 cart can take SU97P2, priced at 200, but not SU97P3, priced at 500.
            Assert.True(Select.check_non_Product("SU97P2", 300, 1));
            Assert.False(Select.check_non_Product("SU97P3", 300, 1));
            Assert.False(Select.check_non_Product("SU97P2,SU97P3", 600, 1));
            // Of SU97P2 and SU97P3, only SU97P2 has a SKU in stock in house 0101.
            Assert.Equal("SU97P2M", Select.get_non_data_fororder("SU97P2,SU97P3", "0101").Rows.Cast<DataRow>().Single()["ClothesCode"]);
            Assert.Equal(2, Select.Prize_Product_fororder("SU97P1,SU97P2", "0101").Rows.Count);

            // Presents for a product or a category bought; today's sale of its category.
            Sql("DELETE FROM Present WHERE PresentCode like 'SU97%'; INSERT INTO Present (ProductCode, PCID, PresentCode, BeginTime, EndTime) VALUES "
                + "('SU97P2', NULL, 'SU97P3', @from, @to), (NULL, " + Category + ", 'SU97P2', @from, @to)");
            // The product rule for SU97P2 gives SU97P3, and the category rule gives SU97P2. With
            // no category id, only the product rule applies.
            Assert.Equal(new object[] { "SU97P3", "SU97P2" }, Present.GetPresentByProductIDsAndCateIds("SU97P2", Category.ToString()).Rows.Cast<DataRow>().Select(r => r["PresentCode"]));
            Assert.Equal(1, Present.GetPresentByProductIDsAndCateIds("SU97P2", null).Rows.Count);
            w_TodaySales.Delete("SalesName like 'SU97%'");
            Assert.True(w_TodaySales.Insert(new DC.w_TodaySales { PCID = Category, SalesName = "SU97特惠", StartDate = now.AddHours(-1), EndDate = now.AddHours(1) }));
            // The day's sale is on the category, so SU97P1, its only product, is included and
            // SU97P2 is not.
            Assert.Equal("SU97特惠", TodaySales.SelectByPro("SU97P1").Tables[0].Rows[0]["SalesName"]);
            Assert.Equal(0, TodaySales.SelectByPro("SU97P2").Tables[0].Rows.Count);
            // A points product in the category puts that category into the points category list.
            Sql("DELETE FROM PointProduct WHERE ProductCode='SU97P1'; INSERT INTO PointProduct (ProductCode, ChangePoint) VALUES ('SU97P1', 500)");
            Assert.Contains(PointCate.PointCateList().Rows.Cast<DataRow>(), r => (string)r["CategoryName"] == "SU97上衣");

            // Campaign codes while their window is open.
            Sql("DELETE FROM PromotionCodes WHERE Code like 'SU97%'; INSERT INTO PromotionCodes (Campaign, Slot, Code, BeginTime, EndTime) VALUES "
                + "('0825', 2, 'SU97P2', @from, @to), ('TenPay', 0, 'SU97P3', @from, @to),"
                + "('0408', 0, 'SU97Q1', @from, @to), ('0506', 0, 'SU97Q2', @from, @to),"
                + "('0727', 0, 'SU97Q3', @gone, @from)");
            // Slot 2 of campaign 0825 holds SU97P2. Slot 3 holds nothing and gives an empty
            // string.
            Assert.Equal("SU97P2", Select.getSalesProductID(2));
            Assert.Equal("", Select.getSalesProductID(3));
            Assert.Equal("SU97P3", Select.get_TenPay_SalesProductID());
            Assert.False(Select.GetTime());
            Assert.Equal("SU97Q1", Select.GetCodes_0408().Rows[0]["Code"]);
            Assert.Equal("SU97Q2", Select.GetCodes_0506().Rows[0]["Code"]);
            // The 0727 code's window closed yesterday, so it returns no rows.
            Assert.Equal(0, Select.GetCodes_0727().Tables[0].Rows.Count);

            // An order of 300 reaches the 200 tier of the 0621 coupons: its user gets one card, once.
            int user = NewUser("su97buyer", 0);
            OrderForm.Delete("FormCode=9701");
            OrderDetail.Delete("FormCode=9701");
            Sql("INSERT INTO OrderForm (FormCode, UserID, Price) VALUES (9701, " + user + ", 300)");
            Sql("DELETE FROM SP_Card_Exp WHERE CardID like 'SU97K%'; INSERT INTO SP_Card_Exp (CardID, CardPassword, ActivitiesID) VALUES "
                + "('SU97K1', 'k1', 97001), ('SU97K2', 'k2', 97001), ('SU97K3', 'k3', 97002);"
                + "INSERT INTO PromotionCodes (Campaign, Code, Price, BeginTime, EndTime) VALUES ('0621', '97001', 200, @from, @to),"
                + "('0621', '97002', 1000, @from, @to)");
            // Order 9701 is worth 300, which reaches the 200 tier (activity 97001) but not the
            // 1000 tier. Its user gets the first free card, SU97K1, and a second call returns that
            // same card instead of another one.
            Assert.Equal("SU97K1", Select.GetCodes_0621(300, 9701).Rows.Cast<DataRow>().Single()["CardID"]);
            Assert.Equal("SU97K1", Select.GetCodes_0621(300, 9701).Rows.Cast<DataRow>().Single()["CardID"]);
            Assert.Equal(1, Select.getUserCardInfo(user).Rows.Count);
            // Removes the two tier rows just added.
            Sql("DELETE FROM PromotionCodes WHERE Campaign='0621' AND Code like '9700%'");

            // Price protection: a line (a clothes code) paid above its product's price today is protected, one paid at it is not.
            Assert.True(OrderDetail.Insert(new DC.OrderDetail { FormCode = 9701, ProductCode = "SU97P1M", ProductName = "衬衫", OrderAmount = 1, SellPrice = 130, SuitCode = "0" }));
            Assert.True(OrderDetail.Insert(new DC.OrderDetail { FormCode = 9701, ProductCode = "SU97P2M", ProductName = "衬衫", OrderAmount = 1, SellPrice = 100, SuitCode = "0" }));
            // Status 1 lists protected lines: SU97P1M was paid 130 against a price of 100, a
            // Difference of 30. Status 0 lists the line paid at 100.
            var pp = new P.PriceProtection { UserID = user, Status = 1, IndexPage = 1, PageSize = 10 };
            DataTable protectedLines = PriceProtection.GetPriceProtectionOrderByUserID(ref pp);
            Assert.Equal(1, pp.RecordCount);
            Assert.Equal(30m, protectedLines.Rows[0]["Difference"]);
            pp.Status = 0;
            Assert.Equal("SU97P2M", PriceProtection.GetPriceProtectionOrderByUserID(ref pp).Rows[0]["ProductCode"]);
        }

        [Fact]
        public void MarketingCampaignItemsAreTiedToTheirOrder()
        {
            Sql("DELETE FROM w_CampaignAndOrderFormRelation WHERE CampaignId=97; DELETE FROM w_PointAuction WHERE PAId=97;"
                + "DELETE FROM w_PointAuctionConfig WHERE PACId=97; INSERT INTO w_PointAuctionConfig (PACId) VALUES (97)");
            int user = NewUser("su97bidder", 0);
            // Two auction rows are added for the user, one per SKU.
            Sql("INSERT INTO w_PointAuction (PAId, PACId, userid, ClothesCode) VALUES (97, 97, " + user + ", 'SU97P1M'), (97, 97, " + user + ", 'SU97P2M')");
            // The SKU filter takes a comma list: one SKU matches one row, and two match two.
            Assert.Equal(1, w_MarketCampaign.GetAuctionProductTable(97, user, "SU97P1M").Rows.Count);
            Assert.Equal(2, w_MarketCampaign.GetAuctionProductTable(97, user, "SU97P1M,SU97P2M").Rows.Count);

            // The user's win of SU97P1M in campaign 97 is recorded, and the results read the
            // product name from Product.
            ActivitiesComm.CreateOrderFormRelation(new DC.ActivitiesComm { CampaignId = 97, OperId = 1, UserId = user, ClothesCode = "SU97P1M", Amount = 1, IsNormal = true });
            Assert.Equal("衬衫SU97P1", ActivitiesComm.GetUsersResultInfo(97, user).Rows[0]["ProductName"]);
            Assert.Equal(1, w_MarketCampaign.GetCampaignResultInfo(97, 1, user).Rows.Count);
            // Tying the win to form 9702 removes it from both result lists.
            w_MarketCampaign.SetOrderFormTime(97, 1, 9702, user);
            Assert.Equal(0, w_MarketCampaign.GetCampaignResultInfo(97, 1, user).Rows.Count);
            Assert.Equal(0, ActivitiesComm.GetUsersResultInfo(97, user).Rows.Count);

            Sql("DELETE FROM PromotionOrders WHERE FormCode=9702");
            // A form can be inserted only once; the second insert returns false.
            Assert.True(PromotionOrders.Insert(9702));
            Assert.False(PromotionOrders.Insert(9702));
            // The turnplate call adds an activity directly after the one just made, with a note
            // built from the value 20.
            int activity = w_ActivitiesTable.Insert("SU97活动", "满减", 1, "{0}");
            Assert.Equal(activity + 1, w_ActivitiesTable.InsertSelnotecTurnplateDetail("SU97活动", 20));
            Assert.Equal("积分兑换礼片卡(20元)", w_ActivitiesTableNote(activity + 1));
        }

        /// <summary>A partner's campaign of 100 points a card with the cards of batch block.</summary>
        static int NewExchangeCampaign(string block, int cards, int dayLimit)
        {
            // Details are found through the campaign name, so they are deleted while the campaign
            // row still exists.
            P_Exchange_Detail.Delete("PEIID in (select PEIID from P_Exchange_Infomation where Name='" + block + "')");
            Cards.Delete("Block='" + block + "'");
            P_Exchange_Infomation.Delete("Name='" + block + "'");
            P_Exchange_Partner.Delete("Name='" + block + "'");
            Assert.True(P_Exchange_Partner.Insert(new DC.P_Exchange_Partner { Name = block, Url = "http://partner.example/" }));
            int partner = Convert.ToInt32(P_Exchange_Partner.Select("Name='" + block + "'").Rows[0]["PEPID"]);
            // Each card costs 100 points. Amount and AvailableNum both equal the card count, and
            // DayLimit bounds exchanges per day.
            Assert.True(P_Exchange_Infomation.Insert(new DC.P_Exchange_Infomation
            {
                PEPID = partner, Name = block, Title = "礼品卡", Point = 100, Amount = cards, AvailableNum = cards, DayLimit = dayLimit,
                IsEnable = 1, StartTime = DateTime.Now.AddDays(-1), EndTime = DateTime.Now.AddDays(30)
            }));
            int campaign = Convert.ToInt32(P_Exchange_Infomation.Select("Name='" + block + "'").Rows[0]["PEIID"]);
            // Cards start with IsExchanged 1; the exchange sets it to 0 on the card it hands out.
            for (int i = 1; i <= cards; i++)
                Assert.True(Cards.Insert(new DC.P_Exchange_Card
                {
                    PEIID = campaign, CardNO = block + "-" + i, Password = "pw" + i, Block = block, IsAvailable = 1, IsExchanged = 1,
                    StartTime = DateTime.Now.AddDays(-1), EndTime = DateTime.Now.AddDays(60)
                }));
            return campaign;
        }

        [Fact]
        public void ExchangeAUsersPointsForAGiftCard()
        {
            int campaign = NewExchangeCampaign("SU97B1", 2, 0);
            int user = NewUser("su97points", 250);
            // Return code 0 means the exchange succeeded.
            Assert.Equal(0, Exchange.ExchangeGiftCard(user, "SU97B1"));

            // The detail records 100 points. AvailableNum falls from 2 to 1, and the user keeps
            // 250 - 100 = 150 points.
            DC.P_Exchange_Detail detail = new DC.P_Exchange_Detail(P_Exchange_Detail.Select("UserID=" + user).Rows[0]);
            Assert.Equal(100, detail.Points);
            Assert.Equal(0, new DC.P_Exchange_Card(Cards.Select("PECID=" + detail.PECID).Rows[0]).IsExchanged);
            Assert.Equal(1, new DC.P_Exchange_Infomation(P_Exchange_Infomation.Select("PEIID=" + campaign).Rows[0]).AvailableNum);
            Assert.Equal(150, new SqlConn().sqlExecute("SELECT Points FROM UserBank WHERE UserID=" + user).Rows[0][0]);
            Assert.True(P_Exchange_Log.Insert(new DC.P_Exchange_Log { PEIID = campaign, OperUser = "su97", Content = "兑换" }));

            string msg, content, title, email, key;
            // The mail is built from the detail id. Its content holds the card number and the
            // partner's URL, the address is the user's, and the key is 32 characters long.
            Assert.True(Proc.P_Exchange_Card.SendCardMail((int)detail.PEDID, out msg, out content, out title, out email, out key));
            Assert.Contains("SU97B1-1", content);
            Assert.Contains("http://partner.example/", content);
            Assert.Equal("su97points@example.com", email);
            Assert.Equal(32, key.Length);
        }

        [Fact]
        public void AnExchangeIsRefusedWithoutPointsCardsOrDayLimitLeft()
        {
            NewExchangeCampaign("SU97B2", 1, 1);
            NewExchangeCampaign("SU97B3", 2, 1);
            int poor = NewUser("su97poor", 99), rich = NewUser("su97rich", 1000);
            // Return codes: 1 for an unknown campaign, 3 for too few points (99 < 100), 2 once
            // rich has taken the only SU97B2 card, and 4 when the day limit of 1 on SU97B3 is
            // reached. Rich pays 100 twice out of 1000, leaving 800.
            Assert.Equal(1, Exchange.ExchangeGiftCard(rich, "SU97NONE"));
            Assert.Equal(3, Exchange.ExchangeGiftCard(poor, "SU97B2"));
            Assert.Equal(0, Exchange.ExchangeGiftCard(rich, "SU97B2"));
            Assert.Equal(2, Exchange.ExchangeGiftCard(NewUser("su97late", 1000), "SU97B2"));
            Assert.Equal(0, Exchange.ExchangeGiftCard(rich, "SU97B3"));
            Assert.Equal(4, Exchange.ExchangeGiftCard(rich, "SU97B3"));
            Assert.Equal(800, new SqlConn().sqlExecute("SELECT Points FROM UserBank WHERE UserID=" + rich).Rows[0][0]);
        }

        static string w_ActivitiesTableNote(int id)
        {
            // Reads an activity's note by id; an id with no row throws on Rows[0].
            return (string)new SqlConn().sqlExecute("SELECT ActiveNote FROM w_ActivitiesTable WHERE ID=" + id).Rows[0][0];
        }
    }
}
