-- Stored procedures and functions of the catalogue job (products, categories, properties, photos,
-- sizes, washing notes), written for MariaDB from what the C# callers pass and read.
DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Functions the hand-written SQL calls
-- ---------------------------------------------------------------------------------------------

-- The colour of a product, which its name carries as its last word ("牛津纺衬衫 蓝色" → "蓝色").
CREATE FUNCTION w_GetProdColor(ProductName varchar(100)) RETURNS varchar(100) DETERMINISTIC
BEGIN
    IF ProductName IS NULL OR LOCATE(' ', TRIM(ProductName)) = 0 THEN
        RETURN '';
    END IF;
    RETURN SUBSTRING_INDEX(TRIM(ProductName), ' ', -1);
END //

-- The name of a category with the names of its fathers before it: "男装>衬衫>长袖".
CREATE FUNCTION GetFatherCategoryName(PCID int) RETURNS varchar(1000) READS SQL DATA
BEGIN
    DECLARE path varchar(1000);
    DECLARE cur int DEFAULT PCID;
    DECLARE depth int DEFAULT 0;
    DECLARE nm varchar(64);
    DECLARE parent int;
    WHILE cur IS NOT NULL AND cur <> 0 AND depth < 32 DO
        SET nm = (SELECT c.CategoryName FROM w_ProductCategorys c WHERE c.PCID = cur);
        SET parent = (SELECT c.ParentID FROM w_ProductCategorys c WHERE c.PCID = cur);
        IF nm IS NOT NULL THEN
            SET path = IF(path IS NULL, nm, CONCAT(nm, '>', path));
        END IF;
        SET cur = parent, depth = depth + 1;
    END WHILE;
    RETURN path;
END //

-- ---------------------------------------------------------------------------------------------
-- Category tree. w_ProductCategorys.ParentID is the tree; w_CateSelect holds every (ancestor or
-- self, descendant) pair that the hand-written SQL reads; w_categorysort the order among siblings.
-- ---------------------------------------------------------------------------------------------

-- Rewrites the w_CateSelect pairs of a category and of everything under it from ParentID.
CREATE PROCEDURE w_Category_PlaceInTree(IN PCID int)
BEGIN
    DELETE FROM w_CateSelect WHERE w_P_PCID IN (
        WITH RECURSIVE down AS (
            SELECT c.PCID FROM w_ProductCategorys c WHERE c.PCID = PCID
            UNION ALL
            SELECT c.PCID FROM w_ProductCategorys c INNER JOIN down ON c.ParentID = down.PCID)
        SELECT down.PCID FROM down);
    INSERT IGNORE INTO w_CateSelect (PCID, w_P_PCID)
    WITH RECURSIVE down AS (
        SELECT c.PCID FROM w_ProductCategorys c WHERE c.PCID = PCID
        UNION ALL
        SELECT c.PCID FROM w_ProductCategorys c INNER JOIN down ON c.ParentID = down.PCID),
    pairs AS (
        SELECT down.PCID AS anc, down.PCID AS des FROM down
        UNION ALL
        SELECT c.ParentID, pairs.des FROM pairs INNER JOIN w_ProductCategorys c ON c.PCID = pairs.anc
        WHERE c.ParentID <> 0)
    SELECT pairs.anc, pairs.des FROM pairs;
END //

-- Puts a category at place newSort among its siblings (those from newSort on move down one); with
-- no positive newSort it goes last. Also places it in w_CateSelect, so a category made by
-- InsertWithSort is in the tree the hand-written SQL reads.
CREATE PROCEDURE w_Category_SetSort_pro(IN PCID int, IN newSort int)
BEGIN
    DECLARE parent int;
    DECLARE oldSort int;
    SET parent = (SELECT c.ParentID FROM w_ProductCategorys c WHERE c.PCID = PCID);
    IF parent IS NOT NULL THEN
        CALL w_Category_PlaceInTree(PCID);
        SET oldSort = (SELECT s.sortvalue FROM w_categorysort s WHERE s.pcid = PCID);
        IF newSort IS NULL OR newSort <= 0 THEN
            SET newSort = (SELECT IFNULL(MAX(s.sortvalue), 0) + 1 FROM w_categorysort s
                           INNER JOIN w_ProductCategorys c ON c.PCID = s.pcid
                           WHERE c.ParentID = parent AND c.PCID <> PCID);
        END IF;
        IF oldSort IS NULL THEN
            UPDATE w_categorysort s INNER JOIN w_ProductCategorys c ON c.PCID = s.pcid
            SET s.sortvalue = s.sortvalue + 1
            WHERE c.ParentID = parent AND c.PCID <> PCID AND s.sortvalue >= newSort;
        ELSEIF newSort < oldSort THEN
            UPDATE w_categorysort s INNER JOIN w_ProductCategorys c ON c.PCID = s.pcid
            SET s.sortvalue = s.sortvalue + 1
            WHERE c.ParentID = parent AND c.PCID <> PCID AND s.sortvalue >= newSort AND s.sortvalue < oldSort;
        ELSEIF newSort > oldSort THEN
            UPDATE w_categorysort s INNER JOIN w_ProductCategorys c ON c.PCID = s.pcid
            SET s.sortvalue = s.sortvalue - 1
            WHERE c.ParentID = parent AND c.PCID <> PCID AND s.sortvalue > oldSort AND s.sortvalue <= newSort;
        END IF;
        INSERT INTO w_categorysort (pcid, sortvalue) VALUES (PCID, newSort)
        ON DUPLICATE KEY UPDATE sortvalue = newSort;
    END IF;
END //

-- The older sort setter: writes the sort value as given, leaving the siblings alone.
CREATE PROCEDURE w_Category_SetSort(IN PCID int, IN Sort int)
BEGIN
    INSERT INTO w_categorysort (pcid, sortvalue) VALUES (PCID, Sort)
    ON DUPLICATE KEY UPDATE sortvalue = Sort;
END //

-- Takes a category out of its siblings' order before it is deleted or moved: its sort row goes and
-- the siblings after it move up one.
CREATE PROCEDURE w_Category_Sub_CollectSort(IN PCID int)
BEGIN
    DECLARE parent int;
    DECLARE oldSort int;
    SET parent = (SELECT c.ParentID FROM w_ProductCategorys c WHERE c.PCID = PCID);
    SET oldSort = (SELECT s.sortvalue FROM w_categorysort s WHERE s.pcid = PCID);
    DELETE s FROM w_categorysort s WHERE s.pcid = PCID;
    IF oldSort IS NOT NULL AND parent IS NOT NULL THEN
        UPDATE w_categorysort s INNER JOIN w_ProductCategorys c ON c.PCID = s.pcid
        SET s.sortvalue = s.sortvalue - 1
        WHERE c.ParentID = parent AND c.PCID <> PCID AND s.sortvalue > oldSort;
    END IF;
