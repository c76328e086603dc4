-- Stored procedures of the styles and search jobs (styles, their products and pages; product and
-- style search and listings), written for MariaDB from what the C# callers pass and read.
DELIMITER //

-- The next id of a numbering series (SysFlag 1: StyleID, 3: SizeID), as the one row it returns.
CREATE PROCEDURE ProcGetIDFromSerial(IN sysFlag int)
BEGIN
    INSERT INTO Serial (SysFlag, SerialID) VALUES (sysFlag, LAST_INSERT_ID(1))
    ON DUPLICATE KEY UPDATE SerialID = LAST_INSERT_ID(SerialID + 1);
    SELECT LAST_INSERT_ID() AS ID;
END //

-- The attributes (property and value) of the styles of a comma list of style IDs, which callers
-- end with a comma ("12,34,").
CREATE PROCEDURE N_ProductsPropList(IN StyleIDs varchar(2000))
BEGIN
    SELECT a.StyleID, p.CPID, p.CPNameCN, v.CPVID, v.CPVname
    FROM N_Style_Attribute a
    JOIN w_CateProValue v ON v.CPVID = a.CPVID
    JOIN w_CategoryProperty p ON p.CPID = v.CPID
    WHERE FIND_IN_SET(a.StyleID, StyleIDs) > 0
    ORDER BY a.StyleID, p.CPOrder, p.CPID, v.CPVID;
END //

-- The product a style page shows first: the first of the style's products (by SortVal) that is on
-- sale and in stock; else its first product on sale; else its first product.
CREATE PROCEDURE N_GetDefaultProductID(IN StyleID int)
BEGIN
    SELECT sp.ProductCode
    FROM N_Style_Product sp
    JOIN Product p ON p.ProductCode = sp.ProductCode
    LEFT JOIN (SELECT c.ProductCode, SUM(c.ForOrder) AS ForOrder FROM Clothes c WHERE c.IsOff = 0
               GROUP BY c.ProductCode) st ON st.ProductCode = sp.ProductCode
    WHERE sp.StyleID = StyleID
    ORDER BY p.IsOff, IFNULL(st.ForOrder, 0) <= 0, sp.SortVal, sp.ProductCode
    LIMIT 1;
END //

-- The code of a style's product as listed: its first product on sale (by SortVal), in stock or
-- not; else its first product.
CREATE PROCEDURE N_GetDefaultProductCode(IN StyleID int)
BEGIN
    SELECT sp.ProductCode
    FROM N_Style_Product sp
    JOIN Product p ON p.ProductCode = sp.ProductCode
    WHERE sp.StyleID = StyleID
    ORDER BY p.IsOff, sp.SortVal, sp.ProductCode
    LIMIT 1;
END //

-- The second- and third-level categories under the first-level category of a style's first
-- category (its lowest SACID), for matching single items and suits; CateLevel is 2 or 3.
CREATE PROCEDURE N_MainCategorysByStyleId(IN StyleID int)
BEGIN
    DECLARE root int;
    WITH RECURSIVE up AS (
        SELECT c.PCID, c.ParentID FROM w_ProductCategorys c
        WHERE c.PCID = (SELECT sc.PCID FROM N_Style_Category sc WHERE sc.StyleID = StyleID
                        ORDER BY sc.SACID LIMIT 1)
        UNION ALL
        SELECT c.PCID, c.ParentID FROM w_ProductCategorys c JOIN up ON c.PCID = up.ParentID
    )
    SELECT up.PCID INTO root FROM up WHERE up.ParentID = 0 LIMIT 1;
    SELECT c2.PCID, c2.CategoryName, c2.ParentID, 2 AS CateLevel
    FROM w_ProductCategorys c2 WHERE c2.ParentID = root
    UNION ALL
    SELECT c3.PCID, c3.CategoryName, c3.ParentID, 3
    FROM w_ProductCategorys c3 JOIN w_ProductCategorys c2 ON c2.PCID = c3.ParentID
    WHERE c2.ParentID = root
    ORDER BY CateLevel, ParentID, PCID;
END //

-- The colours (products on sale, with their colour photo) of a comma list of style IDs, in each
-- style's order; DataType 1 keeps only those in stock.
CREATE PROCEDURE N_SearchColorByStyleID(IN StyleIDs varchar(3000), IN DataType int)
BEGIN
    SELECT sp.StyleID, p.ProductCode, p.ProductName, cp.Url, p.Price, p.SPrice, p.SalesFlag,
           IFNULL(st.ForOrder, 0) AS ForOrder, sp.SortVal
    FROM N_Style_Product sp
    JOIN Product p ON p.ProductCode = sp.ProductCode AND p.IsOff = 0
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    LEFT JOIN (SELECT c.ProductCode, SUM(c.ForOrder) AS ForOrder FROM Clothes c WHERE c.IsOff = 0
               GROUP BY c.ProductCode) st ON st.ProductCode = p.ProductCode
    WHERE FIND_IN_SET(sp.StyleID, StyleIDs) > 0 AND (DataType IS NULL OR DataType <> 1 OR st.ForOrder > 0)
    ORDER BY sp.StyleID, sp.SortVal, p.ProductCode;
