-- Stored procedures of the addresses job (storehouses, delivery), written for MariaDB from what
-- the C# callers pass and read. A parameter that a caller leaves out arrives as NULL.
DELIMITER //

-- The warehouse (house code) that serves an area; Housecode keeps the caller's default when the
-- area has none.
CREATE PROCEDURE ProcAreaStorehouseGetHousecode(IN AreaID int, INOUT Housecode varchar(20))
BEGIN
    SELECT s.HouseCode INTO Housecode FROM AreaStorehouse s WHERE s.AreaID = AreaID LIMIT 1;
END //

-- The house code to show for an area, used for the stock lookup.
CREATE PROCEDURE GetHousecode(IN AreaID varchar(10), INOUT Housecode varchar(20))
BEGIN
    CALL ProcAreaStorehouseGetHousecode(AreaID, Housecode);
END //

-- The warehouse that has stock of every product of the comma-separated list Products:
-- LocalHouseCode when it has, else the first other that has; NewHouseCode keeps the caller's
-- default when none has.
CREATE PROCEDURE Check_From_Storehouse(IN LocalHouseCode varchar(20), IN Products varchar(4000),
                                       INOUT NewHouseCode varchar(20))
BEGIN
    DECLARE wanted int DEFAULT CHAR_LENGTH(Products) - CHAR_LENGTH(REPLACE(Products, ',', '')) + 1;
    SELECT s.HouseCode INTO NewHouseCode FROM Storage s
    WHERE FIND_IN_SET(s.ProductCode, Products) > 0 AND s.ForOrder > 0
    GROUP BY s.HouseCode HAVING COUNT(DISTINCT s.ProductCode) = wanted
    ORDER BY s.HouseCode <> LocalHouseCode, s.HouseCode LIMIT 1;
END //

-- The default warehouse of an order of Products to an area: the area's own warehouse, unless
-- another has them all in stock and it has not.
CREATE PROCEDURE Check_From_Warehouse(IN AreaId int, IN Products varchar(4000),
                                      INOUT NewWarehouseId varchar(20))
BEGIN
    CALL ProcAreaStorehouseGetHousecode(AreaId, NewWarehouseId);
    CALL Check_From_Storehouse(NewWarehouseId, Products, NewWarehouseId);
END //

-- One setting by its id.
CREATE PROCEDURE ProcConfigView(IN ConfigID varchar(20))
BEGIN
    SELECT c.ConfigValue FROM Config c WHERE c.ConfigID = ConfigID;
END //

-- Express company and delivery time (LimitTime) for an area, a warehouse and a delivery method.
CREATE PROCEDURE ProcExpressCompanyByAreaAndHouse(IN AreaID varchar(10), IN HouseCode varchar(10),
                                                  IN TransferID varchar(10))
BEGIN
    SELECT e.ExpressCompanyID, e.LimitTime FROM ExpressCompanyArea e
    WHERE e.AreaID = AreaID AND e.HouseCode = HouseCode AND e.TransferID = TransferID;
END //

DELIMITER ;