END //

-- Moves a category (with everything under it) under ParentID (0: to the top level), last among its
-- new siblings. One row, one column: 1 moved; -1 refused, the target is the category itself or
-- under it; -2 no such category or target.
CREATE PROCEDURE w_Category_MoveCate(IN PCID int, IN ParentID int)
BEGIN
    DECLARE result int DEFAULT 1;
    IF NOT EXISTS (SELECT 1 FROM w_ProductCategorys c WHERE c.PCID = PCID)
       OR ParentID IS NULL
       OR (ParentID <> 0 AND NOT EXISTS (SELECT 1 FROM w_ProductCategorys c WHERE c.PCID = ParentID)) THEN
        SET result = -2;
    ELSEIF ParentID IN (
        WITH RECURSIVE down AS (
            SELECT c.PCID FROM w_ProductCategorys c WHERE c.PCID = PCID
            UNION ALL
            SELECT c.PCID FROM w_ProductCategorys c INNER JOIN down ON c.ParentID = down.PCID)
        SELECT down.PCID FROM down) THEN
        SET result = -1;
    ELSE
        CALL w_Category_Sub_CollectSort(PCID);
        UPDATE w_ProductCategorys c SET c.ParentID = ParentID WHERE c.PCID = PCID;
        CALL w_Category_SetSort_pro(PCID, 0);
    END IF;
    SELECT result AS Result;
END //

-- A category and every category under it.
CREATE PROCEDURE w_CateGory_GetThisAndAll(IN PCID int)
BEGIN
    WITH RECURSIVE down AS (
        SELECT c.PCID, 0 AS Depth FROM w_ProductCategorys c WHERE c.PCID = PCID
        UNION ALL
        SELECT c.PCID, down.Depth + 1 FROM w_ProductCategorys c INNER JOIN down ON c.ParentID = down.PCID)
    SELECT c.PCID, c.CategoryName, c.ParentID, c.CategoryInfo, c.CreateTime, c.ProductCount, c.PCLink,
           c.IsShow, s.sortvalue AS SortValue, down.Depth
    FROM down INNER JOIN w_ProductCategorys c ON c.PCID = down.PCID
    LEFT JOIN w_categorysort s ON s.pcid = c.PCID
    ORDER BY down.Depth, s.sortvalue, c.PCID;
END //

-- Every category with its sort value, in sort order (callers build the tree from ParentID).
CREATE PROCEDURE w_ProductCategorysWithSort()
BEGIN
    SELECT c.*, s.sortvalue FROM w_ProductCategorys c LEFT JOIN w_categorysort s ON s.pcid = c.PCID
    ORDER BY s.sortvalue, c.PCID;
END //

-- The categories whose IsShow is isShow, in sort order.
CREATE PROCEDURE w_ProductCategorysEnabledWithSort(IN isShow int)
BEGIN
    SELECT c.*, s.sortvalue FROM w_ProductCategorys c LEFT JOIN w_categorysort s ON s.pcid = c.PCID
    WHERE c.IsShow = isShow
    ORDER BY s.sortvalue, c.PCID;
END //

-- The categories in sort order without the branches that have no style: a category is listed when
-- it or a category under it has a (w_ProductStyles) style.
CREATE PROCEDURE w_ProductCategorysWithOutStyle()
BEGIN
    WITH RECURSIVE up AS (
        SELECT c.PCID, c.ParentID FROM w_ProductCategorys c
        WHERE EXISTS (SELECT 1 FROM w_ProductStyles ps WHERE ps.PCID = c.PCID)
        UNION
        SELECT c.PCID, c.ParentID FROM w_ProductCategorys c INNER JOIN up ON c.PCID = up.ParentID)
    SELECT c.*, s.sortvalue FROM w_ProductCategorys c LEFT JOIN w_categorysort s ON s.pcid = c.PCID
    WHERE c.PCID IN (SELECT up.PCID FROM up)
    ORDER BY s.sortvalue, c.PCID;
END //

-- Back-office upkeep of a product's categories (w_ProductsAndCategorys). Optype 2 adds the
-- categories of the comma-separated list ProductCategory, 3 removes them, 4 makes the product's
-- categories exactly the list; any other value only reads. Returns the product's categories.
CREATE PROCEDURE Admin_w_Product_Category(IN Optype int, IN ProductCode varchar(100),
                                          IN ProductCategory varchar(1000))
BEGIN
    DECLARE list varchar(1000) DEFAULT REPLACE(IFNULL(ProductCategory, ''), ' ', '');
    IF Optype IN (3, 4) THEN
        DELETE FROM w_ProductsAndCategorys
        WHERE w_ProductsAndCategorys.ProductCode = ProductCode
          AND (FIND_IN_SET(w_ProductsAndCategorys.PCID, list) > 0) = (Optype = 3);
    END IF;
    IF Optype IN (2, 4) THEN
        INSERT INTO w_ProductsAndCategorys (PCID, ProductCode)
        SELECT c.PCID, ProductCode FROM w_ProductCategorys c
        WHERE FIND_IN_SET(c.PCID, list) > 0
          AND NOT EXISTS (SELECT 1 FROM w_ProductsAndCategorys pac
                          WHERE pac.ProductCode = ProductCode AND pac.PCID = c.PCID);
    END IF;
    SELECT pac.PACID, pac.PCID, c.CategoryName, c.ParentID, pac.ProductCode
    FROM w_ProductsAndCategorys pac INNER JOIN w_ProductCategorys c ON c.PCID = pac.PCID
    WHERE pac.ProductCode = ProductCode
    ORDER BY pac.PACID;
END //

-- Sub-categories of PCID that hold products on sale, with their count of such products. Type 1
-- (a block of the page): the children; type 2 (the left menu): children and grandchildren.
CREATE PROCEDURE N_GetCateCount(IN PCID int, IN Type int)
BEGIN
    SELECT c.PCID, c.CategoryName, c.ParentID, COUNT(DISTINCT p.ProductCode) AS ProductCount
    FROM w_ProductCategorys c
    INNER JOIN w_CateSelect cs ON cs.PCID = c.PCID
    INNER JOIN N_Style_Category nsc ON nsc.PCID = cs.w_P_PCID
    INNER JOIN N_Style_Product nsp ON nsp.StyleID = nsc.StyleID
    INNER JOIN Product p ON p.ProductCode = nsp.ProductCode AND p.IsOff = 0
    LEFT JOIN w_categorysort s ON s.pcid = c.PCID
    WHERE c.ParentID = PCID
       OR (Type = 2 AND c.ParentID IN (SELECT k.PCID FROM w_ProductCategorys k WHERE k.ParentID = PCID))
    GROUP BY c.PCID, c.CategoryName, c.ParentID, s.sortvalue
    ORDER BY c.ParentID <> PCID, s.sortvalue, c.PCID;
