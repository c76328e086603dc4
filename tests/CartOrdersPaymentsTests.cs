/*
 * Tests of cart pricing, checkout stock, the order and cancellation flow, payments, and balance
 * and points. The static constructor seeds two products with SKUs, a special price in force,
 * per-warehouse stock rows, a suit, area 6104 mapped to warehouse 0201, and one member. NewOrder
 * recreates an order after clearing it and its payment rows, in the main table or, with web, in
 * the OrderForm1 copy. InWebRequest runs calls that need a request context and clears the context
 * afterwards, even on failure. Each test uses its own order codes and user ids.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using Xunit;
using CartLines = Selnotec.www.DatasInfo.DataLayer.DBOper.User_Product_Cart;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using PR = Selnotec.www.DatasInfo.Proc.Parameter;

namespace Selnotec.www.DatasInfo.Tests
{
    /// <summary>Cart and checkout, orders and payments, on data of user ids 61xx, order codes 6000000xxx
    /// and product codes T6*.</summary>
    public class CartOrdersPaymentsTests
    {
        /// <summary>
        /// Id of user cart6100, set once by the static constructor and used by the balance test.
        /// </summary>
        static readonly int Member;

        static CartOrdersPaymentsTests()
        {
            Product.Delete("ProductCode like 'T6P%'");
            Clothes.Delete("ProductCode like 'T6P%'");
            Premium.Delete("ProductCode like 'T6P%'");
            Product.Insert(new DC.Product { ProductCode = "T6P1", ProductName = "衬衫", Price = 100, VPrice = 150, AddTime = DateTime.Now });
            Product.Insert(new DC.Product { ProductCode = "T6P2", ProductName = "长裤", Price = 80, VPrice = 90, AddTime = DateTime.Now });
            Clothes.Insert(new DC.Clothes { ClothesCode = "T6P1-S", ProductCode = "T6P1", Color = "红", Size = "S" });
            Clothes.Insert(new DC.Clothes { ClothesCode = "T6P1-M", ProductCode = "T6P1", Color = "红", Size = "M" });
            Clothes.Insert(new DC.Clothes { ClothesCode = "T6P2-L", ProductCode = "T6P2", Color = "蓝", Size = "L" });
            // The special runs from yesterday to tomorrow, so it is in force whenever the tests
            // run; 88 replaces T6P1's price of 100.
            Premium.Insert(new DC.Premium { ProductCode = "T6P1", PremiumPrice = 88, PremiumStart = DateTime.Now.AddDays(-1), PremiumEnd = DateTime.Now.AddDays(1) });
            // Stock is only read by the code, so it is set up with plain SQL.
            new SqlConn().sqlUpdate("delete from Storage where ProductCode like 'T6P%'");
            // Stock: T6P1-S has 3 in 0101, T6P1-M has 5 in 0201, and T6P2-L has 0 in 0101 and 2 in
            // 0301. The checkout and split-order tests depend on these counts.
            new SqlConn().sqlUpdate("insert into Storage (ProductCode, HouseCode, ForOrder) values ('T6P1-S','0101',3),('T6P1-M','0201',5),('T6P2-L','0101',0),('T6P2-L','0301',2)");
            AreaStorehouse.Delete("AreaID=6104");
            AreaStorehouse.Insert(new DC.AreaStorehouse { AreaID = "6104", HouseCode = "0201" });
            Suit.Delete("SuitCode='T6S1'");
            SuitProduct.Delete("SuitCode='T6S1'");
            // The suit sells for 160, made of one of each product.
            Suit.Insert(new DC.Suit { SuitCode = "T6S1", SuitName = "套装", Price = 160, VPrice = 180, AddTime = DateTime.Now });
            SuitProduct.Insert(new DC.SuitProduct { SuitCode = "T6S1", ProductCode = "T6P1", Amount = 1, OrgPrice = 100, NewPrice = 90 });
            SuitProduct.Insert(new DC.SuitProduct { SuitCode = "T6S1", ProductCode = "T6P2", Amount = 1, OrgPrice = 80, NewPrice = 70 });

            Users.Delete("UserName='cart6100'");
            Users.Insert(new DC.Users { UserName = "cart6100" });
            Member = Convert.ToInt32(Users.Select("UserName='cart6100'").Rows[0]["UserID"]);
        }

        /// <summary>A new order (and, with web, its web database copy) of user 61xx, after removing the old.</summary>
        static DC.OrderForm NewOrder(long formCode, int userId, double price, long fatherCode = 0, bool web = false)
        {
            // Clears the order and its payment, payment-log and web-copy rows, so a rerun starts
            // without earlier payments.
            OrderForm.Delete("FormCode=" + formCode);
            OrderPayment.Delete("FormCode=" + formCode);
            OrderPay_Log.Delete("OrderCode=" + formCode);
            new SqlConn().sqlUpdate("delete from OrderForm1 where FormCode=" + formCode);
            // UserName is "cart" plus the id, e.g. 6109 gives cart6109, which the admin list below
            // filters on; area 6104 puts the order on warehouse 0201.
            var o = new DC.OrderForm { FormCode = formCode, UserID = userId, UserName = "cart" + userId, Price = price, FatherCode = fatherCode, AreaID = "6104" };
            Assert.True(web ? OrderForm1.Insert(o, true) : OrderForm.Insert(o));
            return o;
        }

        static void InWebRequest(Action action)
        {
            HttpContext.Current = TestSite.Request();
            // The finally clears the context even when an assertion inside the action fails.
            try { action(); }
            finally { HttpContext.Current = null; }
        }

        /// <summary>
        /// Checks cart paging and sale prices, stock per SKU for a warehouse at checkout, the suit
        /// price, and order code generation.
        /// </summary>
        [Fact]
        public void CartHoldsProductsAndASuitPricedForCheckout()
        {
            CartLines.Delete("UserID=6101");
            User_Suit_Cart.Delete("UserID=6101");
            Assert.True(CartLines.Insert(new DC.User_Product_Cart { UserID = 6101, ProductCode = "T6P2-L", Amount = 1, AddTime = DateTime.Now.AddMinutes(-5) }));
            Assert.True(CartLines.Insert(new DC.User_Product_Cart { UserID = 6101, ProductCode = "T6P1-S", Amount = 2, AddTime = DateTime.Now }));
            Assert.True(User_Suit_Cart.Insert(new DC.User_Suit_Cart { UserID = 6101, SuitCode = "T6S1", Amount = 1 }));

            // With a page size of 1, RecordCount is 2 for the two product lines; the suit line is
            // not counted. The first row is T6P1-S, added after T6P2-L.
            var cart = new PR.User_Product_Cart { UserID = 6101, IndexPage = 1, PageSize = 1 };
            DataTable page = Proc.User_Product_Cart.Select_Product_List(cart);
            Assert.Equal(2, cart.RecordCount);
            Assert.Equal("T6P1-S", page.Rows[0]["ProductCode"]);
            Assert.Equal(88m, page.Rows[0]["SalePrice"]); // the special in force
            // The line total is 88 × 2 = 176.
            Assert.Equal(176m, page.Rows[0]["SumPrice"]);

            // The space after the comma in ProductCodes does not stop T6P2-L from matching. T6P1
            // sells at its special of 88, and T6P2 at its price of 80.
            DataSet selection = Select.Select_Product_Shopping(new PR.Select_Product_Shopping { ProductIDs = "T6P1,T6P2", ProductCodes = "T6P1-S, T6P2-L", HouseCode = "0101" });
            Assert.Equal(new object[] { 88m, 80m }, new[] { selection.Tables[0].Rows[0]["SalePrice"], selection.Tables[0].Rows[1]["SalePrice"] });
            DataTable skus = selection.Tables[1];
            // The second table gives each SKU's stock in house 0101: 3 for T6P1-S, and 0 for
            // T6P2-L, which has a row there with 0.
            Assert.Equal("T6P1-S 3,T6P2-L 0", skus.Rows[0]["ClothesCode"] + " " + skus.Rows[0]["Storage"] + "," + skus.Rows[1]["ClothesCode"] + " " + skus.Rows[1]["Storage"]);

            string suit = (string)User_Suit_Cart.Select("UserID=6101").Rows[0]["SuitCode"];
            Assert.Equal(160m, Select.Select_Suit_Shopping(new PR.Select_Suit_Shopping { SuitIDs = suit }).Rows[0]["Price"]);
            // In house 0201, T6P1-M has 5 and T6P2-L has no stock row, giving 0. ProductIDs mixes
            // a SKU code and a product code, yet both lines come back.
            DataTable suitLines = Select.Select_SuitProduct_Shopping(new PR.Select_SuitProduct_Shopping { SuitID = suit, HouseCode = "0201", ProductIDs = "T6P1-M,T6P2" });
            Assert.Equal("T6P1-M 5,T6P2-L 0", suitLines.Rows[0]["ClothesCode"] + " " + suitLines.Rows[0]["Storage"] + "," + suitLines.Rows[1]["ClothesCode"] + " " + suitLines.Rows[1]["Storage"]);

            // A code starts with today's yyMMdd and the given digit, and the next call returns the
            // code plus 1.
            long first = Select.getnewOrderID(6), next = Select.getnewOrderID(6);
            Assert.StartsWith(DateTime.Now.ToString("yyMMdd") + "6", first.ToString());
            Assert.Equal(first + 1, next);
        }

        /// <summary>
        /// Checks that a parent order and its child are listed, totalled and cancelled together,
        /// and that an order without an area keeps its gift values.
        /// </summary>
        [Fact]
        public void OrderWithLinesIsListedTotalledAndCancelled()
        {
            OrderDetail.Delete("FormCode in (6000000001,6000000002,6000000003)");
            OrderLog.Delete("FormCode in (6000000001,6000000002)");
            OrderForm.Delete("UserID=6102");
            DateTime posted = new DateTime(2026, 3, 4, 10, 0, 0);
            var order = new DC.OrderForm { FormCode = 6000000001, UserID = 6102, UserName = "cart6102", Price = 100, TransferPrice = 10, AreaID = "6104", PostTime = posted };
            Assert.True(OrderForm.Insert(order, true));
            NewOrder(6000000002, 6102, 40, 6000000001);
            Assert.True(OrderDetail.Insert(new DC.OrderDetail { FormCode = 6000000001, ProductCode = "T6P1-S", OrderAmount = 1, SellPrice = 100, SuitCode = "0" }));
            Assert.True(OrderLog.Insert(new DC.OrderLog { FormCode = 6000000001, Operater = "cart6102", LogTxt = "下单" }));

            // The ProductID is T6P1, the part of the SKU code before "-S".
            Assert.Equal("T6P1", Select.GetOrderDetail(6000000001).Rows[0]["ProductID"]);
            Assert.Equal(posted, new DC.OrderForm(OrderForm.Select("FormCode=6000000001").Rows[0]).PostTime);
            var list = new PR.User_Order_List { UserID = 6102, IndexPage = 1, PageSize = 10, isDesc = 1 };
            DataTable orders = Select_User_Order.User_Order_List(list);
            Assert.Equal(1, list.RecordCount); // parent orders
            // The child row follows its parent in the list.
            Assert.Equal(new object[] { 6000000001L, 6000000002L }, new[] { orders.Rows[0]["FormCode"], orders.Rows[1]["FormCode"] });
            // 150 = 100 + 10 + 40: the parent's price and transfer fee plus its child's price.
            Assert.Equal(150d, OrderForm1.OrderMoney(6000000001));
            // Returns 2 codes for one child, so the parent's own code is included.
            Assert.Equal(2, OrderForm.GetChildFormCodes(6102, 6000000001).Count);
            Assert.True(OrderForm.CheckOrderCancelabled(6102, 6000000001));

            int result = 0;
            // The call needs the request context; it returns 1, and both parent and child then
            // have Status 100.
            InWebRequest(() => result = w_Users_Update.Exe_ProcOrderFormUserCancel(order, "买错了", 3));
            Assert.Equal(1, result);
            Assert.Equal(2, OrderForm.Select("(FatherCode=6000000001 or FormCode=6000000001) and Status=100").Rows.Count);
            // The cancel log of the child records the test request's address.
            Assert.Equal("127.0.0.1", OrderLog.Select("FormCode=6000000002").Rows[0]["IP"]);
            Assert.False(OrderForm.CheckOrderCancelabled(6102, 6000000001));

            // An order without an area, and a gift line written with a row lock, keep what they were given.
            Assert.True(OrderForm.Insert(new DC.OrderForm { FormCode = 6000000003, UserID = 6102, UserName = "cart6102", Price = 10, PostTime = posted }));
            Assert.True(OrderDetail.Insert(new DC.OrderDetail { FormCode = 6000000003, ProductCode = "T6P1-S", OrderAmount = 1, SuitCode = "0", IsLargess = 1, PresentPoint = 5 }, true));
            DataRow gift = OrderDetail.Select("FormCode=6000000003").Rows[0];
            Assert.Equal(new[] { 1, 5 }, new[] { Convert.ToInt32(gift["IsLargess"]), Convert.ToInt32(gift["PresentPoint"]) });
        }

        /// <summary>
        /// Checks that a VIP order must match its owner and that a delivery-info log needs an
        /// existing address.
        /// </summary>
        [Fact]
        public void VipOrdersAndDeliveryLogsBelongToTheirOwners()
        {
            NewOrder(6000000031, 6103, 10);
            Assert.True(w_Vip_Order.Insert(new PR.w_Vip_Order { OrderCode = 6000000031, Userid = 6103, IsPoint = true }));
            // The same order under another user id is refused.
            Assert.False(w_Vip_Order.Insert(new PR.w_Vip_Order { OrderCode = 6000000031, Userid = 6199 }));

            Addressee.Delete("UserID=6103");
            Addressee.Insert(new DC.Addressee { UserID = 6103, Addressee_ = "王五", Address = "淮海中路 2 号", Postalcode = "200020" }, true);
            int id = Convert.ToInt32(Addressee.Select("UserID=6103").Rows[0]["AddresseeID"]);
            Assert.True(w_Users_Update.Exec_ProcDeliverInfoLogInsert(id, "old") > 0);
            // An address id of -1 returns 0.
            Assert.Equal(0, w_Users_Update.Exec_ProcDeliverInfoLogInsert(-1, "new"));
        }

        /// <summary>
        /// Checks that one payment covers the parent first and passes the rest to the child, and
        /// that a repeated gateway notice is not applied twice.
        /// </summary>
        [Fact]
        public void PaymentIsRecordedOnTheOrderAndItsChildren()
        {
            NewOrder(6000000011, 6104, 100);
            NewOrder(6000000012, 6104, 50, 6000000011);
            // The log is written before the notice; a positive id means the amount was accepted as
            // payable.
            int logId = Insert.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000011, PayMoney = 120, PaymentTypeId = "21" });
            Assert.True(logId > 0);
            var paid = new PR.Pay_ChinaBank { PayLogID = logId, paymoney = 120, FormCode = 6000000011, PaymentID = "21", PaymentBank = "中国银行", MoneyType = "RMB" };
            Assert.True(Pay_ChinaBank.List_Pay_ChinaBank(paid));

            Assert.Equal(120d, OrderPayRequest.OrderPaidPrice(6000000011));
            // 30 is still due: 150 in total minus 120 paid.
            Assert.Equal(30d, Pay_ChinaBank.OrderPaymoney(6000000011));
            // The parent takes 100 of the 120, leaving 20 for the child.
            Assert.Equal(20m, OrderForm.Select("FormCode=6000000012").Rows[0]["PaidPrice"]); // the parent is paid first
            Assert.Equal(120m, OrderPayment.Select("FormCode=6000000011").Rows[0]["PaymentSum"]);
            Assert.Equal(1, Convert.ToInt32(OrderPay_Log.Select("ID=" + logId).Rows[0]["IsPay"]));

            Assert.True(Pay_ChinaBank.List_Pay_ChinaBank(paid)); // the gateway repeats its notice
            // The repeated notice still returns true, but the amount due stays 30.
            Assert.Equal(30d, Pay_ChinaBank.OrderPaymoney(6000000011));
        }

        /// <summary>
        /// Checks that a log beyond what is due or for an unknown order is refused, and that a
        /// notice must match the log's amount and order.
        /// </summary>
        [Fact]
        public void PaymentsBeyondWhatIsDueAreRefused()
        {
            NewOrder(6000000021, 6105, 100);
            // 100.01 exceeds the 100 due, so 0 is returned.
            Assert.Equal(0, Insert.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000021, PayMoney = 100.01, PaymentTypeId = "21" }));
            // No order 6000000029 is created here, so the log is refused.
            Assert.Equal(0, Insert.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000029, PayMoney = 1, PaymentTypeId = "21" }));
            int logId = Insert.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000021, PayMoney = 100, PaymentTypeId = "21" });
            var paid = new PR.Pay_ChinaBank { PayLogID = logId, paymoney = 90, FormCode = 6000000021, PaymentID = "21" };
            Assert.False(Pay_ChinaBank.List_Pay_ChinaBank(paid)); // not the amount logged
            paid.FormCode = 6000000022;
            paid.paymoney = 100;
            Assert.False(Pay_ChinaBank.List_Pay_ChinaBank(paid)); // not the log's order
            Assert.Equal(100d, Pay_ChinaBank.OrderPaymoney(6000000021));

            // A notice of this kind is split into three amounts, 60 + 30 + 10 = 100, which settles
            // the whole order.
            Pay_ChinaMobile.List_Pay_ChinaMobile(new PR.Pay_ChinaMobile { PayLogID = logId, PaymentID = "31", Amt_Txn = 60, Amt_Red = 30, Amt_Pot = 10 });
            Assert.Equal(0d, Pay_ChinaBank.OrderPaymoney(6000000021));
            DataRow detail = OrderPay_Log_Detail.Select("PayLogID=" + logId).Rows[0];
            Assert.Equal(new object[] { 60m, 30m, 10m }, new[] { detail["Amt_Txn"], detail["Amt_Red"], detail["Amt_Pot"] });
            // Nothing is left due, so even 1 is refused.
            Assert.Equal(0, Insert.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000021, PayMoney = 1, PaymentTypeId = "21" }));
        }

        /// <summary>
        /// Checks payment on a web-copy order and the online payment log.
        /// </summary>
        [Fact]
        public void WebPaymentRequestsCountAsPaidAndAreLogged()
        {
            NewOrder(6000000041, 6106, 70, 0, true);
            new SqlConn().sqlUpdate("delete from OrderPayRequest where FormCode=6000000041");
            int logId = Insert1.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000041, PayMoney = 70, PaymentTypeId = "21" });
            Assert.True(logId > 0);
            Assert.False(OrderPayRequest.Pay_ChinaBank(new PR.Pay_ChinaBank { PayLogID = logId, paymoney = 60, FormCode = 6000000041, PaymentID = "21" })); // not the amount logged
            // Only the amount that matches the log is accepted.
            Assert.True(OrderPayRequest.Pay_ChinaBank(new PR.Pay_ChinaBank { PayLogID = logId, paymoney = 70, FormCode = 6000000041, PaymentID = "21", PaymentBank = "中国银行" }));
            Assert.Equal(70d, OrderPayRequest.OrderPaidPrice(6000000041)); // not in the main database: the web requests
            Assert.Equal(70d, OrderPayRequest.OrderPaidPrice_One(6000000041));
            // The order is fully paid, so a further log is refused.
            Assert.Equal(0, Insert1.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000041, PayMoney = 1, PaymentTypeId = "21" }));

            // A unique remark lets the count below find exactly this log entry.
            string remark = "T6 " + Guid.NewGuid();
            OnlinePaymentLog.AddLog(new OnlinePaymentLog { PayLogId = logId, PaymentTypeId = "21", PaymentMoney = 70, Url = "http://shop.test/pay" }, 1, remark);
            Assert.Equal(1, Convert.ToInt32(new SqlConn().sqlExecute("select count(*) from OnlinePaymentLog where Remark='" + remark + "' and PostTime is not null").Rows[0][0]));
        }

        /// <summary>
        /// Checks the cancel refusals on the main orders and duplicate cancel requests on the web
        /// copies.
        /// </summary>
        [Fact]
        public void CancellingIsRefusedOnceAnOrderMovedOnOrIsPaid()
        {
            DC.OrderForm parent = NewOrder(6000000051, 6107, 100);
            NewOrder(6000000052, 6107, 50, 6000000051);
            // A child with any paid amount blocks cancelling its parent.
            OrderForm.Update("PaidPrice=5", "FormCode=6000000052");
            DC.OrderForm moved = NewOrder(6000000053, 6107, 20);
            // Status 6 blocks cancelling this order.
            OrderForm.Update("Status=6", "FormCode=6000000053");
            DC.OrderForm web = NewOrder(6000000054, 6107, 30, 0, true);
            NewOrder(6000000055, 6107, 10, 6000000054, true);
            // Clears earlier cancel requests so the first request here is new.
            new SqlConn().sqlUpdate("delete from OrderFormCancel where FormCode in (6000000054,6000000055)");

            InWebRequest(() =>
            {
                Assert.Equal(-1, w_Users_Update.Exe_ProcOrderFormUserCancel(parent, "", 1)); // a child is paid
                Assert.Equal(-1, w_Users_Update.Exe_ProcOrderFormUserCancel(moved, "", 1));
                // A user name that does not own the order returns 0.
                Assert.Equal(0, w_Users_Update.Exe_ProcOrderFormUserCancel(new DC.OrderForm { FormCode = 6000000053, UserName = "someone" }, "", 1));

                // The web cancel takes a list of codes, the user name, the reason, a number and
                // the parent code, and records one request per code.
                Assert.Equal(1, w_Users_Update1.Exe_ProcOrderFormUserCancel("6000000054,6000000055", web.UserName, "不要了", 2, "6000000054"));
                // A second request for the same order returns -1.
                Assert.Equal(-1, w_Users_Update1.Exe_ProcOrderFormUserCancel("6000000054", web.UserName, "", 2, "6000000054"));
            });
            // None of the refused main orders reached Status 100.
            Assert.Equal(0, OrderForm.Select("FormCode in (6000000051,6000000052,6000000053) and Status=100").Rows.Count);
            Assert.False(OrderForm.CheckOrderCancelabled(6107, 6000000051));
            Assert.True(w_Users_Update1.OrderFormCancelExists("6000000055") > 0);
            DataTable requests = w_Users_Update1.OrderFormCancelStatus("6000000054");
            Assert.Equal(2, requests.Rows.Count);
            // Both web requests are listed with CancelStatus 1.
            Assert.Equal(1, requests.Rows[0]["CancelStatus"]);
        }

        /// <summary>
        /// Checks the choice of warehouse for each SKU of an order going to area 6104.
        /// </summary>
        [Fact]
        public void SplitOrderCheckShipsEachItemFromAWarehouseWithStock()
        {
            DataSet one = Select.CheckSplitOrder(6104, "T6P1-M");
            Assert.Equal(1, one.Tables[1].Rows.Count);
            // One SKU with stock in the area's own warehouse ships from 0201 as a single shipment.
            Assert.Equal("0201", one.Tables[0].Rows[0]["HouseCode"]); // the area's warehouse

            DataSet split = Select.CheckSplitOrder(6104, "T6P1-M,T6P1-S,T6P2-L");
            // T6P1-M ships from 0201, where it has 5. T6P1-S ships from 0101, its only stock.
            // T6P2-L skips 0101, where it has 0, for 0301, where it has 2. That gives three
            // shipments.
            Assert.Equal(new object[] { "0201", "0101", "0301" }, new[] { split.Tables[0].Rows[0]["HouseCode"], split.Tables[0].Rows[1]["HouseCode"], split.Tables[0].Rows[2]["HouseCode"] });
            Assert.Equal(3, split.Tables[1].Rows.Count);
            Assert.Equal("0201", Select.Check_From_Warehouse(6104, "T6P1-M"));
        }

        /// <summary>
        /// Checks that balance and point changes that would go below zero, or that name an unknown
        /// user, are refused and change nothing.
        /// </summary>
        [Fact]
        public void BalanceAndPointsNeverGoBelowZero()
        {
            new SqlConn().sqlUpdate("delete from UserBank where UserID=" + Member);
            Assert.True(UserBank.SetBankUserMoney(Member, 50, 6000000011, "退款"));
            Assert.True(UserBank.BankSetUserMoney(Member, -20, "01", 6000000011, "支付"));
            // 50 - 20 = 30.
            Assert.Equal(30d, UserBank.SelectBankGetUserMoney(Member));
            // Taking 31 from 30 would go below zero, so both methods refuse it.
            Assert.False(UserBank.SetBankUserMoney(Member, -31, 0, ""));
            Assert.False(UserBank.BankSetUserMoney(Member, -31, "01", 0, ""));
            // An unknown user is refused.
            Assert.False(UserBank.SetBankUserMoney(999999999, 5, 0, ""));
            Assert.Equal(30d, UserBank.SelectBankGetUserMoney(Member));

            Assert.Equal(1, points.addUserPoint(Member, 100, "下单送积分", "6000000011", 100));
            Assert.Equal(1, points.addUserPoint(Member, -60, "积分抵扣", "6000000011", 0));
            // 100 - 60 leaves 40, so taking 41 returns -1; an unknown user returns 0.
            Assert.Equal(-1, points.addUserPoint(Member, -41, "积分抵扣", "6000000011", 0));
            Assert.Equal(0, points.addUserPoint(999999999, 10, "", "", 0));
            Assert.Equal(40, new SqlConn().sqlExecute("select Points from UserBank where UserID=" + Member).Rows[0][0]);
        }

        /// <summary>
        /// Checks that page 1 of the merged list adds the web copies without repeating an order
        /// present in both.
        /// </summary>
        [Fact]
        public void FirstPageOfAUsersOrdersMergesTheWebCopiesOnce()
        {
            OrderForm.Delete("UserID=6108");
            new SqlConn().sqlUpdate("delete from OrderForm1 where UserID=6108");
            NewOrder(6000000061, 6108, 10);
            NewOrder(6000000062, 6108, 10, 6000000061);
            NewOrder(6000000063, 6108, 10);
            // Order 6000000061 exists in both tables and must appear once in the merged list.
            OrderForm1.Insert(new DC.OrderForm { FormCode = 6000000061, UserID = 6108, Price = 10, AreaID = "6104" }, true);
            NewOrder(6000000064, 6108, 10, 0, true);

            var list = new PR.User_Order_List { UserID = 6108, IndexPage = 1, isDesc = 1 };
            DataTable orders = Select_User_Order1.User_Order_List(list);
            // Only the two main parents are counted: 61 and 63.
            Assert.Equal(2, list.RecordCount); // the main database's parent orders
            // The rows are 61 (merged), its child 62, 63, and the web-only 64.
            Assert.Equal(4, orders.Rows.Count);
            Assert.Single(orders.Select("FormCode=6000000061"));
            Assert.Single(orders.Select("FatherCode=6000000061"));

            list = new PR.User_Order_List { UserID = 6108, IndexPage = 2, PageSize = 1, OrderField = "FormCode", isDesc = 1 };
            DataTable older = Select_User_Order.User_Order_List(list);
            Assert.Equal(2, list.RecordCount);
            // With one parent per page, sorted by FormCode descending, page 2 holds 61 and its
            // child 62.
            Assert.Equal(new object[] { 6000000061L, 6000000062L }, new[] { older.Rows[0]["FormCode"], older.Rows[1]["FormCode"] });
            Assert.Equal(0, Select_User_Order1.User_Order_List(list).Rows.Count); // 10 a page after the first
        }

        /// <summary>
        /// Checks the paging and counts of the order, payment-log, receipt and daily-statistics
        /// admin lists.
        /// </summary>
        [Fact]
        public void BackOfficeListsPageAndCountWhatTheyFilter()
        {
            OrderForm.Delete("UserID=6109");
            for (int i = 1; i <= 3; i++) NewOrder(6000000070 + i, 6109, 10 * i);
            var orders = new PR.Admin_Order_List { UserName = "cart6109", IndexPage = 2, PageSize = 2, OrderField = "Price", isDesc = 1 };
            // The prices are 10, 20 and 30; sorted descending in pages of 2, page 2 holds only the
            // 10.
            DataTable page = Select_Order.Admin_Order_List(orders);
            Assert.Equal(3, orders.RecordCount);
            Assert.Equal(10m, page.Rows[0]["Price"]);

            // The payment type T6 is used only here, so the receipt list below finds exactly this
            // payment.
            OrderPayment.Delete("PaymentTypeID='T6'");
            int logId = Insert.InsertOrderPay_Log(new PR.InsertOrderPay_Log { OrderCode = 6000000073, PayMoney = 30, PaymentTypeId = "21" });
            Assert.True(Pay_ChinaBank.List_Pay_ChinaBank(new PR.Pay_ChinaBank { PayLogID = logId, paymoney = 30, FormCode = 6000000073, PaymentID = "T6" }));
            var logs = new PR.Admin_OrderPay_Log_List { OrderCode = 6000000073, IsPay = 1, IndexPage = 1, PageSize = 10 };
            Assert.Equal(logId, Admin_OrderPay_Log_List.Admin_Order_List(logs).Rows[0]["ID"]);
            Assert.Equal(1, logs.RecordCount);

            // The receipts are filtered by type from today, with the date written as yyyy/M/d.
            var receipts = new PR.Admin_OrderPay_ment { PaymentTypeID = "T6", SelectType = "1", IndexPage = 1, PageSize = 10, BeginTime = DateTime.Today.ToString("yyyy/M/d") };
            DataRow byType = Admin_OrderPay_ment.Admin_OrderPay_ment_List(receipts).Rows[0];
            Assert.Equal(1, receipts.RecordCount);
            Assert.Equal(30m, byType["PaymentSum"]);

            Day_Payment_Statistics_Detail.Delete("PaymentTypeID='61'");
            foreach (int day in new[] { 1, 2, 3 })
                Day_Payment_Statistics_Detail.Insert(new DC.Day_Payment_Statistics_Detail { Datatime_Day = new DateTime(2026, 1, day), PaymentTypeID = "61", Amt_Txn = day, Amt_Red = 1 });
            var stats = new PR.Admin_Day_Payment_Statistics { PayTypeID = 61, BeginTime = "2026-01-02", EndTime = "2026-01-03", isDesc = 1, IndexPage = 1, PageSize = 1 };
            DataRow newest = Admin_Day_Payment_Statistics.Admin_Day_Payment_Statistics_List(stats).Rows[0];
            Assert.Equal(2, stats.RecordCount);
            Assert.Equal(new DateTime(2026, 1, 3), newest["Datatime_Day"]);
            // The range covers days 2 and 3, giving 2 rows; the newest is day 3, whose total is 3
            // + 1 = 4.
            Assert.Equal(4m, newest["Amt_Total"]);
        }
    }
}