END //

-- The same for the legacy styles (w_ProductStyles, w_ProductsAndStyles).
CREATE PROCEDURE w_SearchColorByStyleID_v2(IN StyleIDs varchar(3000), IN DataType int)
BEGIN
    SELECT ps.StyleID, p.ProductCode, p.ProductName, cp.Url, p.Price, p.SPrice, p.SalesFlag,
           IFNULL(st.ForOrder, 0) AS ForOrder, s.DefaultProduct
    FROM w_ProductsAndStyles ps
    JOIN w_ProductStyles s ON s.StyleID = ps.StyleID
    JOIN Product p ON p.ProductCode = ps.ProductCode AND p.IsOff = 0
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    LEFT JOIN (SELECT c.ProductCode, SUM(c.ForOrder) AS ForOrder FROM Clothes c WHERE c.IsOff = 0
               GROUP BY c.ProductCode) st ON st.ProductCode = p.ProductCode
    WHERE FIND_IN_SET(ps.StyleID, StyleIDs) > 0 AND (DataType IS NULL OR DataType <> 1 OR st.ForOrder > 0)
    ORDER BY ps.StyleID, p.ProductCode = s.DefaultProduct DESC, p.ProductCode;
END //

-- A style page: the style when it is shown; its products with their colour photo and stock, in
-- the style's order; the sizes (clothes) of its products on sale.
CREATE PROCEDURE `N_SearchStyleByStyleID_2.0`(IN StyleID int)
BEGIN
    SELECT i.StyleID, i.Name, i.Description, i.Commend, i.Recommended, i.Related, i.Thickness,
           i.Temperature, i.SizeID, i.IsOff, i.AddTime
    FROM N_Style_Infomation i WHERE i.StyleID = StyleID AND i.IsShow = 1;
    SELECT p.ProductCode, p.ProductName, p.Price, p.VPrice, p.SPrice, p.SalesFlag, p.IsOff,
           cp.Url, w_GetProdColor(p.ProductName) AS Color, IFNULL(st.ForOrder, 0) AS ForOrder, sp.SortVal
    FROM N_Style_Product sp
    JOIN Product p ON p.ProductCode = sp.ProductCode
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    LEFT JOIN (SELECT c.ProductCode, SUM(c.ForOrder) AS ForOrder FROM Clothes c WHERE c.IsOff = 0
               GROUP BY c.ProductCode) st ON st.ProductCode = p.ProductCode
    WHERE sp.StyleID = StyleID
    ORDER BY sp.SortVal, p.ProductCode;
    SELECT c.ProductCode, c.ClothesCode, c.Color, c.Size, c.ForOrder
    FROM N_Style_Product sp
    JOIN Product p ON p.ProductCode = sp.ProductCode AND p.IsOff = 0
    JOIN Clothes c ON c.ProductCode = p.ProductCode AND c.IsOff = 0
    WHERE sp.StyleID = StyleID
    ORDER BY sp.SortVal, c.ClothesCode;
END //

-- Products related to a style: its own products on sale (same style), then the products sold in
-- a suit with one of them.
CREATE PROCEDURE N_StylePeripheral(IN StyleID int)
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, cp.Url
    FROM N_Style_Product sp
    JOIN Product p ON p.ProductCode = sp.ProductCode AND p.IsOff = 0
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    WHERE sp.StyleID = StyleID
    ORDER BY sp.SortVal, p.ProductCode;
    SELECT DISTINCT o.SuitCode, p.ProductCode, p.ProductName, p.Price, o.NewPrice
    FROM N_Style_Product sp
    JOIN SuitProduct s ON s.ProductCode = sp.ProductCode
    JOIN SuitProduct o ON o.SuitCode = s.SuitCode AND o.ProductCode <> s.ProductCode
    JOIN Product p ON p.ProductCode = o.ProductCode AND p.IsOff = 0
    WHERE sp.StyleID = StyleID
      AND o.ProductCode NOT IN (SELECT x.ProductCode FROM N_Style_Product x WHERE x.StyleID = StyleID)
    ORDER BY o.SuitCode, p.ProductCode;
END //

-- Shows (IsShow 1) or rejects (2) a review; the caller reads the count of changed rows.
CREATE PROCEDURE N_Style_Audit_2(IN IsShow int, IN SAID int)
BEGIN
    UPDATE N_Style_Assess a SET a.IsShow = IsShow WHERE a.SAID = SAID;
END //

-- Deletes a review; the caller reads the count of deleted rows.
CREATE PROCEDURE N_Style_Del(IN SAID int)
BEGIN
    DELETE FROM N_Style_Assess WHERE N_Style_Assess.SAID = SAID;
END //

-- ---------------------------------------------------------------------------------------------
-- Search. The helpers StylesSearch_* are not called by the C# code.