END //

-- Top-level categories of the clearance hall with their count of products on sale whose SalesFlag
-- is ClearType.
CREATE PROCEDURE w_ClearCate_1(IN ClearType int)
BEGIN
    SELECT c.PCID, c.CategoryName, COUNT(DISTINCT p.ProductCode) AS ProductCount
    FROM w_ProductCategorys c
    INNER JOIN w_CateSelect cs ON cs.PCID = c.PCID
    INNER JOIN N_Style_Category nsc ON nsc.PCID = cs.w_P_PCID
    INNER JOIN N_Style_Product nsp ON nsp.StyleID = nsc.StyleID
    INNER JOIN Product p ON p.ProductCode = nsp.ProductCode AND p.IsOff = 0 AND p.SalesFlag = ClearType
    LEFT JOIN w_categorysort s ON s.pcid = c.PCID
    WHERE c.ParentID = 0
    GROUP BY c.PCID, c.CategoryName, s.sortvalue
    ORDER BY s.sortvalue, c.PCID;
END //

-- Top-level categories of the broken-size (断码) hall with their count of products on sale whose
-- IsDuanMa is DuanmaType.
CREATE PROCEDURE w_DuanMaCate_1(IN DuanmaType int)
BEGIN
    SELECT c.PCID, c.CategoryName, COUNT(DISTINCT p.ProductCode) AS ProductCount
    FROM w_ProductCategorys c
    INNER JOIN w_CateSelect cs ON cs.PCID = c.PCID
    INNER JOIN N_Style_Category nsc ON nsc.PCID = cs.w_P_PCID
    INNER JOIN N_Style_Product nsp ON nsp.StyleID = nsc.StyleID
    INNER JOIN Product p ON p.ProductCode = nsp.ProductCode AND p.IsOff = 0 AND p.IsDuanMa = DuanmaType
    LEFT JOIN w_categorysort s ON s.pcid = c.PCID
    WHERE c.ParentID = 0
    GROUP BY c.PCID, c.CategoryName, s.sortvalue
    ORDER BY s.sortvalue, c.PCID;
END //

-- Whether the product of a SKU is in category CateID or under it: IsIn 1 or 0.
CREATE PROCEDURE SP_ClothesCodeIsInCate(IN ClothesCode varchar(20), IN CateID int, OUT IsIn int)
BEGIN
    SET IsIn = EXISTS (
        SELECT 1 FROM Clothes cl INNER JOIN w_CateSelect cs ON cs.PCID = CateID
        WHERE cl.ClothesCode = ClothesCode
          AND (EXISTS (SELECT 1 FROM w_ProductsAndCategorys pac
                       WHERE pac.ProductCode = cl.ProductCode AND pac.PCID = cs.w_P_PCID)
               OR EXISTS (SELECT 1 FROM N_Style_Product nsp
                          INNER JOIN N_Style_Category nsc ON nsc.StyleID = nsp.StyleID
                          WHERE nsp.ProductCode = cl.ProductCode AND nsc.PCID = cs.w_P_PCID)));
END //

-- ---------------------------------------------------------------------------------------------
-- Category properties and a product's property values (w_CategoryProperty, w_CateProValue,
-- w_ProCatePro). Lists of values are comma-separated CPVIDs.
-- ---------------------------------------------------------------------------------------------

-- A product's property values with their property names.
CREATE PROCEDURE Select_Attribute(IN ProductCode varchar(50))
BEGIN
    SELECT cp.CPID, cp.CPNameCN, v.CPVID, v.CPVname AS CPVName
    FROM w_ProCatePro pp
    INNER JOIN w_CateProValue v ON v.CPVID = pp.CPVID
    INNER JOIN w_CategoryProperty cp ON cp.CPID = v.CPID
    WHERE pp.ProductCode = ProductCode
    ORDER BY cp.CPOrder, cp.CPID, v.CPVID;
END //

-- The property values a product can still be given: those of the properties of its categories
-- and of the categories above them, that it has not yet.
CREATE PROCEDURE w_Category_GetCanAddCateByPID(IN ProductCode varchar(20))
BEGIN
    SELECT DISTINCT cp.PCID, cp.CPID, cp.CPNameCN, v.CPVID, v.CPVname AS CPVName, cp.CPOrder
    FROM w_ProductsAndCategorys pac
    INNER JOIN w_CateSelect cs ON cs.w_P_PCID = pac.PCID
    INNER JOIN w_CategoryProperty cp ON cp.PCID = cs.PCID
    INNER JOIN w_CateProValue v ON v.CPID = cp.CPID
    WHERE pac.ProductCode = ProductCode
      AND NOT EXISTS (SELECT 1 FROM w_ProCatePro pp WHERE pp.ProductCode = ProductCode AND pp.CPVID = v.CPVID)
    ORDER BY cp.CPOrder, cp.CPID, v.CPVID;
END //

-- Gives a product the property values of the list CateProStr that it has not yet.
CREATE PROCEDURE w_Category_InsertProductCate(IN ProductCode varchar(20), IN CateProStr varchar(300))
BEGIN
    INSERT INTO w_ProCatePro (ProductCode, CPVID)
    SELECT ProductCode, v.CPVID FROM w_CateProValue v
    WHERE FIND_IN_SET(v.CPVID, REPLACE(IFNULL(CateProStr, ''), ' ', '')) > 0
      AND NOT EXISTS (SELECT 1 FROM w_ProCatePro pp WHERE pp.ProductCode = ProductCode AND pp.CPVID = v.CPVID);
END //

-- Takes one property value from a product.
CREATE PROCEDURE Del_CateProVal(IN ProductCode varchar(20), IN CPVID int)
BEGIN
    DELETE FROM w_ProCatePro WHERE w_ProCatePro.ProductCode = ProductCode AND w_ProCatePro.CPVID = CPVID;
END //

-- Saves a product's attributes: its property values become those of the attribute list ParaStr
-- and of the combination (Mixture) list ParaAttrValue. The count of rows changed comes back.
CREATE PROCEDURE InsertAttributeData(IN ParaStr varchar(1000), IN ParaAttrValue varchar(500),
                                     IN ProductCode varchar(50))
BEGIN
    DECLARE list varchar(1502) DEFAULT REPLACE(CONCAT(IFNULL(ParaStr, ''), ',', IFNULL(ParaAttrValue, '')), ' ', '');
    DELETE FROM w_ProCatePro
    WHERE w_ProCatePro.ProductCode = ProductCode AND FIND_IN_SET(w_ProCatePro.CPVID, list) = 0;
    INSERT INTO w_ProCatePro (ProductCode, CPVID)
    SELECT ProductCode, v.CPVID FROM w_CateProValue v
    WHERE FIND_IN_SET(v.CPVID, list) > 0
      AND NOT EXISTS (SELECT 1 FROM w_ProCatePro pp WHERE pp.ProductCode = ProductCode AND pp.CPVID = v.CPVID);
