-- Stored procedures of the cart, orders and payments jobs, written for MariaDB from what the C#
-- callers pass and read. A parameter that a caller leaves out arrives as NULL.
DELIMITER //

-- Helpers ----------------------------------------------------------------------------------------

-- A comma list of codes as given by a page, without blanks and quotes ("a, 'b'" -> "a,b").
CREATE FUNCTION w_CodeList(List varchar(4000)) RETURNS varchar(4000) DETERMINISTIC
RETURN REPLACE(REPLACE(List, ' ', ''), '''', '') //

-- The special (Premium) of a product in force now for everyone, the cheapest; 0 when none.
CREATE FUNCTION w_ProductPremiumID(Code varchar(20)) RETURNS int READS SQL DATA
RETURN IFNULL((SELECT m.PremiumID FROM Premium m
               WHERE m.ProductCode = Code AND m.IsCancel = 0 AND IFNULL(m.IsVip, 0) = 0
                 AND NOW() BETWEEN m.PremiumStart AND m.PremiumEnd
               ORDER BY m.PremiumPrice, m.PremiumID LIMIT 1), 0) //

-- The price a product sells at now: its special's price, else its own price.
CREATE FUNCTION w_ProductSalePrice(Code varchar(20)) RETURNS decimal(18,2) READS SQL DATA
RETURN IFNULL((SELECT m.PremiumPrice FROM Premium m WHERE m.PremiumID = w_ProductPremiumID(Code)),
              (SELECT p.Price FROM Product p WHERE p.ProductCode = Code)) //

-- The items a product may be bought in at most per order, from the limit sales in force on the
-- product, its brand or one of its categories; NULL when none limits it.
CREATE FUNCTION w_ProductLimitNum(Code varchar(20)) RETURNS int READS SQL DATA
RETURN (SELECT MIN(l.LimitNum) FROM LimitSales l JOIN LimitSalesDetail d ON d.LimitSalesID = l.LimitSalesID
        JOIN Product p ON p.ProductCode = Code
        WHERE NOW() BETWEEN l.BeginTime AND l.EndTime
          AND (d.ProductCode = Code OR d.brandid = p.BrandID
               OR d.pcid IN (SELECT pc.PCID FROM w_ProductsAndCategorys pc WHERE pc.ProductCode = Code))) //

-- Where a time window given by a caller as text starts ('2026-03-04' or '2026/3/4 10:00:00');
-- NULL when empty.
CREATE FUNCTION w_TimeFrom(t varchar(30)) RETURNS datetime DETERMINISTIC
RETURN CAST(NULLIF(TRIM(t), '') AS datetime) //

-- The first moment after a time window given as text: the next day for a date alone.
CREATE FUNCTION w_TimeTo(t varchar(30)) RETURNS datetime DETERMINISTIC
RETURN IF(CHAR_LENGTH(TRIM(t)) <= 10, CAST(NULLIF(TRIM(t), '') AS date) + INTERVAL 1 DAY,
          CAST(TRIM(t) AS datetime) + INTERVAL 1 SECOND) //

-- The SKUs (clothes codes) of the comma list Codes with their stock in the warehouse HouseCode.
CREATE PROCEDURE w_ShoppingClothes(IN Codes varchar(4000), IN HouseCode varchar(1000))
BEGIN
    SELECT c.ClothesCode, c.ProductCode, c.Color, c.Size, IFNULL(s.ForOrder, 0) AS Storage,
           IFNULL(c.IsOff, 0) AS IsOff
    FROM Clothes c LEFT JOIN Storage s ON s.ProductCode = c.ClothesCode AND s.HouseCode = HouseCode
    WHERE FIND_IN_SET(c.ClothesCode, w_CodeList(Codes)) > 0
    ORDER BY c.ProductCode, c.ClothesCode;
END //

-- Cart and checkout -------------------------------------------------------------------------------

-- One page of a user's cart lines (newest first), each priced now: ProductCode is the line's SKU
-- (or product) code, ProductID its product; RecordCount gets the count of lines.
CREATE PROCEDURE `User_Product_Cart_List_2.0`(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                              IN UserID int)
BEGIN
    DECLARE skip int;
    IF IndexPage IS NULL OR IndexPage < 1 THEN SET IndexPage = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 10; END IF;
    SET skip = (IndexPage - 1) * PageSize;
    SELECT COUNT(*) INTO RecordCount FROM User_Product_Cart u WHERE u.UserID = UserID;
    SELECT u.UserID, u.ProductCode, p.ProductCode AS ProductID, IFNULL(p.ProductName, u.ProductName) AS ProductName,
           c.Color, c.Size, p.Image, p.Unit, u.Amount, p.VPrice, p.Price,
           w_ProductPremiumID(p.ProductCode) AS PremiumID, w_ProductSalePrice(p.ProductCode) AS SalePrice,
           w_ProductSalePrice(p.ProductCode) * u.Amount AS SumPrice, u.AddTime, u.UpdateTime, u.IsOff,
           IFNULL(p.IsOff, 1) AS ProductIsOff
    FROM User_Product_Cart u
    LEFT JOIN Clothes c ON c.ClothesCode = u.ProductCode
    LEFT JOIN Product p ON p.ProductCode = IFNULL(c.ProductCode, u.ProductCode)
    WHERE u.UserID = UserID
    ORDER BY u.AddTime DESC, u.ProductCode
    LIMIT skip, PageSize;
END //

-- The shopping selection: the products ProductIDs (product codes) priced now, with the limit of
-- items per order of a limit sale in force (NULL: none); then the SKUs ProductCodes (clothes codes)
-- with their stock in the warehouse HouseCode.
CREATE PROCEDURE n_w_Select_Product_Shopping_Sale(IN ProductIDs varchar(1000), IN HouseCode varchar(20),
                                                  IN ProductCodes varchar(1000))
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Image, p.Unit, p.BrandID, p.MoneyType, p.VPrice, p.Price,
           w_ProductPremiumID(p.ProductCode) AS PremiumID, w_ProductSalePrice(p.ProductCode) AS SalePrice,
           w_ProductLimitNum(p.ProductCode) AS LimitNum, p.IsOff, p.IsShow
    FROM Product p WHERE FIND_IN_SET(p.ProductCode, w_CodeList(ProductIDs)) > 0
    ORDER BY p.ProductCode;
    CALL w_ShoppingClothes(ProductCodes, HouseCode);
END //

-- The same for products sold for money and points (PointProduct): SalePrice is the money part,
-- Points the points; products without a point price are left out.
CREATE PROCEDURE n_w_Select_PointProduct_Shopping_Sale(IN ProductIDs varchar(1000), IN HouseCode varchar(20),
                                                       IN ProductCodes varchar(1000))
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Image, p.Unit, p.BrandID, p.MoneyType, p.VPrice, p.Price,
           0 AS PremiumID, pp.PointPrice AS SalePrice, pp.Points, w_ProductLimitNum(p.ProductCode) AS LimitNum,
           p.IsOff, p.IsShow
    FROM Product p JOIN PointProduct pp ON pp.ProductCode = p.ProductCode
    WHERE FIND_IN_SET(p.ProductCode, w_CodeList(ProductIDs)) > 0
    ORDER BY p.ProductCode;
    CALL w_ShoppingClothes(ProductCodes, HouseCode);
END //

-- Products to be had for points alone (ChangePoint), with the stock of all their SKUs in the
-- warehouse HouseCode.
CREATE PROCEDURE w_Select_ProductChangePoint_Shopping(IN ProductIDs varchar(1000), IN HouseCode varchar(20))
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Image, p.Unit, p.Price, pp.ChangePoint,
           (SELECT IFNULL(SUM(s.ForOrder), 0) FROM Clothes c JOIN Storage s ON s.ProductCode = c.ClothesCode
            WHERE c.ProductCode = p.ProductCode AND s.HouseCode = HouseCode) AS Storage, p.IsOff
    FROM Product p JOIN PointProduct pp ON pp.ProductCode = p.ProductCode
    WHERE FIND_IN_SET(p.ProductCode, w_CodeList(ProductIDs)) > 0 AND pp.ChangePoint > 0
    ORDER BY p.ProductCode;
END //

-- The suits SuitIDs of the cart: name, prices and the count of items in each.
CREATE PROCEDURE Select_Suit_Shopping(IN SuitIDs varchar(1000))
BEGIN
    SELECT s.SuitCode, s.SuitName, s.MoneyType, s.VPrice, s.Price, s.Image, s.IsShow,
           (SELECT IFNULL(SUM(sp.Amount), 0) FROM SuitProduct sp WHERE sp.SuitCode = s.SuitCode) AS ProductCount
    FROM Suit s WHERE FIND_IN_SET(s.SuitCode, w_CodeList(SuitIDs)) > 0
    ORDER BY s.SuitCode;
END //

-- The SKUs of the products of the suit SuitID with the suit's prices and their stock in the
-- warehouse HouseCode; ProductIDs (clothes or product codes) narrows them, empty: all.
CREATE PROCEDURE w_Select_SuitProduct_Shopping_2(IN SuitID varchar(20), IN HouseCode varchar(20),
                                                 IN ProductIDs varchar(1000))
BEGIN
    SET ProductIDs = NULLIF(w_CodeList(ProductIDs), '');
    SELECT sp.SuitCode, sp.ProductCode, sp.ProductName, sp.Unit, sp.Amount, sp.OrgPrice, sp.NewPrice, p.Image,
           c.ClothesCode, c.Color, c.Size, IFNULL(s.ForOrder, 0) AS Storage,
           GREATEST(IFNULL(p.IsOff, 1), IFNULL(c.IsOff, 0)) AS IsOff
    FROM SuitProduct sp
    JOIN Clothes c ON c.ProductCode = sp.ProductCode
    LEFT JOIN Product p ON p.ProductCode = sp.ProductCode
    LEFT JOIN Storage s ON s.ProductCode = c.ClothesCode AND s.HouseCode = HouseCode
    WHERE sp.SuitCode = SuitID
      AND (ProductIDs IS NULL OR FIND_IN_SET(c.ClothesCode, ProductIDs) > 0 OR FIND_IN_SET(sp.ProductCode, ProductIDs) > 0)
    ORDER BY sp.ProductCode, c.ClothesCode;
END //

-- The self-made suits SuitIDs with their products (SP_SelfDetail), each priced now.
CREATE PROCEDURE Select_SelfSuit_Shopping(IN SuitIDs varchar(1000))
BEGIN
    SELECT s.SelfCode, s.SelfName, s.Amount, s.Discount, s.QuotaPrice, s.BeginTime, s.EndTime, s.IsTrue,
           d.ProductCode, IFNULL(p.ProductName, d.ProductName) AS ProductName, d.MustNum, p.Image, p.Price,
           w_ProductSalePrice(d.ProductCode) AS SalePrice
    FROM SP_SelfSuit s JOIN SP_SelfDetail d ON d.SelfCode = s.SelfCode
    LEFT JOIN Product p ON p.ProductCode = d.ProductCode
    WHERE FIND_IN_SET(s.SelfCode, w_CodeList(SuitIDs)) > 0
    ORDER BY s.SelfCode, d.ProductCode;
END //

-- The SKUs chosen of the self-made suit SuitID (ProductIDs: clothes or product codes; empty: all)
-- priced now and at the suit's discount (SuitPrice; a Discount outside 0..1 gives none), with their
-- stock in HouseCode; then the suit itself, IsValid 1 while it is on and in its time window.
CREATE PROCEDURE n_w_Select_SelfSuitProduct_Shopping_2_Sale(IN SuitID varchar(20), IN HouseCode varchar(1000),
                                                            IN ProductIDs varchar(1000))
BEGIN
    SET ProductIDs = NULLIF(w_CodeList(ProductIDs), '');
    SELECT d.SelfCode, d.ProductCode, IFNULL(p.ProductName, d.ProductName) AS ProductName, d.MustNum, p.Image,
           p.Price, w_ProductPremiumID(d.ProductCode) AS PremiumID, w_ProductSalePrice(d.ProductCode) AS SalePrice,
           IF(s.Discount > 0 AND s.Discount < 1, ROUND(w_ProductSalePrice(d.ProductCode) * s.Discount, 2),
              w_ProductSalePrice(d.ProductCode)) AS SuitPrice,
           c.ClothesCode, c.Color, c.Size, IFNULL(st.ForOrder, 0) AS Storage,
           GREATEST(IFNULL(p.IsOff, 1), IFNULL(c.IsOff, 0)) AS IsOff
    FROM SP_SelfSuit s JOIN SP_SelfDetail d ON d.SelfCode = s.SelfCode
    JOIN Clothes c ON c.ProductCode = d.ProductCode
    LEFT JOIN Product p ON p.ProductCode = d.ProductCode
    LEFT JOIN Storage st ON st.ProductCode = c.ClothesCode AND st.HouseCode = HouseCode
    WHERE s.SelfCode = SuitID
      AND (ProductIDs IS NULL OR FIND_IN_SET(c.ClothesCode, ProductIDs) > 0 OR FIND_IN_SET(d.ProductCode, ProductIDs) > 0)
    ORDER BY d.ProductCode, c.ClothesCode;
    SELECT s.SelfCode, s.SelfName, s.Amount, s.Discount, s.QuotaPrice, s.BeginTime, s.EndTime,
           s.IsTrue = 1 AND NOW() BETWEEN s.BeginTime AND s.EndTime AS IsValid
    FROM SP_SelfSuit s WHERE s.SelfCode = SuitID;
END //

-- Whether an order to the area AreaId must be split: each SKU of Products ships from the area's
-- warehouse when that has it in stock, else from the warehouse with the most of it (the area's
-- when none has it). First the SKUs with their warehouse, then one row per warehouse with its
-- SKUs: more than one row means a split.
CREATE PROCEDURE ProSplitOrder(IN AreaId varchar(20), IN Products varchar(4000))
BEGIN
    DECLARE home varchar(20) DEFAULT '0101';
    CALL ProcAreaStorehouseGetHousecode(AreaId, home);
    SET Products = w_CodeList(Products);
    DROP TEMPORARY TABLE IF EXISTS w_SplitLines;
    CREATE TEMPORARY TABLE w_SplitLines AS
    SELECT l.Pos, l.Code AS ProductCode,
           IFNULL((SELECT s.HouseCode FROM Storage s WHERE s.ProductCode = l.Code AND s.ForOrder > 0
                   ORDER BY s.HouseCode <> home, s.ForOrder DESC, s.HouseCode LIMIT 1), home) AS HouseCode
    FROM (WITH RECURSIVE r (Pos, Code, Rest) AS (
              SELECT 1, SUBSTRING_INDEX(Products, ',', 1),
                     IF(LOCATE(',', Products) > 0, SUBSTRING(Products, LOCATE(',', Products) + 1), NULL)
              UNION ALL
              SELECT r.Pos + 1, SUBSTRING_INDEX(r.Rest, ',', 1),
                     IF(LOCATE(',', r.Rest) > 0, SUBSTRING(r.Rest, LOCATE(',', r.Rest) + 1), NULL)
              FROM r WHERE r.Rest IS NOT NULL)
          SELECT r.Pos, r.Code FROM r WHERE r.Code <> '') l;
    SELECT w.ProductCode, w.HouseCode, w.HouseCode = home AS IsLocal, IFNULL(s.ForOrder, 0) AS Storage
    FROM w_SplitLines w LEFT JOIN Storage s ON s.ProductCode = w.ProductCode AND s.HouseCode = w.HouseCode
    ORDER BY w.Pos;
    SELECT w.HouseCode, GROUP_CONCAT(w.ProductCode ORDER BY w.Pos) AS Products, COUNT(*) AS ProductCount
    FROM w_SplitLines w GROUP BY w.HouseCode ORDER BY w.HouseCode <> home, w.HouseCode;
    DROP TEMPORARY TABLE w_SplitLines;
END //

-- Orders ------------------------------------------------------------------------------------------

-- The next order glide number (1, 2, ...); what the caller sends is not used.
CREATE PROCEDURE getOrderGlideID(INOUT OrderGlideID int)
BEGIN
    INSERT INTO OrderGlide (ID, LatestID) VALUES (1, LAST_INSERT_ID(1))
        ON DUPLICATE KEY UPDATE OrderGlide.LatestID = LAST_INSERT_ID(OrderGlide.LatestID + 1);
    SET OrderGlideID = LAST_INSERT_ID();
END //

-- A new order number for a source: yymmdd, the source, and the running number of the source's
-- orders that day with at least len digits (the 7th of source 1 on 2026-03-13: 260313100007).
CREATE PROCEDURE ProcOrderFormGetNo_Web(IN Source int, IN len int, INOUT LatestNo bigint)
BEGIN
    DECLARE now_ datetime DEFAULT NOW();
    DECLARE n int;
    IF len IS NULL OR len < 1 THEN SET len = 5; END IF;
    SET Source = IFNULL(Source, 0);
    INSERT INTO OrderFormNo (Source, NoDate, LatestNo) VALUES (Source, DATE(now_), LAST_INSERT_ID(1))
        ON DUPLICATE KEY UPDATE OrderFormNo.LatestNo = LAST_INSERT_ID(OrderFormNo.LatestNo + 1);
    SET n = LAST_INSERT_ID();
    SET LatestNo = CAST(CONCAT(DATE_FORMAT(now_, '%y%m%d'), Source, LPAD(n, GREATEST(len, CHAR_LENGTH(n)), '0')) AS SIGNED);
END //

-- One page of a user's parent orders (FatherCode 0) in the order table Orders (OrderForm or
-- OrderForm1), each followed by its child orders; RecordCount gets the count of parent orders.
-- OrderField, the caller's sort column (PostTime when empty), is spliced into the text as the
-- original did.
CREATE PROCEDURE w_UserOrderPage(IN Orders varchar(20), IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                 IN UserID int, IN OrderField varchar(50), IN isDesc int)
BEGIN
    DECLARE skip int;
    DECLARE sortBy varchar(80) DEFAULT CONCAT(IFNULL(NULLIF(TRIM(OrderField), ''), 'PostTime'),
                                              IF(IFNULL(isDesc, 0) = 0, '', ' DESC'));
    IF IndexPage IS NULL OR IndexPage < 1 THEN SET IndexPage = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 10; END IF;
    SET skip = (IndexPage - 1) * PageSize;
    SET @w_sql = CONCAT('SELECT COUNT(*) INTO @w_count FROM ', Orders, ' WHERE UserID = ? AND IFNULL(FatherCode, 0) = 0');
    PREPARE st FROM @w_sql; EXECUTE st USING UserID; DEALLOCATE PREPARE st;
    SET RecordCount = @w_count;
    DROP TEMPORARY TABLE IF EXISTS w_OrderPage;
    SET @w_sql = CONCAT('CREATE TEMPORARY TABLE w_OrderPage AS SELECT FormCode, ROW_NUMBER() OVER (ORDER BY ', sortBy, ') AS Pos FROM ', Orders,
                        ' WHERE UserID = ? AND IFNULL(FatherCode, 0) = 0 ORDER BY ', sortBy, ' LIMIT ?, ?');
    PREPARE st FROM @w_sql; EXECUTE st USING UserID, skip, PageSize; DEALLOCATE PREPARE st;
    SET @w_sql = CONCAT('SELECT o.FormCode, IFNULL(o.FatherCode, 0) AS FatherCode, o.UserID, o.UserName,',
                        ' o.Price, o.TransferPrice, o.AdditionalPrice, o.Price + o.TransferPrice + o.AdditionalPrice AS OrderMoney,',
                        ' o.PaidPrice, o.Points, o.PaidPoint, o.Status, st.statusname AS StatusName, o.PaymentTypeID, o.PaymentType,',
                        ' o.TransferWay, o.Addressee, o.HouseCode, o.FormType, o.OrderType, o.PostTime, o.UpdateTime FROM ', Orders,
                        ' o JOIN w_OrderPage pg ON pg.FormCode = IFNULL(NULLIF(o.FatherCode, 0), o.FormCode)',
                        ' LEFT JOIN orderstatus st ON st.statusid = o.Status WHERE o.UserID = ?',
                        ' ORDER BY pg.Pos, IFNULL(o.FatherCode, 0) <> 0, o.FormCode');
    PREPARE st FROM @w_sql; EXECUTE st USING UserID; DEALLOCATE PREPARE st;
    DROP TEMPORARY TABLE w_OrderPage;
END //

-- A user's orders for the member centre, a page of parent orders with their children.
CREATE PROCEDURE w_User_Order_List_SplitOrder(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                              IN UserID int, IN OrderField varchar(50), IN isDesc int)
BEGIN
    CALL w_UserOrderPage('OrderForm', IndexPage, PageSize, RecordCount, UserID, OrderField, isDesc);
END //

CREATE PROCEDURE w_User_Order_List_SplitOrder_1(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                                IN UserID int, IN OrderField varchar(50), IN isDesc int)
BEGIN
    CALL w_UserOrderPage('OrderForm', IndexPage, PageSize, RecordCount, UserID, OrderField, isDesc);
END //

-- The same from the web database's copy of the orders (OrderForm1), in the same columns.
CREATE PROCEDURE w_User_Order_List_SplitOrder_2(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                                IN UserID int, IN OrderField varchar(50), IN isDesc int)
BEGIN
    CALL w_UserOrderPage('OrderForm1', IndexPage, PageSize, RecordCount, UserID, OrderField, isDesc);
END //

-- The back office's order list: a page of the orders (with their status name) that match every
-- filter given: FormCode (the order or its children; 0: any), FormType (0: any), Select_Field (a
-- status; -10: any), the source's and the user's names, PostTime in BeginTime..EndTime. OrderField
-- (FormCode when empty) is spliced into the text as the original did.
CREATE PROCEDURE Admin_Order_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN FormCode bigint,
                                  IN FormType tinyint unsigned, IN Select_Field int, IN WebSourceUserName varchar(50),
                                  IN UserName varchar(20), IN BeginTime varchar(30), IN EndTime varchar(30),
                                  IN OrderField varchar(50), IN isDesc int)
BEGIN
    DECLARE fromTime datetime DEFAULT w_TimeFrom(BeginTime);
    DECLARE toTime datetime DEFAULT w_TimeTo(EndTime);
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    DROP TEMPORARY TABLE IF EXISTS tmp_Admin_Order_List;
    CREATE TEMPORARY TABLE tmp_Admin_Order_List AS
    SELECT o.*, st.statusname AS StatusName FROM OrderForm o
    LEFT JOIN orderstatus st ON st.statusid = o.Status
    WHERE (IFNULL(FormCode, 0) = 0 OR o.FormCode = FormCode OR o.FatherCode = FormCode)
      AND (IFNULL(FormType, 0) = 0 OR o.FormType = FormType) AND (IFNULL(Select_Field, -10) = -10 OR o.Status = Select_Field)
      AND (IFNULL(WebSourceUserName, '') = '' OR o.WebSourceUserName = WebSourceUserName)
      AND (IFNULL(UserName, '') = '' OR o.UserName = UserName)
      AND (fromTime IS NULL OR o.PostTime >= fromTime)
      AND (toTime IS NULL OR o.PostTime < toTime);
    CALL Accounts_PageOfRows('tmp_Admin_Order_List', OrderField, 'FormCode', IFNULL(isDesc, 0) <> 0, IndexPage, PageSize,
                             RecordCount);
    DROP TEMPORARY TABLE tmp_Admin_Order_List;
END //

-- A user cancels an order (oper: the user's name) with a reason: the order and its child orders
-- get status 100 (cancelled) and a log line each. @returns: 1 cancelled; 0 no such order of the
-- user; -1 refused, because one of them has moved on from status 0 or has money paid.
CREATE PROCEDURE ProcOrderFormUserCancel2(IN formcode bigint, IN oper varchar(50), IN IP varchar(20),
                                          IN ReasonID varchar(200), IN Reason varchar(300), INOUT `returns` int)
main: BEGIN
    IF NOT EXISTS (SELECT 1 FROM OrderForm o WHERE o.FormCode = formcode AND o.UserName = oper) THEN
        SET `returns` = 0;
        LEAVE main;
    END IF;
    IF EXISTS (SELECT 1 FROM OrderForm o WHERE (o.FormCode = formcode OR o.FatherCode = formcode)
               AND (o.Status <> 0 OR o.PaidPrice > 0)) THEN
        SET `returns` = -1;
        LEAVE main;
    END IF;
    INSERT INTO OrderLog (FormCode, Operater, IP, LogTxt, LogTime, StatusID)
    SELECT o.FormCode, oper, IP, CONCAT('用户取消订单(', IFNULL(ReasonID, ''), '): ', IFNULL(Reason, '')), NOW(), 100
    FROM OrderForm o WHERE o.FormCode = formcode OR o.FatherCode = formcode;
    UPDATE OrderForm o SET o.Status = 100, o.GotoCancel = 1, o.UpdateTime = NOW()
    WHERE o.FormCode = formcode OR o.FatherCode = formcode;
    SET `returns` = 1;
END //

-- A user cancels orders of the web database (formcode: a comma list; FatherCode: their parent):
-- each gets status 100, a log line and a cancellation record (OrderFormCancel with the order's
-- parent, else FatherCode; CopyFlag 0 until the main database has it; CancelStatus 1). @returns as
-- ProcOrderFormUserCancel2.
CREATE PROCEDURE w_OrderForm1_UserCancel(IN formcode varchar(4000), IN FatherCode varchar(50), IN oper varchar(50),
                                         IN IP varchar(20), IN ReasonID varchar(200), IN Reason varchar(300),
                                         INOUT `returns` int)
main: BEGIN
    DECLARE father bigint DEFAULT CAST(NULLIF(TRIM(FatherCode), '') AS SIGNED);
    SET formcode = w_CodeList(formcode);
    IF NOT EXISTS (SELECT 1 FROM OrderForm1 o WHERE FIND_IN_SET(o.FormCode, formcode) > 0 AND o.UserName = oper) THEN
        SET `returns` = 0;
        LEAVE main;
    END IF;
    IF EXISTS (SELECT 1 FROM OrderForm1 o WHERE FIND_IN_SET(o.FormCode, formcode) > 0
               AND (o.UserName <> oper OR o.Status <> 0 OR o.PaidPrice > 0)) THEN
        SET `returns` = -1;
        LEAVE main;
    END IF;
    INSERT INTO OrderFormCancel (FormCode, FatherCode, CopyFlag, CancelStatus)
    SELECT o.FormCode, IF(IFNULL(o.FatherCode, 0) <> 0, o.FatherCode, IF(o.FormCode = father, 0, IFNULL(father, 0))), 0, 1
    FROM OrderForm1 o WHERE FIND_IN_SET(o.FormCode, formcode) > 0;
    INSERT INTO OrderLog (FormCode, Operater, IP, LogTxt, LogTime, StatusID)
    SELECT o.FormCode, oper, IP, CONCAT('用户取消订单(', IFNULL(ReasonID, ''), '): ', IFNULL(Reason, '')), NOW(), 100
    FROM OrderForm1 o WHERE FIND_IN_SET(o.FormCode, formcode) > 0;
    UPDATE OrderForm1 o SET o.Status = 100, o.GotoCancel = 1, o.UpdateTime = NOW()
    WHERE FIND_IN_SET(o.FormCode, formcode) > 0;
    SET `returns` = 1;
END //

-- Keeps a snapshot of the delivery address infoID (an Addressee row) as it is, infoType 'old'
-- before a change and 'new' after; @rs gets the log row's id, 0 when there is no such address.
CREATE PROCEDURE ProcDeliverInfoLogInsert(IN infoID int, IN infoType varchar(3), INOUT rs int)
BEGIN
    SET rs = 0;
    INSERT INTO DeliverInfoLog (InfoID, InfoType, Addressee, Province, City, Area, Address, Postalcode, Phone,
                                MobilePhone, Email, LogTime)
    SELECT a.AddresseeID, infoType, a.Addressee, a.Province, a.City, a.Area, a.Address, a.Postalcode, a.Phone,
           a.MobilePhone, a.Email, NOW()
    FROM Addressee a WHERE a.AddresseeID = infoID;
    IF ROW_COUNT() > 0 THEN SET rs = LAST_INSERT_ID(); END IF;
END //

-- Records that the user's order OrderCode (main or web database) has VIP products, paid with
-- points or not; returns the record, none when the order is not the user's.
CREATE PROCEDURE w_SetVipOrder(IN OrderCode bigint, IN IsPoint int, IN UserId int)
BEGIN
    INSERT IGNORE INTO w_Vip_Orders (OrderCode, UserId, IsPoint, AddTime)
    SELECT OrderCode, UserId, IFNULL(IsPoint, 0), NOW() FROM DUAL
    WHERE EXISTS (SELECT 1 FROM OrderForm o WHERE o.FormCode = OrderCode AND o.UserID = UserId)
       OR EXISTS (SELECT 1 FROM OrderForm1 o WHERE o.FormCode = OrderCode AND o.UserID = UserId);
    SELECT v.OrderCode, v.UserId, v.IsPoint, v.AddTime FROM w_Vip_Orders v
    WHERE v.OrderCode = OrderCode AND v.UserId = UserId;
END //

-- Payments ----------------------------------------------------------------------------------------

-- A pay log for the part PayMoney of what is still due on order OrderCode and its child orders,
-- before the shop sends the user to a gateway: @ID gets its id, 0 when there is no such order or
-- PayMoney is not above 0 and at most what is due.
CREATE PROCEDURE InsertOrderPay_Log_2(IN OrderCode bigint, IN PayMoney decimal(18,2), IN PaymentTypeID varchar(10),
                                      INOUT ID int)
BEGIN
    DECLARE due decimal(18,2);
    SET ID = 0;
    SELECT SUM(o.Price + o.TransferPrice + o.AdditionalPrice - o.PaidPrice) INTO due
    FROM OrderForm o WHERE o.FormCode = OrderCode OR o.FatherCode = OrderCode;
    IF PayMoney > 0 AND PayMoney <= due THEN
        INSERT INTO OrderPay_Log (OrderCode, PayMoney, IsPay, PayDateTime) VALUES (OrderCode, PayMoney, 0, NOW());
        SET ID = LAST_INSERT_ID();
        INSERT INTO OrderPay_Log_Detail (PayLogID, PaymentTypeID, AddTime) VALUES (ID, PaymentTypeID, NOW());
    END IF;
END //

-- The same in the web database: what is due there is the orders' total (OrderForm1) less their
-- payment requests (OrderPayRequest).
CREATE PROCEDURE InsertOrderPay_Log1(IN OrderCode bigint, IN PayMoney decimal(18,2), IN PaymentTypeID varchar(10),
                                     INOUT ID int)
BEGIN
    DECLARE due decimal(18,2);
    SET ID = 0;
    SELECT SUM(o.Price + o.TransferPrice + o.AdditionalPrice) - IFNULL((SELECT SUM(r.PaymentSum) FROM OrderPayRequest r
               WHERE r.FormCode = OrderCode OR r.FatherCode = OrderCode), 0) INTO due
    FROM OrderForm1 o WHERE o.FormCode = OrderCode OR o.FatherCode = OrderCode;
    IF PayMoney > 0 AND PayMoney <= due THEN
        INSERT INTO OrderPay_Log1 (OrderCode, PayMoney, IsPay, PayDateTime) VALUES (OrderCode, PayMoney, 0, NOW());
        SET ID = LAST_INSERT_ID();
    END IF;
END //

-- A gateway's notice that the pay log PayLogID of order FormCode is paid with Amount (= Txn + Red
-- + Vch + Pot): the log is marked paid with the amounts, the order gets a payment row and the
-- amount onto PaidPrice (the order first, then its child orders, each up to what it owes) and a log
-- line. A notice repeated for a log already paid changes nothing. Refused with an error: no such
-- log of the order, an amount other than the log's, or more than is due.
CREATE PROCEDURE w_OnlinePaid(IN PayLogID int, IN FormCode bigint, IN Amount decimal(18,2), IN PaymentTypeID varchar(10),
                              IN PaymentBank varchar(255), IN MoneyType varchar(50), IN Txn decimal(18,2),
                              IN Red decimal(18,2), IN Vch decimal(18,2), IN Pot decimal(18,2))
main: BEGIN
    DECLARE logged decimal(18,2);
    DECLARE paid int;
    DECLARE due decimal(18,2);
    SELECT l.PayMoney, l.IsPay INTO logged, paid FROM OrderPay_Log l WHERE l.ID = PayLogID AND l.OrderCode = FormCode;
    IF logged IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No such pay log of the order';
    END IF;
    IF paid = 1 THEN
        LEAVE main;
    END IF;
    SELECT SUM(o.Price + o.TransferPrice + o.AdditionalPrice - o.PaidPrice) INTO due
    FROM OrderForm o WHERE o.FormCode = FormCode OR o.FatherCode = FormCode;
    IF Amount IS NULL OR Amount <> logged OR Amount > due THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The amount paid is not the amount due';
    END IF;
    UPDATE OrderPay_Log l SET l.IsPay = 1, l.PayDateTime = NOW() WHERE l.ID = PayLogID;
    IF EXISTS (SELECT 1 FROM OrderPay_Log_Detail d WHERE d.PayLogID = PayLogID) THEN
        UPDATE OrderPay_Log_Detail d SET d.Amt_Txn = Txn, d.Amt_Red = Red, d.Amt_Vch = Vch, d.Amt_Pot = Pot
        WHERE d.PayLogID = PayLogID;
    ELSE
        INSERT INTO OrderPay_Log_Detail (PayLogID, PaymentTypeID, Amt_Txn, Amt_Red, Amt_Vch, Amt_Pot, AddTime)
        VALUES (PayLogID, PaymentTypeID, Txn, Red, Vch, Pot, NOW());
    END IF;
    INSERT INTO OrderPayment (FormCode, PaymentTypeID, PaymentBank, PaymentComment, PaymentSum, PaymentTime, MoneyType,
                              InputMan, ByPeople, IsCancel)
    VALUES (FormCode, PaymentTypeID, PaymentBank, CONCAT('PayLogID ', PayLogID), Amount, NOW(), MoneyType, '', '', 0);
    UPDATE OrderForm o JOIN (
        SELECT f.FormCode, GREATEST(0, LEAST(f.Due, Amount - (SUM(f.Due) OVER (ORDER BY f.Child, f.FormCode) - f.Due))) AS Share
        FROM (SELECT x.FormCode, x.FatherCode = FormCode AS Child,
                     x.Price + x.TransferPrice + x.AdditionalPrice - x.PaidPrice AS Due
              FROM OrderForm x WHERE x.FormCode = FormCode OR x.FatherCode = FormCode) f
    ) s ON s.FormCode = o.FormCode
    SET o.PaidPrice = o.PaidPrice + s.Share, o.UpdateTime = NOW();
    INSERT INTO OrderLog (FormCode, Operater, IP, LogTxt, LogTime, StatusID)
    SELECT o.FormCode, 'system', '', CONCAT('在线支付 ', Amount, ' ', IFNULL(PaymentBank, ''), ' (PayLogID ', PayLogID, ')'),
           NOW(), o.Status
    FROM OrderForm o WHERE o.FormCode = FormCode;
END //

-- China Bank's notice of a paid pay log (see w_OnlinePaid); PaymentID is the payment type.
CREATE PROCEDURE Pay_ChinaBank_V2(IN PayLogID int, IN paymoney decimal(18,2), IN FormCode bigint,
                                  IN PaymentID varchar(10), IN PaymentBank varchar(255), IN MoneyType varchar(50))
BEGIN
    CALL w_OnlinePaid(PayLogID, FormCode, paymoney, PaymentID, PaymentBank, MoneyType, paymoney, 0, 0, 0);
END //

-- China Mobile's notice of a paid pay log, in cash (Amt_Txn), red packets, vouchers and points.
CREATE PROCEDURE Pay_ChinaMobile(IN PayLogID int, IN PaymentID varchar(10), IN Amt_Txn decimal(18,2),
                                 IN Amt_Red decimal(18,2), IN Amt_Vch decimal(18,2), IN Amt_Pot decimal(18,2))
BEGIN
    DECLARE FormCode bigint DEFAULT (SELECT l.OrderCode FROM OrderPay_Log l WHERE l.ID = PayLogID);
    CALL w_OnlinePaid(PayLogID, FormCode,
                      IFNULL(Amt_Txn, 0) + IFNULL(Amt_Red, 0) + IFNULL(Amt_Vch, 0) + IFNULL(Amt_Pot, 0),
                      PaymentID, 'ChinaMobile', NULL, IFNULL(Amt_Txn, 0), IFNULL(Amt_Red, 0), IFNULL(Amt_Vch, 0),
                      IFNULL(Amt_Pot, 0));
END //

-- In the web database, the payment request the shop sends China Bank for the pay log PayLogID
-- (OrderPay_Log1) of order FormCode: an OrderPayRequest row (PayType 1, online; Status 0 until it
-- is booked); no gateway is called. Refused with an error: no such log of the order, an amount
-- other than the log's, or more than is due (the orders' total less their requests).
CREATE PROCEDURE w_OrderPayRequest_PayChinaBank(IN PayLogID int, IN paymoney decimal(18,2), IN FormCode bigint,
                                                IN PaymentID varchar(10), IN PaymentBank varchar(255),
                                                IN MoneyType varchar(50))
BEGIN
    DECLARE logged decimal(18,2);
    DECLARE due decimal(18,2);
    SELECT l.PayMoney INTO logged FROM OrderPay_Log1 l WHERE l.ID = PayLogID AND l.OrderCode = FormCode;
    IF logged IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No such pay log of the order';
    END IF;
    SELECT SUM(o.Price + o.TransferPrice + o.AdditionalPrice) - IFNULL((SELECT SUM(r.PaymentSum) FROM OrderPayRequest r
               WHERE r.FormCode = FormCode OR r.FatherCode = FormCode), 0) INTO due
    FROM OrderForm1 o WHERE o.FormCode = FormCode OR o.FatherCode = FormCode;
    IF paymoney IS NULL OR paymoney <> logged OR paymoney > due THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The amount paid is not the amount due';
    END IF;
    INSERT INTO OrderPayRequest (UserID, FormCode, FatherCode, PaymentTypeID, PaymentBank, PaymentComment, PayPoints,
                                 PaymentSum, PaymentTime, Status, CopyFlag, PayType)
    SELECT o.UserID, o.FormCode, IFNULL(o.FatherCode, 0), PaymentID, PaymentBank,
           CONCAT('PayLogID ', PayLogID, ' ', IFNULL(MoneyType, '')), 0, paymoney, NOW(), 0, 0, 1
    FROM OrderForm1 o WHERE o.FormCode = FormCode;
END //

-- A user's account balance into @reMoney (0 for a user without an account).
CREATE PROCEDURE ProcBankGetUserMoney(IN UserID int, INOUT reMoney decimal(18,2))
BEGIN
    SET reMoney = IFNULL((SELECT b.UserMoney FROM UserBank b WHERE b.UserID = UserID), 0);
END //

-- Adds UserMoney (less than 0: takes it) and GiftSum to a user's balance with a log line; ok 1
-- done, 0 refused: no such user, or the balance would go below 0.
CREATE PROCEDURE w_BankSetUserMoney(IN UserID int, IN UserMoney decimal(18,2), IN GiftSum decimal(18,2),
                                    IN FormCode bigint, IN PaymentTypeID char(2), IN InputMan varchar(20),
                                    IN ByPeople varchar(20), IN Remark varchar(1000), IN IP varchar(20), OUT ok int)
main: BEGIN
    DECLARE balance decimal(18,2);
    SET ok = 0;
    IF NOT EXISTS (SELECT 1 FROM Users u WHERE u.UserID = UserID) THEN
        LEAVE main;
    END IF;
    SET balance = IFNULL((SELECT b.UserMoney FROM UserBank b WHERE b.UserID = UserID FOR UPDATE), 0)
                  + IFNULL(UserMoney, 0) + IFNULL(GiftSum, 0);
    IF balance < 0 THEN
        LEAVE main;
    END IF;
    INSERT INTO UserBank (UserID, UserMoney) VALUES (UserID, balance) ON DUPLICATE KEY UPDATE UserBank.UserMoney = balance;
    INSERT INTO UserMoneyLog (UserID, Money, GiftSum, Balance, FormCode, PaymentTypeID, InputMan, ByPeople, Remark, IP, AddTime)
    VALUES (UserID, IFNULL(UserMoney, 0), IFNULL(GiftSum, 0), balance, FormCode, PaymentTypeID, InputMan, ByPeople,
            Remark, IP, NOW());
    SET ok = 1;
END //

-- Changes a user's balance (see w_BankSetUserMoney); a refusal is an error.
CREATE PROCEDURE ProcBankSetUserMoneyEx(IN UserID int, IN UserMoney decimal(18,2), IN FormCode bigint,
                                        IN PaymentTypeID char(2), IN GiftSum decimal(18,2), IN InputMan varchar(20),
                                        IN ByPeople varchar(20), IN Remark varchar(1000), IN IP varchar(20))
BEGIN
    DECLARE ok int;
    CALL w_BankSetUserMoney(UserID, UserMoney, GiftSum, FormCode, PaymentTypeID, InputMan, ByPeople, Remark, IP, ok);
    IF ok = 0 THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No such user, or the balance would go below 0';
    END IF;
END //

-- Changes a user's balance for a payment type (see w_BankSetUserMoney; no rates are kept here, so
-- the amount counts as given); @IsError 1 when refused.
CREATE PROCEDURE ProcBankSetUserMoneyEx_V3(IN UserID int, IN UserMoney decimal(18,2), IN FormCode bigint,
                                           IN PaymentTypeID char(2), IN Remark varchar(1000), IN IP varchar(20),
                                           INOUT IsError tinyint)
BEGIN
    DECLARE ok int;
    CALL w_BankSetUserMoney(UserID, UserMoney, 0, FormCode, PaymentTypeID, '', '', Remark, IP, ok);
    SET IsError = 1 - ok;
END //

-- Adds points (times pointRate; iotype 1 adds, any other takes) to a user's points with a log
-- line. @rs: 1 done, 0 no such user, -1 refused because the points would go below 0.
CREATE PROCEDURE ProcBankSetPoints2(IN UserID int, IN points int, IN RelateCode varchar(50), IN InputMan varchar(20),
                                    IN ByPeople varchar(20), IN Remark varchar(1000), IN IP varchar(20), IN iotype int,
                                    IN consume decimal(18,2), IN pointRate decimal(18,2), INOUT rs int)
main: BEGIN
    DECLARE change_ int DEFAULT ROUND(IFNULL(points, 0) * IFNULL(pointRate, 1)) * IF(IFNULL(iotype, 1) = 1, 1, -1);
    DECLARE balance int;
    SET rs = 0;
    IF NOT EXISTS (SELECT 1 FROM Users u WHERE u.UserID = UserID) THEN
        LEAVE main;
    END IF;
    SET balance = IFNULL((SELECT b.Points FROM UserBank b WHERE b.UserID = UserID FOR UPDATE), 0) + change_;
    IF balance < 0 THEN
        SET rs = -1;
        LEAVE main;
    END IF;
    INSERT INTO UserBank (UserID, Points) VALUES (UserID, balance) ON DUPLICATE KEY UPDATE UserBank.Points = balance;
    INSERT INTO UserPointsLog (UserID, Points, Balance, RelateCode, InputMan, ByPeople, Remark, IP, IOType, Consume,
                               PointRate, AddTime)
    VALUES (UserID, change_, balance, RelateCode, InputMan, ByPeople, Remark, IP, iotype, consume, pointRate, NOW());
    SET rs = 1;
END //

-- Back office: one page of the daily payment statistics (Day_Payment_Statistics_Detail) of days in
-- BeginTime..EndTime, of one payment type (0: all), by day (isDesc 1: newest first), with the
-- type's name and the day's total.
CREATE PROCEDURE Admin_Day_Payment_Statistics(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                              IN BeginTime varchar(30), IN EndTime varchar(30), IN isDesc int,
                                              IN PaymentTypeID int)
BEGIN
    DECLARE skip int;
    DECLARE from_ datetime DEFAULT w_TimeFrom(BeginTime);
    DECLARE to_ datetime DEFAULT w_TimeTo(EndTime);
    IF IndexPage IS NULL OR IndexPage < 1 THEN SET IndexPage = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    SET skip = (IndexPage - 1) * PageSize, PaymentTypeID = IFNULL(PaymentTypeID, 0);
    SELECT COUNT(*) INTO RecordCount FROM Day_Payment_Statistics_Detail d
    WHERE (PaymentTypeID = 0 OR CAST(d.PaymentTypeID AS SIGNED) = PaymentTypeID)
      AND (from_ IS NULL OR d.Datatime_Day >= from_) AND (to_ IS NULL OR d.Datatime_Day < to_);
    SELECT d.Datatime_Day, d.PaymentTypeID, pm.PaymentType, d.Amt_Txn, d.Amt_Red, d.Amt_Vch, d.Amt_Pot,
           IFNULL(d.Amt_Txn, 0) + IFNULL(d.Amt_Red, 0) + IFNULL(d.Amt_Vch, 0) + IFNULL(d.Amt_Pot, 0) AS Amt_Total, d.AddTime
    FROM Day_Payment_Statistics_Detail d LEFT JOIN Payments pm ON pm.PaymentTypeID = d.PaymentTypeID
    WHERE (PaymentTypeID = 0 OR CAST(d.PaymentTypeID AS SIGNED) = PaymentTypeID)
      AND (from_ IS NULL OR d.Datatime_Day >= from_) AND (to_ IS NULL OR d.Datatime_Day < to_)
    ORDER BY CASE WHEN isDesc = 1 THEN d.Datatime_Day END DESC, d.Datatime_Day, d.PaymentTypeID
    LIMIT skip, PageSize;
END //

-- Back office: one page of the pay logs with their detail and the order's user, that match every
-- filter given: OrderCode (0: any), IsPay (-1: any), PayID (the log's id; 0: any), PayDateTime in
-- BeginTime..EndTime. OrderField (ID when empty) is spliced into the text as the original did.
CREATE PROCEDURE Admin_OrderPay_Log_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN OrderCode bigint,
                                         IN IsPay int, IN PayID int, IN BeginTime varchar(30), IN EndTime varchar(30),
                                         IN OrderField varchar(50), IN isDesc int)
BEGIN
    DECLARE fromTime datetime DEFAULT w_TimeFrom(BeginTime);
    DECLARE toTime datetime DEFAULT w_TimeTo(EndTime);
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    DROP TEMPORARY TABLE IF EXISTS tmp_Admin_OrderPay_Log_List;
    CREATE TEMPORARY TABLE tmp_Admin_OrderPay_Log_List AS
    SELECT l.ID, l.OrderCode, l.PayMoney, l.IsPay, l.PayDateTime, d.PaymentTypeID, pm.PaymentType,
           d.Amt_Txn, d.Amt_Red, d.Amt_Vch, d.Amt_Pot, o.UserID, o.UserName FROM OrderPay_Log l
    LEFT JOIN OrderPay_Log_Detail d ON d.PayLogID = l.ID LEFT JOIN Payments pm ON pm.PaymentTypeID = d.PaymentTypeID
    LEFT JOIN OrderForm o ON o.FormCode = l.OrderCode
    WHERE (IFNULL(OrderCode, 0) = 0 OR l.OrderCode = OrderCode) AND (IFNULL(IsPay, -1) = -1 OR l.IsPay = IsPay)
      AND (IFNULL(PayID, 0) = 0 OR l.ID = PayID) AND (fromTime IS NULL OR l.PayDateTime >= fromTime)
      AND (toTime IS NULL OR l.PayDateTime < toTime);
    CALL Accounts_PageOfRows('tmp_Admin_OrderPay_Log_List', OrderField, 'ID', IFNULL(isDesc, 0) <> 0, IndexPage, PageSize,
                             RecordCount);
    DROP TEMPORARY TABLE tmp_Admin_OrderPay_Log_List;
END //

-- Back office receipts of PaymentTime in BeginTime..EndTime, of one payment type (empty: all),
-- cancelled ones left out: SelectType '1' gives one row per payment type with the count and sum
-- of its payments, any other the payments, newest first; one page of them.
CREATE PROCEDURE Admin_OrderPay_ment(IN IndexPage int, IN PageSize int, INOUT RecordCount int, IN BeginTime varchar(30),
                                     IN EndTime varchar(30), IN PaymentTypeID varchar(10), IN SelectType varchar(10))
BEGIN
    DECLARE skip int;
    DECLARE from_ datetime DEFAULT w_TimeFrom(BeginTime);
    DECLARE to_ datetime DEFAULT w_TimeTo(EndTime);
    IF IndexPage IS NULL OR IndexPage < 1 THEN SET IndexPage = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    SET skip = (IndexPage - 1) * PageSize, PaymentTypeID = NULLIF(TRIM(PaymentTypeID), '');
    DROP TEMPORARY TABLE IF EXISTS w_Receipts;
    CREATE TEMPORARY TABLE w_Receipts AS
    SELECT p.AutoID, p.FormCode, p.PaymentTypeID, pm.PaymentType, p.PaymentBank, p.PaymentSum, p.PaymentTime,
           p.MoneyType, p.CardNum, p.InputMan, p.ByPeople
    FROM OrderPayment p LEFT JOIN Payments pm ON pm.PaymentTypeID = p.PaymentTypeID
    WHERE p.IsCancel = 0 AND (PaymentTypeID IS NULL OR p.PaymentTypeID = PaymentTypeID)
      AND (from_ IS NULL OR p.PaymentTime >= from_) AND (to_ IS NULL OR p.PaymentTime < to_);
    IF TRIM(SelectType) = '1' THEN
        SELECT COUNT(DISTINCT r.PaymentTypeID) INTO RecordCount FROM w_Receipts r;
        SELECT r.PaymentTypeID, MAX(r.PaymentType) AS PaymentType, COUNT(*) AS PaymentCount, SUM(r.PaymentSum) AS PaymentSum
        FROM w_Receipts r GROUP BY r.PaymentTypeID ORDER BY r.PaymentTypeID LIMIT skip, PageSize;
    ELSE
        SELECT COUNT(*) INTO RecordCount FROM w_Receipts r;
        SELECT r.* FROM w_Receipts r ORDER BY r.PaymentTime DESC, r.AutoID DESC LIMIT skip, PageSize;
    END IF;
    DROP TEMPORARY TABLE w_Receipts;
END //

DELIMITER ;