-- The words of a comma list (the search words, split by the callers), one a row, in the
-- temporary table words.
CREATE PROCEDURE StylesSearch_Words(IN list varchar(3000))
BEGIN
    DECLARE rest varchar(3000) DEFAULT IFNULL(list, '');
    DECLARE word varchar(3000);
    DROP TEMPORARY TABLE IF EXISTS words;
    CREATE TEMPORARY TABLE words (word varchar(200));
    WHILE rest <> '' DO
        SET word = TRIM(SUBSTRING_INDEX(rest, ',', 1));
        SET rest = SUBSTRING(rest, CHAR_LENGTH(SUBSTRING_INDEX(rest, ',', 1)) + 2);
        IF word <> '' THEN INSERT INTO words VALUES (word); END IF;
    END WHILE;
END //

-- One page (from 1; all rows when PageSize is not above 0) of the products that a search put in
-- the temporary table found, and their count: ordered by OrderField, a column of Product
-- (AddTime when it names none), descending when isDesc is 1.
CREATE PROCEDURE StylesSearch_ProductPage(IN OrderField varchar(50), IN isDesc int, IN IndexPage int,
                                          IN PageSize int, OUT RecordCount int)
BEGIN
    SELECT COUNT(*) INTO RecordCount FROM found;
    IF OrderField IS NULL OR NOT EXISTS (SELECT 1 FROM information_schema.COLUMNS c
            WHERE c.TABLE_SCHEMA = DATABASE() AND c.TABLE_NAME = 'Product' AND c.COLUMN_NAME = OrderField) THEN
        SET OrderField = 'AddTime';
    END IF;
    SET @page_skip = IF(PageSize > 0, (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * PageSize, 0),
        @page_take = IF(PageSize > 0, PageSize, RecordCount);
    SET @page_sql = CONCAT('SELECT p.* FROM found f JOIN Product p ON p.ProductCode = f.ProductCode ORDER BY p.`',
                           OrderField, '`', IF(isDesc = 1, ' DESC', ''), ', p.ProductCode LIMIT ?, ?');
    PREPARE page FROM @page_sql;
    EXECUTE page USING @page_skip, @page_take;
    DEALLOCATE PREPARE page;
    DROP TEMPORARY TABLE found;
END //

-- The products that the admin searches keep: ProductID the start of the code, ProductName part of
-- the name, RootCode and DirCode the dictionary codes, ProductBrand part of the brand name; isOff
-- 0 or 1 (any other value: either); an empty or missing filter keeps every product. In the
-- temporary table found.
CREATE PROCEDURE StylesSearch_Products(IN ProductID varchar(20), IN ProductName varchar(50),
    IN RootCode varchar(20), IN DirCode varchar(20), IN ProductBrand varchar(50), IN isOff int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS found;
    CREATE TEMPORARY TABLE found AS
    SELECT p.ProductCode FROM Product p
    WHERE (IFNULL(ProductID, '') = '' OR p.ProductCode LIKE CONCAT(ProductID, '%'))
      AND (IFNULL(ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', ProductName, '%'))
      AND (IFNULL(RootCode, '') = '' OR p.RootCode = RootCode)
      AND (IFNULL(DirCode, '') = '' OR p.DirCode = DirCode)
      AND (IFNULL(ProductBrand, '') = '' OR p.BrandID IN (SELECT b.BrandID FROM Brand b
                                                         WHERE b.Brand LIKE CONCAT('%', ProductBrand, '%')))
      AND (isOff IS NULL OR isOff NOT IN (0, 1) OR p.IsOff = isOff);
END //

-- Admin product search: one page of every product the filters keep, and their count.
CREATE PROCEDURE Admin_Search_Product(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN RootCode varchar(2), IN DirCode varchar(20), IN ProductID varchar(20), IN ProductName varchar(50),
    IN ProductBrand varchar(50), IN OrderField varchar(50), IN isDesc int)
BEGIN
    CALL StylesSearch_Products(ProductID, ProductName, RootCode, DirCode, ProductBrand, NULL);
    CALL StylesSearch_ProductPage(OrderField, isDesc, IndexPage, PageSize, RecordCount);
END //

-- The same in three result sets: the count, the page, the time of the search. Both ways of
-- searching (LocalSearch or the full-text index) match names with LIKE here.
CREATE PROCEDURE w_Product_ListAndSearch_V3(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN RootCode varchar(20), IN DirCode varchar(20), IN ProductID varchar(20), IN ProductName varchar(50),
    IN ProductBrand varchar(50), IN OrderField varchar(50), IN isDesc int, IN LocalSearch int)
BEGIN
    CALL StylesSearch_Products(ProductID, ProductName, RootCode, DirCode, ProductBrand, NULL);
    SELECT COUNT(*) INTO RecordCount FROM found;
    SELECT RecordCount;
    CALL StylesSearch_ProductPage(OrderField, isDesc, IndexPage, PageSize, RecordCount);
    SELECT NOW() AS SearchTime;
END //

-- Products taken off sale, in three result sets: count, page, time.
CREATE PROCEDURE w_Product_ListAndSearch_IsOff(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN ProductID varchar(20), IN ProductName varchar(50), IN OrderField varchar(50), IN isDesc int)
BEGIN
    CALL StylesSearch_Products(ProductID, ProductName, NULL, NULL, NULL, 1);
    SELECT COUNT(*) INTO RecordCount FROM found;
    SELECT RecordCount;
    CALL StylesSearch_ProductPage(OrderField, isDesc, IndexPage, PageSize, RecordCount);
    SELECT NOW() AS SearchTime;
END //

-- Products for pre-sale (on sale from a time still to come), in two result sets: count, page.
CREATE PROCEDURE w_Product_ListAndSearch_PreSale_V3(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN ProductID varchar(20), IN ProductName varchar(50), IN OrderField varchar(50), IN isDesc int)
BEGIN
    CALL StylesSearch_Products(ProductID, ProductName, NULL, NULL, NULL, 0);
    DELETE FROM found WHERE found.ProductCode NOT IN
        (SELECT p.ProductCode FROM Product p WHERE p.LatestIsOnTime > NOW());
    SELECT COUNT(*) INTO RecordCount FROM found;
    SELECT RecordCount;
    CALL StylesSearch_ProductPage(OrderField, isDesc, IndexPage, PageSize, RecordCount);
END //

-- Admin search by sales flag, broken sizes (isDuanma) and off sale (isOff); a flag below 0 (or
-- missing) keeps either. Three result sets: count, page, time.
CREATE PROCEDURE w_Product_Search_BySalesFlag(IN pageIndex int, IN PageSize int, IN ProductID varchar(20),
    IN ProductName varchar(50), IN OrderField varchar(50), IN isDesc int, IN isDuanma int, IN isOff int,
    IN SalesFlag int)
BEGIN
    DECLARE total int;
    CALL StylesSearch_Products(ProductID, ProductName, NULL, NULL, NULL, isOff);
    DELETE FROM found WHERE found.ProductCode NOT IN (SELECT p.ProductCode FROM Product p
        WHERE (SalesFlag IS NULL OR SalesFlag < 0 OR p.SalesFlag = SalesFlag)
          AND (isDuanma IS NULL OR isDuanma < 0 OR p.IsDuanMa = isDuanma));
    SELECT COUNT(*) AS RecordCount FROM found;
    CALL StylesSearch_ProductPage(OrderField, isDesc, pageIndex, PageSize, total);
    SELECT NOW() AS SearchTime;
END //

-- Admin search of the products that are in a category. Three result sets: count, page, time.
CREATE PROCEDURE w_Product_Search_Cate(IN pageIndex int, IN PageSize int, IN RootCode varchar(20),
    IN DirCode varchar(20), IN ProductID varchar(20), IN ProductName varchar(50), IN ProductBrand varchar(50),
    IN OrderField varchar(50), IN isDesc int, IN isOff int, IN LocalSearch int)
BEGIN
    DECLARE total int;
    CALL StylesSearch_Products(ProductID, ProductName, RootCode, DirCode, ProductBrand, isOff);
    DELETE FROM found WHERE found.ProductCode NOT IN (SELECT pc.ProductCode FROM w_ProductsAndCategorys pc);
    SELECT COUNT(*) AS RecordCount FROM found;
    CALL StylesSearch_ProductPage(OrderField, isDesc, pageIndex, PageSize, total);
    SELECT NOW() AS SearchTime;
END //

-- Admin search of the products that are in no category. Three result sets: count, page, time.
CREATE PROCEDURE w_Product_Search_NoCate(IN pageIndex int, IN PageSize int, IN ProductID varchar(20),
    IN ProductName varchar(50), IN OrderField varchar(50), IN isDesc int, IN isOff int)
BEGIN
    DECLARE total int;
    CALL StylesSearch_Products(ProductID, ProductName, NULL, NULL, NULL, isOff);
    DELETE FROM found WHERE found.ProductCode IN (SELECT pc.ProductCode FROM w_ProductsAndCategorys pc);
    SELECT COUNT(*) AS RecordCount FROM found;
    CALL StylesSearch_ProductPage(OrderField, isDesc, pageIndex, PageSize, total);
    SELECT NOW() AS SearchTime;
END //

-- The shop's product list: products on sale by code and name.
CREATE PROCEDURE Product_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN ProductID varchar(20), IN ProductName varchar(20), IN OrderField varchar(50), IN isDesc int)
BEGIN
    CALL StylesSearch_Products(ProductID, ProductName, NULL, NULL, NULL, 0);
    CALL StylesSearch_ProductPage(OrderField, isDesc, IndexPage, PageSize, RecordCount);
END //

-- The same with more filters: Sales a sales flag (-1: any), New 1 only new products, IsDuanMa 1
-- only broken sizes; price_order 0 or 1 orders by price up or down (-1: by OrderField).
CREATE PROCEDURE Product_List_2(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
    IN ProductID varchar(20), IN Sales int, IN New int, IN price_order int, IN ProductName varchar(20),
    IN OrderField varchar(50), IN IsDuanMa int, IN isDesc int)
BEGIN
    CALL StylesSearch_Products(ProductID, ProductName, NULL, NULL, NULL, 0);
    DELETE FROM found WHERE found.ProductCode NOT IN (SELECT p.ProductCode FROM Product p
        LEFT JOIN w_ProductAttribute a ON a.ProductCode = p.ProductCode
        WHERE (Sales IS NULL OR Sales < 0 OR p.SalesFlag = Sales)
          AND (IFNULL(New, 0) <> 1 OR a.IsNew = 1)
          AND (IFNULL(IsDuanMa, 0) <> 1 OR p.IsDuanMa = 1));
    IF price_order IN (0, 1) THEN
        SET OrderField = 'Price', isDesc = price_order;
    END IF;
    CALL StylesSearch_ProductPage(OrderField, isDesc, IndexPage, PageSize, RecordCount);
END //

-- A page of the products of a comma list of product codes (for the API), by code; isDesc 1: down.
CREATE PROCEDURE API_Product_List(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                  IN ProductID varchar(1000), IN isDesc int)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS found;
    CREATE TEMPORARY TABLE found AS
    SELECT p.ProductCode FROM Product p WHERE FIND_IN_SET(p.ProductCode, REPLACE(ProductID, ' ', '')) > 0;
    CALL StylesSearch_ProductPage('ProductCode', isDesc, IndexPage, PageSize, RecordCount);
END //

-- A page of the products of a comma list of codes (every product on sale when it is empty) with
-- the count sold (Product_Sales), by that count; isDesc 1: most sold first.
CREATE PROCEDURE w_Product_Sales_List_V3(IN IndexPage int, IN PageSize int, INOUT RecordCount int,
                                         IN ProductID varchar(500), IN isDesc int)
BEGIN
    DECLARE skip int DEFAULT IF(PageSize > 0, (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * PageSize, 0);
    DECLARE take int DEFAULT IF(PageSize > 0, PageSize, 2147483647);
    SELECT COUNT(*) INTO RecordCount FROM Product p
    WHERE IF(IFNULL(ProductID, '') = '', p.IsOff = 0, FIND_IN_SET(p.ProductCode, REPLACE(ProductID, ' ', '')) > 0);
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.SalesFlag, p.IsOff, IFNULL(s.Amount, 0) AS Amount,
           s.LastTime
    FROM Product p LEFT JOIN Product_Sales s ON s.ProductID = p.ProductCode
    WHERE IF(IFNULL(ProductID, '') = '', p.IsOff = 0, FIND_IN_SET(p.ProductCode, REPLACE(ProductID, ' ', '')) > 0)
    ORDER BY IF(isDesc = 1, -IFNULL(s.Amount, 0), IFNULL(s.Amount, 0)), p.ProductCode
    LIMIT skip, take;
END //

-- The products of a comma list of codes shown on a channel page: the products, then their sizes
-- in stock.
CREATE PROCEDURE Channel_Product_List(IN ProductID varchar(1000))
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Price, p.VPrice, p.SPrice, p.SalesFlag, p.IsOff, cp.Url,
           sp.StyleID, IFNULL(st.ForOrder, 0) AS ForOrder
    FROM Product p
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    LEFT JOIN N_Style_Product sp ON sp.ProductCode = p.ProductCode
    LEFT JOIN (SELECT c.ProductCode, SUM(c.ForOrder) AS ForOrder FROM Clothes c WHERE c.IsOff = 0
               GROUP BY c.ProductCode) st ON st.ProductCode = p.ProductCode
    WHERE FIND_IN_SET(p.ProductCode, REPLACE(ProductID, ' ', '')) > 0
    ORDER BY FIND_IN_SET(p.ProductCode, REPLACE(ProductID, ' ', ''));
    SELECT c.ProductCode, c.ClothesCode, c.Color, c.Size, c.ForOrder
    FROM Clothes c
    WHERE FIND_IN_SET(c.ProductCode, REPLACE(ProductID, ' ', '')) > 0 AND c.IsOff = 0 AND c.ForOrder > 0
    ORDER BY c.ProductCode, c.ClothesCode;
END //

-- The products on sale of a category and of the categories under it (w_CateSelect).
CREATE PROCEDURE SelectProductsByCate(IN PCID int)
BEGIN
    SELECT DISTINCT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.SalesFlag, p.AddTime, cp.Url
    FROM w_ProductsAndCategorys pc
    JOIN Product p ON p.ProductCode = pc.ProductCode AND p.IsOff = 0
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    WHERE pc.PCID = PCID OR pc.PCID IN (SELECT cs.w_P_PCID FROM w_CateSelect cs WHERE cs.PCID = PCID)
    ORDER BY p.AddTime DESC, p.ProductCode;
END //

-- The 10 best sellers on sale of a category (and those under it), by the count sold
-- (Product_Sales).
CREATE PROCEDURE GetHotSales(IN PCID int)
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, s.Amount
    FROM Product p JOIN Product_Sales s ON s.ProductID = p.ProductCode AND s.Amount > 0
    WHERE p.IsOff = 0 AND p.ProductCode IN (SELECT pc.ProductCode FROM w_ProductsAndCategorys pc
        WHERE pc.PCID = PCID OR pc.PCID IN (SELECT cs.w_P_PCID FROM w_CateSelect cs WHERE cs.PCID = PCID))
    ORDER BY s.Amount DESC, p.ProductCode
    LIMIT 10;
END //

-- The same from the shop's sales sums (w_Product_Sales, every SumType added up).
CREATE PROCEDURE w_GetHotProductList(IN PCID int)
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, SUM(s.SaleAmount) AS SaleAmount
    FROM Product p JOIN w_Product_Sales s ON s.ProductID = p.ProductCode
    WHERE p.IsOff = 0 AND p.ProductCode IN (SELECT pc.ProductCode FROM w_ProductsAndCategorys pc
        WHERE pc.PCID = PCID OR pc.PCID IN (SELECT cs.w_P_PCID FROM w_CateSelect cs WHERE cs.PCID = PCID))
    GROUP BY p.ProductCode, p.ProductName, p.Price, p.SPrice
    HAVING SUM(s.SaleAmount) > 0
    ORDER BY SaleAmount DESC, p.ProductCode
    LIMIT 10;
END //

-- The styles of a channel page and their count: shown styles in the categories of the comma
-- list ChPCID (or under them, w_CateSelect; any category when empty) with a product on sale that
-- has one of the colours Color and one of the sizes Size in stock (comma lists), a price between
-- MinPrice and MaxPrice (0: no bound), the sales flag specialKeyTag (0: any), every attribute
-- value of CateList (CPVIDs), and every word of SearchWord (comma list) in the style's name or,
-- with byAttributes 0, the product's name, with 1 the names of the style's attribute values.
-- OrderType 1: cheapest first, 2: dearest first, 3: best sellers first, else newest first. A row
-- per style: its first product the filters keep (by SortVal), lowest price, count of colours.
CREATE PROCEDURE StylesSearch_Styles(IN ChPCID varchar(1000), IN Color varchar(500), IN SearchWord varchar(500),
    IN Size varchar(1000), IN CateList varchar(300), IN MinPrice decimal(18,2), IN MaxPrice decimal(18,2),
    IN OrderType int, IN specialKeyTag int, IN byAttributes int, IN IndexPage int, IN PageSize int,
    OUT RecordCount int)
BEGIN
    DECLARE skip int DEFAULT IF(PageSize > 0, (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * PageSize, 0);
    DECLARE take int DEFAULT IF(PageSize > 0, PageSize, 2147483647);
    DECLARE attributes int;
    SET ChPCID = IFNULL(ChPCID, ''), Color = IFNULL(Color, ''), Size = IFNULL(Size, ''),
        CateList = TRIM(BOTH ',' FROM IFNULL(CateList, ''));
    SET attributes = IF(CateList = '', 0, CHAR_LENGTH(CateList) - CHAR_LENGTH(REPLACE(CateList, ',', '')) + 1);
    CALL StylesSearch_Words(SearchWord);
    DROP TEMPORARY TABLE IF EXISTS hits;
    CREATE TEMPORARY TABLE hits AS
    SELECT sp.StyleID, p.ProductCode, p.Price, sp.SortVal, IFNULL(s.Amount, 0) AS Amount
    FROM N_Style_Product sp
    JOIN N_Style_Infomation i ON i.StyleID = sp.StyleID AND i.IsShow = 1
    JOIN Product p ON p.ProductCode = sp.ProductCode AND p.IsOff = 0
    LEFT JOIN Product_Sales s ON s.ProductID = p.ProductCode
    WHERE (ChPCID = '' OR EXISTS (SELECT 1 FROM N_Style_Category sc WHERE sc.StyleID = sp.StyleID
               AND (FIND_IN_SET(sc.PCID, ChPCID) > 0
                    OR sc.PCID IN (SELECT cs.w_P_PCID FROM w_CateSelect cs WHERE FIND_IN_SET(cs.PCID, ChPCID) > 0))))
      AND (Color = '' OR EXISTS (SELECT 1 FROM Clothes c WHERE c.ProductCode = p.ProductCode
                                 AND FIND_IN_SET(c.Color, Color) > 0))
      AND (Size = '' OR EXISTS (SELECT 1 FROM Clothes c WHERE c.ProductCode = p.ProductCode AND c.IsOff = 0
                                AND c.ForOrder > 0 AND FIND_IN_SET(c.Size, Size) > 0))
      AND (IFNULL(MinPrice, 0) <= 0 OR p.Price >= MinPrice)
      AND (IFNULL(MaxPrice, 0) <= 0 OR p.Price <= MaxPrice)
      AND (IFNULL(specialKeyTag, 0) = 0 OR p.SalesFlag = specialKeyTag)
      AND (attributes = 0 OR attributes = (SELECT COUNT(DISTINCT a.CPVID) FROM N_Style_Attribute a
                                           WHERE a.StyleID = sp.StyleID AND FIND_IN_SET(a.CPVID, CateList) > 0))
      AND NOT EXISTS (SELECT 1 FROM words w
          WHERE i.Name NOT LIKE CONCAT('%', w.word, '%')
            AND (byAttributes = 1 OR p.ProductName NOT LIKE CONCAT('%', w.word, '%'))
            AND (byAttributes <> 1 OR NOT EXISTS (SELECT 1 FROM N_Style_Attribute a
                     JOIN w_CateProValue v ON v.CPVID = a.CPVID
                     WHERE a.StyleID = sp.StyleID AND v.CPVname LIKE CONCAT('%', w.word, '%'))));
    SELECT COUNT(DISTINCT h.StyleID) INTO RecordCount FROM hits h;
    SELECT h.StyleID, i.Name, SUBSTRING_INDEX(GROUP_CONCAT(h.ProductCode ORDER BY h.SortVal, h.ProductCode), ',', 1)
               AS ProductCode,
           MIN(h.Price) AS Price, COUNT(*) AS ColorCount, SUM(h.Amount) AS Amount, i.AddTime
    FROM hits h JOIN N_Style_Infomation i ON i.StyleID = h.StyleID
    GROUP BY h.StyleID, i.Name, i.AddTime
    ORDER BY CASE WHEN OrderType = 1 THEN MIN(h.Price) END,
             CASE WHEN OrderType = 2 THEN MIN(h.Price) END DESC,
             CASE WHEN OrderType = 3 THEN SUM(h.Amount) END DESC,
             i.AddTime DESC, h.StyleID DESC
    LIMIT skip, take;
    DROP TEMPORARY TABLE hits;
    DROP TEMPORARY TABLE words;
END //

-- The styles of a channel page (see StylesSearch_Styles); the words match style and product names.
CREATE PROCEDURE N_SearchChannelList(IN ChPCID varchar(1000), IN IndexPage int, IN PageSize int,
    INOUT RecordCount int, IN Color varchar(500), IN SearchWord varchar(500), IN Size varchar(1000),
    IN CateList varchar(300), IN MinPrice decimal(18,2), IN MaxPrice decimal(18,2), IN OrderType int,
    IN specialKeyTag int)
BEGIN
    CALL StylesSearch_Styles(ChPCID, Color, SearchWord, Size, CateList, MinPrice, MaxPrice, OrderType,
                             specialKeyTag, 0, IndexPage, PageSize, RecordCount);
END //

-- The styles of a channel page searched by their attributes: the words match style names and
-- the names of the styles' attribute values.
CREATE PROCEDURE N_SearchStyleChannelList(IN ChPCID varchar(1000), IN IndexPage int, IN PageSize int,
    INOUT RecordCount int, IN Color varchar(500), IN SearchWord varchar(500), IN Size varchar(1000),
    IN CateList varchar(300), IN MinPrice decimal(18,2), IN MaxPrice decimal(18,2), IN OrderType int,
    IN specialKeyTag int)
BEGIN
    CALL StylesSearch_Styles(ChPCID, Color, SearchWord, Size, CateList, MinPrice, MaxPrice, OrderType,
                             specialKeyTag, 1, IndexPage, PageSize, RecordCount);
END //

-- Style search through the attribute table, for callers that build their own parameters: the
-- categories PCID (comma list), the attribute values CateList, the words SearchWord (style names
-- and attribute value names), OrderType; RecordCount, the count, is its only output.
CREATE PROCEDURE N_SearchStyleList(IN PCID varchar(1000), IN CateList varchar(300), IN SearchWord varchar(500),
    IN OrderType int, IN IndexPage int, IN PageSize int, INOUT RecordCount int)
BEGIN
    CALL StylesSearch_Styles(PCID, NULL, SearchWord, NULL, CateList, NULL, NULL, OrderType, NULL, 1,
                             IndexPage, PageSize, RecordCount);
END //

-- The colours (products on sale) of a comma list of style IDs on a channel page, kept to those
-- with one of the sizes (comma list) in stock and, when SearchWord (words split by spaces or
-- commas) is given, whose name or whose style's name has every word; DataType 1 keeps only those
-- in stock.
CREATE PROCEDURE N_SearchColorByStyleID4ChannelList(IN StyleIDs varchar(1000), IN DataType int,
                                                    IN sizes varchar(3000), IN SearchWord varchar(1000))
BEGIN
    CALL StylesSearch_Words(REPLACE(SearchWord, ' ', ','));
    SELECT sp.StyleID, p.ProductCode, p.ProductName, cp.Url, p.Price, p.SPrice, p.SalesFlag,
           IFNULL(st.ForOrder, 0) AS ForOrder, sp.SortVal
    FROM N_Style_Product sp
    JOIN N_Style_Infomation i ON i.StyleID = sp.StyleID
    JOIN Product p ON p.ProductCode = sp.ProductCode AND p.IsOff = 0
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    LEFT JOIN (SELECT c.ProductCode, SUM(c.ForOrder) AS ForOrder FROM Clothes c WHERE c.IsOff = 0
               GROUP BY c.ProductCode) st ON st.ProductCode = p.ProductCode
    WHERE FIND_IN_SET(sp.StyleID, StyleIDs) > 0 AND (DataType IS NULL OR DataType <> 1 OR st.ForOrder > 0)
      AND (IFNULL(sizes, '') = '' OR EXISTS (SELECT 1 FROM Clothes c WHERE c.ProductCode = p.ProductCode
               AND c.IsOff = 0 AND c.ForOrder > 0 AND FIND_IN_SET(c.Size, sizes) > 0))
      AND NOT EXISTS (SELECT 1 FROM words w WHERE p.ProductName NOT LIKE CONCAT('%', w.word, '%')
                                              AND i.Name NOT LIKE CONCAT('%', w.word, '%'))
    ORDER BY FIND_IN_SET(sp.StyleID, StyleIDs), sp.SortVal, p.ProductCode;
    DROP TEMPORARY TABLE words;
END //

-- Product search for callers that build their own parameters: products on sale whose name has
-- every word of SearchWord (split by spaces or commas; the caller splits the text into words), in
-- the categories PCID (comma list; or under them; any when empty), priced between MinPrice and
-- MaxPrice (0: no bound); OrderType 1: cheapest first, 2: dearest first, 3: best sellers first,
-- else newest first. RecordCount, the count, is its only output.
CREATE PROCEDURE N_SearchProductList(IN SearchWord varchar(500), IN PCID varchar(1000), IN MinPrice decimal(18,2),
    IN MaxPrice decimal(18,2), IN OrderType int, IN IndexPage int, IN PageSize int, INOUT RecordCount int)
BEGIN
    DECLARE skip int DEFAULT IF(PageSize > 0, (GREATEST(IFNULL(IndexPage, 1), 1) - 1) * PageSize, 0);
    DECLARE take int DEFAULT IF(PageSize > 0, PageSize, 2147483647);
    SET PCID = IFNULL(PCID, '');
    CALL StylesSearch_Words(REPLACE(SearchWord, ' ', ','));
    DROP TEMPORARY TABLE IF EXISTS found;
    CREATE TEMPORARY TABLE found AS
    SELECT p.ProductCode FROM Product p
    WHERE p.IsOff = 0
      AND (PCID = '' OR p.ProductCode IN (SELECT pc.ProductCode FROM w_ProductsAndCategorys pc
               WHERE FIND_IN_SET(pc.PCID, PCID) > 0
                  OR pc.PCID IN (SELECT cs.w_P_PCID FROM w_CateSelect cs WHERE FIND_IN_SET(cs.PCID, PCID) > 0)))
      AND (IFNULL(MinPrice, 0) <= 0 OR p.Price >= MinPrice)
      AND (IFNULL(MaxPrice, 0) <= 0 OR p.Price <= MaxPrice)
      AND NOT EXISTS (SELECT 1 FROM words w WHERE p.ProductName NOT LIKE CONCAT('%', w.word, '%'));
    SELECT COUNT(*) INTO RecordCount FROM found;
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.SalesFlag, p.AddTime, cp.Url, sp.StyleID,
           IFNULL(s.Amount, 0) AS Amount
    FROM found f
    JOIN Product p ON p.ProductCode = f.ProductCode
    LEFT JOIN w_Product_Color_Photo cp ON cp.ProductID = p.ProductCode
    LEFT JOIN N_Style_Product sp ON sp.ProductCode = p.ProductCode
    LEFT JOIN Product_Sales s ON s.ProductID = p.ProductCode
    ORDER BY CASE WHEN OrderType = 1 THEN p.Price END,
             CASE WHEN OrderType = 2 THEN p.Price END DESC,
             CASE WHEN OrderType = 3 THEN IFNULL(s.Amount, 0) END DESC,
             p.AddTime DESC, p.ProductCode
    LIMIT skip, take;
    DROP TEMPORARY TABLE found;
    DROP TEMPORARY TABLE words;
END //

-- The shop's product list of a category, searched by words: the same as N_SearchProductList for
-- the category PCID.
CREATE PROCEDURE w_V_Select_ProductList_v3(IN PCID int, IN SearchWord varchar(500), IN MinPrice decimal(18,2),
    IN MaxPrice decimal(18,2), IN OrderType int, IN IndexPage int, IN PageSize int, INOUT RecordCount int)
BEGIN
    CALL N_SearchProductList(SearchWord, IFNULL(PCID, ''), MinPrice, MaxPrice, OrderType, IndexPage, PageSize,
                             RecordCount);
END //

DELIMITER ;