END //

-- The property values of each product of the comma-separated list ProductCodes.
CREATE PROCEDURE GetProductsPropList_2(IN ProductCodes varchar(2000))
BEGIN
    SELECT pp.ProductCode, cp.CPID, cp.CPNameCN, v.CPVID, v.CPVname AS CPVName
    FROM w_ProCatePro pp
    INNER JOIN w_CateProValue v ON v.CPVID = pp.CPVID
    INNER JOIN w_CategoryProperty cp ON cp.CPID = v.CPID
    WHERE FIND_IN_SET(pp.ProductCode, REPLACE(IFNULL(ProductCodes, ''), ' ', '')) > 0
    ORDER BY pp.ProductCode, cp.CPOrder, cp.CPID, v.CPVID;
END //

-- A product's dictionary properties (colour and the like): the title of each property, the value
-- and its picture.
CREATE PROCEDURE p_GetProperty(IN ProductCode varchar(7))
BEGIN
    SELECT pc.RootCode, pc.CategoryCode, pc.ParaNo, t.PropName AS PropTitle, pc.PropCode, d.PropName, pc.Url
    FROM Product_Color_Photo pc
    LEFT JOIN DictPropTitle t ON t.RootCode = pc.RootCode AND t.CategoryCode = pc.CategoryCode AND t.ParaNo = pc.ParaNo
    LEFT JOIN DictProp d ON d.RootCode = pc.RootCode AND d.CategoryCode = pc.CategoryCode
                         AND d.ParaNo = pc.ParaNo AND d.PropCode = pc.PropCode
    WHERE pc.Prodcutcode = ProductCode
    ORDER BY pc.ParaNo, pc.PropCode;
END //

-- Reads (OperateType 0) or sets a product's flags in w_ProductAttribute: 1 mark new (IsNew 1, from
-- now), 2 mark slow-selling (Temp 1), 3 unmark new, 4 unmark slow-selling, 5 the presale flag Ply.
-- ActionType tells whether the page adds the product's row (0) or changes it (1); either way the
-- row is made when missing. The product's row comes back.
CREATE PROCEDURE GetOrSetProductAttribute(IN OperateType int, IN ActionType int, IN IsNew tinyint,
                                          IN Temp int, IN Ply int, IN ProductCode varchar(20))
BEGIN
    IF OperateType BETWEEN 1 AND 5 THEN
        INSERT IGNORE INTO w_ProductAttribute (ProductCode, IsNew, Temp, Ply) VALUES (ProductCode, 0, 0, 0);
        UPDATE w_ProductAttribute a SET
            a.IsNew = CASE OperateType WHEN 1 THEN 1 WHEN 3 THEN 0 ELSE a.IsNew END,
            a.IsNewTime = CASE OperateType WHEN 1 THEN NOW() ELSE a.IsNewTime END,
            a.Temp = CASE OperateType WHEN 2 THEN 1 WHEN 4 THEN 0 ELSE a.Temp END,
            a.Ply = CASE OperateType WHEN 5 THEN IFNULL(Ply, 1) ELSE a.Ply END
        WHERE a.ProductCode = ProductCode;
    END IF;
    SELECT a.ProductCode, a.IsNew, a.IsNewTime, a.Temp, a.Ply FROM w_ProductAttribute a
    WHERE a.ProductCode = ProductCode;
END //

