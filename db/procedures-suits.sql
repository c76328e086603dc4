-- Stored procedures of the suits, promotions and exchange jobs, written for MariaDB from what the
-- C# callers pass and read. A parameter that a caller leaves out arrives as NULL.
DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Suits. A self-made suit (SP_SelfSuit, its products in SP_SelfDetail) is on sale while IsTrue = 1
-- and now is between its BeginTime and EndTime; its page names it by its SelfCode.
-- ---------------------------------------------------------------------------------------------

-- Back office: one page of self-made suits whose code and name contain SelfCode and SelfName,
-- sorted by the column OrderField (CreateTime when none), descending unless isDesc = 0;
-- RecordCount gets the count of them all.
CREATE PROCEDURE Admin_Self_Suit(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                 IN SelfCode varchar(20), IN SelfName varchar(20),
                                 IN OrderField varchar(50), IN isDesc int)
BEGIN
    DECLARE code varchar(20) DEFAULT IFNULL(SelfCode, '');
    DECLARE name varchar(20) DEFAULT IFNULL(SelfName, '');
    DECLARE size int DEFAULT IF(PageSize > 0, PageSize, 20);
    DECLARE skip int DEFAULT (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * size;
    SELECT COUNT(*) INTO RecordCount FROM SP_SelfSuit s
    WHERE s.SelfCode LIKE CONCAT('%', code, '%') AND IFNULL(s.SelfName, '') LIKE CONCAT('%', name, '%');
    SET @sql = CONCAT('SELECT s.* FROM SP_SelfSuit s WHERE s.SelfCode LIKE CONCAT(''%'', ?, ''%'')',
                      ' AND IFNULL(s.SelfName, '''') LIKE CONCAT(''%'', ?, ''%'') ORDER BY ',
                      IF(IFNULL(OrderField, '') = '', 's.CreateTime', OrderField),
                      IF(isDesc = 0, ' ASC', ' DESC'), ' LIMIT ?, ?');
    PREPARE st FROM @sql;
    EXECUTE st USING code, name, skip, size;
    DEALLOCATE PREPARE st;
END //

-- Back office: one page of suits whose code and name contain SuitCode and SuitName, with the
-- count of their products, sorted by the column OrderField (AddTime when none), descending unless
-- isDesc = 0; RecordCount gets the count of them all.
CREATE PROCEDURE Admin_SuitProduct_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                        IN SuitCode varchar(20), IN SuitName varchar(20),
                                        IN OrderField varchar(50), IN isDesc int)
BEGIN
    DECLARE code varchar(20) DEFAULT IFNULL(SuitCode, '');
    DECLARE name varchar(20) DEFAULT IFNULL(SuitName, '');
    DECLARE size int DEFAULT IF(PageSize > 0, PageSize, 20);
    DECLARE skip int DEFAULT (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * size;
    SELECT COUNT(*) INTO RecordCount FROM Suit s
    WHERE s.SuitCode LIKE CONCAT('%', code, '%') AND IFNULL(s.SuitName, '') LIKE CONCAT('%', name, '%');
    SET @sql = CONCAT('SELECT s.*, (SELECT COUNT(*) FROM SuitProduct p WHERE p.SuitCode = s.SuitCode) AS ProductCount',
                      ' FROM Suit s WHERE s.SuitCode LIKE CONCAT(''%'', ?, ''%'')',
                      ' AND IFNULL(s.SuitName, '''') LIKE CONCAT(''%'', ?, ''%'') ORDER BY ',
                      IF(IFNULL(OrderField, '') = '', 's.AddTime', OrderField),
                      IF(isDesc = 0, ' ASC', ' DESC'), ' LIMIT ?, ?');
    PREPARE st FROM @sql;
    EXECUTE st USING code, name, skip, size;
    DEALLOCATE PREPARE st;
END //

-- The TopRow newest suits on show.
CREATE PROCEDURE Select_Suit_TopList(IN TopRow int)
BEGIN
    DECLARE n int DEFAULT IF(TopRow > 0, TopRow, 10);
    SELECT s.* FROM Suit s WHERE s.IsShow = 1 ORDER BY s.AddTime DESC, s.SuitCode LIMIT n;
END //

-- The shop's suit list: one page of the suits on show whose code contains SuitCode and whose name,
-- or the name of one of whose products, contains ProductName, with SalesNum (times ordered).
-- Sorted by sales when Sales is 0 (ascending) or 1 (descending), then newest first when New is 1,
-- then by price when price_order is 0 (ascending) or 1 (descending), then by the column
-- OrderField (descending unless isDesc = 0), then newest first. RecordCount gets the count.
CREATE PROCEDURE Suit_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                           IN SuitCode varchar(20), IN Sales int, IN New int, IN price_order int,
                           IN ProductName varchar(20), IN OrderField varchar(50), IN isDesc int)