-- Copies a product's parameters to the products of the comma-separated list CopyToPIDS. Each place
-- of IsToExec that holds '1' copies one kind (replacing the target's own): 1 categories, 2 property
-- values, 3 size chart, 4 washing notes, 5 (the newer 5-place form) the style. The count of rows
-- changed comes back.
CREATE PROCEDURE w_ProductParametersCopy(IN CopyFromPID varchar(10), IN CopyToPIDS varchar(100),
                                         IN IsToExec varchar(5))
BEGIN
    DECLARE targets varchar(100) DEFAULT REPLACE(IFNULL(CopyToPIDS, ''), ' ', '');
    SET targets = (SELECT GROUP_CONCAT(p.ProductCode) FROM Product p
                   WHERE FIND_IN_SET(p.ProductCode, targets) > 0 AND p.ProductCode <> CopyFromPID);
    IF targets IS NOT NULL AND SUBSTRING(IsToExec, 1, 1) = '1' THEN
        DELETE FROM w_ProductsAndCategorys WHERE FIND_IN_SET(w_ProductsAndCategorys.ProductCode, targets) > 0;
        INSERT INTO w_ProductsAndCategorys (PCID, ProductCode, IsNew)
        SELECT pac.PCID, p.ProductCode, pac.IsNew FROM w_ProductsAndCategorys pac
        INNER JOIN Product p ON FIND_IN_SET(p.ProductCode, targets) > 0
        WHERE pac.ProductCode = CopyFromPID ORDER BY p.ProductCode, pac.PACID;
    END IF;
    IF targets IS NOT NULL AND SUBSTRING(IsToExec, 2, 1) = '1' THEN
        DELETE FROM w_ProCatePro WHERE FIND_IN_SET(w_ProCatePro.ProductCode, targets) > 0;
        INSERT INTO w_ProCatePro (ProductCode, CPVID)
        SELECT p.ProductCode, pp.CPVID FROM w_ProCatePro pp
        INNER JOIN Product p ON FIND_IN_SET(p.ProductCode, targets) > 0
        WHERE pp.ProductCode = CopyFromPID ORDER BY p.ProductCode, pp.PCPID;
    END IF;
    IF targets IS NOT NULL AND SUBSTRING(IsToExec, 3, 1) = '1' THEN
        DELETE FROM w_ProductsAndSizes WHERE FIND_IN_SET(w_ProductsAndSizes.ProductCode, targets) > 0;
        INSERT INTO w_ProductsAndSizes (ProductCode, SID)
        SELECT p.ProductCode, ps.SID FROM w_ProductsAndSizes ps
        INNER JOIN Product p ON FIND_IN_SET(p.ProductCode, targets) > 0
        WHERE ps.ProductCode = CopyFromPID ORDER BY p.ProductCode, ps.AID;
    END IF;
    IF targets IS NOT NULL AND SUBSTRING(IsToExec, 4, 1) = '1' THEN
        DELETE FROM w_ProductAndWashing WHERE FIND_IN_SET(w_ProductAndWashing.ProductCode, targets) > 0;
        INSERT INTO w_ProductAndWashing (WID, ProductCode, IsCancel)
        SELECT pw.WID, p.ProductCode, pw.IsCancel FROM w_ProductAndWashing pw
        INNER JOIN Product p ON FIND_IN_SET(p.ProductCode, targets) > 0
        WHERE pw.ProductCode = CopyFromPID ORDER BY p.ProductCode, pw.ID;
    END IF;
    IF targets IS NOT NULL AND SUBSTRING(IsToExec, 5, 1) = '1' THEN
        DELETE FROM N_Style_Product WHERE FIND_IN_SET(N_Style_Product.ProductCode, targets) > 0;
        INSERT INTO N_Style_Product (StyleID, ProductCode, AddTime, SortVal)
        SELECT nsp.StyleID, p.ProductCode, NOW(), nsp.SortVal FROM N_Style_Product nsp
        INNER JOIN Product p ON FIND_IN_SET(p.ProductCode, targets) > 0
        WHERE nsp.ProductCode = CopyFromPID;
    END IF;
END //

-- ---------------------------------------------------------------------------------------------
-- Products: lists, detail, photos, SKUs
-- ---------------------------------------------------------------------------------------------

-- A product's base information with its brand name and style.
CREATE PROCEDURE w_SelectBProduct(IN ProductCode varchar(20))
BEGIN
    SELECT p.*, b.Brand AS BrandName,
           (SELECT nsp.StyleID FROM N_Style_Product nsp WHERE nsp.ProductCode = p.ProductCode LIMIT 1) AS StyleID
    FROM Product p LEFT JOIN Brand b ON b.BrandID = p.BrandID
    WHERE p.ProductCode = ProductCode;
END //

-- What a product list shows of one product: prices, sale mode, list photo, stock to order.
CREATE PROCEDURE w_getProInfoOnList(IN ProductCode varchar(20))
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.VPrice, p.SalesFlag, p.IsOff, p.IsDuanMa,
           (SELECT ph.PhotoPath FROM w_ProductPhotos ph WHERE ph.ProductCode = p.ProductCode AND ph.PhotoType = 1
            ORDER BY ph.IsMain DESC, ph.PhotoID LIMIT 1) AS PhotoPath,
           (SELECT IFNULL(SUM(cl.ForOrder), 0) FROM Clothes cl WHERE cl.ProductCode = p.ProductCode AND cl.IsOff = 0) AS ForOrder
    FROM Product p WHERE p.ProductCode = ProductCode;
END //

-- Product rows for a comma-separated list of product codes.
CREATE PROCEDURE N_ProductInfo(IN ProductCode varchar(3000))
BEGIN
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.VPrice, p.SalesFlag, p.IsOff, p.IsDuanMa,
           (SELECT nsp.StyleID FROM N_Style_Product nsp WHERE nsp.ProductCode = p.ProductCode LIMIT 1) AS StyleID,
           (SELECT ph.PhotoPath FROM w_ProductPhotos ph WHERE ph.ProductCode = p.ProductCode AND ph.PhotoType = 1
            ORDER BY ph.IsMain DESC, ph.PhotoID LIMIT 1) AS PhotoPath
    FROM Product p
    WHERE FIND_IN_SET(p.ProductCode, REPLACE(IFNULL(ProductCode, ''), ' ', '')) > 0
    ORDER BY FIND_IN_SET(p.ProductCode, REPLACE(IFNULL(ProductCode, ''), ' ', ''));
END //

-- A product page: the product (Tables[0]), its SKUs on sale (Tables[1]) and its photos (Tables[2]).
CREATE PROCEDURE N_SearchProductByProductID(IN ProductID varchar(50))
BEGIN
    SELECT p.*, b.Brand AS BrandName,
           (SELECT nsp.StyleID FROM N_Style_Product nsp WHERE nsp.ProductCode = p.ProductCode LIMIT 1) AS StyleID
    FROM Product p LEFT JOIN Brand b ON b.BrandID = p.BrandID
    WHERE p.ProductCode = ProductID;
    SELECT cl.ClothesCode, cl.ProductCode, cl.Color, cl.Size, cl.ForOrder, cl.XPrice
    FROM Clothes cl WHERE cl.ProductCode = ProductID AND IFNULL(cl.IsOff, 0) = 0
    ORDER BY cl.redundancy1 DESC, cl.ClothesCode;
    SELECT ph.PhotoID, ph.PhotoPath, ph.PhotoNote, ph.PhotoType, ph.IsMain, ph.PhotoSort
    FROM w_ProductPhotos ph WHERE ph.ProductCode = ProductID
    ORDER BY ph.PhotoType, ph.IsMain DESC, ph.PhotoSort, ph.PhotoID;
END //

-- At most TopNum products on sale of a comma-separated list of codes, in the list's order (the
-- products of a matching suit).
CREATE PROCEDURE N_SearchProductsByProductIds(IN ProductIds varchar(2000), IN TopNum int)
BEGIN
    DECLARE list varchar(2000) DEFAULT REPLACE(IFNULL(ProductIds, ''), ' ', '');
    IF TopNum IS NULL OR TopNum < 0 THEN SET TopNum = 0; END IF;
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.VPrice, p.SalesFlag,
           (SELECT nsp.StyleID FROM N_Style_Product nsp WHERE nsp.ProductCode = p.ProductCode LIMIT 1) AS StyleID,
           (SELECT ph.PhotoPath FROM w_ProductPhotos ph WHERE ph.ProductCode = p.ProductCode AND ph.PhotoType = 1
            ORDER BY ph.IsMain DESC, ph.PhotoID LIMIT 1) AS PhotoPath
    FROM Product p
    WHERE FIND_IN_SET(p.ProductCode, list) > 0 AND p.IsOff = 0
    ORDER BY FIND_IN_SET(p.ProductCode, list)
    LIMIT TopNum;
END //

-- At most TopNumber products on sale around a product: those of the comma-separated list
-- ProductIds, or without a list its pair-up products; never the product itself.
CREATE PROCEDURE N_ProductPeripheral(IN ProductCode varchar(20), IN TopNumber int, IN ProductIds varchar(2000))
BEGIN
    DECLARE list varchar(2000) DEFAULT REPLACE(IFNULL(ProductIds, ''), ' ', '');
    IF TopNumber IS NULL OR TopNumber < 0 THEN SET TopNumber = 0; END IF;
    IF list = '' THEN
        SET list = (SELECT GROUP_CONCAT(pu.Pro_ProductCode ORDER BY pu.PPUOrder, pu.PPUID)
                    FROM w_ProductPairUp pu WHERE pu.ProductCode = ProductCode);
    END IF;
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.VPrice, p.SalesFlag,
           (SELECT nsp.StyleID FROM N_Style_Product nsp WHERE nsp.ProductCode = p.ProductCode LIMIT 1) AS StyleID,
           (SELECT ph.PhotoPath FROM w_ProductPhotos ph WHERE ph.ProductCode = p.ProductCode AND ph.PhotoType = 1
            ORDER BY ph.IsMain DESC, ph.PhotoID LIMIT 1) AS PhotoPath
    FROM Product p
    WHERE FIND_IN_SET(p.ProductCode, IFNULL(list, '')) > 0 AND p.IsOff = 0 AND p.ProductCode <> IFNULL(ProductCode, '')
    ORDER BY FIND_IN_SET(p.ProductCode, list)
    LIMIT TopNumber;
END //

-- The products paired up with a product (w_ProductPairUp), at most Top_Row, in their pair order.
CREATE PROCEDURE w_Product_Coll_Product_Select_v3(IN ProductCode varchar(20), IN Top_Row int)
BEGIN
    IF Top_Row IS NULL OR Top_Row < 0 THEN SET Top_Row = 0; END IF;
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.VPrice, p.SalesFlag,
           pu.PPUTitle, pu.PPUContent, pu.PPUPhotoName, pu.PPUOrder,
           (SELECT ph.PhotoPath FROM w_ProductPhotos ph WHERE ph.ProductCode = p.ProductCode AND ph.PhotoType = 1
            ORDER BY ph.IsMain DESC, ph.PhotoID LIMIT 1) AS PhotoPath
    FROM w_ProductPairUp pu INNER JOIN Product p ON p.ProductCode = pu.Pro_ProductCode AND p.IsOff = 0
    WHERE pu.ProductCode = ProductCode
    ORDER BY pu.PPUOrder, pu.PPUID
    LIMIT Top_Row;
END //

-- What else the buyers of the products of a comma-separated list bought: the 10 products on sale
-- found in most of the orders holding one of them (order lines hold SKU codes).
CREATE PROCEDURE w_UserAlsoBuy(IN ProductCodes varchar(64))
BEGIN
    DECLARE list varchar(64) DEFAULT REPLACE(IFNULL(ProductCodes, ''), ' ', '');
    SELECT p.ProductCode, p.ProductName, p.Price, p.SPrice, p.SalesFlag,
           COUNT(DISTINCT other.FormCode) AS BuyCount,
           (SELECT ph.PhotoPath FROM w_ProductPhotos ph WHERE ph.ProductCode = p.ProductCode AND ph.PhotoType = 1
            ORDER BY ph.IsMain DESC, ph.PhotoID LIMIT 1) AS PhotoPath
    FROM OrderDetail mine
    INNER JOIN Clothes mc ON mc.ClothesCode = mine.ProductCode AND FIND_IN_SET(mc.ProductCode, list) > 0
    INNER JOIN OrderDetail other ON other.FormCode = mine.FormCode
    INNER JOIN Clothes oc ON oc.ClothesCode = other.ProductCode AND FIND_IN_SET(oc.ProductCode, list) = 0
    INNER JOIN Product p ON p.ProductCode = oc.ProductCode AND p.IsOff = 0
    GROUP BY p.ProductCode, p.ProductName, p.Price, p.SPrice, p.SalesFlag
    ORDER BY BuyCount DESC, p.ProductCode
    LIMIT 10;
END //

-- A product's labels: sale mode, broken sizes, new, slow-selling, presale, in a running time-limited sale.
CREATE PROCEDURE w_SelectProductSalesFlag(IN ProductCode varchar(20))
BEGIN
    SELECT p.ProductCode, p.SalesFlag, p.IsDuanMa,
           IFNULL(a.IsNew, 0) AS IsNew, IFNULL(a.Temp, 0) AS Temp, IFNULL(a.Ply, 0) AS Ply,
           EXISTS (SELECT 1 FROM LimitSalesDetail d INNER JOIN LimitSales l ON l.LimitSalesID = d.LimitSalesID
                   WHERE d.ProductCode = p.ProductCode AND NOW() > l.BeginTime AND NOW() < l.EndTime) AS IsLimit
    FROM Product p LEFT JOIN w_ProductAttribute a ON a.ProductCode = p.ProductCode
    WHERE p.ProductCode = ProductCode;
END //

-- A product's detail photos in their order.
CREATE PROCEDURE GetProPhotos(IN ProductCode varchar(7))
BEGIN
    SELECT ph.PhotoPath, ph.PhotoSort, ph.PhotoID FROM w_ProductPhotos ph
    WHERE ph.PhotoType = 0 AND ph.ProductCode = ProductCode AND ph.PhotoSort > 0
    ORDER BY ph.PhotoSort;
END //

-- Moves the detail photo photoName of a product to place PhotoSort; the photos in between move up or
-- down one. Nothing changes (count 0) when the product has no such photo.
CREATE PROCEDURE w_SetProductPhotoDetailSort(IN ProductCode varchar(20), IN photoName varchar(100), IN PhotoSort int)
BEGIN
    DECLARE id int;
    DECLARE oldSort int;
    SET id = (SELECT ph.PhotoID FROM w_ProductPhotos ph
              WHERE ph.ProductCode = ProductCode AND ph.PhotoPath = photoName AND ph.PhotoType = 0
              ORDER BY ph.PhotoID LIMIT 1);
    IF id IS NOT NULL THEN
        SET oldSort = (SELECT ph.PhotoSort FROM w_ProductPhotos ph WHERE ph.PhotoID = id);
        IF oldSort IS NULL OR oldSort <= 0 THEN
            UPDATE w_ProductPhotos ph SET ph.PhotoSort = ph.PhotoSort + 1
            WHERE ph.ProductCode = ProductCode AND ph.PhotoType = 0 AND ph.PhotoID <> id AND ph.PhotoSort >= PhotoSort;
        ELSEIF PhotoSort < oldSort THEN
            UPDATE w_ProductPhotos ph SET ph.PhotoSort = ph.PhotoSort + 1
            WHERE ph.ProductCode = ProductCode AND ph.PhotoType = 0 AND ph.PhotoID <> id
              AND ph.PhotoSort >= PhotoSort AND ph.PhotoSort < oldSort;
        ELSEIF PhotoSort > oldSort THEN
            UPDATE w_ProductPhotos ph SET ph.PhotoSort = ph.PhotoSort - 1
            WHERE ph.ProductCode = ProductCode AND ph.PhotoType = 0 AND ph.PhotoID <> id
              AND ph.PhotoSort > oldSort AND ph.PhotoSort <= PhotoSort;
        END IF;
        UPDATE w_ProductPhotos ph SET ph.PhotoSort = PhotoSort WHERE ph.PhotoID = id;
    END IF;
END //