BEGIN
    DECLARE code varchar(20) DEFAULT IFNULL(SuitCode, '');
    DECLARE name varchar(20) DEFAULT IFNULL(ProductName, '');
    DECLARE size int DEFAULT IF(PageSize > 0, PageSize, 20);
    DECLARE skip int DEFAULT (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * size;
    DECLARE sorts varchar(300) DEFAULT '';
    IF Sales IN (0, 1) THEN SET sorts = CONCAT(sorts, 'SalesNum', IF(Sales = 1, ' DESC', ' ASC'), ', '); END IF;
    IF New = 1 THEN SET sorts = CONCAT(sorts, 's.AddTime DESC, '); END IF;
    IF price_order IN (0, 1) THEN SET sorts = CONCAT(sorts, 's.Price', IF(price_order = 1, ' DESC', ' ASC'), ', '); END IF;
    IF IFNULL(OrderField, '') <> '' THEN SET sorts = CONCAT(sorts, OrderField, IF(isDesc = 0, ' ASC', ' DESC'), ', '); END IF;
    SELECT COUNT(*) INTO RecordCount FROM Suit s
    WHERE s.IsShow = 1 AND s.SuitCode LIKE CONCAT('%', code, '%')
      AND (IFNULL(s.SuitName, '') LIKE CONCAT('%', name, '%')
           OR EXISTS (SELECT 1 FROM SuitProduct p WHERE p.SuitCode = s.SuitCode AND p.ProductName LIKE CONCAT('%', name, '%')));
    SET @sql = CONCAT('SELECT s.*, (SELECT COUNT(*) FROM OrderSuit o WHERE o.SuitCode = s.SuitCode) AS SalesNum FROM Suit s',
                      ' WHERE s.IsShow = 1 AND s.SuitCode LIKE CONCAT(''%'', ?, ''%'')',
                      ' AND (IFNULL(s.SuitName, '''') LIKE CONCAT(''%'', ?, ''%'') OR EXISTS (SELECT 1 FROM SuitProduct p',
                      ' WHERE p.SuitCode = s.SuitCode AND p.ProductName LIKE CONCAT(''%'', ?, ''%'')))',
                      ' ORDER BY ', sorts, 's.AddTime DESC, s.SuitCode LIMIT ?, ?');
    PREPARE st FROM @sql;
    EXECUTE st USING code, name, name, skip, size;
    DEALLOCATE PREPARE st;
END //

-- One page of the self-made suits on sale that the product ProductID can be bought in, newest
-- first unless isDesc = 0, with the number of it the suit asks for (MustNum); RecordCount gets
-- the count.
CREATE PROCEDURE `SelfSiut_Product_List_1.0`(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                             IN ProductID varchar(20), IN isDesc int)
BEGIN
    DECLARE size int DEFAULT IF(PageSize > 0, PageSize, 20);
    DECLARE skip int DEFAULT (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * size;
    SELECT COUNT(*) INTO RecordCount FROM SP_SelfSuit s JOIN SP_SelfDetail d ON d.SelfCode = s.SelfCode
    WHERE d.ProductCode = ProductID AND s.IsTrue = 1 AND NOW() BETWEEN s.BeginTime AND s.EndTime;
    SELECT s.*, d.ProductCode, d.MustNum FROM SP_SelfSuit s JOIN SP_SelfDetail d ON d.SelfCode = s.SelfCode
    WHERE d.ProductCode = ProductID AND s.IsTrue = 1 AND NOW() BETWEEN s.BeginTime AND s.EndTime
    ORDER BY IF(isDesc = 0, s.CreateTime, NULL) ASC, s.CreateTime DESC, s.SelfCode
    LIMIT skip, size;
END //

-- The products of the self-made suits on sale whose codes are in the comma-separated list
-- ProductID, by price (descending when isDesc = 1).
CREATE PROCEDURE w_SeftSuit_Product_List_V3(IN ProductID varchar(200), IN isDesc int)
BEGIN
    SELECT d.SelfCode, d.ProductCode, p.ProductName, p.Price, p.VPrice, p.SPrice, p.Image, p.ForOrder, d.MustNum
    FROM SP_SelfDetail d JOIN SP_SelfSuit s ON s.SelfCode = d.SelfCode JOIN Product p ON p.ProductCode = d.ProductCode
    WHERE FIND_IN_SET(d.SelfCode, REPLACE(ProductID, ' ', '')) > 0 AND s.IsTrue = 1
      AND NOW() BETWEEN s.BeginTime AND s.EndTime AND p.IsOff = 0
    ORDER BY IF(isDesc = 1, p.Price, NULL) DESC, p.Price, d.ProductCode;
END //

-- As w_SeftSuit_Product_List_V3, only the products that can still be ordered (ForOrder > 0).
CREATE PROCEDURE w_SeftSuit_Product_List_V3_1(IN ProductID varchar(200), IN isDesc int)
BEGIN
    SELECT d.SelfCode, d.ProductCode, p.ProductName, p.Price, p.VPrice, p.SPrice, p.Image, p.ForOrder, d.MustNum
    FROM SP_SelfDetail d JOIN SP_SelfSuit s ON s.SelfCode = d.SelfCode JOIN Product p ON p.ProductCode = d.ProductCode
    WHERE FIND_IN_SET(d.SelfCode, REPLACE(ProductID, ' ', '')) > 0 AND s.IsTrue = 1
      AND NOW() BETWEEN s.BeginTime AND s.EndTime AND p.IsOff = 0 AND p.ForOrder > 0
    ORDER BY IF(isDesc = 1, p.Price, NULL) DESC, p.Price, d.ProductCode;
END //

-- The products of the self-made suits ProductID (comma-separated) that are in the categories
-- CatecoryID (comma-separated; all when empty), by price (descending when isDesc = 1). Each flag
-- given keeps the products that have it: IsSpe (1: with a special price SPrice, 0: without),
-- IsDuanMa (the product's broken-size flag), Limit (1: in a limit sale running now, 0: not), and
-- SalesFlag / SalesFlag1 / SalesFlag3 (the sales modes accepted).
CREATE PROCEDURE w_SeftSuit_ProductCategory_List_V3New(IN ProductID varchar(4000), IN CatecoryID varchar(4000),
                                                       IN isDesc int, IN IsSpe int, IN SalesFlag int,
                                                       IN SalesFlag1 int, IN IsDuanMa int, IN `Limit` int,
                                                       IN SalesFlag3 int)
BEGIN
    SELECT DISTINCT d.SelfCode, d.ProductCode, p.ProductName, p.Price, p.VPrice, p.SPrice, p.Image, p.ForOrder,
           d.MustNum, pc.PCID
    FROM SP_SelfDetail d JOIN SP_SelfSuit s ON s.SelfCode = d.SelfCode JOIN Product p ON p.ProductCode = d.ProductCode
    JOIN w_ProductsAndCategorys pc ON pc.ProductCode = d.ProductCode
    WHERE FIND_IN_SET(d.SelfCode, REPLACE(ProductID, ' ', '')) > 0 AND s.IsTrue = 1
      AND NOW() BETWEEN s.BeginTime AND s.EndTime AND p.IsOff = 0
      AND (IFNULL(CatecoryID, '') = '' OR FIND_IN_SET(pc.PCID, REPLACE(CatecoryID, ' ', '')) > 0)
      AND (IsSpe IS NULL OR (IFNULL(p.SPrice, 0) > 0) = (IsSpe = 1))
      AND (IsDuanMa IS NULL OR IFNULL(p.IsDuanMa, 0) = IsDuanMa)
      AND (`Limit` IS NULL OR EXISTS (SELECT 1 FROM LimitSalesDetail ld JOIN LimitSales l ON l.LimitSalesID = ld.LimitSalesID
                                      WHERE ld.ProductCode = p.ProductCode AND NOW() BETWEEN l.BeginTime AND l.EndTime) = (`Limit` = 1))
      AND (COALESCE(SalesFlag, SalesFlag1, SalesFlag3) IS NULL OR IFNULL(p.SalesFlag, 0) IN (SalesFlag, SalesFlag1, SalesFlag3))
    ORDER BY IF(isDesc = 1, p.Price, NULL) DESC, p.Price, d.ProductCode;
END //

-- The self-made suit SelfCode's products for its page; with Cate '1' each with a category it is in
-- (PCID, CategoryName).
CREATE PROCEDURE w_SelfDetailSelectWeb(IN SelfCode varchar(40), IN Cate char(1))
BEGIN
    SELECT d.SelfCode, d.ProductCode, IFNULL(p.ProductName, d.ProductName) AS ProductName, d.MustNum, p.Price, p.VPrice,
           p.Image, pc.PCID, c.CategoryName
    FROM SP_SelfDetail d LEFT JOIN Product p ON p.ProductCode = d.ProductCode
    LEFT JOIN w_ProductsAndCategorys pc ON Cate = '1' AND pc.ProductCode = d.ProductCode
    LEFT JOIN w_ProductCategorys c ON c.PCID = pc.PCID
    WHERE d.SelfCode = SelfCode
    ORDER BY pc.PCID, d.ProductCode;
END //

-- The categories that the products of the self-made suits ProductID (comma-separated) are in, by
-- PCID (descending when isDesc = 1).
CREATE PROCEDURE w_SelfSuit_Category(IN ProductID varchar(300), IN isDesc int)
BEGIN
    SELECT DISTINCT pc.PCID, c.CategoryName
    FROM SP_SelfDetail d JOIN w_ProductsAndCategorys pc ON pc.ProductCode = d.ProductCode
    LEFT JOIN w_ProductCategorys c ON c.PCID = pc.PCID
    WHERE FIND_IN_SET(d.SelfCode, REPLACE(ProductID, ' ', '')) > 0
    ORDER BY IF(isDesc = 1, pc.PCID, NULL) DESC, pc.PCID;
END //

-- The clothes (colours and sizes with stock) of the product ProductID, or of the products of the
-- self-made suit ProductID, sorted by the column OrderField (ClothesCode when none), descending
-- when isDesc = 1; with Cate '1' each with a category of its product (PCID).
CREATE PROCEDURE w_SeftSuit_Clothes_List_V3_1(IN ProductID varchar(50), IN OrderField varchar(50),
                                              IN isDesc int, IN Cate char(1))
BEGIN
    SET @sql = CONCAT('SELECT DISTINCT c.ClothesCode, c.ProductCode, p.ProductName, c.Color, c.Size, c.ForOrder, p.Price, pc.PCID',
                      ' FROM Clothes c JOIN Product p ON p.ProductCode = c.ProductCode',
                      ' LEFT JOIN w_ProductsAndCategorys pc ON ? = ''1'' AND pc.ProductCode = c.ProductCode',
                      ' WHERE c.ForOrder > 0 AND IFNULL(c.IsOff, 0) = 0 AND (c.ProductCode = ?',
                      ' OR c.ProductCode IN (SELECT d.ProductCode FROM SP_SelfDetail d WHERE d.SelfCode = ?)) ORDER BY ',
                      IF(IFNULL(OrderField, '') = '', 'c.ClothesCode', OrderField), IF(isDesc = 1, ' DESC', ' ASC'));
    PREPARE st FROM @sql;
    EXECUTE st USING IFNULL(Cate, ''), ProductID, ProductID;
    DEALLOCATE PREPARE st;
END //

-- The products that self-made suits on sale can be built from, or only those of the
-- comma-separated list ProductCode.
CREATE PROCEDURE w_select_SeftSuit_Product(IN ProductCode varchar(20))
BEGIN
    SELECT DISTINCT p.ProductCode, p.ProductName, p.Price, p.VPrice, p.SPrice, p.Image, p.ForOrder
    FROM SP_SelfDetail d JOIN SP_SelfSuit s ON s.SelfCode = d.SelfCode JOIN Product p ON p.ProductCode = d.ProductCode
    WHERE s.IsTrue = 1 AND NOW() BETWEEN s.BeginTime AND s.EndTime AND p.IsOff = 0
      AND (IFNULL(ProductCode, '') = '' OR FIND_IN_SET(p.ProductCode, REPLACE(ProductCode, ' ', '')) > 0)
    ORDER BY p.ProductCode;
END //

-- The base information of each code of the comma-separated list ProductCode: a product's, a
-- suit's or a self-made suit's (IsSuit 0, 1, 2).
CREATE PROCEDURE w_select_SeftSuit_ProductNew(IN ProductCode varchar(2000))
BEGIN
    DECLARE codes varchar(2000) DEFAULT REPLACE(IFNULL(ProductCode, ''), ' ', '');
    SELECT p.ProductCode, p.ProductName, p.Price, p.VPrice, p.Image, 0 AS IsSuit
    FROM Product p WHERE FIND_IN_SET(p.ProductCode, codes) > 0
    UNION ALL
    SELECT s.SuitCode, s.SuitName, s.Price, s.VPrice, s.Image, 1 FROM Suit s WHERE FIND_IN_SET(s.SuitCode, codes) > 0
    UNION ALL
    SELECT f.SelfCode, f.SelfName, f.QuotaPrice, f.QuotaPrice, NULL, 2 FROM SP_SelfSuit f WHERE FIND_IN_SET(f.SelfCode, codes) > 0;
END //

-- The product whose colour and size the clothes code ClothesCode is, to show for it.
CREATE PROCEDURE w_select_SeftSuit_ProductCodebyClothesCode(IN ClothesCode varchar(20))
BEGIN
    SELECT c.ClothesCode, c.Color, c.Size, c.ForOrder, p.ProductCode, p.ProductName, p.Price, p.VPrice, p.Image
    FROM Clothes c JOIN Product p ON p.ProductCode = c.ProductCode
    WHERE c.ClothesCode = ClothesCode;
END //

-- ---------------------------------------------------------------------------------------------
-- Promotions.
-- ---------------------------------------------------------------------------------------------

-- The codes of a dated campaign (PromotionCodes) valid at time, first slot first.
CREATE PROCEDURE PromotionCodesAt(IN Campaign varchar(20), IN Slot int, IN time datetime)
BEGIN
    SELECT c.Code, c.Slot, c.BeginTime, c.EndTime FROM PromotionCodes c
    WHERE c.Campaign = Campaign AND (Slot IS NULL OR c.Slot = Slot)
      AND IFNULL(time, NOW()) BETWEEN c.BeginTime AND c.EndTime
    ORDER BY c.Slot, c.ID;
END //

-- 8 April, a draw for orders of 300 and more: the campaign's codes valid at time.
CREATE PROCEDURE GetCodes_0408(IN time datetime)
BEGIN
    CALL PromotionCodesAt('0408', NULL, time);
END //

-- May, new users: the campaign's codes valid at time.
CREATE PROCEDURE GetCodes_0506(IN time datetime)
BEGIN
    CALL PromotionCodesAt('0506', NULL, time);
END //

-- July: the campaign's codes valid at time.
CREATE PROCEDURE GetCodes_0727(IN time datetime)
BEGIN
    CALL PromotionCodesAt('0727', NULL, time);
END //

-- The TenPay campaign: its code (sale product) now, first in the first cell.
CREATE PROCEDURE GetCodes_TenPay()
BEGIN
    CALL PromotionCodesAt('TenPay', NULL, NOW());
END //

-- The 0825 campaign names its procedure by slot at run time (GetCodes{slot}_0825): the code
-- (sale product) of the slot now, in the first cell. Slots 1 to 8 are written.
CREATE PROCEDURE GetCodes1_0825() BEGIN CALL PromotionCodesAt('0825', 1, NOW()); END //
CREATE PROCEDURE GetCodes2_0825() BEGIN CALL PromotionCodesAt('0825', 2, NOW()); END //
CREATE PROCEDURE GetCodes3_0825() BEGIN CALL PromotionCodesAt('0825', 3, NOW()); END //
CREATE PROCEDURE GetCodes4_0825() BEGIN CALL PromotionCodesAt('0825', 4, NOW()); END //
CREATE PROCEDURE GetCodes5_0825() BEGIN CALL PromotionCodesAt('0825', 5, NOW()); END //
CREATE PROCEDURE GetCodes6_0825() BEGIN CALL PromotionCodesAt('0825', 6, NOW()); END //
CREATE PROCEDURE GetCodes7_0825() BEGIN CALL PromotionCodesAt('0825', 7, NOW()); END //
CREATE PROCEDURE GetCodes8_0825() BEGIN CALL PromotionCodesAt('0825', 8, NOW()); END //

-- rs: 1 when the 0825 campaign has no code valid at time or later (it is over), else 0.
CREATE PROCEDURE IsOver_0825(IN time datetime, INOUT rs tinyint)
BEGIN
    SET rs = NOT EXISTS (SELECT 1 FROM PromotionCodes c WHERE c.Campaign = '0825' AND c.EndTime >= IFNULL(time, NOW()));
END //

-- The 0621 coupons: the order formcode of Price gets, for its user, a coupon of the activity of
-- the highest 0621 tier (PromotionCodes.Price) it reaches now, unless the user has one of that
-- activity already; the user's coupon of that activity comes back (none below the lowest tier).
CREATE PROCEDURE ProcPromotion_0621(IN formcode bigint, IN Price decimal(18,2))
BEGIN
    DECLARE activity int;
    DECLARE user int;
    SELECT o.UserID INTO user FROM OrderForm o WHERE o.FormCode = formcode;
    SELECT CAST(c.Code AS SIGNED) INTO activity FROM PromotionCodes c
    WHERE c.Campaign = '0621' AND c.Price <= Price AND NOW() BETWEEN c.BeginTime AND c.EndTime
    ORDER BY c.Price DESC LIMIT 1;
    IF user > 0 AND activity IS NOT NULL
       AND NOT EXISTS (SELECT 1 FROM SP_Card_Exp e WHERE e.UserID = user AND e.ActivitiesID = activity) THEN
        UPDATE SP_Card_Exp e SET e.UserID = user, e.SendTime = NOW()
        WHERE e.UserID = 0 AND e.isUse = 0 AND e.ActivitiesID = activity ORDER BY e.ID LIMIT 1;
    END IF;
    SELECT e.ID, e.CardID, e.CardPassword, e.Note, e.SendTime FROM SP_Card_Exp e
    WHERE e.UserID = user AND e.ActivitiesID = activity;
END //

-- Gifts (Premium) a cart of the products Productstring (comma-separated) and of Money can take:
-- those running now, not cancelled, for carts of at least their PremiumPrice, in stock, and not
-- already in the cart; the dearest threshold first.
CREATE PROCEDURE `w_Select_Largess_2.1`(IN Productstring varchar(2000), IN Money decimal(18,2))
BEGIN
    SELECT g.PremiumID, g.ProductCode, p.ProductName, g.PremiumPrice, p.Price, p.Image, g.IsVip
    FROM Premium g JOIN Product p ON p.ProductCode = g.ProductCode
    WHERE g.IsCancel = 0 AND NOW() BETWEEN g.PremiumStart AND g.PremiumEnd AND g.PremiumPrice <= IFNULL(Money, 0)
      AND p.ForOrder > 0 AND FIND_IN_SET(g.ProductCode, REPLACE(IFNULL(Productstring, ''), ' ', '')) = 0
    ORDER BY g.PremiumPrice DESC, g.PremiumID;
END //

-- return: 0 when the gifts ProductCodes (comma-separated) may go with an order of SumMoney and
-- SumNum pieces: each is a gift running now that the sum reaches (1 otherwise), and there are no
-- more of them than pieces (2 otherwise).
CREATE PROCEDURE w_Check_Largess_1(IN ProductCodes varchar(365), IN SumMoney decimal(18,2), IN SumNum int,
                                   INOUT `return` int)
BEGIN
    DECLARE codes varchar(365) DEFAULT REPLACE(IFNULL(ProductCodes, ''), ' ', '');
    DECLARE wanted int DEFAULT IF(codes = '', 0, CHAR_LENGTH(codes) - CHAR_LENGTH(REPLACE(codes, ',', '')) + 1);
    DECLARE allowed int;
    SELECT COUNT(DISTINCT g.ProductCode) INTO allowed FROM Premium g
    WHERE FIND_IN_SET(g.ProductCode, codes) > 0 AND g.IsCancel = 0
      AND NOW() BETWEEN g.PremiumStart AND g.PremiumEnd AND g.PremiumPrice <= IFNULL(SumMoney, 0);
    SET `return` = IF(allowed < wanted, 1, IF(wanted > IFNULL(SumNum, 0), 2, 0));
END //

-- The clothes (sizes) of the gifts ProductID (comma-separated) running now that the warehouse
-- HouseCode has in stock.
CREATE PROCEDURE `non_Product_List_2.0`(IN ProductID varchar(1000), IN HouseCode varchar(5))
BEGIN
    SELECT g.PremiumID, g.PremiumPrice, c.ProductCode, p.ProductName, c.ClothesCode, c.Color, c.Size, s.ForOrder
    FROM Premium g JOIN Product p ON p.ProductCode = g.ProductCode JOIN Clothes c ON c.ProductCode = g.ProductCode
    JOIN Storage s ON s.ProductCode = c.ClothesCode AND s.HouseCode = HouseCode
    WHERE FIND_IN_SET(g.ProductCode, REPLACE(ProductID, ' ', '')) > 0 AND g.IsCancel = 0
      AND NOW() BETWEEN g.PremiumStart AND g.PremiumEnd AND s.ForOrder > 0
    ORDER BY c.ProductCode, c.ClothesCode;
END //

-- The clothes (sizes) of the prize products ProductID (comma-separated) that the warehouse
-- HouseCode has in stock.
CREATE PROCEDURE Prize_Product_List(IN ProductID varchar(1000), IN HouseCode varchar(5))
BEGIN
    SELECT c.ProductCode, p.ProductName, c.ClothesCode, c.Color, c.Size, s.ForOrder
    FROM Clothes c JOIN Product p ON p.ProductCode = c.ProductCode
    JOIN Storage s ON s.ProductCode = c.ClothesCode AND s.HouseCode = HouseCode
    WHERE FIND_IN_SET(c.ProductCode, REPLACE(ProductID, ' ', '')) > 0 AND s.ForOrder > 0
    ORDER BY c.ProductCode, c.ClothesCode;
END //

-- The presents running now for buying the products ProductIDs or products of the categories
-- CateIds (both comma-separated).
CREATE PROCEDURE n_PresentByProductIDsAndCateIds(IN ProductIDs varchar(4000), IN CateIds varchar(4000))
BEGIN
    SELECT t.PresentID, t.ProductCode, t.PCID, t.PresentCode, p.ProductName AS PresentName, p.Image, t.Amount
    FROM Present t JOIN Product p ON p.ProductCode = t.PresentCode
    WHERE NOW() BETWEEN t.BeginTime AND t.EndTime
      AND (FIND_IN_SET(t.ProductCode, REPLACE(IFNULL(ProductIDs, ''), ' ', '')) > 0
           OR FIND_IN_SET(t.PCID, REPLACE(IFNULL(CateIds, ''), ' ', '')) > 0)
    ORDER BY t.PresentID;
END //

-- Price protection: one page of the user's order lines (clothes codes) whose product now sells for less than the
-- line was paid (Status 1) or not (Status 0), newest order first, with the difference; Recount
-- gets the count.
CREATE PROCEDURE ProcProtectivePriceList(IN UserID int, IN Status tinyint, IN IndexPage int, IN PageSize int,
                                         INOUT Recount int)
BEGIN
    DECLARE size int DEFAULT IF(PageSize > 0, PageSize, 20);
    DECLARE skip int DEFAULT (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * size;
    SELECT COUNT(*) INTO Recount FROM OrderForm o JOIN OrderDetail d ON d.FormCode = o.FormCode
    JOIN Clothes c ON c.ClothesCode = d.ProductCode JOIN Product p ON p.ProductCode = c.ProductCode
    WHERE o.UserID = UserID AND (p.Price < d.SellPrice) = (IFNULL(Status, 1) <> 0);
    SELECT o.FormCode, o.PostTime, d.ProductCode, d.ProductName, d.OrderAmount, d.SellPrice, p.Price,
           GREATEST(d.SellPrice - p.Price, 0) AS Difference
    FROM OrderForm o JOIN OrderDetail d ON d.FormCode = o.FormCode
    JOIN Clothes c ON c.ClothesCode = d.ProductCode JOIN Product p ON p.ProductCode = c.ProductCode
    WHERE o.UserID = UserID AND (p.Price < d.SellPrice) = (IFNULL(Status, 1) <> 0)
    ORDER BY o.PostTime DESC, o.FormCode DESC, d.ProductCode
    LIMIT skip, size;
END //

-- The categories of the points area: those holding products sold for points (PointProduct),
-- with how many.
CREATE PROCEDURE w_PointCate()
BEGIN
    SELECT c.PCID, c.CategoryName, c.ParentID, COUNT(DISTINCT pc.ProductCode) AS ProductCount
    FROM w_ProductCategorys c JOIN w_ProductsAndCategorys pc ON pc.PCID = c.PCID
    JOIN PointProduct pp ON pp.ProductCode = pc.ProductCode
    GROUP BY c.PCID, c.CategoryName, c.ParentID
    ORDER BY c.PCID;
END //

-- Today's sales running now in a category of the product ProductID (all when none is given).
CREATE PROCEDURE SelectTodaySales(IN ProductID varchar(8))
BEGIN
    SELECT t.* FROM w_TodaySales t
    WHERE NOW() BETWEEN t.StartDate AND t.EndDate
      AND (IFNULL(ProductID, '') = ''
           OR t.PCID IN (SELECT pc.PCID FROM w_ProductsAndCategorys pc WHERE pc.ProductCode = ProductID))
    ORDER BY t.StartDate DESC, t.TSID;
END //

-- The wheel's winners in the month (all months when month <= 0, all years when year <= 0):
-- one page of them, newest first; recordCount gets the count.
CREATE PROCEDURE w_GetTurnPlatePrizeUsersList(IN year int, IN month int, IN pageIndex int, IN pageSize int,
                                              OUT recordCount int)
BEGIN
    DECLARE size int DEFAULT IF(pageSize > 0, pageSize, 20);
    DECLARE skip int DEFAULT (GREATEST(IFNULL(pageIndex, 1), 1) - 1) * size;
    SELECT COUNT(*) INTO recordCount FROM w_SelnotecTurnplateResult r JOIN w_SelnotecTurnplateDetail d ON d.ID = r.PrizeID
    WHERE r.PrizeID <> 0 AND (IFNULL(year, 0) <= 0 OR YEAR(r.PrizeTime) = year)
      AND (IFNULL(month, 0) <= 0 OR MONTH(r.PrizeTime) = month);
    SELECT CASE r.UserID WHEN -9 THEN r.UserName ELSE u.UserName END AS UserName, d.PrizeName, r.PrizeTime
    FROM w_SelnotecTurnplateResult r JOIN w_SelnotecTurnplateDetail d ON d.ID = r.PrizeID
    LEFT JOIN Users u ON u.UserID = r.UserID
    WHERE r.PrizeID <> 0 AND (IFNULL(year, 0) <= 0 OR YEAR(r.PrizeTime) = year)
      AND (IFNULL(month, 0) <= 0 OR MONTH(r.PrizeTime) = month)
    ORDER BY r.PrizeTime DESC, r.ID DESC
    LIMIT skip, size;
END //

-- The wheel ActionId's candidate (back-up) prize numbers, made empty the first time it is asked.
CREATE PROCEDURE N_GetCandidatePrize(IN ActionId int)
BEGIN
    INSERT IGNORE INTO w_SelnotecTurnPlateCandidatePrize (id, PrizeString) VALUES (ActionId, '');
    SELECT c.id, c.PrizeString FROM w_SelnotecTurnPlateCandidatePrize c WHERE c.id = ActionId;
END //

-- A draw of the wheel ActionID: PrizeNum (1 to the sum of the probabilities) falls on a prize
-- slot as the page lays them out (GetAllItem: started wheel, probability and value above 0, the
-- most probable first). The slot's stock (its PrizeNum) goes down by one and the slot comes back;
-- a slot with no stock left gives no row.
CREATE PROCEDURE N_GetPrizeIdAndUpdateStorage(IN ActionID int, IN PrizeNum int)
BEGIN
    DECLARE prize int;
    DECLARE won int DEFAULT 0;
    SELECT x.ID INTO prize FROM (
        SELECT d.ID, SUM(d.PrizeProbability) OVER (ORDER BY d.PrizeProbability DESC, d.ID) AS upto
        FROM w_SelnotecTurnplate t JOIN w_SelnotecTurnplateDetail d ON d.TID = t.ID
        WHERE t.ID = ActionID AND t.IsBegin = 1 AND d.PrizeProbability > 0 AND d.PrizeValue > 0) x
    WHERE x.upto >= IFNULL(PrizeNum, 0) ORDER BY x.upto LIMIT 1;
    UPDATE w_SelnotecTurnplateDetail d SET d.PrizeNum = d.PrizeNum - 1 WHERE d.ID = prize AND d.PrizeNum > 0;
    SET won = ROW_COUNT();
    SELECT d.ID, d.TID, d.PrizeName, d.PrizeType, d.PrizeValue, d.ActionRelationID, d.PrizeNum
    FROM w_SelnotecTurnplateDetail d WHERE d.ID = prize AND won > 0;
END //

-- ---------------------------------------------------------------------------------------------
-- Exchange.
-- ---------------------------------------------------------------------------------------------

-- The user UserID spends points (the campaign's Point, from UserBank through ProcBankSetPoints2,
-- which logs it) for a gift card of the import batch CardNoBatch (P_Exchange_Card.Block). The card
-- leaves the exchangeable ones (IsExchanged 0), an exchange row is written and the campaign's
-- AvailableNum goes down. The first cell is the
-- status: 0 done, 1 no such batch or its campaign is not running, 2 no card left, 3 too few
-- points, 4 the user's exchanges of the campaign today reach its DayLimit.
CREATE PROCEDURE C_ExchangeGiftCardOnPoints(IN UserID int, IN CardNoBatch varchar(20))
proc: BEGIN
    DECLARE campaign int;
    DECLARE cost int;
    DECLARE daylimit int;
    DECLARE card bigint;
    DECLARE have int DEFAULT 0;
    DECLARE rs int DEFAULT 0;
    SELECT i.PEIID, IFNULL(i.Point, 0), IFNULL(i.DayLimit, 0) INTO campaign, cost, daylimit
    FROM P_Exchange_Infomation i
    WHERE i.PEIID = (SELECT c.PEIID FROM P_Exchange_Card c WHERE c.Block = CardNoBatch LIMIT 1)
      AND i.IsEnable = 1 AND IFNULL(i.IsDel, 0) = 0 AND NOW() BETWEEN i.StartTime AND i.EndTime;
    IF campaign IS NULL THEN SELECT 1 AS ErrNo; LEAVE proc; END IF;
    START TRANSACTION;
    SELECT b.Points INTO have FROM UserBank b WHERE b.UserID = UserID FOR UPDATE;
    IF IFNULL(have, 0) < cost THEN ROLLBACK; SELECT 3 AS ErrNo; LEAVE proc; END IF;
    IF daylimit > 0 AND (SELECT COUNT(*) FROM P_Exchange_Detail x
                         WHERE x.PEIID = campaign AND x.UserID = UserID AND x.Time >= CURDATE()) >= daylimit THEN
        ROLLBACK; SELECT 4 AS ErrNo; LEAVE proc;
    END IF;
    SELECT c.PECID INTO card FROM P_Exchange_Card c
    WHERE c.Block = CardNoBatch AND c.IsAvailable = 1 AND c.IsExchanged = 1 AND IFNULL(c.EndTime, NOW()) >= NOW()
    ORDER BY c.PECID LIMIT 1 FOR UPDATE;
    IF card IS NULL THEN ROLLBACK; SELECT 2 AS ErrNo; LEAVE proc; END IF;
    UPDATE P_Exchange_Card c SET c.IsExchanged = 0 WHERE c.PECID = card;
    CALL ProcBankSetPoints2(UserID, cost, CardNoBatch, '', '', '积分兑换礼品卡', '', 2, 0, 1, rs);
    INSERT INTO P_Exchange_Detail (PEIID, PECID, UserID, Points, Time) VALUES (campaign, card, UserID, cost, NOW());
    UPDATE P_Exchange_Infomation i SET i.AvailableNum = GREATEST(IFNULL(i.AvailableNum, 0) - 1, 0) WHERE i.PEIID = campaign;
    COMMIT;
    SELECT 0 AS ErrNo, card AS PECID, LAST_INSERT_ID() AS PEDID;
END //

DELIMITER ;