-- Sets the list photo of a product (PhotoType 1, main), making it when missing.
CREATE PROCEDURE w_Admin_w_ListProductPhoto_V3(IN ProductCode varchar(256), IN PhotoPath varchar(256))
BEGIN
    IF EXISTS (SELECT 1 FROM w_ProductPhotos ph WHERE ph.ProductCode = ProductCode AND ph.PhotoType = 1 AND ph.IsMain = 1) THEN
        UPDATE w_ProductPhotos ph SET ph.PhotoPath = PhotoPath, ph.UpLoadDate = NOW()
        WHERE ph.ProductCode = ProductCode AND ph.PhotoType = 1 AND ph.IsMain = 1;
    ELSE
        INSERT INTO w_ProductPhotos (ProductCode, PhotoPath, PhotoType, IsMain, UpLoadDate)
        VALUES (ProductCode, PhotoPath, 1, 1, NOW());
    END IF;
END //

-- The place of a SKU among its product's SKUs (Clothes.redundancy1, shown highest first).
CREATE PROCEDURE w_SetProductClothesSort(IN ProductCode varchar(20), IN ClothesCode varchar(20), IN ClothesSort int)
BEGIN
    UPDATE Clothes cl SET cl.redundancy1 = ClothesSort
    WHERE cl.ClothesCode = ClothesCode AND cl.ProductCode = ProductCode;
END //

-- A product's recommendation text, added or replaced.
CREATE PROCEDURE w_Commend_InsertOrUpdate(IN ProductCode varchar(20), IN CommendText varchar(4000))
BEGIN
    IF EXISTS (SELECT 1 FROM w_ProductCommend c WHERE c.ProductCode = ProductCode) THEN
        UPDATE w_ProductCommend c SET c.commendText = CommendText WHERE c.ProductCode = ProductCode;
    ELSE
        INSERT INTO w_ProductCommend (ProductCode, commendText) VALUES (ProductCode, CommendText);
    END IF;
END //

-- ---------------------------------------------------------------------------------------------
-- Washing notes and size tables
-- ---------------------------------------------------------------------------------------------

-- Registers a washing-note picture and its note; it goes last in the notes' order (SelectValue).
-- siteType (1: this shop's own system) only tells where the call comes from.
CREATE PROCEDURE Insert_Washing_Note_V2(IN FileName varchar(300), IN Note varchar(300), IN siteType int)
BEGIN
    INSERT INTO w_Product_Washing_Note (ImgPath, Note, AddTime, SelectValue)
    SELECT FileName, Note, NOW(), IFNULL(MAX(w.SelectValue), 0) + 1 FROM w_Product_Washing_Note w;
END //

-- Moves washing note IDCode one place up (isUp 1) or down (otherwise) in the notes' order, changing
-- places with its neighbour.
CREATE PROCEDURE Product_Washing_UpandDown(IN IDCode int, IN isUp int)
BEGIN
    DECLARE cur int;
    DECLARE other int;
    DECLARE otherValue int;
    UPDATE w_Product_Washing_Note w SET w.SelectValue = w.ID WHERE w.SelectValue IS NULL;
    SET cur = (SELECT w.SelectValue FROM w_Product_Washing_Note w WHERE w.ID = IDCode);
    IF cur IS NOT NULL THEN
        IF isUp = 1 THEN
            SET other = (SELECT w.ID FROM w_Product_Washing_Note w
                         WHERE w.SelectValue < cur OR (w.SelectValue = cur AND w.ID < IDCode)
                         ORDER BY w.SelectValue DESC, w.ID DESC LIMIT 1);
        ELSE
            SET other = (SELECT w.ID FROM w_Product_Washing_Note w
                         WHERE w.SelectValue > cur OR (w.SelectValue = cur AND w.ID > IDCode)
                         ORDER BY w.SelectValue, w.ID LIMIT 1);
        END IF;
        IF other IS NOT NULL THEN
            SET otherValue = (SELECT w.SelectValue FROM w_Product_Washing_Note w WHERE w.ID = other);
            IF otherValue = cur THEN
                SET otherValue = IF(isUp = 1, cur - 1, cur + 1);
            END IF;
            UPDATE w_Product_Washing_Note w SET w.SelectValue = cur WHERE w.ID = other;
            UPDATE w_Product_Washing_Note w SET w.SelectValue = otherValue WHERE w.ID = IDCode;
        END IF;
    END IF;
END //

-- Copies the size details of size table copyFromID (N_SizeDetail with their N_SizeDetail_Value
-- measures, and the slider ranges N_SizeAndValueDefine) to size table copyToID, in place of its own.
CREATE PROCEDURE N_SizeDetailCopy(IN copyFromID int, IN copyToID int)
BEGIN
    DECLARE done int DEFAULT 0;
    DECLARE fromSDID int;
    DECLARE newSDID int;
    DECLARE details CURSOR FOR SELECT d.SDID FROM N_SizeDetail d WHERE d.SizeID = copyFromID ORDER BY d.SDID;
    DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;
    IF copyFromID <> copyToID THEN
        DELETE FROM N_SizeDetail_Value WHERE SDID IN (SELECT d.SDID FROM N_SizeDetail d WHERE d.SizeID = copyToID);
        DELETE FROM N_SizeDetail WHERE SizeID = copyToID;
        DELETE FROM N_SizeAndValueDefine WHERE SizeID = copyToID;
        OPEN details;
        copy_details: LOOP
            FETCH details INTO fromSDID;
            IF done = 1 THEN LEAVE copy_details; END IF;
            INSERT INTO N_SizeDetail (SizeID, Name, SizeMark, Description, AddTime)
            SELECT copyToID, d.Name, d.SizeMark, d.Description, NOW() FROM N_SizeDetail d WHERE d.SDID = fromSDID;
            SET newSDID = LAST_INSERT_ID();
            INSERT INTO N_SizeDetail_Value (SDID, SDVFID, Description, AddTime, StandardValue, UpValue, LowValue)
            SELECT newSDID, v.SDVFID, v.Description, NOW(), v.StandardValue, v.UpValue, v.LowValue
            FROM N_SizeDetail_Value v WHERE v.SDID = fromSDID ORDER BY v.SDVID;
        END LOOP;
        CLOSE details;
        INSERT INTO N_SizeAndValueDefine (SizeID, SDVFID, Sort, minValue, "maxValue", backImage)
        SELECT copyToID, s.SDVFID, s.Sort, s.minValue, s."maxValue", s.backImage
        FROM N_SizeAndValueDefine s WHERE s.SizeID = copyFromID ORDER BY s.ID;
    END IF;
END //

-- ---------------------------------------------------------------------------------------------
-- The older per-category styles (w_ProductStyles, w_ProductsAndStyles)
-- ---------------------------------------------------------------------------------------------

-- Deletes a style and takes it from every product that has it. The count of rows deleted comes back.
CREATE PROCEDURE w_Category_Style_DeleteByStyleID(IN StyleID int)
BEGIN
    DELETE FROM w_ProductsAndStyles WHERE w_ProductsAndStyles.StyleID = StyleID;
    DELETE FROM w_ProductStyles WHERE w_ProductStyles.StyleID = StyleID;
END //

-- One page of the products of a style; RecordCount gets their count.
CREATE PROCEDURE w_CategoryStyleProducts(IN styleID int, IN PageIndex int, IN PageSize int, OUT RecordCount int)
BEGIN
    DECLARE skip int;
    IF PageIndex IS NULL OR PageIndex < 1 THEN SET PageIndex = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    SET skip = (PageIndex - 1) * PageSize;
    SET RecordCount = (SELECT COUNT(*) FROM w_ProductsAndStyles ps
                       INNER JOIN Product p ON p.ProductCode = ps.ProductCode WHERE ps.StyleID = styleID);
    SELECT ps.ProductCode, p.ProductName, p.IsDuanMa, p.IsOff
    FROM w_ProductsAndStyles ps INNER JOIN Product p ON p.ProductCode = ps.ProductCode
    WHERE ps.StyleID = styleID
    ORDER BY ps.AddTime DESC, ps.ProductCode
    LIMIT skip, PageSize;
END //

-- One page of the products of category PCID that no style of that category has yet; RecordCount
-- gets their count.
CREATE PROCEDURE w_CategoryNoStyleProducts(IN PCID int, IN PageIndex int, IN PageSize int, OUT RecordCount int)
BEGIN
    DECLARE skip int;
    IF PageIndex IS NULL OR PageIndex < 1 THEN SET PageIndex = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    SET skip = (PageIndex - 1) * PageSize;
    SET RecordCount = (SELECT COUNT(DISTINCT pac.ProductCode) FROM w_ProductsAndCategorys pac
                       INNER JOIN Product p ON p.ProductCode = pac.ProductCode
                       WHERE pac.PCID = PCID
                         AND NOT EXISTS (SELECT 1 FROM w_ProductsAndStyles ps
                                         INNER JOIN w_ProductStyles s ON s.StyleID = ps.StyleID
                                         WHERE s.PCID = PCID AND ps.ProductCode = pac.ProductCode));
    SELECT p.ProductCode, p.ProductName, p.IsDuanMa, p.IsOff
    FROM Product p
    WHERE p.ProductCode IN (SELECT pac.ProductCode FROM w_ProductsAndCategorys pac WHERE pac.PCID = PCID)
      AND NOT EXISTS (SELECT 1 FROM w_ProductsAndStyles ps INNER JOIN w_ProductStyles s ON s.StyleID = ps.StyleID
                      WHERE s.PCID = PCID AND ps.ProductCode = p.ProductCode)
    ORDER BY p.ProductCode
    LIMIT skip, PageSize;
END //

-- One page of the products with a category (w_ProductsAndCategorys) and no style; filters: code
-- (from its start), name (any part), isOff (a negative value: either). RecordCount gets their count.
CREATE PROCEDURE w_S_CateNoStyleProducts(IN pageIndex int, IN PageSize int, IN ProductCode varchar(20),
                                         IN ProductName varchar(50), IN isOff int, OUT RecordCount int)
BEGIN
    DECLARE skip int;
    IF pageIndex IS NULL OR pageIndex < 1 THEN SET pageIndex = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    SET skip = (pageIndex - 1) * PageSize;
    SET RecordCount = (SELECT COUNT(*) FROM Product p
        WHERE (IFNULL(ProductCode, '') = '' OR p.ProductCode LIKE CONCAT(ProductCode, '%'))
          AND (IFNULL(ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', ProductName, '%'))
          AND (isOff IS NULL OR isOff < 0 OR p.IsOff = isOff)
          AND EXISTS (SELECT 1 FROM w_ProductsAndCategorys pac WHERE pac.ProductCode = p.ProductCode)
          AND NOT EXISTS (SELECT 1 FROM w_ProductsAndStyles ps WHERE ps.ProductCode = p.ProductCode));
    SELECT p.ProductCode, p.ProductName, p.IsDuanMa, p.IsOff, p.SalesFlag, p.AddTime FROM Product p
    WHERE (IFNULL(ProductCode, '') = '' OR p.ProductCode LIKE CONCAT(ProductCode, '%'))
      AND (IFNULL(ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', ProductName, '%'))
      AND (isOff IS NULL OR isOff < 0 OR p.IsOff = isOff)
      AND EXISTS (SELECT 1 FROM w_ProductsAndCategorys pac WHERE pac.ProductCode = p.ProductCode)
      AND NOT EXISTS (SELECT 1 FROM w_ProductsAndStyles ps WHERE ps.ProductCode = p.ProductCode)
    ORDER BY p.AddTime DESC, p.ProductCode
    LIMIT skip, PageSize;
END //

-- As w_S_CateNoStyleProducts, for the products with neither a category nor a style.
CREATE PROCEDURE w_S_NoCateNoStyleProducts(IN pageIndex int, IN PageSize int, IN ProductCode varchar(20),
                                           IN ProductName varchar(50), IN isOff int, OUT RecordCount int)
BEGIN
    DECLARE skip int;
    IF pageIndex IS NULL OR pageIndex < 1 THEN SET pageIndex = 1; END IF;
    IF PageSize IS NULL OR PageSize < 1 THEN SET PageSize = 20; END IF;
    SET skip = (pageIndex - 1) * PageSize;
    SET RecordCount = (SELECT COUNT(*) FROM Product p
        WHERE (IFNULL(ProductCode, '') = '' OR p.ProductCode LIKE CONCAT(ProductCode, '%'))
          AND (IFNULL(ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', ProductName, '%'))
          AND (isOff IS NULL OR isOff < 0 OR p.IsOff = isOff)
          AND NOT EXISTS (SELECT 1 FROM w_ProductsAndCategorys pac WHERE pac.ProductCode = p.ProductCode)
          AND NOT EXISTS (SELECT 1 FROM w_ProductsAndStyles ps WHERE ps.ProductCode = p.ProductCode));
    SELECT p.ProductCode, p.ProductName, p.IsDuanMa, p.IsOff, p.SalesFlag, p.AddTime FROM Product p
    WHERE (IFNULL(ProductCode, '') = '' OR p.ProductCode LIKE CONCAT(ProductCode, '%'))
      AND (IFNULL(ProductName, '') = '' OR p.ProductName LIKE CONCAT('%', ProductName, '%'))
      AND (isOff IS NULL OR isOff < 0 OR p.IsOff = isOff)
      AND NOT EXISTS (SELECT 1 FROM w_ProductsAndCategorys pac WHERE pac.ProductCode = p.ProductCode)
      AND NOT EXISTS (SELECT 1 FROM w_ProductsAndStyles ps WHERE ps.ProductCode = p.ProductCode)
    ORDER BY p.AddTime DESC, p.ProductCode
    LIMIT skip, PageSize;
END //

DELIMITER ;
